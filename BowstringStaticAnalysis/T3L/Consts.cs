/*
 * Holds fixed numbers shared by the T3L types: single-bit presence flags, array lengths passed by
 * the buffer structs' Initialize methods, and slot indexes into per-record arrays. Each index
 * group numbers its own array, so equal values in different groups (_NODE, _SECT and _AX are all
 * 0) are not interchangeable. The fields are static readonly rather than const, so they are read
 * at run time and cannot serve as switch case labels.
 */
namespace BowstringStaticAnalysis.T3L
{
    public struct Consts
    {
        /// <summary>
        /// Each flag is a separate bit, so flags combine in one byte: T3L_DIAPHS_PRESENT |
        /// T3L_WALLS_PRESENT = 0x09.
        /// </summary>
        public static readonly byte T3L_DIAPHS_PRESENT = 0x01;
        public static readonly byte T3L_STRUCTS_ECC_PRESENT = 0x02;
        public static readonly byte T3L_ACC_ECC_PRESENT = 0x04;
        public static readonly byte T3L_WALLS_PRESENT = 0x08;
        /// <summary>
        /// 0x010 and 0x020 are hexadecimal 16 and 32, the next two bits.
        /// </summary>
        public static readonly byte T3L_CORES_PRESENT = 0x010;
        public static readonly byte T3L_BEFS_PRESENT = 0x020;

        /// <summary>
        /// MAXCR sizes both DYNA_BUF arrays; STRLEN sizes the DIMS_BUF Engineer and Date arrays,
        /// and PROJECTLEN its Project array.
        /// </summary>
        public static readonly int MAXCR = 20;
        public static readonly int STRLEN = 20;
        public static readonly int PROJECTLEN = 17;

        public static readonly int _X = 0;
        public static readonly int _Y = 1;
        public static readonly int _Z = 2;

        /// <summary>
        /// Element counts used by the REC structs' Initialize. At one byte per char, two per short
        /// and four per float, each group totals the number in its type name. For example, REC16A
        /// is 2*2 + 3*4 = 16, and REC96A with its int L is 16 + 4 + 12 + 64 = 96.
        /// </summary>
        public static readonly int REC16A_I = 2;
        public static readonly int REC16A_R = 3;

        public static readonly int REC32A_C = 8;
        public static readonly int REC32A_I = 6;
        public static readonly int REC32A_R = 3;

        public static readonly int REC32B_C = 20;
        public static readonly int REC32B_I = 6;

        public static readonly int REC64A_C = 24;
        public static readonly int REC64A_I = 8;
        public static readonly int REC64A_R = 6;

        public static readonly int REC96A_C = 16;
        public static readonly int REC96A_I = 6;
        public static readonly int REC96A_R = 16;

        public static readonly int REC128_I = 24;
        public static readonly int REC128_R = 20;

        public static readonly int _DIST = 0;
        public static readonly int _CONC = 1;
        public static readonly int _TEMP = 2;
        public static readonly int _JOIN = 3;
        
        public static readonly int _DISP = 4;
        public static readonly int _SELF = 5;

        /// <summary>
        /// This group starts at 1, leaving slot 0 unnamed; the _NODE group below likewise skips
        /// slot 1.
        /// </summary>
        public static readonly int _N1 = 1;
        public static readonly int _N2 = 2;
        public static readonly int _SEC = 3;
        public static readonly int _MAT = 4;

        public static readonly int _NODE = 0;
        public static readonly int _CASE = 2;
        public static readonly int _TYPE = 3;

        public static readonly int _SECT = 0;
        public static readonly int _PRS = 1;
        public static readonly int _XY = 2;
        public static readonly int _HASH_L = 3;
        public static readonly int _HASH_H = 4;

        public static readonly int _AX = 0;
        public static readonly int _AY = 1;
        public static readonly int _AZ = 2;
        public static readonly int _IX = 3;
        public static readonly int _IY = 4;
        public static readonly int _IZ = 5;
        public static readonly int _BETA = 6;
        public static readonly int _H = 7;

        public static readonly int _H1 = 8;
        public static readonly int _H2 = 9;
        public static readonly int _W1 = 10;
        public static readonly int _W2 = 11;
        public static readonly int _E1 = 12;
        public static readonly int _E2 = 13;
        public static readonly int _A = 14;
        public static readonly int _BINT = 15;

        public static readonly int SEC_EC4_STEEL = 108;
        public static readonly int SEC_EC4_COMPOSITE = 109;

        public static readonly int SEC_WALL = 103;

        public static readonly int _E = 0;
        public static readonly int _NU = 1;
        public static readonly int _RHO = 2;
        public static readonly int _CALPHA = 3;

        public static readonly int _BEAM = 0;
        public static readonly int _APPLY = 1;
        
        public static readonly int _DEFIN = 4;
        
        public static readonly int _DIR = 5;
        public static readonly int _SYS = 6;
        public static readonly int _L1 = 0;
        public static readonly int _L2 = 1;
        public static readonly int _P1 = 2;
        public static readonly int _P2 = 3;


      

        public static readonly int _MXYZ = 0;
        public static readonly int _MASS = 2;
        

        public static readonly int _FACTOR = 5;

        public static readonly int _LOADS = 0;
        public static readonly int _INITS = 1;
          
        
        public static readonly int _TIMES = 0;
        public static readonly int _ACOS = 0;
    }
}
