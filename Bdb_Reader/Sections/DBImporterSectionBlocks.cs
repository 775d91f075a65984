/*
 * Readers for each block of the profile database file. Each block's Reset clears its fields and
 * its error list, and Read fills the fields one binary value at a time; most blocks append each
 * read's status code to nReadErrors. ReadError maps a member, and for list members an item index,
 * to its slot in that list, giving -1 when the slot does not exist. Most block reads seek to a
 * stored offset minus one, and numbers are decoded with BitConverter, so in the machine's byte
 * order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Bdb_Reader.Sections
{
    #region HeaderBlock

    /// <summary>
    /// Header at the start of the file: each field is read at an absolute byte position whatever
    /// offset is passed, and nReadErrors gets one code per field in MEMBERS_DEF order, so a
    /// member's enum value is its slot.
    /// </summary>
    public class HeaderBlock : BaseBlock
    {
        #region Definitions

        public enum MEMBERS_DEF
        {
            Mem_Version,
            Mem_Format,
            Mem_AGB,
            Mem_ADB,
            Mem_ANB,
            Mem_ASF,
            Mem_nCs,
            Mem_nCp,
            Mem_nCSoft
        }

        #endregion

        public char[] Version;
        public short Format;
        public int AGB;
        public int ADB;
        public int ANB;
        public int ASF;
        public short nCs;
        public short nCp;
        public short nCSoft;


        public HeaderBlock() { Reset(); }

        public override void Reset()
        {
            base   .Reset();
            // Seven chars, matching the seven Version bytes read at position 0.
            Version     = new char[7];
            Format      = 0;
            AGB         = 0;
            ADB         = 0;
            ANB         = 0;
            ASF         = 0;
            nCs         = 0;
            nCp         = 0;
            nCSoft      = 0;
        }

        public override long ReadError(int mem) { return ReadError(mem, -1); }
        public override long ReadError(int mem, int index)
        {
            return (mem >= 0 && mem < nReadErrors.Count) ? nReadErrors[mem] : -1;
        }

        public override long Read(FileStream f) { return Read(f, 0); }
        public override long Read(FileStream f, long offset)
        {
            try
            {
                Reset();
                byte[] c;
                // Version holds seven NUL chars after Reset, so this gives a zeroed 7-byte buffer.
                c = EmptyBuffer(Encoding.GetEncoding("UTF-8").GetBytes(Version));
                nReadErrors.Add(FReadBuffAtPos(f, c, 7, 0));
                // Version ends up shorter than seven chars once the NUL padding and spaces are
                // removed.
                Version = ClearStr(Encoding.UTF8.GetString(c)).ToCharArray();

                // Each numeric buffer is sized from BitConverter.GetBytes of the current zero
                // value: 2 bytes for a short, 4 for an int.
                c = EmptyBuffer(BitConverter.GetBytes(Format));
                nReadErrors.Add(FReadBuffAtPos(f, c, c.Length, 7));
                Format = BitConverter.ToInt16(c, 0);

                // Bytes 9 to 28, between Format and AGB, are skipped, and so are bytes 45 to 58
                // after ASF.
                c = EmptyBuffer(BitConverter.GetBytes(AGB));
                nReadErrors.Add(FReadBuffAtPos(f, c, c.Length, 29));
                AGB = BitConverter.ToInt32(c, 0);

                c = EmptyBuffer(BitConverter.GetBytes(ADB));
                nReadErrors.Add(FReadBuffAtPos(f, c, c.Length, 33));
                ADB = BitConverter.ToInt32(c, 0);

                c = EmptyBuffer(BitConverter.GetBytes(ANB));
                nReadErrors.Add(FReadBuffAtPos(f, c, c.Length, 37));
                ANB = BitConverter.ToInt32(c, 0);

                c = EmptyBuffer(BitConverter.GetBytes(ASF));
                nReadErrors.Add(FReadBuffAtPos(f, c, c.Length, 41));
                ASF = BitConverter.ToInt32(c, 0);

                c = EmptyBuffer(BitConverter.GetBytes(nCs));
                nReadErrors.Add(FReadBuffAtPos(f, c, c.Length, 59));
                nCs = BitConverter.ToInt16(c, 0);

                c = EmptyBuffer(BitConverter.GetBytes(nCp));
                nReadErrors.Add(FReadBuffAtPos(f, c, c.Length, 61));
                nCp = BitConverter.ToInt16(c, 0);

                c = EmptyBuffer(BitConverter.GetBytes(nCSoft));
                nReadErrors.Add(FReadBuffAtPos(f, c, c.Length, 63));
                nCSoft = BitConverter.ToInt16(c, 0);

                // Returns 0 even when a field failed; the failure is visible only through
                // IsValidMember.
                return 0;
            }
            catch (Exception)
            {
                return 160;
            }
        }
    }
    #endregion

    #region DeliveryBlock

    /// <summary>
    /// Reads the delivery and language counts, the two-byte language symbols and one int offset per
    /// delivery. No status codes are recorded, so the base ReadError applies and every member
    /// counts as valid.
    /// </summary>
    public class DeliveryBlock : BaseBlock
    {
        public short   nDelivery ;
        public short   nLang     ;
        public List<string> SymbI    ;
        public List<int>    ADBj     ;


        public DeliveryBlock() { Reset(); }

        public override void Reset()
        {
            base.Reset();
            nDelivery = 0;
            nLang     = 0;
            SymbI     = new List<string>();
            ADBj      = new List<int>();
        }

        public override long Read(FileStream f) { return Read(f, 0); }
        public override long Read(FileStream f, long ADB)
        {
            try
            {
                Reset();
                byte[] c;
                c = EmptyBuffer(BitConverter.GetBytes(nDelivery));
                // nDelivery and nLang are read back to back from ADB, and the symbols follow right
                // after them.
                FReadBuffAtPos(f, c, c.Length, ADB - 1);
                nDelivery = BitConverter.ToInt16(c, 0);

                c = EmptyBuffer(BitConverter.GetBytes(nLang));
                FReadBuff(f, c, c.Length);
                nLang = BitConverter.ToInt16(c, 0);

                // Three chars give 3 zero bytes, but only 2 are read, so the third byte stays zero
                // before decoding.
                char[] symb = new char[3];
                for (int i = 1; i <= nLang; i++)
                {
                    c = EmptyBuffer(Encoding.GetEncoding("UTF-8").GetBytes(symb));
                    FReadBuff(f, c, 2);
                    SymbI.Add(ClearStr(Encoding.UTF8.GetString(c)));
                }

                int tmp = 0;
                // The delivery offsets start at a fixed 34 bytes past ADB, wherever the language
                // list ends. As with the reads above it, the -1 turns the offset into a stream position.
                FileSetPositionAt(f, ADB + 34 - 1);
                // Example: nDelivery 3 reads three ints at stream positions ADB+33, ADB+37 and
                // ADB+41.
                for (int i = 1; i <= nDelivery; i++)
                {
                    c = EmptyBuffer(BitConverter.GetBytes(tmp));
                    FReadBuff(f, c, c.Length);
                    tmp = BitConverter.ToInt32(c, 0);
                    ADBj.Add(tmp);
                }

                return 0;
            }
            catch (Exception)
            {
                return 160;
            }
        }
    }
    #endregion

    #region StandardsBlock

    /// <summary>
    /// nReadErrors holds slot 0 for nStandards, slots 1 to n for the indices, then one slot per
    /// name from n+1. Each name is preceded by a short length, and a failed length read aborts the
    /// whole read.
    /// </summary>
    public class StandardsBlock : BaseBlock
    {

        #region Definitions

        public enum MEMBERS_DEF
        {
            Mem_nStandards,
            Mem_nIndices,
            Mem_StandardNames
        }

        #endregion

        public short nStandards;
        public List<short> nIndices;
        public List<short> LTexti;
        public List<string> StandardNames;

        public StandardsBlock() { Reset(); }

        public override void Reset()
        {
            base.Reset();
            nStandards = 0;
            nIndices = new List<short>();
            LTexti = new List<short>();
            StandardNames = new List<string>();
        }
        public override long ReadError(int mem) { return ReadError(mem, -1); }
        /// <summary>
        /// Example with nStandards 3: index item 0 maps to slot 1, name item 0 maps to slot 4, and
        /// any negative item gives -1.
        /// </summary>
        public override long ReadError(int mem, int i)
        {
            int index = mem;
            switch ((MEMBERS_DEF)mem)
            {
                case MEMBERS_DEF.Mem_nStandards:
                    break;
                case MEMBERS_DEF.Mem_nIndices:
                    if (i < 0) return -1;
                    index = i + 1;
                    break;
                case MEMBERS_DEF.Mem_StandardNames:
                    if (i < 0) return -1;
                    index = i + nStandards + 1;
                    break;
                default:
                    return -1;
            }
            return (index >= 0 && index < nReadErrors.Count) ? nReadErrors[index] : -1;
        }
        
        public override long Read(FileStream f) { return Read(f, 0); }
        public override long Read(FileStream f, long ANB)
        {
            try
            {
                Reset();
                byte[] buff;
                buff = EmptyBuffer(BitConverter.GetBytes(nStandards));
                nReadErrors.Add(FReadBuffAtPos(f, buff, buff.Length, ANB - 1));
                nStandards = BitConverter.ToInt16(buff, 0);
                // A failed count read stops here and returns that read's code.
                if (nReadErrors[0] != 0) return nReadErrors[0];

                short tmp = 0;
                for (int i = 1; i <= nStandards; i++)
                {
                    buff = EmptyBuffer(BitConverter.GetBytes(tmp));
                    nReadErrors.Add(FReadBuff(f, buff, buff.Length));
                    tmp = BitConverter.ToInt16(buff, 0);
                    nIndices.Add(tmp);
                }

                char[] str;
                for (int i = 1; i <= nStandards; i++)
                {
                    buff = EmptyBuffer(BitConverter.GetBytes(tmp));
                    // A failed length read returns 1006 before any later names are added, so
                    // ReadError gives -1 for them.
                    if (FReadBuff(f, buff, buff.Length) != 0) return 1006;
                    tmp = BitConverter.ToInt16(buff, 0);
                    LTexti.Add(tmp);

                    // A positive length reads that many bytes, since tmp NUL chars encode to tmp
                    // zero bytes; a length of zero or less stores 1106 and a placeholder name such
                    // as "Standard 2".
                    if (tmp > 0)
                    {
                        str = new char[tmp];
                        buff = EmptyBuffer(Encoding.GetEncoding("UTF-8").GetBytes(str));
                        nReadErrors.Add(FReadBuff(f, buff, buff.Length));
                        StandardNames.Add(ClearStr(Encoding.UTF8.GetString(buff)));
                    }
                    else
                    {
                        nReadErrors.Add(1106);
                        string s = string.Format("Standard {0}", i);
                        StandardNames.Add(s);
                    }
                }

                return 0;
            }
            catch (Exception)
            {
                return 160;
            }
        }
    }
    #endregion

    #region CatalogueBlock

    /// <summary>
    /// Series directory at AGB: a short count, then nSeries fixed-size records of nCs name bytes
    /// followed by an int series offset. nReadErrors holds the count at slot 0, then two slots per
    /// series, name first and offset second.
    /// </summary>
    public class CatalogueBlock : BaseBlock
    {

        #region Definitions

        public enum MEMBERS_DEF
        {
            Mem_nSeries,
            Mem_SeriesNames,
            Mem_ASBi
        }
        #endregion

        public short        nSeries        ;
        public List<string> SeriesNames    ;
        public List<int>    ASBi           ;


        public CatalogueBlock() { Reset(); }

        public override void Reset()
        {
            base.Reset();
            nSeries        = 0;
            SeriesNames    = new List<string>();
            ASBi           = new List<int>();
        }

        public override long ReadError(int mem) { return ReadError(mem, -1); }
        /// <summary>
        /// Example: series 0 maps its name to slot 1 and its offset to slot 2, and series 3 maps to
        /// slots 7 and 8.
        /// </summary>
        public override long ReadError(int mem, int i)
        {
            int index = mem;
            switch ((MEMBERS_DEF)mem)
            {
                case MEMBERS_DEF.Mem_nSeries:
                    break;
                case MEMBERS_DEF.Mem_SeriesNames:
                    if (i < 0) return -1;
                    index = (2 * i + 1);
                    break;
                case MEMBERS_DEF.Mem_ASBi:
                    if (i < 0) return -1;
                    index = (2 * i + 2);
                    break;
                default:
                    return -1;
            }
            return (index >= 0 && index < nReadErrors.Count) ? nReadErrors[index] : -1;
        }

        public long Read(FileStream f, long AGB, int nCs)
        {
            try
            {
                Reset();
                char[] str;
                byte[] buff = EmptyBuffer(BitConverter.GetBytes(nSeries));
                nReadErrors.Add(FReadBuffAtPos(f, buff, buff.Length, AGB - 1));
                nSeries = BitConverter.ToInt16(buff, 0);
                if (nReadErrors[0] != 0) return nReadErrors[0]; 

                // nCs is the fixed name width; at zero or less no names are read and placeholders
                // take their place.
                str = nCs > 0 ? new char[nCs] : null;

                int tmp = 0;
                // The record length is the name width plus a 4-byte offset. Example: nCs 20 gives
                // len 24, so series 2's name starts at stream position AGB+25 and its offset at
                // AGB+45.
                int len = Math.Max(nCs, 0) + 4;
                for (int i = 1; i <= nSeries; i++)
                {
                    if (str != null)
                    {
                        buff = EmptyBuffer(Encoding.GetEncoding("UTF-8").GetBytes(str));
                        // Each record is sought directly, so a short read in one record does not
                        // shift the next.
                        nReadErrors.Add(FReadBuffAtPos(f, buff, buff.Length, AGB + 2 + (i - 1) * len - 1));
                        SeriesNames.Add(ClearStr(Encoding.UTF8.GetString(buff)));
                    }
                    else
                    {
                        // Storing 1106 keeps the layout of two slots per series even when names
                        // are skipped.
                        nReadErrors.Add(1106);
                        string s = string.Format("Serie {0}", i);
                        SeriesNames.Add(s);
                    }

                    buff = EmptyBuffer(BitConverter.GetBytes(tmp));
                    nReadErrors.Add(FReadBuffAtPos(f, buff, buff.Length, AGB + 2 + (i - 1) * len + nCs - 1));
                    tmp = BitConverter.ToInt32(buff, 0);
                    ASBi.Add(tmp);
                }

                return 0;
            }
            catch (Exception)
            {
                return 160;
            }
        }
    }
    #endregion

    #region SeriesBlock

    /// <summary>
    /// Series record at ASBi: a short profile count and an int record size TPRO, followed by nProf
    /// profile records of TPRO bytes each. Slots 0 and 1 of nReadErrors hold nProf and TPRO, and
    /// one slot per profile follows from slot 2.
    /// </summary>
    public class SeriesBlock : BaseBlock
    {

        public enum MEMBERS_DEF
        {
            Mem_nProf,
            Mem_TPRO,
            Mem_Profiles
        }

        public short nProf;
        public int TPRO;
        public List<ProfileBlock> Profiles;

        public SeriesBlock() { Reset(); }

        public override void Reset()
        {
            base     .Reset();
            nProf    = 0;
            TPRO     = 0;
            Profiles = new List<ProfileBlock>();
        }

        public override long ReadError(int mem) { return ReadError(mem, -1); }
        /// <summary>
        /// Mem_Profiles has the value 2, so profile i maps to slot 2 + i.
        /// </summary>
        public override long ReadError(int mem, int i)
        {
            int index = mem;
            switch ((MEMBERS_DEF)mem)
            {
                case MEMBERS_DEF.Mem_nProf:
                case MEMBERS_DEF.Mem_TPRO:
                    break;
                case MEMBERS_DEF.Mem_Profiles:
                    if (i < 0) return -1;
                    index = mem + i;
                    break;
                default:
                    return -1;
            }
            return (index >= 0 && index < nReadErrors.Count) ? nReadErrors[index] : -1;
        }

        public long ReadSerieData(FileStream f, long ASBi)
        {
            try
            {
                Reset();
                byte[] buff;
                buff = EmptyBuffer(BitConverter.GetBytes(nProf));
                nReadErrors.Add(FReadBuffAtPos(f, buff, buff.Length, ASBi - 1));
                nProf = BitConverter.ToInt16(buff, 0);

                buff = EmptyBuffer(BitConverter.GetBytes(TPRO));
                nReadErrors.Add(FReadBuff(f, buff, buff.Length));
                TPRO = BitConverter.ToInt32(buff, 0);
                // A TPRO that was read without error but is zero or negative is marked 1106,
                // because the profile offsets step by TPRO.
                if(nReadErrors[(int)MEMBERS_DEF.Mem_TPRO] == 0 && TPRO <= 0)
                {
                    nReadErrors[(int)MEMBERS_DEF.Mem_TPRO] = 1106;
                    return nReadErrors[(int)MEMBERS_DEF.Mem_TPRO];
                }

                return 0;
            }
            catch (Exception)
            {
                return 160;
            }
        }

        public long ReadProfilesData(FileStream f, long ASBi, int nCp, int nbDelivery, int nbStandards, ProfileBlock.PROFILE_TYPE type)
        {
            try
            {
                Profiles.Clear();
                // Drops the codes of an earlier profile read but keeps the nProf and TPRO slots,
                // so profile codes start again at slot 2.
                if (nReadErrors.Count > 2) nReadErrors.RemoveRange(2, nReadErrors.Count - 2);
                // Relies on ReadSerieData having filled slots 0 and 1; with an empty list the
                // indexer throws and the catch returns 160.
                if (!IsValidMember((int)MEMBERS_DEF.Mem_nProf)) return nReadErrors[(int)MEMBERS_DEF.Mem_nProf];
                if (!IsValidMember((int)MEMBERS_DEF.Mem_TPRO)) return nReadErrors[(int)MEMBERS_DEF.Mem_TPRO];

                if (FileSetPositionAt(f, ASBi) != 0) return 1006;

                ProfileBlock profileBlock;
                long res = 0;
                for (int i = 1; i <= nProf; i++)
                {
                    // Example: TPRO 100 puts profile 3 at ASBi+206, which is read from stream
                    // position ASBi+205.
                    long offset = ASBi + 2 + 4 + (i - 1) * TPRO;
                    profileBlock = new ProfileBlock(type);
                    // A failed seek becomes that profile's code, and the profile is still added so
                    // that indices stay aligned.
                    res = FileSetPositionAt(f, offset - 1);
                    if (res == 0)
                        res = profileBlock.Read(f, offset, nCp, nbDelivery, nbStandards);
                    nReadErrors.Add(res);
                    // An unread or unnamed profile gets a label such as "Profile 3".
                    if(string.IsNullOrEmpty(profileBlock.Label))
                        profileBlock.Label = string.Format("Profile {0}", i);
                    Profiles.Add(profileBlock);
                }

                return 0;
            }
            catch (Exception)
            {
                return 160;
            }
        }
        /// <summary>
        /// Reads the count and record size first; the profiles are read only when that returned 0.
        /// </summary>
        public long Read(FileStream f, long ASBi, int nCp, int nbDelivery, int nbStandards, ProfileBlock.PROFILE_TYPE type)
        {
            try
            {
                long res = ReadSerieData(f, ASBi);
                if (res != 0) return res;

                return ReadProfilesData(f, ASBi, nCp, nbDelivery, nbStandards, type);
            }
            catch (Exception)
            {
                return 160;
            }
        }
    }
    #endregion
}
