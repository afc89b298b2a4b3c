using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using AlarmServerModule;
using Xunit;

namespace AlarmServerModule.Tests
{
    public class AlarmReceiverTests
    {
        internal const string Alarm = "{\"key\":\"k1\",\"msg\":\"{\\\"mac\\\":\\\"00:11:22:33:44:55\\\",\\\"type\\\":\\\"M001\\\",\\\"p1\\\":\\\"1\\\",\\\"p2\\\":\\\"\\\",\\\"txt\\\":\\\"Camera 1\\\",\\\"utc\\\":\\\"1700000000\\\"}\"}";

        [Fact]
        public void StartReciver_Listens_StopReciver_Closes()
        {
            AlarmReceiver receiver = new AlarmReceiver() { port = FreePort() };
            receiver.StartReciver();
            new TcpClient("127.0.0.1", receiver.port).Close();

            receiver.StopReciver();
            Assert.Throws<SocketException>(() => new TcpClient("127.0.0.1", receiver.port));
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void PostedAlarm_IsDecryptedDeliveredAndAnswered(bool ssl)
        {
            int port = FreePort(), sslPort = FreePort();
            while (sslPort == port) // a port just released can be handed out again
                sslPort = FreePort();
            AlarmReceiver receiver = new AlarmReceiver() { port = port, SSLPort = sslPort, IsSSL = ssl };
            AlarmMessageSimpleContainer got = null;
            receiver.OnAlarmReceived += (sender, e) => got = e;
            string certFiles = ssl ? MakeMonoListenerCertificate(receiver.SSLPort) : null;
            receiver.StartReciver();
            try
            {
                string url = ssl ? "https://127.0.0.1:" + receiver.SSLPort + "/" : "http://127.0.0.1:" + receiver.port + "/";
                string body;
                Assert.Equal(200, Send(url, "data=" + new AsEncrypt_v2().Encrypt(Alarm), out body));
                Assert.Contains("\"S001\"", body);
                Assert.Equal(Alarm, got.DecryptedString);
                Assert.Equal(IPAddress.Loopback, got.SenderIPEndPoint.Address);
            }
            finally
            {
                receiver.StopReciver();
                if (certFiles != null)
                {
                    File.Delete(certFiles + ".cer");
                    File.Delete(certFiles + ".pvk");
                }
            }
        }

        [Theory]
        [InlineData(null)]          // GET: no form body
        [InlineData("bad checksum")]
        public void InvalidRequest_Gets400WithF005(string body)
        {
            if (body == "bad checksum")
            {
                string hex = new AsEncrypt_v2().Encrypt(Alarm);
                body = "data=" + hex.Substring(0, 254) + (hex.Substring(254, 2) == "00" ? "01" : "00") + hex.Substring(256);
            }
            RunReceiver(e => { }, url =>
            {
                string answer;
                Assert.Equal(400, Send(url, body, out answer));
                Assert.Contains("\"F005\"", answer);
            });
        }

        [Theory]
        [InlineData(false)] // nobody subscribed
        [InlineData(true)]  // the subscriber throws
        public void UnhandledAlarm_Gets500(bool subscribed)
        {
            RunReceiver(subscribed ? e => { throw new InvalidOperationException(); } : (Action<AlarmMessageSimpleContainer>)null, url =>
            {
                string answer;
                Assert.Equal(500, Send(url, "data=" + new AsEncrypt_v2().Encrypt(Alarm), out answer));
            });
        }

        private static void RunReceiver(Action<AlarmMessageSimpleContainer> onAlarm, Action<string> client)
        {
            AlarmReceiver receiver = new AlarmReceiver() { port = FreePort() };
            if (onAlarm != null)
                receiver.OnAlarmReceived += (sender, e) => onAlarm(e);
            receiver.StartReciver();
            try
            {
                client("http://127.0.0.1:" + receiver.port + "/");
            }
            finally
            {
                receiver.StopReciver();
            }
        }

        private static int FreePort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>POSTs a form body (GET when null) and returns the status code.</summary>
        private static int Send(string url, string form, out string answer)
        {
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
            req.Proxy = null;
            req.ServerCertificateValidationCallback = delegate { return true; }; // the test's self-signed certificate
            if (form != null)
            {
                byte[] b = Encoding.ASCII.GetBytes(form);
                req.Method = "POST";
                req.ContentType = "application/x-www-form-urlencoded";
                using (Stream s = req.GetRequestStream())
                    s.Write(b, 0, b.Length);
            }
            HttpWebResponse res;
            try
            {
                res = (HttpWebResponse)req.GetResponse();
            }
            catch (WebException e) when (e.Response != null)
            {
                res = (HttpWebResponse)e.Response;
            }
            using (res)
            using (StreamReader r = new StreamReader(res.GetResponseStream()))
            {
                answer = r.ReadToEnd();
                return (int)res.StatusCode;
            }
        }

        /// <summary>Mono's HttpListener takes the HTTPS certificate of a port from its httplistener folder (makecert: Debian mono-devel).</summary>
        private static string MakeMonoListenerCertificate(int port)
        {
            string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), ".mono", "httplistener");
            Directory.CreateDirectory(dir);
            string files = Path.Combine(dir, port.ToString());
            ProcessStartInfo psi = new ProcessStartInfo("makecert", "-r -eku 1.3.6.1.5.5.7.3.1 -n CN=localhost -sv " + files + ".pvk " + files + ".cer")
            { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process p = Process.Start(psi))
            {
                p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                Assert.Equal(0, p.ExitCode);
            }
            return files;
        }
    }
}
