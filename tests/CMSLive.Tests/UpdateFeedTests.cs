using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using VersionChecker;
using Xunit;

namespace CMSLive.Tests
{
    // The version check's feed client against a feed and a package served on loopback.
    public sealed class UpdateFeedTests : IDisposable
    {
        readonly HttpListener http = new HttpListener();
        readonly string prefix;

        public UpdateFeedTests()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            prefix = "http://127.0.0.1:" + port + "/";
            http.Prefixes.Add(prefix);
            http.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        void Serve()
        {
            try
            {
                while (true)
                {
                    HttpListenerContext context = http.GetContext();
                    byte[] body = Encoding.ASCII.GetBytes(context.Request.Url.AbsolutePath == "/feed.txt"
                        ? "CMSPlay 9.0.0.0 " + prefix + "play.zip\nCMSLive 2.1.0.0 " + prefix + "live.zip\n"
                        : "package");
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                }
            }
            catch (HttpListenerException) { }
            catch (ObjectDisposedException) { }
        }

        public void Dispose()
        {
            http.Close();
        }

        // A newer version of this program in the feed is found, and its package downloads.
        [Fact]
        public void Newer_version_is_found_and_its_package_downloaded()
        {
            checker feed = new checker();

            Assert.True(feed.CheckVersion("2.0.5.0", prefix + "feed.txt", "CMSLive"));
            Assert.Equal(prefix + "live.zip", feed.PrimaryPath);
            feed.FileDownload(feed.PrimaryPath);
            Assert.Equal("package", File.ReadAllText(feed.FileDownload_FilePath));
            File.Delete(feed.FileDownload_FilePath);
        }

        // The same version, or only another program's newer version, is no update.
        [Fact]
        public void Current_version_is_no_update()
        {
            Assert.False(new checker().CheckVersion("2.1.0.0", prefix + "feed.txt", "CMSLive"));
            Assert.False(new checker().CheckVersion("2.1.0.0", prefix + "feed.txt", "Other"));
        }
    }
}
