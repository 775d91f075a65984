/*
 * Record of 8 chars, 6 shorts and 3 floats sized from Consts; Initialize allocates all three
 * arrays, and Dispose drops them. Struct copies share the arrays.
 */
using System;

namespace BowstringStaticAnalysis.T3L
{
    public struct REC32A:IDisposable
    {
        public char[] C;
        public short[] I;
        public float[] R;
        public void Initialize()
        {
            C = new char[Consts.REC32A_C];
            I = new short[Consts.REC32A_I];
            R = new float[Consts.REC32A_R];
        }
        public void Dispose()
        {
            C = null;
            I = null;
            R = null;
        }
    }
}
