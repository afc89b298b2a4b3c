using System.Text;
using WpfApplication1;
using Xunit;

namespace CMSLive.Tests
{
    // The snapshot upload (snapshotToFTP.do_upload) is not loadable off Windows (it holds the WPF
    // main window), so its FTP client is driven here in the order do_upload drives it.
    public sealed class SnapshotUploadTests : System.IDisposable
    {
        readonly FtpServerStandIn server = new FtpServerStandIn("cam", "secret");

        public void Dispose()
        {
            server.Dispose();
        }

        bool Upload(string password)
        {
            FtpClient client = new FtpClient();
            client.OpenConnection("127.0.0.1", server.Port);
            client.Login("cam", password);
            client.Upload("snap2026_01_02", "cam1.jpg", Encoding.ASCII.GetBytes("JPEG-bytes"));
            client.set_SavingDirectory(true);
            return client.CloseConnection();
        }

        // After logging in, the snapshot is stored in the day's folder, which is created.
        [Fact]
        public void Snapshot_is_stored_in_the_days_folder()
        {
            Assert.True(Upload("secret"));

            Assert.True(server.Folders.ContainsKey("/snap2026_01_02"));
            Assert.Equal("JPEG-bytes", Encoding.ASCII.GetString(server.Files["/snap2026_01_02/cam1.jpg"]));
        }

        // A refused login stores nothing and the upload reports failure.
        [Fact]
        public void Refused_login_stores_nothing()
        {
            Assert.False(Upload("wrong"));

            Assert.Empty(server.Files);
        }
    }
}
