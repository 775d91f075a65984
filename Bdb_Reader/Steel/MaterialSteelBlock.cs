/*
 * Reads one steel record from a binary file: three fixed-length text fields, three short indices,
 * a float strain, a range count, and then one triple of floats per range for plastic strain, yield
 * stress and ultimate stress. Only the first field is placed at the given 1-based position ASGi,
 * and every later read passes -1 as its position. Each read appends a status code to nReadErrors
 * in a fixed order, and ReadError follows the same order to look up the status of any field or
 * range element. Read returns 0 on success, the range count's read status if that read failed, or
 * 160 on an exception.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Bdb_Reader.Steel
{
    /// <summary>
    /// Cmn_A Block manipulation class handling CMST related data.
    /// The definition of the class is based on :
    /// "BDB_CM692 - ETAT METALLIQUE - CASTEM" - (In French or English - Identical).
    /// </summary>
    public class MaterialSteelBlock : BaseBlock
    {
        /// <summary>
        /// Scalar members' values match their nReadErrors entries, 0 through 7, while Ep, fy and fu
        /// (8, 9, 10) match the entries of the first range only.
        /// </summary>
        public enum MEMBERS_DEF
        {
            Mem_Grade,          // chEUGR;
            Mem_Quality,        // chEUQu;
            Mem_ReductionCurv,  // chEQRe;
            Mem_iExpert,        // IEXPC;
            Mem_iBase,          // IBASC;
            Mem_iStandard,      // istde;
            Mem_EpLast,         // epslas;

            Mem_NbRanges,       // NbREL;
            Mem_Ep,             // epsl[1 - NbREL];
            Mem_fy,             // sigy[1 - NbREL];
            Mem_fu,             // sigu[1 - NbREL];
        }

        public string Grade; // chEUGR
        public string Quality; //chEUQu
        public string ReductionCurv; //chERQe
        public short iExpert;   // IEXPC  
        public short iBase;    // IBASC
        public short iStandard;    // istde 

        public float EpLast; // epslas
        public short NbRanges;   // NbREL

        public List<float> Ep;  // epsl[1 - NbREL]  
        public List<float> fy;   // sigy[1 - NbREL]
        public List<float> fu;  // sigu[1 - NbREL]

        public MaterialSteelBlock()
        {
            Ep = new List<float>();
            fy = new List<float>();
            fu = new List<float>();
        }

        public override void Reset()
        {
            base.Reset();
            Grade = Quality = ReductionCurv = string.Empty;
            // Indices reset to -1, strings to empty and the range count to 0, so any field a
            // failed Read did not reach keeps these defaults.
            iExpert = iBase = iStandard = -1;
            NbRanges = 0;
            EpLast = 0;
            Ep.Clear();
            fy.Clear();
            fu.Clear();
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
                case MEMBERS_DEF.Mem_Grade:
                case MEMBERS_DEF.Mem_Quality:
                case MEMBERS_DEF.Mem_ReductionCurv:
                case MEMBERS_DEF.Mem_iExpert:
                case MEMBERS_DEF.Mem_iBase:
                case MEMBERS_DEF.Mem_iStandard:
                case MEMBERS_DEF.Mem_EpLast:
                case MEMBERS_DEF.Mem_NbRanges:
                    break;

                // Each range adds three entries after the eight scalar ones, so element i of Ep is
                // entry 3i + 8; for i = 2, Ep is entry 14, fy 15 and fu 16. A negative index
                // returns 0.
                case MEMBERS_DEF.Mem_Ep:  // epsl[1 - NbREL]  
                    if (index < 0)
                        return 0;
                    memError = 3 * index + 8;
                    break;

                case MEMBERS_DEF.Mem_fy:  // sigy[1 - NbREL]
                    if (index < 0)
                        return 0;
                    memError = 3 * index + 9;
                    break;

                case MEMBERS_DEF.Mem_fu:  // sigu[1 - NbREL]
                    if (index < 0)
                        return 0;
                    memError = 3 * index + 10;
                    break;

                default:
                    return 0;
            }

            // An entry that was never recorded, such as a range beyond where Read stopped, gives
            // -1.
            return 0 <= memError && memError < nReadErrors.Count ? nReadErrors[memError] : -1;
        }

        /// <summary>
        /// nCg, nCq and nCn are the character lengths of Grade, Quality and ReductionCurv, and the
        /// 1-based ASGi becomes the 0-based pos.
        /// </summary>
        public long Read(System.IO.FileStream f, long ASGi, int nCg, int nCq, int nCn)
        {
            try
            {
                Reset();
                byte[] buff;
                long pos = ASGi - 1;

                //Grade
                nReadErrors.Add(ReadType_C(f, pos, nCg, out Grade));
                Grade = ClearStr(Grade);

                //Quality
                nReadErrors.Add(ReadType_C(f, -1 , nCq, out Quality));
                Quality = ClearStr(Quality);

                //Reduction curve
                nReadErrors.Add(ReadType_C(f, -1, nCn, out ReductionCurv));
                ReductionCurv = ClearStr(ReductionCurv);

                // iExpert
                buff = EmptyBuffer(BitConverter.GetBytes(iExpert));
                // Each buffer is sized from GetBytes of its target field: 2 bytes for a short and
                // 4 for a float.
                nReadErrors.Add(FReadBuffAtPos(f, buff, buff.Length, -1));
                iExpert = BitConverter.ToInt16(buff, 0);

                // iBase
                buff = EmptyBuffer(BitConverter.GetBytes(iBase));
                nReadErrors.Add(FReadBuffAtPos(f, buff, buff.Length, -1));
                iBase = BitConverter.ToInt16(buff, 0);

                // iStandard
                buff = EmptyBuffer(BitConverter.GetBytes(iStandard));
                nReadErrors.Add(FReadBuffAtPos(f, buff, buff.Length, -1));
                iStandard = BitConverter.ToInt16(buff, 0);

                // EpLast
                buff = EmptyBuffer(BitConverter.GetBytes(EpLast));
                nReadErrors.Add(FReadBuffAtPos(f, buff, buff.Length, -1));
                EpLast = BitConverter.ToSingle(buff, 0);

                //Number of intervals
                buff = EmptyBuffer(BitConverter.GetBytes(NbRanges));
                nReadErrors.Add(FReadBuffAtPos(f, buff, buff.Length, -1));
                NbRanges = BitConverter.ToInt16(buff, 0);
                // The ranges cannot be read without a valid count, so Read stops here; a count of
                // zero or less skips the loop and returns 0.
                if (nReadErrors[(int)MEMBERS_DEF.Mem_NbRanges] != 0)
                    {return nReadErrors[(int)MEMBERS_DEF.Mem_NbRanges];}

                float RE = 0;       // REEL;  

                #region Read Ep - Plastic strain;

                // i runs from 1 to NbRanges, but ReadError numbers ranges from 0, so the first
                // triple is index 0.
                for (int i = 1; i <= NbRanges; i++)
                {
                    buff = EmptyBuffer(BitConverter.GetBytes(RE));

                    //Plastic strain (epsiloni)
                    nReadErrors.Add(FReadBuffAtPos(f, buff, buff.Length, -1));
                    RE = BitConverter.ToSingle(buff, 0);
                    // The three values of one range share the same list position in Ep, fy and fu.
                    Ep.Add(RE);

                    buff = EmptyBuffer(buff);
                    //Yield stress (fyi)
                    nReadErrors.Add(FReadBuffAtPos(f, buff, buff.Length, -1));
                    RE = BitConverter.ToSingle(buff, 0);
                    fy.Add(RE);

                    //Ultimate stress (fu)
                    nReadErrors.Add(FReadBuffAtPos(f, buff, buff.Length, -1));
                    RE = BitConverter.ToSingle(buff, 0);
                    fu.Add(RE);

                }

                #endregion

                return 0;
            }
            catch
                { return 160; }
        }
    }
}
