// Stand-in for the program's update server, run by hand from the program's folder:
//   UpdateServer.exe [port [AMDB.xml]]: port 8765 by default (the port of the TP_Services
//   UpdateFileUri setting); publishes software 99.0.0 and the section database of AMDB.xml
//   (AMDB/AMDB.xml by default) as version 99.0.0, and serves them until Enter is pressed.
//   UpdateServer.exe --write DIR VERSION AMDB.xml: writes the three .bdb files into DIR (so the
//   program's AMDB/*.bdb were made, as version 1.0.0).
using System;
using System.IO;

namespace UpdateServer
{
    static class Program
    {
        static void Main(string[] args)
        {
            if (args.Length == 4 && args[0] == "--write")
            {
                foreach (var f in BdbFile.FromAmdb(args[3], args[2]))
                    File.WriteAllBytes(Path.Combine(args[1], f.Item1), f.Item2);
                return;
            }
            int port = args.Length > 0 ? int.Parse(args[0]) : 8765;
            using (var server = new LocalUpdateServer(port))
            {
                server.Publish("99.0.0", "99.0.0", BdbFile.FromAmdb(args.Length > 1 ? args[1] : Path.Combine("AMDB", "AMDB.xml"), "99.0.0"));
                server.Start();
                Console.WriteLine("Serving " + server.UpdateFileUri + "; Enter stops.");
                Console.ReadLine();
            }
        }
    }
}
