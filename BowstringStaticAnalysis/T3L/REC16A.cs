/*
 * Record of 2 shorts and 3 floats sized from Consts; the arrays are null until Initialize, and
 * Dispose nulls them again.
 */
using System;

namespace BowstringStaticAnalysis.T3L
{
    public struct REC16A:IDisposable
    {
        public short[] I;
        public float[] R;
        public void Initialize()
        {
            R = new float[Consts.REC16A_R];
            I = new short[Consts.REC16A_I];            
        }
        public void Dispose()
        {
            I = null;
            R = null;
        }
    }
}
