/*
 * Reads a binary job file into two status arrays, a set of feature flags, a load-case limit and,
 * optionally, a list of per-load-case records. The constructor stores the path and the expected
 * load-case count, and ReadFile reads everything in a fixed order. That order is ten export-status
 * shorts, ten run-status shorts, a skipped name block, a signature, a number of flag bytes that
 * depends on the signature, and then load-case records when the EAK flag is set. Any exception
 * during reading is swallowed, so fields keep whatever was read before the failure.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace BowstringStaticAnalysis.Static_Analysis.Readers_Writers
{
    public class JOBReader
    {
        /// <summary>
        /// One load-case record as stored in the file: two raw bytes followed by a 4-byte float.
        /// </summary>
        public struct LdCaseEx {
            public byte nType;
            public byte nUsage;
            public float fMassFactor;
        };
        
        string JOBfile;
        /// <summary>
        /// How many load-case records ReadFile tries to read; it comes from the caller, not from
        /// the file.
        /// </summary>
        int nLdCases;
        /// <summary>
        /// ReadFile fills each of these arrays with exactly ten shorts, in file order.
        /// </summary>
        public short[] ExportStatus;
        public short[] RunStatus;

        public bool bJobEAK = false;
        public bool bDiaph = false;
        public bool bEccen = false;
        public bool bStructEcc = false;
        public bool bTGVResults = false;

        public IList<LdCaseEx> LdCases = new List<LdCaseEx>();

        /// <summary>
        /// These limits are summed to give maxlce for signatures 2049 and 2050.
        /// </summary>
        public static int MAXCO = 801;
        public static int MAXLC_2011 = 101;
        public static int MAXEN_2011 = 101;
        public static int MAXLC = 10001;
        public static int MAXEN = 10001;
        /// <summary>
        /// Stays 1000 unless the signature is 2049 or 2050.
        /// </summary>
        int maxlce = 1000;

        public int MaxLCE { get { return maxlce; } }


        public JOBReader(string filepath, int nLCs)
        {
            JOBfile = filepath;
            nLdCases = nLCs;
            ExportStatus = new short[10];
            RunStatus = new short[10];
            bJobEAK =bDiaph  = bEccen = bStructEcc = bTGVResults = false;
            LdCases = new List<LdCaseEx>();
            maxlce = 1000;
        }
        /// <summary>
        /// Fields are filled in read order, so after an error the earlier fields hold file values
        /// and the later ones keep their defaults.
        /// </summary>
        public void ReadFile()
        {
            try
            {
                BinaryReader reader = new BinaryReader(new FileStream(JOBfile, System.IO.FileMode.Open));
                for (int i = 0; i < 10; ++i)
                {
                    ExportStatus[i] = reader.ReadInt16();
                }
                for (int i = 0; i < 10; ++i)
                {
                    RunStatus[i] = reader.ReadInt16();
                }
                // Skips the 250-byte file name field. The 2-byte signature that follows decides
                // how many flag bytes come next.
                reader.BaseStream.Seek(250, SeekOrigin.Current); // 250 - file name 
                Int16 nSign = reader.ReadInt16(); // signature
                switch (nSign)
                {
                    // Signature 2050 adds a fifth flag byte and the larger maxlce of
                    // 10001+10001+801 = 20803. Signature 2049 gives 101+101+801 = 1003.
                    case 2048+2:
                        // A flag is true only when its byte is exactly 1; any other byte value
                        // gives false.
                        bJobEAK = reader.ReadByte() == 1 ? true : false;
                        bDiaph = reader.ReadByte() == 1 ? true : false;
                        bEccen = reader.ReadByte() == 1 ? true : false;
                        bStructEcc = reader.ReadByte() == 1 ? true : false;
                        bTGVResults = reader.ReadByte() == 1 ? true : false;
                        maxlce = MAXEN + MAXLC + MAXCO;
                        break;
                    case 2048+1:
                        bJobEAK = reader.ReadByte() == 1 ? true : false;
                        bDiaph = reader.ReadByte() == 1 ? true : false;
                        bEccen = reader.ReadByte() == 1 ? true : false;
                        bStructEcc = reader.ReadByte() == 1 ? true : false;
                        maxlce = MAXEN_2011 + MAXLC_2011 + MAXCO;
                        break;
                    // Signature 2048 reads four flags and leaves maxlce at 1000.
                    case 2048:
                        bJobEAK = reader.ReadByte() == 1 ? true : false;
                        bDiaph = reader.ReadByte() == 1 ? true : false;
                        bEccen = reader.ReadByte() == 1 ? true : false;
                        bStructEcc = reader.ReadByte() == 1 ? true : false;
                        break;
                    case 2047: /// 1 byte less
                        bJobEAK = reader.ReadByte() == 1 ? true : false;
                        bDiaph = reader.ReadByte() == 1 ? true : false;
                        bEccen = reader.ReadByte() == 1 ? true : false;
                        break;
                        case 2046: /// 2 bytes less
                        bJobEAK = reader.ReadByte() == 1 ? true : false;
                        bDiaph = reader.ReadByte() == 1 ? true : false;
                        break;
                    // An unrecognized signature reads no flag bytes, so every flag stays false and
                    // no load cases are read.
                    default:
                        break;
                }
                if (bJobEAK)// read EAK information
                {
                    // Clearing first means a repeated call replaces the previous records instead
                    // of appending to them.
                    LdCases.Clear();
                    for (int i = 0; i < nLdCases; ++i)
                     {
                         // A truncated file throws here and closes the reader. Every later
                         // iteration then fails and is swallowed, so LdCases keeps only the cases
                         // already read.
                         try // may be end of file
                         {
                             LdCaseEx ex;
                             ex = new LdCaseEx();
                             ex.nType = reader.ReadByte();
                             ex.nUsage = reader.ReadByte();
                             ex.fMassFactor = reader.ReadSingle();
                             // Each load case record is 14 bytes: type, usage, a float factor and
                             // 8 skipped bytes.
                             reader.BaseStream.Seek(8, SeekOrigin.Current); // reserved bytes
                             LdCases.Add(ex);
                         }
                         catch (Exception)
                         {
                             reader.Close();
                         }
                    }
                }
                reader.Close();
            }
            catch (Exception)
            {
            }
        }
    }
}
