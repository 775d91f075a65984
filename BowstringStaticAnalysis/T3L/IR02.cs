namespace BowstringStaticAnalysis.T3L
{
    /// <summary>
    /// Beam record meant to fill 512 bytes. Size is a fixed value and is not computed from the
    /// fields.
    /// </summary>
    public class IR02
    {
        /// <summary>
        /// C# long is 8 bytes, so the byte offsets in these comments depend on how the fields are
        /// written out.
        /// </summary>
        public long MEFLG;          // also bytes 4-7
        public char[] IBAR = new char[8];       // also bytes 12-19
        public long INTS;
        public float XS;
        public float YS;
        public float ZS;
        public char[] ISTART = new char[8];     // also bytes 56-63
        public float[] CA = new float[36];      // start of upper triangle of C matrix
        public long INTE;
        public float XE;
        public float YE;
        public float ZE;
        public char[] IEND = new char[8];       // also bytes 188-195
        public float[] CB = new float[36];      // end of lower triangle of C matrix
        public float E;
        public float G;
        public float DENS;
        public float SX;
        public float SY;
        public float SZ;
        public float XI;
        public float YI;
        public float ZI;
        public float BETA;
        public long INFL;
        public long M;
        public float SEX;
        public float SEY;
        public float SEZ;
        public float EEX;
        public float EEY;
        public float EEZ;
        public float BY;
        public float BZ;
        public float FACEY;
        public float FACEZ;
        /// <summary>
        /// Padding counted into the 512-byte Size.
        /// </summary>
        public byte[] filler = new byte[76];     // even out to 512 bytes
        public int Size { get { return 512; } }
    }
}
