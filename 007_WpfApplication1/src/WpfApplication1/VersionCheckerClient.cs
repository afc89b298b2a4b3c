using System;
using System.IO;
using System.Net;
using System.Threading;

namespace VersionChecker
{
    /// <summary>
    /// The update-feed client of the version check (App.Holders.UpdateChecker). The feed at the
    /// feed address is plain text, one program per line: "name version package-address". When the
    /// line for this program names a newer version than the running one, its package address
    /// becomes PrimaryPath, and FileDownload fetches it to FileDownload_FilePath.
    /// </summary>
    public class checker
    {
        public delegate void DownloadProgressHandler(DownloadProgressChangedEventArgs e);

        public event DownloadProgressHandler DownloadProgressChanged;

        public string PrimaryPath;
        public string FileDownload_FilePath;

        /// <summary>True when the feed names a newer version of the program called name.</summary>
        public bool CheckVersion(string currentVersion, string feedAddress, string name)
        {
            string feed;
            using (WebClient client = new WebClient())
                feed = client.DownloadString(feedAddress);
            foreach (string line in feed.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] fields = line.Trim().Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (fields.Length < 3 || !string.Equals(fields[0], name, StringComparison.OrdinalIgnoreCase))
                    continue;
                PrimaryPath = fields[2];
                return new Version(fields[1]) > new Version(currentVersion);
            }
            return false;
        }

        /// <summary>Downloads the package to a temporary file, reporting progress; returns when it is done.</summary>
        public void FileDownload(string address)
        {
            FileDownload_FilePath = Path.Combine(Path.GetTempPath(), Path.GetFileName(new Uri(address).LocalPath));
            using (WebClient client = new WebClient())
            using (ManualResetEvent done = new ManualResetEvent(false))
            {
                Exception error = null;
                client.DownloadProgressChanged += (sender, e) =>
                {
                    if (DownloadProgressChanged != null)
                        DownloadProgressChanged(e);
                };
                client.DownloadFileCompleted += (sender, e) =>
                {
                    error = e.Error;
                    done.Set();
                };
                client.DownloadFileAsync(new Uri(address), FileDownload_FilePath);
                done.WaitOne();
                if (error != null)
                    throw error;
            }
        }
    }
}
