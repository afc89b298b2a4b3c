namespace Support {
    using Microsoft.Win32;
    internal partial class FileDownloader {
        /// <summary>
        /// Asks where the downloaded file goes, offering its name from the URL. A cancelled dialog
        /// gives the stored marker that StartDownload compares against, so nothing is downloaded.
        /// </summary>
        string GetLocalFilePath(string fileName) {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.FileName = fileName;
            if (dialog.ShowDialog() == true) {
                return dialog.FileName;
            }
            return EmbeddedStrings.ReadString(203);
        }
    }
}
