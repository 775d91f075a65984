using System;

namespace BowstringStaticAnalysis.T3L
{
    /// <summary>
    /// Settings for the dynamic eigen solution.
    /// </summary>
    public struct DYNA_BUF:IDisposable
    {
        public short Modes;         //read # of modes
        public short Matrix;        //read # of mass beams/nodes records
        public short Density;       //read # of sectional density records

        public float Kapa;          //read clipping ratio of ir to ir
        public short Nroot;         //read the required # of roots
        public short Nc;            //# of conjugated vector
        public short Nitma;         //read # of iterations
        public float Rtol;          //read required accuracy

        /////////////////////////////////////////SPECIAL DYNAMIC SOLUTION///////////////////////////////////////////

        public short Ncrs;          //# of complex root pairs.
        public short[] ModArr;
        public float[] CrrArr;
        public short Sturm;         //sturm sequences checked (1 or 0)
        public short Intres;        //resizing of interpolation tables (1 or 0)
        /// <summary>
        /// ModArr and CrrArr hold up to MAXCR entries each, and are null before this runs.
        /// </summary>
        public void Initialize()
        {
            ModArr = new short[Consts.MAXCR];
            CrrArr = new float[Consts.MAXCR];
        }
        public void Dispose()
        {
            ModArr = null;
            CrrArr = null;
        }
    }
}
