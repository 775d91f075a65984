/*
 * Writes a binary file of fixed-length records that describes seismic loading, and reads back part
 * of its header. WriteFile runs the FVIReader mode calculation and derives the record length from
 * the passed mode counts. WriteHeader then creates the file, and WriteEAK2003 and WriteEC8 each
 * reopen it and write from the second record onward, each ending with one mode-list record per
 * axis. WriteFiller pads every record with zero bytes to reclen so that offsets stay multiples of
 * it. ReadFile reopens the file and reads the header plus the first values of the block it points
 * to.
 */
using System;
using System.IO;

using CalveVia;

namespace BowstringStaticAnalysis.Static_Analysis.Readers_Writers
{
    public class SPMFile
    {
        public enum Axes { X, Y, Z }

        private string SPMfile;
        //- Class- methods----------------------------------------------------
        public SPMFile(string file)
        {
            SPMfile = file;
        }
        //- Private- methods----------------------------------------------------
        private void WriteHeader(QuakeData qd, Int32 nEccen, Int32 reclen)
        {
            // Both code blocks are placed at offset reclen, the first record after the header;
            // when both are valid, WriteEC8 runs later and its records are what remains there, so
            // the header then gives only the EC8 offset.
            Int32 offset = reclen;
            BinaryWriter w = new BinaryWriter(new FileStream(SPMfile, FileMode.Create));
            if (w == null) return;
            // The header record holds reclen, three zero Int32 values, the EAK2003 offset, the EC8
            // offset, a zero and the eccentricity count, which is 8 * 4 = 32 bytes before padding.
            w.Write(reclen);
            w.Write(0);
            w.Write(0);
            w.Write(0);
            if (qd.eak2003 != null && qd.eak2003.OK() && !(qd.ec8 != null && qd.ec8.OK()))
                w.Write(offset);
            else
                w.Write(0);
            if (qd.ec8 != null && qd.ec8.OK())
                w.Write(offset);
            else
                w.Write(0);
            w.Write(0);
            w.Write(nEccen);

            Int32 Nf = 8;
            WriteFiller(w, reclen, Nf * 4);
            w.Close();
        }
        private void WriteEAK2003(FVIReader fvi, QuakeData.EAK2003 eak2003, Int32 reclen)
        {
            if (eak2003 == null || !eak2003.OK()) return;
            BinaryWriter w = new BinaryWriter(new FileStream(SPMfile, FileMode.Open));
            if (w == null) return;

            w.BaseStream.Seek(reclen, SeekOrigin.Begin);
            w.Write((Single)eak2003.q);
            // The second value is a * g1 * 9.81, e.g. a = 0.16 and g1 = 1.0 give about 1.5696; the
            // four 4-byte fields make the 16 bytes padded below.
            w.Write((Single)(eak2003.a * eak2003.g1 * 9.81F));
            w.Write((Single)eak2003.theta);
            w.Write(eak2003.isite);

            WriteFiller(w, reclen, 16);

            WriteModes(fvi, w, 0, reclen);
            WriteModes(fvi, w, 1, reclen);
            WriteModes(fvi, w, 2, reclen);

            w.Close();
        }
        private void WriteEC8(FVIReader fvi, QuakeData.EC8 ec8, Int32 reclen)
        {
            if (ec8 == null || !ec8.OK()) return;

            BinaryWriter w = new BinaryWriter(new FileStream(SPMfile, FileMode.Open));
            if (w == null) return;

            w.BaseStream.Seek(reclen, SeekOrigin.Begin);
            // qf is stored in the order 0, 2, 1, and ReadHeader reads it back in the same order;
            // the five Single values make the 20 bytes padded below.
            w.Write((Single)ec8.qf[0]);
            w.Write((Single)ec8.qf[2]);
            w.Write((Single)ec8.qf[1]);
            w.Write((Single)ec8.cof);
            w.Write((Single)ec8.cd);

            WriteFiller(w, reclen, 20);

            // Each of the next three records holds six Singles (24 bytes): S, Tb, Tc, Td, beta
            // divided by the site factor, and bo. For X, g1 = 1, alpha = 0.16 and Sx = 1.2 give S
            // ≈ 1.8835 and CSZA = 0.2 / 1.2 ≈ 0.1667.
            Single S = (Single)(ec8.g1 * ec8.alpha * 9.81 * ec8.Sx);
            w.Write(S);
            w.Write((Single)ec8.Tb[0]);
            w.Write((Single)ec8.Tc[0]);
            w.Write((Single)ec8.Td[0]);
            Single CSZA = (Single)(ec8.beta / ec8.Sx);
            w.Write(CSZA);
            w.Write((Single)ec8.bo[0]);

            WriteFiller(w, reclen, 24);

            S = (Single)(ec8.g1 * ec8.alpha * 9.81 * ec8.Sz);
            w.Write(S);
            w.Write((Single)ec8.Tb[2]);
            w.Write((Single)ec8.Tc[2]);
            w.Write((Single)ec8.Td[2]);
            CSZA = (Single)(ec8.beta / ec8.Sz);
            w.Write(CSZA);
            w.Write((Single)ec8.bo[2]);

            WriteFiller(w, reclen, 24);

            // The third record uses Sv and index 1: when qf[1] exceeds 1.0, S is forced to 1.0,
            // and otherwise CSZA is forced to 0, so exactly one override applies.
            S =(Single)(ec8.g1 * ec8.alpha * 9.81 * ec8.Sv);
            if (ec8.qf[1] > 1.0) S = 1.0F;
            w.Write(S);
            w.Write((Single)ec8.Tb[1]);
            w.Write((Single)ec8.Tc[1]);
            w.Write((Single)ec8.Td[1]);
            CSZA = (Single)(ec8.beta / ec8.Sv);
            if (ec8.qf[1] <= 1.0) CSZA = 0.0F;
            w.Write(CSZA);
            w.Write((Single)ec8.bo[1]);

            WriteFiller(w, reclen, 24);

            WriteModes(fvi, w, 0, reclen);
            WriteModes(fvi, w, 1, reclen);
            WriteModes(fvi, w, 2, reclen);

            w.Close();
        }
        public void WriteFile(QuakeData qd, FVIReader fvi, Int32 nEcc)
        {
            fvi.ReadFile();
            fvi.PassCalculation();

            // Adding one gives 1 for an axis with no passed modes, so an axis counts in NA only
            // when it has at least one passed mode.
            Int32 nx = fvi.GetNumPassedX() + 1;
            Int32 ny = fvi.GetNumPassedY() + 1; // 0 is not passed!
            Int32 nz = fvi.GetNumPassedZ() + 1;

            Int32 NA = ((nx > 1) ? 1 : 0) +
                       ((ny > 1) ? 1 : 0) +
                       ((nz > 1) ? 1 : 0);

            // Example: 4 passed X modes, 0 Y and 2 Z give nx = 5, ny = 1, nz = 3, NA = 2, N = 5 +
            // 6 = 11 and reclen = 44 bytes; with no passed modes N is 1 and the minimum of 10
            // gives 40 bytes.
            Int32 N = Math.Max(nx, Math.Max(ny, nz));
            N += NA * 3;      // + IA,SZA,CSZA for all axes
            Int32 reclen = Math.Max(N, 10) * 4;

            // The header goes first because it creates the file with FileMode.Create; both block
            // writers open it with FileMode.Open and write from reclen onward.
            WriteHeader(qd, nEcc, reclen);
            WriteEAK2003(fvi, qd.eak2003, reclen);
            WriteEC8(fvi, qd.ec8, reclen);

            Single Mx = fvi.GetSumX(true);
            Single My = fvi.GetSumY(true);
            Single Mz = fvi.GetSumZ(true);

            if (Mx < 90.0 || My < 90.0 || Mz < 90.0)
            {
                bool bNeedComma = false;
                string strWarning = Rm.GetResourceString("IDS_EXCITED_MASSES1");
                if (Mx < 90.0)
                {
                    strWarning += "X ";
                    bNeedComma = true;
                }
                if (My < 90.0)
                {
                    if (bNeedComma)
                        strWarning += ", ";
                    strWarning += "Y ";
                    bNeedComma = true;
                }
                if (Mz < 90.0)
                {
                    if(bNeedComma)
                        strWarning += ", ";
                    strWarning += "Z ";
                }
                string strWarning2 = Rm.GetResourceString("IDS_EXCITED_MASSES2");
            }
        }
        private void WriteModes(FVIReader fvi, BinaryWriter w, Int32 axis, Int32 reclen)
        {
            if (w == null) return;
            Int32 n = 0;
            switch (axis)
            {
                case 0: n = fvi.GetNumPassedX(); break;
                case 1: n = fvi.GetNumPassedY(); break;
                case 2: n = fvi.GetNumPassedZ(); break;
            }
            // The count comes first, then the 1-based numbers of the passed modes, then a
            // terminator of an Int32 zero, a Single zero and an Int32 zero.
            w.Write(n);

            Int32 j = 0;
            // The scan ends at once when n is 0; otherwise it visits every eigenvalue, so the
            // padding below is right only if exactly n of them have passed.
            while (n > 0 && j < fvi.GetNumEigenValues())
            {
                bool bWrite = false;
                switch (axis)
                {
                    case 0:
                        bWrite = fvi.HasPassedX(j);
                        break;
                    case 1:
                        bWrite = fvi.HasPassedY(j);
                        break;
                    case 2:
                        bWrite = fvi.HasPassedZ(j);
                        break;
                }
                if (bWrite)
                    w.Write(j + 1);
                j++;
            }

            // !End of list!
            {
                Int32 n1 = 0, n2 = 0;
                Single S = 0.0F;
                w.Write(n1);
                w.Write(S);
                w.Write(n2);
            }

            // Counts n + 1 + 3 four-byte slots: the count, n mode numbers and the three terminator
            // fields, e.g. modes 1 and 4 give 6 slots, or 24 bytes.
            Int32 Nf = n + 1 + 3;
            WriteFiller(w, reclen, Nf * 4);
        }
        /// <summary>
        /// offset is the number of bytes already written to the current record; zero bytes are
        /// added up to reclen, and nothing is added when offset is already at or past it.
        /// </summary>
        private void WriteFiller(BinaryWriter w, Int32 reclen, Int32 offset)
        {
            for (Int32 j = offset; w != null && j < reclen; j++)
            {
                w.Write((byte)0);
            }
        }
        public bool ReadFile(ref QuakeData qd)
        {
            // True when the header holds a positive record length and at least one block offset;
            // qd must not be null, since ReadHeader assigns into it.
            Int32 reclen = ReadHeader(ref qd);

            return (reclen > 0);
        }
        //- Private- methods----------------------------------------------------

        private Int32 ReadHeader(ref QuakeData qd)
        {
            BinaryReader r = new BinaryReader(new FileStream(SPMfile, FileMode.Open));
            if (r == null) return -1;

            Int32 reclen = r.ReadInt32();
            r.ReadInt32();
            r.ReadInt32();
            r.ReadInt32();
            // These are the EAK2003 and EC8 offsets written by WriteHeader. A nonzero EAK2003
            // offset takes priority, only q or the three qf values are read back, and the result
            // is -2 when neither offset is set.
            Int32 pos = r.ReadInt32();
            Int32 pos2 = r.ReadInt32();

            if (pos > 0)
            {
                r.BaseStream.Seek(pos, SeekOrigin.Begin);
                qd.eak2003 = new QuakeData.EAK2003();
                qd.eak2003.q = r.ReadSingle();
            }
            else if (pos2 > 0)
            {
                r.BaseStream.Seek(pos2, SeekOrigin.Begin);
                qd.ec8 = new QuakeData.EC8();
                qd.ec8.qf[0] = r.ReadSingle();
                qd.ec8.qf[2] = r.ReadSingle();
                qd.ec8.qf[1] = r.ReadSingle();
            }
            else reclen = -2;

            r.Close();

            return reclen;
        }
        //- Private- resourses-------------------------------------------------
        private static Resourcer Rm =
          new Resourcer(RESOURCE_TYPE.FULL);
    }
}
