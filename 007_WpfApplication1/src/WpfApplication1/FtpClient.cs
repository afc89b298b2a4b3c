using System;
using System.IO;
using System.Net;

namespace WpfApplication1
{
    /// <summary>
    /// The FTP client the snapshot upload uses (snapshotToFTP.do_upload): it reads the snapshot
    /// file, connects to the server, logs in, creates the day's folder and stores the file there.
    /// Each step's failure is kept, and CloseConnection reports whether every step succeeded.
    /// </summary>
    public class FtpClient
    {
        private string host;
        private int port;
        private NetworkCredential credential = new NetworkCredential("anonymous", "");
        private bool passive = true;
        private bool ok = true;

        /// <summary>The bytes of the local file at path; null when it cannot be read.</summary>
        public byte[] FtpDownload(string path)
        {
            try
            {
                return File.ReadAllBytes(path);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public void OpenConnection(string host, int port)
        {
            this.host = host;
            this.port = port <= 0 ? 21 : port;
            ok = !string.IsNullOrEmpty(host);
        }

        /// <summary>The account the next requests log in with; checked by listing the root folder.</summary>
        public void Login(string user, string password)
        {
            credential = new NetworkCredential(user ?? "", password ?? "");
            if (ok)
                ok = Send(Request("", WebRequestMethods.Ftp.ListDirectory));
        }

        /// <summary>Passive (true) or active (false) data connections.</summary>
        public void set_SavingDirectory(bool passive)
        {
            this.passive = passive;
        }

        /// <summary>Stores data as folder/fileName, creating the folder when it is missing.</summary>
        public void Upload(string folder, string fileName, byte[] data)
        {
            if (!ok)
                return;
            if (!string.IsNullOrEmpty(folder))
                Send(Request(folder, WebRequestMethods.Ftp.MakeDirectory));
            FtpWebRequest store = Request(string.IsNullOrEmpty(folder) ? fileName : folder + "/" + fileName, WebRequestMethods.Ftp.UploadFile);
            try
            {
                store.ContentLength = data.Length;
                using (Stream stream = store.GetRequestStream())
                    stream.Write(data, 0, data.Length);
                ok = Send(store);
            }
            catch (WebException)
            {
                ok = false;
            }
        }

        /// <summary>True when every step since OpenConnection succeeded.</summary>
        public bool CloseConnection()
        {
            return ok;
        }

        private FtpWebRequest Request(string path, string method)
        {
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(new Uri("ftp://" + host + ":" + port + "/" + path.TrimStart('/')));
            request.Method = method;
            request.Credentials = credential;
            request.UsePassive = passive;
            request.KeepAlive = false;
            return request;
        }

        private static bool Send(FtpWebRequest request)
        {
            try
            {
                using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
                    return response.StatusCode < FtpStatusCode.ActionNotTakenFileUnavailableOrBusy;
            }
            catch (WebException)
            {
                return false;
            }
        }
    }
}
