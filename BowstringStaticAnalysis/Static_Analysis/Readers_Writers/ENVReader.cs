/*
 * Reads only the first 32-bit integer of a binary envelope file as the envelope count; if opening
 * or reading fails, the count keeps its previous value (0 at first) and no error is reported.
 */
using System.IO;

namespace BowstringStaticAnalysis.Static_Analysis.Readers_Writers
{
    public class ENVReader
    {
        string ENVfile;
        int nEnv;
        public ENVReader(string filename)
        {
            ENVfile = filename;
        }

        public int NumberOfEnvelopes
        {
          get { return nEnv; }
        }
        public void ReadFile()
        {
            try
            {
                BinaryReader reader = new BinaryReader(new FileStream(ENVfile, System.IO.FileMode.Open));
                nEnv = reader.ReadInt32();
                reader.Close();
            }
            catch { }
        }
    }
}
