// Stand-in for the program's update server, run by hand: UpdateServer.exe [port] (default 8765,
// the port of the TP_Services UpdateFileUri setting). Publishes a newer section database made of
// one sample I-section catalogue and serves it until Enter is pressed.
using System;

namespace UpdateServer
{
    static class Program
    {
        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8765;
            using (var server = new LocalUpdateServer(port))
            {
                float[] ipe200 = { 200f, 100f, 8.5f, 5.6f, 12f, 22.4f, 28.5f, 159f, 1943f, 194.3f, 220.6f, 8.26f, 14f, 142.4f, 28.47f, 44.61f, 2.24f, 6.98f, 12990f };
                server.Publish("99.0.0", "99.0.0", Tuple.Create("AM_HRProfiles.bdb", BdbFile.ISections("99.0.0", "IPE", "IPE 200", ipe200)));
                server.Start();
                Console.WriteLine("Serving " + server.UpdateFileUri + "; Enter stops.");
                Console.ReadLine();
            }
        }
    }
}
