/*
 * Reads one binary combination file into Combination objects, all of one type. The header holds
 * eight 32-bit integers: the first is the combination count and the last a type code (1 to 6) that
 * picks the type for every combination and stores the count in that type's counter. Each
 * combination is a fixed-size record: a count n, then n load-case numbers, then n float factors.
 * Read errors are swallowed, so a missing or short file leaves only what was read before the
 * failure. With the JobEccen constructor no file name is stored, so ReadFile then needs a path
 * argument.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace BowstringStaticAnalysis.Static_Analysis.Readers_Writers
{
    public class CMIReader
    {
        string CMIfile;
        /// <summary>
        /// Per-type counters come from the file header, and each ReadFile call sets at most one of
        /// them. Reading several files through the path argument adds to Combinations and can fill
        /// several counters.
        /// </summary>
        int nCmb, nAutoCreatedSLS_Char = 0, nAutoCreatedSLS_Freq = 0, nAutoCreatedSLS_QP = 0, 
          nAutoCreatedSLS_Fat = 0, nAutoCreatedULS = 0, nAutoCreatedULA  = 0;
        IList<Combination> Combinations;
        /// <summary>
        /// ReadFile overwrites this with 101, and nothing in this class reads it.
        /// </summary>
        public int MAXLCperCMB = 401;
        bool bJobEccen;
        
        public CMIReader(bool JobEccen)
        {
            Combinations = new List<Combination>(); // Combinations.
            bJobEccen = JobEccen;
        }

        /// <summary>
        /// Built from the header counters, not from Combinations.Count, so the two differ if
        /// reading stopped partway.
        /// </summary>
        public int NumberOfCombinations { get { return nAutoCreatedSLS_Char + nAutoCreatedSLS_QP + nAutoCreatedSLS_Freq + nAutoCreatedSLS_Fat + nAutoCreatedULS + nAutoCreatedULA; } }
        public int NumberOfEnvelopes { get { return nEnvSLS_Char + nEnvSLS_Freq + nEnvSLS_QP + nEnvSLS_Fat + nEnvULS + nEnvULA; } }

        public int nSLS_Fat { get { return nAutoCreatedSLS_Fat; } }
        public int nSLS_Char { get { return nAutoCreatedSLS_Char; } }
        public int nSLS_QP { get { return nAutoCreatedSLS_QP; } }
        public int nSLS_Freq { get { return nAutoCreatedSLS_Freq; } }
        public int nULS { get { return nAutoCreatedULS; } }
        public int nULA { get { return nAutoCreatedULA; } }

        /// <summary>
        /// Each type with at least one combination adds 12 envelopes. For example, nonzero ULS and
        /// SLS_QP counts give NumberOfEnvelopes = 24.
        /// </summary>
        public int nEnvSLS_Fat { get { return nAutoCreatedSLS_Fat > 0 ? 12 : 0; } } // +12environment
        public int nEnvSLS_QP { get { return nAutoCreatedSLS_QP > 0 ? 12 : 0; } } // +12 environment
        public int nEnvSLS_Char { get { return nAutoCreatedSLS_Char > 0 ? 12 : 0; } } // +12 environment
        public int nEnvSLS_Freq { get { return nAutoCreatedSLS_Freq > 0 ? 12 : 0; } } // +12 environment
        public int nEnvULS { get { return nAutoCreatedULS > 0 ? 12 : 0; } } // +12 environment
        public int nEnvULA { get { return nAutoCreatedULA  > 0 ? 12 : 0; } } // +12 environment

        public int CombinationsCount
        {
            get { return Combinations.Count; }
        }
        public CMIReader(string filename)
        {
            Combinations = new List<Combination>();
            CMIfile = filename;
        }

        public IList<Combination> GetCombinations()
        {
            return Combinations;
        }

        public void ReadFile(string path=null)
        {
            try
            {
                if (path == null) path = CMIfile;
                BinaryReader reader = new BinaryReader(new FileStream(path, FileMode.Open));
                nCmb = reader.ReadInt32();
                Int32 nActiveLC = reader.ReadInt32(); // minimal if not in envelopes
                Int32 nPassiveLC = reader.ReadInt32(); // maximal
                Int32 nInfC = reader.ReadInt32();
                Int32 nC1 = reader.ReadInt32();
                Int32 nC2 = reader.ReadInt32();
                Int32 nReserved = reader.ReadInt32();
                Int32 nType = reader.ReadInt32();
                
                Combination.CombType t;
                // An unknown code yields CT_NONE and changes no counter, but the combinations are
                // still read.
                switch (nType)
                {
                    case 1: 
                        t = Combination.CombType.CT_SLS_FAT; 
                        nAutoCreatedSLS_Fat = nCmb;
                        break;
                    case 2: 
                        t = Combination.CombType.CT_SLS_QP; 
                        nAutoCreatedSLS_QP = nCmb; 
                        break;
                    case 3:
                        t = Combination.CombType.CT_SLS_CHAR;
                        nAutoCreatedSLS_Char = nCmb;
                        break;
                    case 4:
                        t = Combination.CombType.CT_SLS_FREQ;
                        nAutoCreatedSLS_Freq = nCmb;
                        break;
                    case 5:
                        t = Combination.CombType.CT_ULS;
                        nAutoCreatedULS = nCmb;
                        break;
                    case 6:
                        t = Combination.CombType.CT_ULA;
                        nAutoCreatedULA = nCmb;
                        break;
                    default:
                        t = Combination.CombType.CT_NONE;
                        break;
                }
                // Record stride in bytes. Record i starts at 3204 * (i + 1), so i = 0 seeks to
                // 3204 and i = 2 to 9612; the 32-byte header sits in front of the first record.
                int i_ = 3204;  //_SCAD sm + eccentricity lc
                MAXLCperCMB = 101;
                for (int i = 0; i < nCmb; ++i)
                {
                    reader.BaseStream.Seek(i_ * (i + 1), SeekOrigin.Begin);
                    int nCount = reader.ReadInt32();
                    Combination cb = new Combination();
                    // Parts are created first so the next two loops can fill them by index. The
                    // record stores all load-case numbers before all factors, so nCount = 3 takes
                    // 4 + 12 + 12 bytes.
                    for (int j = 0; j < nCount; ++j)
                    {
                        cb.Parts.Add(new CombinationPart());
                    }
                    for (int j = 0; j < nCount; ++j)
                    {
                        cb.Parts[j].nLC = reader.ReadInt32();
                    }
                    for (int j = 0; j < nCount; ++j)
                    {
                        cb.Parts[j].fFactor = reader.ReadSingle();
                    }
                    // Every combination from one file gets the same file-wide type.
                    cb.Type = t;

                    Combinations.Add(cb);
                }
                reader.Close();
            }
            catch (Exception)
            {
            }
        }
    }
}
