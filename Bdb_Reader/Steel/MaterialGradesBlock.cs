/*
 * Reads the header of a steel grades block from a binary file: a 2-byte steel count and a 4-byte
 * size value, both at fixed offsets from a 1-based start. Each read appends its status to
 * nReadErrors, which ReadError indexes by enum member. Read returns 0, the size value's read
 * status, 1160 for a non-positive size, or 160 on an exception.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Bdb_Reader.Steel
{
    /// <summary>
    /// Cmn_A Block manipulation class handling TSST related data.
    /// The definition of the class is based on :
    /// "BDB_CM692 - ETAT METALLIQUE - CASTEM" - (In French or English - Identical).
    /// </summary>
    public class MaterialGradesBlock : BaseBlock // h_SGST; TSST
    {
        /// <summary>
        /// Enum values double as indexes into nReadErrors: nSteels is entry 0 and TSTE is entry 1.
        /// </summary>
        public enum MEMBERS_DEF
        {
            Mem_nSteels,    // nSteels;
            Mem_TSTE,       // TSTE;

            // Here the size of Mem_SteelData is TSTE variable.
            Mem_SteelData,  // SteelData[TSTE];
        }

        public short nSteels;
        public int TSTE;
        public List<MaterialSteelBlock> SteelData;

        public MaterialGradesBlock()
        {
            SteelData = new List<MaterialSteelBlock>();
        }

        public override void Reset()
        {
            base.Reset();
            nSteels = 0;
            TSTE = 0;
            SteelData.Clear();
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
                case MEMBERS_DEF.Mem_nSteels:
                case MEMBERS_DEF.Mem_TSTE:
                    break;

                // For an element the entry is mem + index, so index 3 gives entry 5; a negative
                // index returns 0 without any lookup.
                case MEMBERS_DEF.Mem_SteelData:
                    if (index < 0)
                        return 0;
                    memError = mem + index;
                    break;
                default:
                    return 0;
            }

            return memError >= 0 && memError < nReadErrors.Count ? nReadErrors[memError] : -1;
        }

        public override long Read(System.IO.FileStream f)
        {
            // Converts the 0-based stream position into the 1-based offset the overload expects,
            // so position 100 becomes offset 101 and then pos 100 again.
            return Read(f, f.Position + 1);
        }

        public override long Read(System.IO.FileStream f, long offset)
        {
            try
            {
                Reset();

                byte[] buff;
                long pos = offset - 1;

                //Number of Steels (nSteels)
                buff = EmptyBuffer(BitConverter.GetBytes(nSteels));
                nReadErrors.Add(FReadBuffAtPos(f, buff, buff.Length, pos));
                nSteels = BitConverter.ToInt16(buff, 0);

                //TSTE
                buff = EmptyBuffer(BitConverter.GetBytes(TSTE));
                // TSTE sits right after the 2-byte count, hence pos + 2.
                nReadErrors.Add(FReadBuffAtPos(f, buff, buff.Length, pos + 2));
                TSTE = BitConverter.ToInt32(buff, 0);
                // A successful read of a zero or negative size is still changed to error 1160, so
                // callers can rely on TSTE > 0 whenever Read returns 0.
                if ((nReadErrors[(int)MEMBERS_DEF.Mem_TSTE] == 0) && !(TSTE > 0))
                    {nReadErrors[(int)MEMBERS_DEF.Mem_TSTE] = 1160;}

                if (nReadErrors[(int)MEMBERS_DEF.Mem_TSTE] != 0)
                    return nReadErrors[(int)MEMBERS_DEF.Mem_TSTE];

                return 0;
            }
            catch
                { return 160; }
        }

    }
}
