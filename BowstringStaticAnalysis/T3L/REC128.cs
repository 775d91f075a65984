/*
 * Record of 24 shorts and 20 floats; the arrays stay null until Initialize allocates them, and
 * Dispose nulls them again.
 */
using System;

namespace BowstringStaticAnalysis.T3L
{
    public struct REC128:IDisposable
    {
        public short[] I;
        public float[] R;
        public void Initialize()
        {
            I = new short[Consts.REC128_I];
            R = new float[Consts.REC128_R];
        }
        public void Dispose()
        {
            I = null;
            R = null;
        }
    }
}
