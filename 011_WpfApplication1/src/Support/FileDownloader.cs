/*
 * Downloads a file from a URL to a local path with a WebClient and reports progress either in a
 * WPF progress window with a bar (displayMode 0) or as console text (any other mode).
 * StartDownload derives a name from the URL, resolves it through GetLocalFilePath and stores the
 * size, name and path in fields. It then builds the window if needed and calls BeginDownload,
 * which hooks the progress and completion handlers before starting the asynchronous transfer.
 * Those handlers read the shared fields, so ShowProgressWindow must run before BeginDownload in
 * window mode.
 */
namespace Support {
    using System;
    using System.IO;
    using System.Windows;
    using System.Windows.Controls;
    internal partial class FileDownloader {
        string displayName;
        ProgressBar progressBar;
        string localPath;
        WpfApplication1.downloadProgress progressWindow;
        System.Net.WebClient webClient;
        int totalSize = EmbeddedData.ReadInt32(16776);
        int displayMode = EmbeddedData.ReadInt32(16780);
        string titleText = EmbeddedStrings.ReadString(17623);
        string completedText = EmbeddedStrings.ReadString(17646);
        string failedText = EmbeddedStrings.ReadString(17685);
        /// <summary>
        /// Starts empty; ShowProgressWindow passes it to the window, so only a SetDialogTexts call
        /// made before StartDownload reaches it.
        /// </summary>
        string messageText = "";
        public FileDownloader(int displayMode) {
            this.displayMode = displayMode;
        }
        public void SetDialogTexts(string title, string completed, string failed, string message) {
            titleText = title;
            completedText = completed;
            failedText = failed;
            messageText = message;
        }
        public void StartDownload(string url, int totalSize, string displayName) {
            var address = url;
            var firstSeparators = new Char[EmbeddedData.ReadInt32(16668)];
            firstSeparators[EmbeddedData.ReadInt32(16672)] = (char)EmbeddedData.ReadInt32(16676);
            // The URL is split on one embedded separator, and a part counted back from the end is
            // split again; too few parts throw IndexOutOfRangeException.
            var urlParts = address.Split(firstSeparators);
            var lastPart = urlParts[urlParts.Length - EmbeddedData.ReadInt32(16680)];
            var secondSeparators = new Char[EmbeddedData.ReadInt32(16684)];
            secondSeparators[EmbeddedData.ReadInt32(16688)] = (char)EmbeddedData.ReadInt32(16692);
            var nameParts = lastPart.Split(secondSeparators);
            var localFile = GetLocalFilePath(nameParts[EmbeddedData.ReadInt32(16696)]);
            // Only a path that differs from this embedded string starts a download; otherwise no
            // field is set and nothing happens.
            if (string.Compare(localFile, EmbeddedStrings.ReadString(203)) != 0) {
                this.totalSize = totalSize;
                this.displayName = displayName;
                localPath = localFile;
                if (displayMode == 0) {
                    ShowProgressWindow();
                }
                // The fields above must already be set, because both handlers read them while the
                // transfer runs.
                BeginDownload(url, localFile);
            }
        }
        void BeginDownload(string url, string localFile) {
            webClient = new System.Net.WebClient();
            webClient.DownloadProgressChanged += (sender, args) => {
                // In window mode a particular closingStat value cancels the transfer and removes
                // the partial file on the next progress event.
                if (progressWindow != null && progressWindow.closingStat == EmbeddedData.ReadInt32(16708)) {
                    webClient.CancelAsync();
                    DeleteLocalFile();
                    return;
                }
                if (displayMode == 0) {
                    // The window branch scales BytesReceived down by two embedded divisors before
                    // dividing by totalSize, while the console branch divides raw bytes by
                    // totalSize.
                    progressBar.Value = (int)((double)(args.BytesReceived / EmbeddedData.ReadInt32(16712) / EmbeddedData.ReadInt32(16716)) / totalSize * EmbeddedData.ReadDouble(16720));
                    WpfApplication1.downloadProgress window = progressWindow;
                    var receivedSize = args.BytesReceived / EmbeddedData.ReadInt32(16728) / EmbeddedData.ReadInt32(16732);
                    window.progressUpdate(receivedSize.ToString());
                } else {
                    string format = EmbeddedStrings.ReadString(17600);
                    int percent = (int)((double)args.BytesReceived / (double)totalSize * EmbeddedData.ReadDouble(16736));
                    Console.WriteLine(string.Format(format, percent.ToString()));
                }
            };
            webClient.DownloadFileCompleted += (sender, args) => {
                if (displayMode == 0) {
                    // Unless closingStat equals this embedded value, window mode ends here with a
                    // message box and closes the window; otherwise it falls through to the console
                    // reporting below.
                    if (progressWindow.closingStat != EmbeddedData.ReadInt32(16704)) {
                        if (args.Error != null) {
                            DeleteLocalFile();
                            System.Windows.MessageBoxResult errorResult = MessageBox.Show(WpfApplication1.Properties.Resources.downloadError);
                        } else {
                            System.Windows.MessageBoxResult doneResult = MessageBox.Show(completedText);
                        }
                        progressWindow.Close();
                        return;
                    }
                }
                // A cancelled transfer counts as a failure and loses its partial file, just like
                // an error.
                if (args.Error != null || args.Cancelled) {
                    DeleteLocalFile();
                    Console.WriteLine(failedText);
                    return;
                }
                Console.WriteLine(completedText);
            };
            // DownloadFileAsync returns at once, so the non-modal window is shown while the
            // transfer runs in the background.
            webClient.DownloadFileAsync(new Uri(url), localFile);
            if (progressWindow != null) {
                progressWindow.Show();
            }
        }
        /// <summary>
        /// Exceptions are swallowed so that a failed delete cannot escape from the WebClient event
        /// handlers.
        /// </summary>
        void DeleteLocalFile() {
            try {
                File.Delete(localPath);
            } catch (System.Exception) {
            }
        }
        /// <summary>
        /// Sizes and orientation for the bar come from embedded values, and the bar is handed to
        /// the window together with totalSize as text.
        /// </summary>
        void ShowProgressWindow() {
            progressWindow = new WpfApplication1.downloadProgress();
            progressWindow.setInfo(displayName, totalSize.ToString(), messageText);
            progressBar = new ProgressBar();
            progressBar.IsIndeterminate = EmbeddedData.ReadInt32(16744) != 0;
            progressBar.Orientation = (Orientation)EmbeddedData.ReadInt32(16748);
            progressBar.Width = EmbeddedData.ReadDouble(16752);
            progressBar.Height = EmbeddedData.ReadDouble(16760);
            progressBar.Margin = new Thickness(EmbeddedData.ReadDouble(16768));
            progressWindow.appendItem(progressBar, totalSize.ToString());
        }
    }
}
