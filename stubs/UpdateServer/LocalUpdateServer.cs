// Stand-in for the program's update server: an HttpListener on 127.0.0.1 that serves
// /Bowstring/update.txt and /Bowstring/database_bdb.zip (the section files, zipped).
using System;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace UpdateServer
{
    /// <summary>
    /// Answers HTTP requests on the loopback address with two in-memory byte arrays. Publish builds
    /// update.txt, listing the given versions and addresses, and a zip of the named files. Start
    /// registers the base prefix and serves on a background thread, giving 404 for any other name.
    /// </summary>
    public class LocalUpdateServer : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        byte[] updateTxt = new byte[0];
        byte[] zip = new byte[0];

        public int Port { get; private set; }
        public string BaseUri { get { return "http://127.0.0.1:" + Port + "/Bowstring/"; } }
        public string UpdateFileUri { get { return BaseUri + "update.txt"; } }

        public LocalUpdateServer(int port = 0)
        {
            Port = port > 0 ? port : FreePort();
        }

        public static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>Publishes the versions in update.txt and the files in database_bdb.zip.</summary>
        public void Publish(string softVersion, string dbVersion, params Tuple<string, byte[]>[] files)
        {
            string zipUri = BaseUri + "database_bdb.zip";
            updateTxt = Encoding.ASCII.GetBytes(
                "SOFT VERSION = " + softVersion + "\n" +
                "SECS_I VERSION = " + dbVersion + "\n" +
                "SECS_L VERSION = " + dbVersion + "\n" +
                "STEEL VERSION = " + dbVersion + "\n" +
                "SOFT ADDRESS = " + BaseUri + "setup.html\n" +
                "SECS_I ADDRESS = " + zipUri + "\n" +
                "SECS_L ADDRESS = " + zipUri + "\n" +
                "STEEL ADDRESS = " + zipUri + "\n");
            var ms = new MemoryStream();
            using (var archive = new ZipArchive(ms, ZipArchiveMode.Create, true))
                foreach (var f in files)
                    using (var s = archive.CreateEntry(f.Item1).Open())
                        s.Write(f.Item2, 0, f.Item2.Length);
            zip = ms.ToArray();
        }

        public void Start()
        {
            listener.Prefixes.Add(BaseUri);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); }
                catch (Exception) { return; }
                string name = ctx.Request.Url.AbsolutePath.Substring("/Bowstring/".Length);
                byte[] body = name == "update.txt" ? updateTxt : name == "database_bdb.zip" ? zip : null;
                if (body == null) ctx.Response.StatusCode = 404;
                else ctx.Response.OutputStream.Write(body, 0, body.Length);
                ctx.Response.Close();
            }
        }

        public void Dispose()
        {
            if (listener.IsListening) listener.Stop();
            listener.Close();
        }
    }
}
