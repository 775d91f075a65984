using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using MathLib.Tools;

namespace Bdb_Reader.Steel
{
    /// <summary>
    /// Cmn_A Block manipulation class handling TMST related data.
    /// The definition of the class is based on :
    /// "BDB_CM692 - ETAT METALLIQUE - CASTEM" - (In French or English - Identical).
    /// </summary>
    public class MaterialStandardsBlock : BaseBlock // h_CMST; TMST
    {
        /// <summary>
        /// The <c>MEMBERS_DEF</c> replace or clarify explicit numerical indexation of class's Read, ReadError  methods.
        /// </summary>
        public enum MEMBERS_DEF
        {
            Mem_nStandards, // nStandards;
            Mem_StIndiceI,  // StIndiceI[nStandards];
            Mem_LTextI,     // LTextI[nStandards];
            Mem_Norm,       // Norms[nStandards];
        }

        public short nStandards;
        public List<short> StIndiceI;
        public List<short> LTextI;
        public List<string> Norms;

        public MaterialStandardsBlock()
        {
            StIndiceI = new List<short>();
            LTextI = new List<short>();
            Norms = new List<string>();
        }

        /// <summary>
        /// Returns the normative name string whith given index, if it is exists.
        /// </summary>
        /// <param name="index">1-based index of the standard.</param>
        /// <param name="bGenerateByIndex">if it is true and there is no standard with the <paramref name="index"/>,
        /// the method returns generated name with the index.</param>
        /// <returns>Normative name.</returns>
        public string GetStandardName(int index)
        {
            return GetStandardName(index, false);
        }
        public string GetStandardName(int index, bool bGenerateByIndex)
        {
            string result;

            // index is 1-based; both the stored error for that name and the list bounds must
            // accept it, otherwise a generic "Standard n" name is returned.
            if (IsValidMember((int)MEMBERS_DEF.Mem_Norm, index - 1) && CompareHelpers.BetweenEqual(1, index, Norms.Count))
            {
                // When requested, a short generated name replaces the stored one even though the
                // stored one exists.
                if (bGenerateByIndex)
                    result = string.Format("S{0}", index);
                else
                    result = Norms[index - 1];
            }
            else
                result = string.Format("Standard {0}", index);

            return result;

        }

        public override void Reset()
        {
            base.Reset();
            this.nStandards = 0;
            this.StIndiceI.Clear();
            this.LTextI.Clear();
            this.Norms.Clear();
        }

        public override long ReadError(int mem)
        {
            return ReadError(mem, -1);
        }

        public override long ReadError(int mem, int index)
        {
            int memError = mem;
            switch ((MEMBERS_DEF)mem)
            {
                case MEMBERS_DEF.Mem_nStandards:
                    break;
                case MEMBERS_DEF.Mem_StIndiceI:
                    if (index < 0)
                        return -1;
                    // Errors are stored per standard as triplets after the count: standard i
                    // (0-based) has its name index at 3i+1, length at 3i+2, name at 3i+3. Example:
                    // index 2 gives slots 7, 8 and 9.
                    memError = 3 * index + 1;
                    break;
                case MEMBERS_DEF.Mem_LTextI:
                    if (index < 0)
                        return -1;
                    memError = 3 * index + 2;
                    break;
                case MEMBERS_DEF.Mem_Norm:
                    if (index < 0)
                        return -1;
                    memError = 3 * index + 3;
                    break;
                default:
                    return -1;
            }

            // The slot mapping assumes one count entry followed by three entries per standard; any
            // index past the recorded entries yields -1 rather than throwing.
            return memError >= 0 && memError < nReadErrors.Count ? nReadErrors[memError] : -1;
        }

        public override long Read(System.IO.FileStream f)
        {
            return Read(f, f.Position + 1);
        }

        public override long Read(System.IO.FileStream f, long offset)
        {
            try
            {
                Reset();

                byte[] buff;
                // The file offset is 1-based, so one is subtracted before seeking.
                long pos = offset - 1;

                //Number of Standards (nTRNo)
                buff = EmptyBuffer(BitConverter.GetBytes(nStandards));
                nReadErrors.Add(FReadBuffAtPos(f, buff, buff.Length, pos));
                nStandards = BitConverter.ToInt16(buff, 0);
                // A failed count read stops here, before the loop could use an undefined count.
                if (nReadErrors[0] != 0)
                    {return nReadErrors[0];}

                short StI = 0;      // TRINDI;
                short LTxtI = 0;    // TRTI; //TRTP;

                // Name records start after the count and nStandards index shorts. Example: with 4
                // standards and pos 0, the first length short sits at 0 + 2*5 = 10.
                long posLTxtI = pos + 2 * (nStandards + 1);

                for (int i = 1; i <= nStandards; ++i)
                {
                    buff = EmptyBuffer(BitConverter.GetBytes(StI));
                    //Index of the Standard's Name (chTRNo)
                    nReadErrors.Add(FReadBuffAtPos(f, buff, buff.Length, pos + 2 + 2 * (i - 1)));
                    StI = BitConverter.ToInt16(buff, 0);
                    StIndiceI.Add(StI);

                    buff = EmptyBuffer(BitConverter.GetBytes(LTxtI));
                    //Length of The Standard's Name (LocTRN)
                    nReadErrors.Add(FReadBuffAtPos(f, buff, buff.Length, posLTxtI));
                    LTxtI = BitConverter.ToInt16(buff, 0);
                    LTextI.Add(LTxtI);

                    //The name itself (chTRNo)
                    string n;
                    nReadErrors.Add(ReadType_C(f, posLTxtI + 2, LTxtI, out n));
                    // An empty name is replaced by a generated one so every standard keeps a
                    // displayable entry at its 1-based position.
                    if (n.Length == 0)
                        n = string.Format("Norm {0}", i);
                    Norms.Add(ClearStr(n));

                    // Each name record is a 2-byte length followed by that many characters, so the
                    // next record starts 2 + LTxtI bytes further on.
                    posLTxtI += 2 + LTxtI;
                }
                return 0;
            }
            catch
                { return 1; }
        }
    }
}
