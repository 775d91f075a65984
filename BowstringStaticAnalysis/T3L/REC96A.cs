/*
 * Record of 16 chars, an int L, 6 shorts and 16 floats. Initialize allocates the arrays and zeroes
 * L. Dispose nulls only the arrays, leaving L unchanged.
 */
using System;

namespace BowstringStaticAnalysis.T3L
{
    public struct REC96A:IDisposable
    {
        public char[] C;
        public int L;
        public short[] I;
        public float[] R;

        public void Initialize()
        {
            C = new char[Consts.REC96A_C];
            I = new short[Consts.REC96A_I];
            R = new float[Consts.REC96A_R];
            L = 0;
        }
        public void Dispose()
        {
            C = null;
            I = null;
            R = null;
        }
    }
}
