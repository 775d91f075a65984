/*
 * Reads the fixed-layout header of the steel database file: a 7-byte version text, then a format
 * number, two 32-bit positions and three 16-bit counts, each at an absolute byte position. Read
 * records one status per field in nReadErrors, in MEMBERS_DEF order, and ReadError relies on that
 * order.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows;
using System.IO;


namespace Bdb_Reader.Steel
{
    public class MaterialHeaderBlock : BaseBlock
    {
        /// <summary>
        /// The values double as indices into nReadErrors, so their order must match the read order
        /// in Read.
        /// </summary>
        public enum MEMBERS_DEF : int
        {
            Mem_Version = 0,
            Mem_Format = 1,
            Mem_ASG = 2,
            Mem_ASB = 3,
            Mem_nCg = 4,
            Mem_nCq = 5,
            Mem_nCn = 6,
        }

        public char[] Version;
        public Int16 Format;
        public Int32 ASG;
        public Int32 ASB;
        public Int16 nCg, nCq, nCn;


        public MaterialHeaderBlock()
            : base()
        {
            Version = new char[7] { '\0', '\0', '\0', '\0', '\0', '\0', '\0' };
        }

        public override void Reset()
        {
            base.Reset();
            Version = new char[7] { '\0', '\0', '\0', '\0', '\0', '\0', '\0' };
            Format = 0;
            ASG = ASB = 0;
            nCn = nCq = nCg = 0;
        }

        public override long ReadError(int mem)
        {
            return ReadError(mem, -1);
        }

        /// <summary>
        /// The member value is used directly as the index and the second argument plays no part. A
        /// member outside the recorded statuses gives -1.
        /// </summary>
        public override long ReadError(int mem, int index)
        {
            return ((mem >= 0) && (mem < nReadErrors.Count)) ? nReadErrors[mem] : -1;
        }

        public override long Read(FileStream f)
        { return Read(f, 0); }

        /// <summary>
        /// Positions are counted from the start of the file whatever offset is passed, and bytes 17
        /// to 28 are not read. BitConverter decodes the numbers in the machine's byte order.
        /// </summary>
        public override long Read(FileStream f, Int64 offset)
        {
            try
            {
                Reset();
                // After Reset, Version holds seven '\0' characters, which encode to a 7-byte
                // buffer.
                byte[] buf = EmptyBuffer(Encoding.GetEncoding("UTF-8").GetBytes(Version));
                nReadErrors.Add(FReadBuffAtPos(f, buf, 7, 0));
                Version = ClearStr(Encoding.UTF8.GetString(buf)).ToCharArray();
                buf = EmptyBuffer(BitConverter.GetBytes(Format));
                nReadErrors.Add(FReadBuffAtPos(f, buf, buf.Length, 7));
                Format = BitConverter.ToInt16(buf, 0);
                buf = EmptyBuffer(BitConverter.GetBytes(ASG));
                nReadErrors.Add(FReadBuffAtPos(f, buf, buf.Length, 9));
                ASG = BitConverter.ToInt32(buf, 0);
                buf = EmptyBuffer(BitConverter.GetBytes(ASB));
                nReadErrors.Add(FReadBuffAtPos(f, buf, buf.Length, 13));
                ASB = BitConverter.ToInt32(buf, 0);
                buf = EmptyBuffer(BitConverter.GetBytes(nCg));
                nReadErrors.Add(FReadBuffAtPos(f, buf, buf.Length, 29));
                nCg = BitConverter.ToInt16(buf, 0);
                buf = EmptyBuffer(BitConverter.GetBytes(nCq));
                nReadErrors.Add(FReadBuffAtPos(f, buf, buf.Length, 31));
                nCq = BitConverter.ToInt16(buf, 0);
                buf = EmptyBuffer(BitConverter.GetBytes(nCn));
                nReadErrors.Add(FReadBuffAtPos(f, buf, buf.Length, 33));
                nCn = BitConverter.ToInt16(buf, 0);

                // 0 means no exception occurred. 1 means an exception ended the read, leaving the
                // later fields at their reset values.
                return 0;
            }
            catch
            {
                return 1;
            }
        }
    }
}
