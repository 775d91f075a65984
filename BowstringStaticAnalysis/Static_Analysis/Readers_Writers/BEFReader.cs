using System;
using System.Collections.Generic;
using System.IO;

namespace BowstringStaticAnalysis.Static_Analysis.Readers_Writers
{
    /// <summary>
    /// Reader of BEF file of TOP (ARMFALCON?) file. BEF file stores information about Tapered steel and Composite steel-concrete I-beams and Concrete sections
    /// </summary>
    public class BEFReader
    {
        string BEFfile;
        List<BEF> BEFs;
        /// <summary>
        /// Constructor of BEFReader
        /// </summary>
        /// <param name="filename">BEF file name with absolute or relavtive path</param>
        public BEFReader(string filename)
        {
            BEFfile = filename;
            BEFs = new List<BEF>();
        }
        /// <summary>
        /// Read BEF file continously filling field BEFs
        /// </summary>
        public void ReadFile()
        {
            try
            {
                // The file layout is an int32 whose use is not read here, an int32 count, then
                // that many records of one int32 and seven floats each.
                BinaryReader reader = new BinaryReader(new FileStream(BEFfile, FileMode.Open));
                Int32 nOld = reader.ReadInt32(); // what means ODD yet unknown
                Int32 nBEF = reader.ReadInt32();
                for (int i = 0; i < nBEF; ++i)
                {
                    BEF bef = new BEF();
                    bef.Beam_Id = reader.ReadInt32();
                    bef.H = reader.ReadSingle();
                    bef.w = reader.ReadSingle();
                    bef.Ky = reader.ReadSingle();
                    bef.Kz = reader.ReadSingle();
                    bef.E = reader.ReadSingle();
                    bef.Iy = reader.ReadSingle();
                    bef.Iz = reader.ReadSingle();
                    BEFs.Add(bef);
                }
                reader.Close();
            }
            catch { }
        }
        /// <summary>
        /// Reveals if I beam with specified index (e.g. vector index) is BEF (special Beam with Element of variable Flexural rigidity)
        /// </summary>
        /// <param name="beam">Beam number in TOP (vector number in BEF)</param>
        public bool IsBeamBEF(int beam)
        {
            // This is a linear scan, so the cost per call grows with the number of records.
            if (BEFs == null) return false;
            for (int i = 0; i < BEFs.Count; ++i)
            {
                if (BEFs[i].Beam_Id == beam) return true;
            }
            return false;
        }

        public class BEF
        {
            public Int32 Beam_Id; // Vector id in TOP file
            public float H; // Beam height
            public float w; // Beam flange width. Average in case of tapered beam, first for others
            public float Ky; // i-th segment Coefficient of tapering in y axis
            public float Kz; // i-th segment Coefficient of tapering in z axis
            public float E;
            public float Iy;
            public float Iz;
        }
    }
}
