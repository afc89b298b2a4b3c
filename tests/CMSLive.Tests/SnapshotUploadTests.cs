using System;
using System.IO;
using System.Text;
using WpfApplication1;
using Xunit;

namespace CMSLive.Tests
{
    // The snapshot upload as the main window runs it (OnViewSnapshot): the settings set on
    // snapshotToFTP, then do_upload sends the snapshot file to the FTP server.
    public sealed class SnapshotUploadTests : IDisposable
    {
        readonly FtpServerStandIn server = new FtpServerStandIn("cam", "secret");
        readonly string file = "cam1_" + Guid.NewGuid().ToString("N") + ".jpg";

        public void Dispose()
        {
            server.Dispose();
            File.Delete(file);
        }

        snapshotToFTP Upload(MainWindow owner, string password)
        {
            File.WriteAllBytes(file, Encoding.ASCII.GetBytes("JPEG-bytes"));
            snapshotToFTP upload = new snapshotToFTP();
            upload.owner = owner;
            upload.Site = "127.0.0.1";
            upload.Port = server.Port.ToString();
            upload.Username = "cam";
            upload.Password = password;
            upload.Path = "snap";
            upload.fileName = file;
            return upload;
        }

        // The snapshot is stored in the day's folder under the save folder, which is created, and
        // the local file is deleted afterwards.
        [Fact]
        public void Snapshot_is_stored_in_the_days_folder_and_the_local_file_deleted()
        {
            MainWindow owner = new MainWindow();
            Upload(owner, "secret").do_upload();

            DateTime now = DateTime.Now;
            string folder = "/snap1234" + now.Year + "_" + now.Month.ToString("D2") + "_" + now.Day.ToString("D2");
            Assert.True(server.Folders.ContainsKey(folder));
            Assert.Equal("JPEG-bytes", Encoding.ASCII.GetString(server.Files[folder + "/" + file]));
            Assert.False(File.Exists(file));
        }

        // A refused login stores nothing; the failure is shown to the user through the main
        // window, and the local file is deleted all the same.
        [Fact]
        public void Refused_login_is_shown_and_stores_nothing()
        {
            int shownBefore = MessageBox.Shown.Count;
            Upload(new MainWindow(), "wrong").do_upload();

            Assert.Empty(server.Files);
            Assert.Equal(shownBefore + 1, MessageBox.Shown.Count);
            Assert.False(File.Exists(file));
        }
    }
}
