using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Support_900.Tests
{
    /// <summary>
    /// A server one test runs on 127.0.0.1 and a free port, in a fresh folder of its own: Debian's
    /// FTP server (python3-pyftpdlib) with one user, or the web database stand-in
    /// (stubs/WebDatabase). Keeps the lines the server logs.
    /// </summary>
    sealed class LoopbackServer : IDisposable
    {
        public readonly int Port;
        public readonly string Folder;
        readonly LoggedProcess process;

        public static LoopbackServer Ftp(string user, string password)
        {
            return new LoopbackServer("-m pyftpdlib -i 127.0.0.1 -w -u " + user + " -P " + password + " -p {0} -d \"{1}\"", "starting FTP server");
        }

        public static LoopbackServer WebDatabase()
        {
            string script = Path.Combine(InstrumentStandIn.RepositoryRoot(), "stubs", "WebDatabase", "web_database.py");
            return new LoopbackServer("\"" + script + "\" {0} \"{1}\"", "ready on");
        }

        LoopbackServer(string arguments, string readyLine)
        {
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            Port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            Folder = Path.Combine(Path.GetTempPath(), "support900-" + Port);
            if (Directory.Exists(Folder))
                Directory.Delete(Folder, true);
            Directory.CreateDirectory(Folder);

            process = new LoggedProcess("/usr/bin/python3", string.Format(arguments, Port, Folder), readyLine);
        }

        /// <summary>
        /// the web database's address, as the program's server settings hold it
        /// </summary>
        public string Url
        {
            get { return "http://127.0.0.1:" + Port + "/Addjson/add_json"; }
        }

        public string[] Log
        {
            get { return process.Log; }
        }

        public void Dispose()
        {
            process.Dispose();
            Directory.Delete(Folder, true);
        }
    }
}
