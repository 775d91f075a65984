/*
 * Holds one section profile read from a binary record: a text label, a run of numeric values whose
 * count depends on whether the block was built for H or L sections, and lists of 16-bit delivery
 * and standard codes. The constructor fixes the type, and Reset, called by both the constructor
 * and Read, sizes ProfileValues from it (19 or 27 entries). Read walks the record in the order
 * label, values, deliveries, standards, and appends one status per field to nReadErrors. ReadError
 * maps a member and a value position back to that status list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.IO;

namespace Bdb_Reader.Sections
{
    public class ProfileBlock : BaseBlock
    {
        public enum MEMBERS_DEF : int
        {
            Mem_Label = 0,
            Mem_ProfileValues = 1,
        }

        /// <summary>
        /// Positions of the values in ProfileValues for H sections; PBV_COUNT is the array length,
        /// not a value.
        /// </summary>
        public enum H_PROFILE_VALUES : int
        {
            PBV_Ht = 0,
            PBV_Bf = 1,
            PBV_Tf = 2,
            PBV_Tw = 3,
            PBV_Rc = 4,
            PBV_G = 5,
            PBV_A = 6,
            PBV_d = 7,
            PBV_Iy = 8,
            PBV_Wely = 9,
            PBV_Wply = 10,
            PBV_iy = 11,
            PBV_AvZ = 12,
            PBV_Iz = 13,
            PBV_WelZ = 14,
            PBV_WplZ = 15,
            PBV_iz = 16,
            PBV_It = 17,
            PBV_Iw = 18,
            PBV_COUNT = 19,
        }

        /// <summary>
        /// Positions of the values for L sections; PBV_COUNT (27) sizes the array when the block
        /// type is PROFILE_L_SECTIONS.
        /// </summary>
        public enum L_PROFILE_VALUES : int
        {
            PBV_H = 0,
            PBV_B = 1,
            PBV_T = 2,
            PBV_R1 = 3,
            PBV_R2 = 4,
            PBV_R3 = 5,
            PBV_G = 6,
            PBV_A = 7,
            PBV_Zs = 8,
            PBV_Ys = 9,
            PBV_V1 = 10,
            PBV_V2 = 11,
            PBV_U1 = 12,
            PBV_U2 = 13,
            PBV_U3 = 14,
            PBV_Iy = 15,
            PBV_Wely = 16,
            PBV_iy = 17,
            PBV_Iz = 18,
            PBV_WelZ = 19,
            PBV_iz = 20,
            PBV_Iu = 21,
            PBV_iu = 22,
            PBV_Iv = 23,
            PBV_iv = 24,
            PBV_Iyz = 25,
            PBV_Alpha = 26,
            PBV_COUNT = 27,
        }

        public enum PROFILE_TYPE : int
        {
            PROFILE_H_SECTIONS = 0,
            PROFILE_L_SECTIONS = 1,
        }

        public string Label;

        public double[] ProfileValues;

        /// <summary>
        /// Set only by the constructor, and Reset reads it to choose the value count, so a block
        /// keeps the same layout across Reset and Read.
        /// </summary>
        private PROFILE_TYPE mType;

        public List<Int16> nDeliveries;
        public List<Int16> nStandards;
        public List<Int16> nSoftwares;

        public ProfileBlock(PROFILE_TYPE type)
        {
            mType = type;
            Reset();
        }

        public override void Reset()
        {
            base.Reset();
            Label = string.Empty;
            int str = (int)H_PROFILE_VALUES.PBV_COUNT;
            // Any type other than PROFILE_L_SECTIONS keeps the H count of 19.
            if (mType == PROFILE_TYPE.PROFILE_L_SECTIONS) str = (int)L_PROFILE_VALUES.PBV_COUNT;
            ProfileValues = new double[str];
            nDeliveries = new List<Int16>();
            nStandards = new List<Int16>();
            nSoftwares = new List<Int16>();
        }

        public override long ReadError(int mem)
        {
            return ReadError(mem, -1);
        }

        /// <summary>
        /// The lookup relies on Read's append order, where entry 0 is the label and entries 1
        /// onward are the profile values. For Mem_ProfileValues with value 3 the index is 1 + 3 =
        /// 4, the status of ProfileValues[3]. A negative value, an unknown member or an index past
        /// the recorded statuses gives -1.
        /// </summary>
        public override long ReadError(int mem, int value)
        {
            int index = mem;
            switch ((MEMBERS_DEF)mem)
            {
                case MEMBERS_DEF.Mem_Label:
                    break;
                case MEMBERS_DEF.Mem_ProfileValues:
                    if (value < 0) return -1;
                    index = mem + value;
                    break;
                default:
                    return -1;
            }
            return ((index >= 0) && (index < nReadErrors.Count)) ? nReadErrors[index] : -1;
        }

        public Int64 Read(FileStream f, Int64 APBj, int nCp, int nbDelivery, int nbStandards)
        {
            try
            {
                Reset();
                // An array of nCp '\0' characters encodes to nCp UTF-8 bytes, so the buffer is
                // exactly the label width.
                char[] sbuff = (nCp > 0) ? new char[nCp] : null;
                if (sbuff != null)
                {
                    byte[] buf = EmptyBuffer(Encoding.GetEncoding("UTF-8").GetBytes(sbuff));
                    // The label is read at APBj - 1, and the other branch applies the same shift
                    // by moving to APBj + nCp - 1.
                    nReadErrors.Add(FReadBuffAtPos(f, buf, buf.Length, APBj - 1));
                    Label = ClearStr(System.Text.Encoding.UTF8.GetString(buf));
                }
                else
                {
                    // Without a label width, status 1106 still fills the label's slot, so the
                    // value statuses keep the positions ReadError expects.
                    nReadErrors.Add(1106);
                    FileSetPositionAt(f, APBj + nCp - 1);
                }

                float flBuf = 0;
                // Each value is a 4-byte single in the file, widened to double, and the values are
                // read one after another following the label.
                byte[] bpvBuf = EmptyBuffer(BitConverter.GetBytes(flBuf));
                for (int j = 0; j < ProfileValues.Length; j++)
                {
                    nReadErrors.Add(FReadBuffAtPos(f, bpvBuf, bpvBuf.Length, -1));
                    ProfileValues[j] = BitConverter.ToSingle(bpvBuf, 0);
                    bpvBuf = EmptyBuffer(BitConverter.GetBytes(flBuf));
                }

                Int16 iBuff = 0;
                // Delivery codes come before standard codes in the record, and each code is a
                // 2-byte Int16. Swapping these loops would give each list the other's data.
                for (int j = 0; j < nbDelivery; j++)
                {
                    bpvBuf = EmptyBuffer(BitConverter.GetBytes(iBuff));
                    nReadErrors.Add(FReadBuff(f, bpvBuf, bpvBuf.Length));
                    iBuff = BitConverter.ToInt16(bpvBuf, 0);
                    nDeliveries.Add(iBuff);
                }
                for (int j = 0; j < nbStandards; j++)
                {
                    bpvBuf = EmptyBuffer(BitConverter.GetBytes(iBuff));
                    nReadErrors.Add(FReadBuff(f, bpvBuf, bpvBuf.Length));
                    iBuff = BitConverter.ToInt16(bpvBuf, 0);
                    nStandards.Add(iBuff);
                }

                // 0 means no exception occurred, and the status of each field stays in
                // nReadErrors. Any exception returns 160 and leaves the block partly filled.
                return 0;
            }
            catch
            {
                return 160;
            }
        }
    }
}
