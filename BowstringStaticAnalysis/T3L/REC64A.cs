/*
 * Record of 24 chars, 8 shorts and 6 floats sized from Consts; Initialize allocates all three
 * arrays, and Dispose drops them. Struct copies share the arrays.
 */
using System;

namespace BowstringStaticAnalysis.T3L
{
    public struct REC64A:IDisposable
    {
        public char[] C;
        public short[] I;
        public float[] R;
        public void Initialize()
        {
            C = new char[Consts.REC64A_C];
            I = new short[Consts.REC64A_I];
            R = new float[Consts.REC64A_R];
        }
        public void Dispose()
        {
            C = null;
            I = null;
            R = null;
        }
    }
}
