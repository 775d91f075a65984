/*
 * Base for the file blocks: a derived block may append one status code per read to nReadErrors and
 * map each member to its code through ReadError, and IsValidMember is true only when that code is
 * 0. Here ReadError returns 0, so every member of a block that does not override it counts as
 * valid.
 */
using System.Collections.Generic;
using System.IO;

namespace Bdb_Reader
{
    public class BaseBlock : CFileBase
    {
        public List<long> nReadErrors;


        public BaseBlock() { nReadErrors = new List<long>(); }

        public virtual long ReadError(int mem) { return 0; }
        public virtual long ReadError(int mem, int i) { return 0; }
        public virtual bool IsValidMember(int mem) { return ReadError(mem, -1) == 0; }
        public virtual bool IsValidMember(int mem, int index) { return ReadError(mem, index) == 0; }
        public virtual void    Reset() { nReadErrors.Clear(); }
        public virtual long    Read(FileStream f, long offset) { return 0; }
        public virtual long    Read(FileStream f) { return 0; }
        /// <summary>
        /// Strips the NUL padding of fixed-width text before trimming whitespace.
        /// </summary>
        public               string ClearStr(string dirty) { return dirty.Replace("\0", "").Trim(); }
    }
}
