using System;

namespace CMS_Libs
{
    /// <summary>
    /// Reads a device's information feed from the path stored for it (the twin of 007's
    /// FeedDownloader, which downloads the recorder's XML feed and reads it). The feed's file name,
    /// its node names and its field order are in CMS_Libs' hidden string and constant tables,
    /// which are not shipped, so the feed cannot be read here: the constructor says so by throwing.
    /// </summary>
    internal class FileEntryReader
    {
        public FileEntryReader(string path, int is_init)
        {
            throw new NotSupportedException("The device feed's file name and node names are in the CMS_Libs string table, which is not shipped; feed " + path + " not read.");
        }

        // The first entry's fields (twin: GetEntryFields).
        public string[] GetInfo()
        {
            throw new NotSupportedException();
        }

        // One row of fields per listed item (twin: GetRows).
        public string[][] GetEntries()
        {
            throw new NotSupportedException();
        }

        // The number of listed items.
        public int GetEntryCount()
        {
            throw new NotSupportedException();
        }
    }
}
