using System;

namespace BowstringStaticAnalysis.T3L
{
    /// <summary>
    /// Header record with model counts. The char arrays are null until Initialize runs.
    /// </summary>
    public struct DIMS_BUF:IDisposable
    {
        public char[] /*Char16*/ Engineer;
        public char[] /*Char16*/ Project;
        /// <summary>
        /// Counts are short, so each is limited to 32767.
        /// </summary>
        public short NPhys;             //0x01 file unit numbers.
        public byte/*Char8*/ chAttr;            //0x40 plot attribute.
        public char[] Date;
        public short Nodes;
        public short Beams;
        public short Supps;
        public short Conns;
        public short Sects;
        public short Mates;
        public short Slocs;
        public short Dlocs;
        public short Bmass;
        public short Nmass;         //# of mass records
        public short Blods;         //# of loading reccords
        public short Nlods;         //# of loading reccords
        public short Dlods;         //# of displacemnet records
        /// <summary>
        /// Must be called before the text fields are used; a default struct has them null.
        /// </summary>
        public void Initialize()
        {
            Engineer = new char[Consts.STRLEN];
            Project = new char[Consts.PROJECTLEN];
            Date = new char[Consts.STRLEN];
        }
        /// <summary>
        /// Only drops the array references, so a copied struct keeps its own references.
        /// </summary>
        public void Dispose()
        {
            Engineer = null;
            Project = null;
            Date = null;
        }
    }
}
