/*
 * Reads analysis results from fixed-layout binary result files and writes hanger prestress values
 * back into one of them. Each file starts with a 52-byte header whose first Int32 LCCount returns,
 * followed by one block per load case holding 52-byte records for the nodes, then the supports,
 * then two sections of one record per beam. The constructor stores the file names and counts and
 * derives the block size; ReadResults picks a file by ResType, seeks to the wanted section of a
 * 1-based block and refills the matching list, which GetResults hands out. Every read opens the
 * file anew, so calls need no fixed order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace BowstringStaticAnalysis.StaticAnalysis
{
    public class ResReader
    {
        /// <summary>
        /// Displacement record: an 8-character name, six floats and 20 trailing characters, 52
        /// bytes when each character reads as one byte.
        /// </summary>
        private class ADISPLACEMENTS_REC
        {
            public char[] f1 = new char[8];
            public float[] f6 = new float[6];
            public char[] f2 = new char[20];
        }

        /// <summary>
        /// Same layout as the displacement record, read from the support section of a block.
        /// </summary>
        private class AREACTIONS_REC
        {
            public char[] f1 = new char[8];
            public float[] f6 = new float[6];
            public char[] f2 = new char[20];
        }

        /// <summary>
        /// Beam record: 4 characters and twelve floats, 52 bytes in all.
        /// </summary>
        private class AEFORCES_REC
        {
            public char[] filler = new char[4];
            public float[] f6 = new float[12];
        }

        private int Nodes;
        private int Beams;
        private int Supports;
        /// <summary>
        /// Bytes in one block: 52 per node, 52 per support and 104 per beam.
        /// </summary>
        private long BlockSize;
        private string ResFile;
        private string SlsFatFile;
        private string SlsCharFile;
        private string SlsFreqFile;
        private string SlsQPFile;
        private string UlsFile;
        private string UlaFile;

        private ArrayList DisplacementsResultsArray;
        private ArrayList ReactionsResultsArray;
        private ArrayList ForcesResultsArray;
        private ArrayList StressesResultsArray;

        public enum ResultsType
        {
            DISPLACEMENTS,
            REACTIONS,
            FORCES,
            STRESSES
        }

        /// <summary>
        /// NodeIndex holds the number parsed from the record name; a slot no record was stored into
        /// keeps NodeIndex 0.
        /// </summary>
        public struct DisplacementsResults
        {
            public int NodeIndex;
            float dx, dy, dz, rx, ry, rz;

            public float Dx { get { return dx; } set { dx = value; } }
            public float Dy { get { return dy; } set { dy = value; } }
            public float Dz { get { return dz; } set { dz = value; } }
            public float Rx { get { return rx; } set { rx = value; } }
            public float Ry { get { return ry; } set { ry = value; } }
            public float Rz { get { return rz; } set { rz = value; } }
        }

        public struct ReactionsResults
        {
            public int NodeIndex;
            float fx, fy, fz, mx, my, mz;

            public float Fx { get { return fx; } set { fx = value; } }
            public float Fy { get { return fy; } set { fy = value; } }
            public float Fz { get { return fz; } set { fz = value; } }
            public float Mx { get { return mx; } set { mx = value; } }
            public float My { get { return my; } set { my = value; } }
            public float Mz { get { return mz; } set { mz = value; } }
        }

        /// <summary>
        /// Fields ending in SN take the first six floats of a beam record and fields ending in EN
        /// the last six.
        /// </summary>
        public struct ForcesResults
        {
            public float FxSN, FySN, FzSN, MxSN, MySN, MzSN;
            public float FxEN, FyEN, FzEN, MxEN, MyEN, MzEN;
        }

        public ResReader(string resFile, string slsFatFile, string slsCharFile, string slsFreqFile, string slsQPFile, string ulsFile,
            string ulaFile,    int nodes, int beams, int supports)
        {
            ResFile = resFile;
            SlsCharFile = slsCharFile;
            SlsFreqFile = slsFreqFile;
            SlsQPFile = slsQPFile;
            SlsFatFile = slsFatFile;
            UlsFile = ulsFile;
            UlaFile = ulaFile;
            Nodes = nodes;
            Beams = beams;
            Supports = supports;
            // With 10 nodes, 2 supports and 5 beams a block is 52 * (10 + 2 + 10) = 1144 bytes;
            // the 4L keeps the product in long arithmetic.
            BlockSize = (4L * 13) * (nodes + supports + 2 * beams);
            DisplacementsResultsArray = new ArrayList();
            ReactionsResultsArray = new ArrayList();
            ForcesResultsArray = new ArrayList();
            StressesResultsArray = new ArrayList();
        }

        /// <summary>
        /// Empties the displacement, reaction and force lists when the reader is finalized.
        /// </summary>
        ~ResReader()
        {
            DisplacementsResultsArray.Clear();
            ReactionsResultsArray.Clear();
            ForcesResultsArray.Clear();
        }

        /// <summary>
        /// Opens ResFile and reads its first Int32 on every access; if the file cannot be opened or
        /// read, the empty catch leaves the result at 0.
        /// </summary>
        public int LCCount
        {
            get 
            {
                int lc = 0;
                try
                {
                    BinaryReader br = new BinaryReader(new FileStream(ResFile, FileMode.Open));
                    br.BaseStream.Seek(0, SeekOrigin.Begin);
                    lc = br.ReadInt32();
                    br.Close();
                }
                catch
                {
                }
                return lc; 
            }
        }

        /// <summary>
        /// block is 1-based. file_type selects the file through _getResFile, and the chosen reader
        /// refills the matching list; a resType outside the four cases does nothing.
        /// </summary>
        public void ReadResults(ResultsType resType, int block, ResType file_type = ResType.StaticLC)
        {
            switch (resType)
            {
                case ResultsType.DISPLACEMENTS:
                    ReadDisplacements(block, file_type);
                    break;
                case ResultsType.REACTIONS:
                    ReadReactions(block, file_type);
                    break;
                case ResultsType.FORCES:
                    ReadForces(block, file_type);
                    break;
                case ResultsType.STRESSES:
                    ReadStresses(block, file_type);
                    break;
            }
        }

        /// <summary>
        /// Returns the list itself, not a copy. Displacement and reaction reads put a new list in
        /// the field, so a list returned earlier keeps its old values, while force and stress reads
        /// clear and refill the same list, so a list returned earlier changes with them.
        /// </summary>
        public ArrayList GetResults(ResultsType resType)
        {
            ArrayList arrayToReturn = new ArrayList();
            switch (resType)
            {
                case ResultsType.DISPLACEMENTS:
                    arrayToReturn = DisplacementsResultsArray;
                    break;
                case ResultsType.REACTIONS:
                    arrayToReturn = ReactionsResultsArray;
                    break;
                case ResultsType.FORCES:
                    arrayToReturn = ForcesResultsArray;
                    break;
                case ResultsType.STRESSES:
                    arrayToReturn = StressesResultsArray;
                    break;
            }
            return arrayToReturn;
        }

        private void ReadDisplacements(int block, ResType file_type)
        {
            ADISPLACEMENTS_REC record = new ADISPLACEMENTS_REC();
            // Skips the 52-byte header and all earlier blocks, since displacements open each
            // block; with 10 nodes, 2 supports and 5 beams, block 2 starts at 52 + 1144 = 1196.
            long offset = (4 * 13) + (block - 1) * BlockSize;

            // Filling Nodes empty entries first lets each record be stored by its node number
            // rather than by file order.
            DisplacementsResultsArray = new ArrayList(Nodes);
            for (int i = 0; i < Nodes; i++)
            {
                DisplacementsResultsArray.Add(new DisplacementsResults());
            }
            try
            {
                string resFile = this._getResFile(file_type);
                BinaryReader br = new BinaryReader(new FileStream(resFile, FileMode.Open));
                br.BaseStream.Seek(offset, SeekOrigin.Begin);

                // The loop body runs once: the for reads one record per node and the break then
                // leaves the loop.
                while (true)
                {
                    for (int i = 0; i < Nodes; i++)
                    {
                        record.f1 = br.ReadChars(record.f1.Length);
                        for (int k = 0; k < record.f6.Length; k++) record.f6[k] = br.ReadSingle();
                        record.f2 = br.ReadChars(record.f2.Length);
                        int index = FindNodeNumbering(record.f1);

                        DisplacementsResults d = new DisplacementsResults();
                        d.NodeIndex = index;
                        d.Dx = record.f6[0]; d.Dy = record.f6[1]; d.Dz = record.f6[2];
                        d.Rx = record.f6[3]; d.Ry = record.f6[4]; d.Rz = record.f6[5];
                        // The node number in the name is 1-based. A number above Nodes throws, and
                        // the catch then passes the error on to the caller.
                        DisplacementsResultsArray[index - 1] = d;
                    }
                    break;
                }
                br.Close();
            }
            catch(Exception e)
            {
                throw;
            }
        }

        /// <summary>
        /// Maps each combination type to its own file; StaticLC and any other value fall back to
        /// ResFile.
        /// </summary>
        private string _getResFile(ResType file_type)
        {
            string resFile;
            if (file_type == ResType.CombSLS_Fat)
            {
                resFile = SlsFatFile;
            }
            else if (file_type == ResType.CombSLS_Char)
            {
                resFile = SlsCharFile;
            }
            else if (file_type == ResType.CombSLS_Freq)
            {
                resFile = SlsFreqFile;
            }
            else if (file_type == ResType.CombSLS_QP)
            {
                resFile = SlsQPFile;
            }
            else if (file_type == ResType.CombULS)
            {
                resFile = UlsFile;
            }
            else if (file_type == ResType.CombULA)
            {
                resFile = UlaFile;
            }
            else 
            {
                resFile = ResFile;
            }
            return resFile;
        }

        private void ReadReactions(int block, ResType file_type)
        {
            string resFile = this._getResFile(file_type);
            AREACTIONS_REC record = new AREACTIONS_REC();
            // Reactions follow the Nodes records of the block; for block 1 with 10 nodes they
            // start at 52 + 520 = 572.
            long offset = (4 * 13) + (Nodes * (4 * 13)) + (block - 1) * BlockSize;

            // Slots are indexed by node number minus one, so each support's node number must lie
            // between 1 and Supports or the assignment throws.
            ReactionsResultsArray = new ArrayList(Supports);
            for (int i = 0; i < Supports; i++)
            {
                ReactionsResultsArray.Add(new ReactionsResults());
            }

            try
            {
                BinaryReader br = new BinaryReader(new FileStream(resFile, FileMode.Open));
                br.BaseStream.Seek(offset, SeekOrigin.Begin);

                while (true)
                {
                    for (int i = 0; i < Supports; i++)
                    {
                        record.f1 = br.ReadChars(record.f1.Length);
                        for (int k = 0; k < record.f6.Length; k++) record.f6[k] = br.ReadSingle();
                        record.f2 = br.ReadChars(record.f2.Length);
                        int index = FindNodeNumbering(record.f1);

                        ReactionsResults ar = new ReactionsResults();
                        ar.NodeIndex = index;
                        ar.Fx = record.f6[0]; ar.Fy = record.f6[1]; ar.Fz = record.f6[2];
                        ar.Mx = record.f6[3]; ar.My = record.f6[4]; ar.Mz = record.f6[5];
                        ReactionsResultsArray[index - 1] = ar;
                    }
                    break;
                }
                br.Close();
            }
            catch
            {
                throw;
            }
        }

        private void ReadForces(int block, ResType file_type)
        {
            string resFile = this._getResFile(file_type);
            AEFORCES_REC record = new AEFORCES_REC();
            // Forces follow the node and support records; for block 1 with 10 nodes and 2 supports
            // they start at 52 + 520 + 104 = 676.
            long offset = (4 * 13) + (Nodes * (4 * 13)) + (Supports * (4 * 13)) + (block - 1) * BlockSize;

            ForcesResultsArray.Clear();
            try
            {
                BinaryReader br = new BinaryReader(new FileStream(resFile, FileMode.Open));
                br.BaseStream.Seek(offset, SeekOrigin.Begin);

                while (true)
                {
                    for (int i = 0; i < Beams; i++)
                    {
                        // The 4 leading characters are read only to step past them.
                        record.filler = br.ReadChars(record.filler.Length);
                        for (int k = 0; k < record.f6.Length; k++) record.f6[k] = br.ReadSingle();
                        
                        ForcesResults ar = new ForcesResults();
                        ar.FxSN = record.f6[0]; ar.FySN = record.f6[1]; ar.FzSN = record.f6[2];
                        ar.MxSN = record.f6[3]; ar.MySN = record.f6[4]; ar.MzSN = record.f6[5];
                        ar.FxEN = record.f6[6]; ar.FyEN = record.f6[7]; ar.FzEN = record.f6[8];
                        ar.MxEN = record.f6[9]; ar.MyEN = record.f6[10]; ar.MzEN = record.f6[11];
                        // Stored in file order, so list position i matches the (beam - 1) record
                        // offset that FixHangerPrestressInRES uses.
                        ForcesResultsArray.Add(ar);
                    }
                    break;
                }
                br.Close();
            }
            catch(Exception e)
            {
                throw;
            }
        }

        private void ReadStresses(int block, ResType file_type)
        {
            string resFile = this._getResFile(file_type);
            AEFORCES_REC record = new AEFORCES_REC();
            // Stresses follow the Beams force records; with 5 beams that is 260 bytes further, so
            // block 1 starts at 676 + 260 = 936.
            long offset = (4 * 13) + (Nodes * (4 * 13)) + (Supports * (4 * 13)) + (block - 1) * BlockSize + (Beams * (4 * 13));

            StressesResultsArray.Clear();
            try
            {
                BinaryReader br = new BinaryReader(new FileStream(resFile, FileMode.Open));
                br.BaseStream.Seek(offset, SeekOrigin.Begin);

                while (true)
                {
                    for (int i = 0; i < Beams; i++)
                    {
                        // Here the twelve floats are read before the 4 characters, the reverse of
                        // ReadForces, and go into ForcesResults in the same field order.
                        for (int k = 0; k < record.f6.Length; k++) record.f6[k] = br.ReadSingle();

                        ForcesResults ar = new ForcesResults();
                        ar.FxSN = record.f6[0]; ar.FySN = record.f6[1]; ar.FzSN = record.f6[2];
                        ar.MxSN = record.f6[3]; ar.MySN = record.f6[4]; ar.MzSN = record.f6[5];
                        ar.FxEN = record.f6[6]; ar.FyEN = record.f6[7]; ar.FzEN = record.f6[8];
                        ar.MxEN = record.f6[9]; ar.MyEN = record.f6[10]; ar.MzEN = record.f6[11];

                        record.filler = br.ReadChars(record.filler.Length);

                        StressesResultsArray.Add(ar);
                    }
                    break;
                }
                br.Close();
            }
            catch(Exception e)
            {
                throw;
            }
        }

        /// <summary>
        /// Overwrites floats in place in the force section of the given block of ResFile. For
        /// hanger i, offsetFirst points at the first float of beam hangerFirstBeams[i] and
        /// offsetLast at the first float of beam hangerLastBeams[i], with beams numbered from 1;
        /// adding 24 moves past six floats to the seventh.
        /// </summary>
        public void FixHangerPrestressInRES(int block, List<int> hangerFirstBeams, List<int> hangerLastBeams, List<double> hangersPrestress)
        {
            string resFile = this._getResFile(ResType.StaticLC);
            AEFORCES_REC recFirst = new AEFORCES_REC();
            AEFORCES_REC recLast = new AEFORCES_REC();
            long offset = (4 * 13) + (Nodes * (4 * 13)) + (Supports * (4 * 13)) + (block - 1) * BlockSize;
            try
            {
                for (int i = 0; i < hangerFirstBeams.Count; i++)
                {
                    // A null or too short prestress list gives 0 for that hanger. When first and
                    // last beam are the same, the writes below put p at the first float and -p at
                    // the seventh; p = 100 gives 100 and -100.
                    double p = (hangersPrestress != null && (i < hangersPrestress.Count)) ? hangersPrestress[i] : 0;
                    float px = (float)-p;
                    float py = (float)p;

                    long offsetFirst = offset + (hangerFirstBeams[i] - 1) * (4 * 13) + 4;   // off initial node
                    long offsetLast = offset + (hangerLastBeams[i] - 1) * (4 * 13) + 4;   // off initial node

                    // For a hanger over different beams, px becomes the seventh float of the first
                    // beam and py the first float of the last beam, so the writes store their
                    // negatives at the first float of the first beam and the seventh float of the
                    // last.
                    if (hangerFirstBeams[i] != hangerLastBeams[i])
                    {
                        //Read
                        using (BinaryReader br = new BinaryReader(new FileStream(resFile, FileMode.Open)))
                        {
                            br.BaseStream.Seek(offsetFirst + 24, SeekOrigin.Begin);
                            px = br.ReadSingle();
                            br.BaseStream.Seek(offsetLast, SeekOrigin.Begin);
                            py = br.ReadSingle();
                        }
                    }

                    //Write
                    using (BinaryWriter bw = new BinaryWriter(new FileStream(resFile, FileMode.Open)))
                    {
                        // Each write replaces four bytes, so the file length and all other records
                        // stay as they were.
                        bw.BaseStream.Seek(offsetFirst, SeekOrigin.Begin);
                        bw.Write(-px);
                        bw.BaseStream.Seek(offsetLast + 24, SeekOrigin.Begin);
                        bw.Write(-py);
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Drops NUL characters, removes the first remaining character and parses the rest as an
        /// int; a name N12 padded with NULs gives 12. An all-NUL name makes Substring throw, and a
        /// remainder that is not a number makes Convert.ToInt32 throw.
        /// </summary>
        private int FindNodeNumbering(char[] name)
        {
            string s = "";
            for (int i = 0; i < name.Length; i++)
            {
                if (name[i] != '\0')
                    s += Convert.ToString(name[i]);
            }
            s = s.Substring(1);
            return Convert.ToInt32(s);
        }
    }  
}
