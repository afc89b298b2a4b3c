/*
 * Uploads one local file to an FTP server through FtpSession and then deletes the local copy. The
 * callers set the string properties with connection settings first, then call do_upload. It reads
 * the file and places it under a remote directory built from saveDir and today's year, day and
 * month. A failed write shows an error dialog on parentWindow's UI thread through its Dispatcher.
 */
using System;
using System.Linq;
using System.IO;

namespace WpfApplication1
{
	public class snapshotToFTP
	{
		/// <summary>
		/// Must be set before do_upload, because the error path uses its Dispatcher and passes it
		/// as the message box owner.
		/// </summary>
		public MainWindow parentWindow ;

		private string filePathValue;
		private string ftpServValue;
		private string portValue;
		private string accountValue;
		private string passwdValue;
		private string transModeValue;
		private string saveDirModeValue;
		private string saveDirValue;
		
		public snapshotToFTP(){
		}
		
		public string filePath
        {
            get
            {
                return this.filePathValue;
            }
            set
            {
                this.filePathValue = value;
            }
        }
		public string ftpServ
        {
            get
            {
                return this.ftpServValue;
            }
            set
            {
                this.ftpServValue = value;
            }
        }
		public string port
        {
            get
            {
                return this.portValue;
            }
            set
            {
                this.portValue = value;
            }
        }
		public string account
        {
            get
            {
                return this.accountValue;
            }
            set
            {
                this.accountValue = value;
            }
        }
		public string passwd
        {
            get
            {
                return this.passwdValue;
            }
            set
            {
                this.passwdValue = value;
            }
        }
		public string transMode
        {
            get
            {
                return this.transModeValue;
            }
            set
            {
                this.transModeValue = value;
            }
        }
		public string saveDirMode
        {
            get
            {
                return this.saveDirModeValue;
            }
            set
            {
                this.saveDirModeValue = value;
            }
        }
		
		public string saveDir
        {
            get
            {
                return this.saveDirValue;
            }
            set
            {
                this.saveDirValue = value;
            }
        }
		
		public void do_upload()
		{
			int portNo;
			int transferMode;
			portNo = Support.EmbeddedData.ReadInt32(16788);
			transferMode = Support.EmbeddedData.ReadInt32(16792);
			// TryParse writes 0 on failure, so a null or non-numeric port or transMode ends up as
			// 0.
			int.TryParse(port, out portNo);
			int.TryParse(transMode, out transferMode);

			string f_path=filePath;
			char[] separators = new char[Support.EmbeddedData.ReadInt32(16796)];
			separators[Support.EmbeddedData.ReadInt32(16800)] = (char)Support.EmbeddedData.ReadInt32(16804);
			string[] f_ary=f_path.Split(separators);
			// The last split part becomes the remote file name.
			string f_name=f_ary[f_ary.Length-Support.EmbeddedData.ReadInt32(16808)];

			Support.FtpSession uploader;
			uploader=new Support.FtpSession();
			byte[] req= uploader.ReadBytes(filePath, Support.EmbeddedData.ReadInt32(16812));
			
			// A null read ends the upload silently and leaves the local file in place.
			if(req==null){
				return;
			}
			uploader.SetConnection(this.ftpServ, portNo);

			// The array slots are filled at embedded indices: saveDir, embedded strings, and
			// DateTime.Now's year, day and month formatted with an embedded pattern; string.Concat
			// joins them into the remote directory.
			object[] dirParts = new object[Support.EmbeddedData.ReadInt32(16816)];
			dirParts[Support.EmbeddedData.ReadInt32(16820)] = saveDir;
			dirParts[Support.EmbeddedData.ReadInt32(16824)] = Support.EmbeddedStrings.ReadString(17742);
			dirParts[Support.EmbeddedData.ReadInt32(16828)] = DateTime.Now.Year;
			dirParts[Support.EmbeddedData.ReadInt32(16832)] = Support.EmbeddedStrings.ReadString(4136);
			dirParts[Support.EmbeddedData.ReadInt32(16836)] = string.Format(Support.EmbeddedStrings.ReadString(409), DateTime.Now.Day);
			dirParts[Support.EmbeddedData.ReadInt32(16840)] = Support.EmbeddedStrings.ReadString(4136);
			dirParts[Support.EmbeddedData.ReadInt32(16844)] = string.Format(Support.EmbeddedStrings.ReadString(409), DateTime.Now.Month);
			uploader.SetUpload(string.Concat(dirParts), f_name, req);
			uploader.SetCredentials(account, passwd);
			// Passive mode is set only for one embedded transferMode value; any other value leaves
			// FtpSession's setting untouched.
			if (transferMode == Support.EmbeddedData.ReadInt32(16848))
			{
				uploader.SetPassiveMode(Support.EmbeddedData.ReadInt32(16852) != 0);
			}
			
			// Dispatcher.Invoke runs ShowConnectionError on the window's thread and blocks until
			// the dialog is dismissed.
			if(!uploader.WriteData()){
				var ef = this.parentWindow.Dispatcher;
				ef.Invoke(new UiUpdateHandler(ShowConnectionError), new object[Support.EmbeddedData.ReadInt32(16856)]);
			}
			// The local file is deleted whether or not WriteData succeeded, and delete errors are
			// ignored.
			try
			{
				File.Delete(this.filePath);
			}
			catch (System.Exception)
			{
			}
		}

		private void ShowConnectionError()
		{
			System.Windows.MessageBoxResult result = System.Windows.MessageBox.Show(this.parentWindow, Support.EmbeddedStrings.ReadString(17765));
		}

		/// <summary>
		/// Its parameterless shape matches ShowConnectionError so it can be passed to
		/// Dispatcher.Invoke.
		/// </summary>
		private delegate void UiUpdateHandler();
	}
}
