// Stand-in for the FTP server the snapshot upload sends to: a loopback server that knows the
// commands an FTP client sends for a login, a folder and a stored file (USER, PASS, PWD, CWD,
// TYPE, PASV, EPSV, NLST, MKD, STOR, QUIT). Folders and files are kept in memory, by path; CWD
// into a folder that was not made is refused.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace CMSLive.Tests
{
    sealed class FtpServerStandIn : IDisposable
    {
        readonly TcpListener control = new TcpListener(IPAddress.Loopback, 0);
        readonly string user, password;
        public readonly ConcurrentDictionary<string, byte[]> Files = new ConcurrentDictionary<string, byte[]>();
        public readonly ConcurrentDictionary<string, bool> Folders = new ConcurrentDictionary<string, bool>();
        public int Port { get { return ((IPEndPoint)control.LocalEndpoint).Port; } }

        public FtpServerStandIn(string user, string password)
        {
            this.user = user;
            this.password = password;
            control.Start();
            new Thread(Accept) { IsBackground = true }.Start();
        }

        void Accept()
        {
            try
            {
                while (true)
                {
                    TcpClient client = control.AcceptTcpClient();
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }

        void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            using (StreamReader reader = new StreamReader(stream, Encoding.ASCII))
            using (StreamWriter writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true })
            {
                writer.WriteLine("220 ready");
                string name = null, cwd = "/";
                bool loggedIn = false;
                TcpListener data = null;
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string verb = line.Split(' ')[0].ToUpperInvariant();
                    string arg = line.Length > verb.Length ? line.Substring(verb.Length + 1) : "";
                    string path = arg.StartsWith("/") ? arg : (cwd.TrimEnd('/') + "/" + arg);
                    if (verb != "USER" && verb != "PASS" && verb != "QUIT" && !loggedIn)
                    {
                        writer.WriteLine("530 not logged in");
                        continue;
                    }
                    switch (verb)
                    {
                        case "USER": name = arg; writer.WriteLine("331 password"); break;
                        case "PASS":
                            loggedIn = name == user && arg == password;
                            writer.WriteLine(loggedIn ? "230 logged in" : "530 login incorrect");
                            break;
                        case "PWD": writer.WriteLine("257 \"" + cwd + "\""); break;
                        case "CWD":
                            if (path == "/" || Folders.ContainsKey(path.TrimEnd('/')))
                            {
                                cwd = path;
                                writer.WriteLine("250 ok");
                            }
                            else
                            {
                                writer.WriteLine("550 no such folder");
                            }
                            break;
                        case "TYPE": writer.WriteLine("200 ok"); break;
                        case "OPTS": writer.WriteLine("200 ok"); break;
                        case "PASV":
                        case "EPSV":
                            data = new TcpListener(IPAddress.Loopback, 0);
                            data.Start();
                            int p = ((IPEndPoint)data.LocalEndpoint).Port;
                            writer.WriteLine(verb == "PASV"
                                ? "227 Entering Passive Mode (127,0,0,1," + (p / 256) + "," + (p % 256) + ")"
                                : "229 Entering Extended Passive Mode (|||" + p + "|)");
                            break;
                        case "NLST":
                        case "LIST":
                            writer.WriteLine("150 listing");
                            using (TcpClient c = data.AcceptTcpClient()) { }
                            data.Stop();
                            writer.WriteLine("226 done");
                            break;
                        case "MKD": Folders[path] = true; writer.WriteLine("257 created"); break;
                        case "STOR":
                            writer.WriteLine("150 send");
                            using (TcpClient c = data.AcceptTcpClient())
                            using (MemoryStream received = new MemoryStream())
                            {
                                c.GetStream().CopyTo(received);
                                Files[path] = received.ToArray();
                            }
                            data.Stop();
                            writer.WriteLine("226 stored");
                            break;
                        case "QUIT": writer.WriteLine("221 bye"); return;
                        default: writer.WriteLine("502 not implemented"); break;
                    }
                }
            }
        }

        public void Dispose()
        {
            control.Stop();
        }
    }
}
