/*
 * Uploads one local snapshot file to an FTP server and then deletes the local copy. The server,
 * port, account, password, transfer mode, remote folder and file path are kept as strings, set
 * either directly or through alias properties, and read by do_upload. Before do_upload, the path
 * and server settings must be set, and owner must be set in case the transfer fails. The
 * per-device getters throw NotSupportedException; getPicName is the only one that stores anything.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Windows.Interop;
using System.Windows.Markup.Primitives;
using System.Windows.Media.Animation;
using Microsoft.Win32;
using System.IO;
using App.Holders;
namespace WpfApplication1
{
    public class snapshotToFTP
    {
        /// <summary>
        /// Used only when closing the connection fails, to show a message on its dispatcher; a null
        /// owner then throws.
        /// </summary>
        public MainWindow owner = null;
        /// <summary>
        /// Every setting is a string; port and transMode are parsed to integers only inside
        /// do_upload.
        /// </summary>
        private String f_filePath;
        private String f_ftpServ;
        private String f_port;
        private String f_acc;
        private String f_passwd;
        private String f_transMode;
        private String f_saveDirMode;
        private String f_saveDir;

        public snapshotToFTP()
        {
        }

        public String filePath
        {
            set
            {
                this.f_filePath = value;
            }
            get
            {
                return this.f_filePath;
            }
        }
        public String ftpServ
        {
            set {
                this.f_ftpServ = value;
            }
            get
            {
                return this.f_ftpServ;
            }
        }
        public String port
        {
            set
            {
                this.f_port = value;
            }
            get
            {
                return this.f_port;
            }
        }
        public String acc
        {
            get
            {
                return this.f_acc;
            }
            set
            {
                this.f_acc = value;
            }
        }
        public String passwd
        {
            get
            {
                return this.f_passwd;
            }
            set
            {
                this.f_passwd = value;
            }
        }
        public String transMode
        {
            get
            {
                return this.f_transMode;
            }
            set
            {
                this.f_transMode = value;
            }
        }
        public String saveDirMode
        {
            get
            {
                return this.f_saveDirMode;
            }
            set
            {
                this.f_saveDirMode = value;
            }
        }
        public String saveDir
        {
            get
            {
                return this.f_saveDir;
            }
            set
            {
                this.f_saveDir = value;
            }
        }
        public void do_upload()
        {
            int l_port;
            int l_transMode;
            // A failed parse leaves the value 0, so a bad port string connects with port 0 and a
            // bad transMode behaves like "0".
            bool l_port_pr = int.TryParse(this.port, out l_port);
            bool l_transMode_pr = int.TryParse(this.transMode, out l_transMode);
            String l_fs = this.filePath;
            // Splits the path on character code 92, the backslash, so "C:\snap\a.jpg" gives
            // "a.jpg" as the remote file name.
            char[] splitter = new char[1] { Convert.ToChar(92) };
            String[] l_ss = l_fs.Split(splitter);
            String l_fileName = l_ss[l_ss.Length - 1];
            FtpClient l_ftp = new FtpClient();
            // FtpDownload is given the local path to get its bytes. On null the method returns
            // before connecting, and the local file is not deleted.
            byte[] l_fileData = l_ftp.FtpDownload(this.filePath);

            if (l_fileData == null) return;

            l_ftp.OpenConnection(this.ftpServ, l_port);
            l_ftp.Login(this.acc, this.passwd);
            // set_SavingDirectory is called, with true, only when transMode parsed to 0 or failed
            // to parse. Any other number skips the call.
            if (l_transMode == 0) { l_ftp.set_SavingDirectory((l_transMode == 0 ? true : false)); }

            // The remote folder is saveDir followed by "1234", the year, then the month and day as
            // two digits, joined by underscores; for example, month 3 becomes "03".
            l_ftp.Upload(this.saveDir + "1234" + DateTime.Now.Year + "_" + String.Format("{0:D2}", DateTime.Now.Month) + "_" + String.Format("{0:D2}", DateTime.Now.Day), l_fileName, l_fileData);
            // A close failure is shown through Dispatcher.Invoke, which runs the message box on
            // the owner's thread and waits until it is dismissed.
            if (!l_ftp.CloseConnection())
            {
                Dispatcher MainDispatcher = owner.Dispatcher;
                MainDispatcher.Invoke((new ShowMessageHandler(delegate()
                {
                    MessageBoxResult result = MessageBox.Show(owner, "전송 실패. 설정을 확인해주세요.");
                })), new object[] { });
            }
            // The local file is deleted even when the close failed, and any error from the
            // deletion is swallowed.
            try
            {
                File.Delete(this.filePath);
            }
            catch (Exception)
            {
            }
        }

        // The upload settings under the names the main window sets them by.
        public String Site { get { return ftpServ; } set { ftpServ = value; } }
        /// <summary>
        /// Each alias reads and writes the same field as its lower-case property, so the two sets
        /// of names never disagree.
        /// </summary>
        public String Port { get { return port; } set { port = value; } }
        public String Username { get { return acc; } set { acc = value; } }
        public String Password { get { return passwd; } set { passwd = value; } }
        public String Path { get { return saveDir; } set { saveDir = value; } }
        /// <summary>
        /// Unlike the other aliases, fileName holds the full local path, not just the file name.
        /// </summary>
        public String fileName { get { return filePath; } set { filePath = value; } }

        // The upload settings of a device's event (device code, event type, index). The settings
        // dialog (FTP_setting) stores one set for all devices and events; no file keeps them per
        // device and event.

        /// <summary>Server address and port.</summary>
        public void getLocation(string code, string eventType, int index)
        {
            throw new NotSupportedException("The FTP server of a device's event (snapshotToFTP.getLocation) is not in the files: no file keeps the upload settings per device code, event type and index.");
        }

        /// <summary>Account.</summary>
        public void getSnapShot(string code, string eventType, int index)
        {
            throw new NotSupportedException("The FTP account of a device's event (snapshotToFTP.getSnapShot) is not in the files: no file keeps the upload settings per device code, event type and index.");
        }

        /// <summary>Password.</summary>
        public void getSnapShotDesc(string code, string eventType, int index)
        {
            throw new NotSupportedException("The FTP password of a device's event (snapshotToFTP.getSnapShotDesc) is not in the files: no file keeps the upload settings per device code, event type and index.");
        }

        /// <summary>Transfer mode and the remote folder.</summary>
        public void getSnapShotType(string code, string eventType, int index)
        {
            throw new NotSupportedException("The FTP transfer mode and folder of a device's event (snapshotToFTP.getSnapShotType) are not in the files: no file keeps the upload settings per device code, event type and index.");
        }

        /// <summary>The snapshot file to upload.</summary>
        public void getPicName(string path)
        {
            // Stores the path that do_upload reads, splits and later deletes.
            filePath = path;
        }

        /// <summary>
        /// Gives the anonymous method a concrete delegate type, which Dispatcher.Invoke needs in
        /// order to run it.
        /// </summary>
        private delegate void ShowMessageHandler();
    }
}
