/*
 * Record of 20 chars and 6 shorts sized from Consts; the arrays stay null until Initialize, and
 * Dispose nulls them again.
 */
using System;

namespace BowstringStaticAnalysis.T3L
{
    public struct REC32B:IDisposable
    {
        public char[] C;
        public short[] I;
        public void Initialize()
        {
            C = new char[Consts.REC32B_C];
            I = new short[Consts.REC32B_I];
        }
        public void Dispose()
        {
            C = null;
            I = null;
        }
    }
}
