/*
 * Shared file helpers: each read seeks a FileStream owned by the caller and fills a byte buffer,
 * turning any exception into status code 160 and success into 0, so callers collect codes instead
 * of catching. The class also keeps the path, name and default extension of the file being worked
 * on.
 */
using System;
using System.IO;
using System.Text;

namespace Bdb_Reader
{
    public class CFileBase
    {
        public string FilePath      { get; private set; }
        public string FileName      { get; private set; }
        public string FileExtension { get; private set; }


        public int FileSetPositionAt(FileStream f, long pos)
        {
            try
            {
                f.Seek(pos, SeekOrigin.Begin);
            }
            catch (Exception)
            {
                return 160;
            }
            return 0;
        }

        public int FReadBuff(FileStream f, byte[] pBuff, int cnt) { return FReadBuff(f, pBuff, cnt, 0); }

        public int FReadBuff(FileStream f, byte[] pBuff, int cnt, int arrayOffset)
        {
            try
            {
                // A zero count or a null or empty buffer counts as success without touching the
                // stream.
                if (cnt == 0 || pBuff == null || pBuff.Length == 0) return 0;
                f.Read(pBuff, arrayOffset, cnt);
            }
            catch (Exception)
            {
                return 160;
            }
            return 0;
        }

        public int FReadBuffAtPos(FileStream f, byte[] pBuff, int cnt, long pos)
        {
            int c = 0;
            // A negative position skips the seek, so the read continues from wherever the stream
            // stands.
            if (pos >= 0) c = FileSetPositionAt(f, pos);

            // Returns the seek's code when the seek failed, otherwise the read's code.
            return c == 0 ? FReadBuff(f, pBuff, cnt) : c;
        }

        public int ReadType_C(FileStream f, long offset, int length, out string str)
        {
            str = string.Empty;
            try
            {
                int     c  = 0;
                char[]  ac = length > 0 ? new char[length + 1] : null;
                if (ac != null)
                {
                    // Each NUL char encodes to one UTF-8 byte, so this gives a zeroed buffer of
                    // length + 1 bytes; only length bytes are read, so the last byte stays zero
                    // before decoding.
                    byte[] b = Encoding.GetEncoding("UTF-8").GetBytes(ac);
                    c = FReadBuffAtPos(f, b, length, offset);
                    str = Encoding.UTF8.GetString(b);
                }
                else
                {
                    // A length of zero or less reads nothing and reports 1160.
                    c = 1160;
                }
                return c;
            }
            catch (Exception)
            {
                return 160;
            }
        }

        public byte[] EmptyBuffer(byte[] byteArray)
        {
            for (int i = 0; i < byteArray.Length; i++)
                byteArray[i] = 0;
            return byteArray;
        }

        /// <summary>
        /// Clears only FilePath; FileName and FileExtension keep their values.
        /// </summary>
        public void Init() { FilePath = string.Empty; }

        public bool SetFilePath(string fullPath) { return SetFilePath(fullPath, false); }

        public bool SetFilePath(string fullPath, bool import)
        {
            Init();
            FilePath = fullPath;
            FileName = Path.GetFileName(fullPath);
            // Only an import checks that the file exists; otherwise any path is accepted.
            return import ? File.Exists(FilePath) : true;
        }

        public void SetFileDefExt(string DefExt)
        {
            FileExtension = string.Empty;
            if (!string.IsNullOrEmpty(DefExt)) FileExtension = DefExt;
        }

        public void Close() { Init(); }
    }
}
