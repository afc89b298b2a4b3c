// Stand-in for the update-feed client library of CMSLive's (007) version check
// (App.Holders.UpdateChecker); only the members CMSLive calls. The feed's format is not in the
// files, so CheckVersion cannot read one; the package download is done through WebClient.
using System;
using System.ComponentModel;
using System.IO;
using System.Net;

namespace VersionChecker
{
    public class checker
    {
        public delegate void DownloadProgressHandler(DownloadProgressChangedEventArgs e);

        public event DownloadProgressHandler DownloadProgressChanged;

        /// <summary>The address of the newer version's package.</summary>
        public string PrimaryPath;

        /// <summary>The local file the package is downloaded to.</summary>
        public string FileDownload_FilePath;

        private DownloadProgressChangedEventArgs lastProgress;

        /// <summary>True when the feed at feedAddress names a newer version of the program called name.</summary>
        public bool CheckVersion(string currentVersion, string feedAddress, string name)
        {
            throw new NotSupportedException("The update feed's format (how a program's version and package address are written in it) is not in the files.");
        }

        /// <summary>
        /// Starts downloading the package to a temporary file and returns; progress is reported on
        /// the caller's thread (its dispatcher), and 100 percent only once the file is complete.
        /// </summary>
        public void FileDownload(string address)
        {
            FileDownload_FilePath = Path.Combine(Path.GetTempPath(), Path.GetFileName(new Uri(address).LocalPath));
            WebClient client = new WebClient();
            client.DownloadProgressChanged += OnProgress;
            client.DownloadFileCompleted += OnCompleted;
            client.DownloadFileAsync(new Uri(address), FileDownload_FilePath);
        }

        private void OnProgress(object sender, DownloadProgressChangedEventArgs e)
        {
            if (e.ProgressPercentage >= 100)
            {
                lastProgress = e;
                return;
            }
            if (DownloadProgressChanged != null)
            {
                DownloadProgressChanged(e);
            }
        }

        private void OnCompleted(object sender, AsyncCompletedEventArgs e)
        {
            ((WebClient)sender).Dispose();
            if (e.Error == null && !e.Cancelled && lastProgress != null && DownloadProgressChanged != null)
            {
                DownloadProgressChanged(lastProgress);
            }
        }
    }
}
