/*
 * Downloads a file over HTTP into a folder under the user's application data directory, parses it
 * as XML and exposes values read from its entry nodes. All of the work happens in the constructor:
 * it clears old files once per cleanup cycle, streams the response to a local file, loads that
 * file and stores the selected node list and a status code. GetStatusCode, GetEntryFields,
 * GetFirstValue and GetRows only read the state the constructor left behind. GetRows builds on
 * GetEntryFields, so both depend on the entry nodes loaded there.
 */
namespace App.Holders
{
    using System;
    using System.IO;
    using System.Net;
    using System.Xml;
    using WpfApplication1;

    internal class FeedDownloader
    {
        string fileName;
        public string AppDataFolder;
        XmlDocument xmlDocument;
        XmlNodeList entryNodes;
        HttpWebRequest request;
        /// <summary>
        /// Static, so it is shared by every instance in the process and decides whether the folder
        /// cleanup runs.
        /// </summary>
        static int cleanupState;

        /// <summary>
        /// Set from BlobReader at the start of the constructor, replaced after a successful XML
        /// load, and replaced again by the outer catch when loading fails.
        /// </summary>
        int statusCode;

        ///<param name="serverAddress">the IP address of the server</param>
        ///<param name="port">the port to connect to</param>
        public FeedDownloader(string serverAddress, int port, string httpPort = "80")
        {
            fileName = StringTable.GetString(16332);

            AppDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            statusCode = BlobReader.ReadInt32(12844);

            // Used only in log messages. The request itself goes to the host and port that
            // Global.getDestinationAddressPort returns.
            var url = StringTable.GetString(455) + serverAddress + StringTable.GetString(12299) + fileName;
            var folder = AppDataFolder + StringTable.GetString(16363);
            // The local file name includes serverAddress, httpPort and fileName, so each server
            // and port pair gets its own cached file in the folder.
            var filePath = folder + StringTable.GetString(16386) + serverAddress + StringTable.GetString(902) + httpPort + StringTable.GetString(902) + fileName;

            xmlDocument = new XmlDocument();

            try {
                entryNodes = null;
                int started;
                int elapsed;

                //First, check for any existing files, and delete them
                try {
                    if (!Directory.Exists(folder))
                        Directory.CreateDirectory(folder);

                    // Cleanup runs whenever the shared static is zero. It then takes a value from
                    // BlobReader, so if that value is nonzero, later instances skip deleting old
                    // files.
                    if (cleanupState == 0) {
                        foreach (var oldFile in Directory.GetFiles(folder, StringTable.GetString(16389)))
                            File.Delete(oldFile);
                        cleanupState = BlobReader.ReadInt32(12888);
                    }

                    if (!String.IsNullOrEmpty(filePath) || port == BlobReader.ReadInt32(12892))
                    {
                        started = Environment.TickCount;
                        Log(StringTable.GetString(7059), StringTable.GetString(16400));

                        string host = "";
                        int hostPort = BlobReader.ReadInt32(12896);

                        // The host and port are passed by ref and may be replaced. The request is
                        // built only from what comes back, not from serverAddress directly.
                        Global.getDestinationAddressPort(serverAddress, Convert.ToInt32(httpPort), ref host, ref hostPort);

                        request = (HttpWebRequest)WebRequest.Create(StringTable.GetString(455) + host + StringTable.GetString(470) + hostPort.ToString() + StringTable.GetString(12299) + fileName);
                        // The timeout depends on whether the resolved host matches one string from
                        // the table. The BlobReader value decides whether that comparison ignores
                        // case. ReadWriteTimeout on the next line is chosen the same way from its
                        // own values.
                        request.Timeout = String.Compare(host, StringTable.GetString(12367), BlobReader.ReadInt32(12928) != 0) == 0 ? BlobReader.ReadInt32(12936) : BlobReader.ReadInt32(12932);
                        request.ReadWriteTimeout = String.Compare(host, StringTable.GetString(12367), BlobReader.ReadInt32(12940) != 0) == 0 ? BlobReader.ReadInt32(12948) : BlobReader.ReadInt32(12944);
                        request.KeepAlive = BlobReader.ReadInt32(12952) != 0;

                        elapsed = Environment.TickCount - started;
                        Log(StringTable.GetString(7059), StringTable.GetString(16435) + elapsed.ToString());

                        started = Environment.TickCount;
                        Log(StringTable.GetString(7059), StringTable.GetString(16498));
                        // GetResponse blocks until the server answers or the timeout expires. A
                        // failure throws into the inner catch, which only logs, so execution still
                        // continues to the XML load below.
                        WebResponse response = request.GetResponse();
                        if (response == null)
                            return;
                        elapsed = Environment.TickCount - started;
                        Log(StringTable.GetString(7059), StringTable.GetString(16553) + elapsed.ToString());

                        started = Environment.TickCount;
                        Log(StringTable.GetString(7059), StringTable.GetString(16622));
                        Stream responseStream = response.GetResponseStream();
                        elapsed = Environment.TickCount - started;
                        Log(StringTable.GetString(7059), StringTable.GetString(16687) + elapsed.ToString());

                        started = Environment.TickCount;
                        Log(StringTable.GetString(7059), StringTable.GetString(16768));
                        FileStream fileStream = new FileStream(filePath, FileMode.Create, FileAccess.Write);
                        elapsed = Environment.TickCount - started;
                        Log(StringTable.GetString(7059), StringTable.GetString(16811) + elapsed.ToString());

                        byte[] buffer = new byte[BlobReader.ReadInt32(12964)];

                        started = Environment.TickCount;
                        Log(StringTable.GetString(7059), StringTable.GetString(16870));
                        // The first read is done on its own so that its duration can be logged
                        // separately from the copy loop.
                        int read = responseStream.Read(buffer, 0, buffer.Length);
                        elapsed = Environment.TickCount - started;
                        Log(StringTable.GetString(7059), StringTable.GetString(16905) + elapsed.ToString());

                        started = Environment.TickCount;
                        Log(StringTable.GetString(7059), StringTable.GetString(16956));
                        // Copies until Read returns 0, which marks the end of the response stream.
                        // Each pass writes only the number of bytes actually read, not the full
                        // buffer.
                        while (read > 0) {
                            fileStream.Write(buffer, 0, read);
                            read = responseStream.Read(buffer, 0, buffer.Length);
                        }
                        elapsed = Environment.TickCount - started;
                        Log(StringTable.GetString(7059), StringTable.GetString(16995) + elapsed.ToString());

                        response.Close();
                        request = null;
                        fileStream.Close();
                        responseStream.Close();
                    }
                }
                catch (Exception e) {
                    // Swallowing the error here lets the code below try to parse whatever file
                    // already exists at filePath, such as one left by an earlier run when cleanup
                    // was skipped.
                    Log(StringTable.GetString(6840), StringTable.GetString(17050) + e.Message + StringTable.GetString(17085) + url);
                }

                started = Environment.TickCount;
                Log(StringTable.GetString(7059), StringTable.GetString(17102));
                XmlTextReader xmlReader = new XmlTextReader(filePath);
                // With a null resolver, the reader does not fetch external DTDs or entities while
                // the document loads.
                xmlReader.XmlResolver = null;
                xmlDocument.Load(xmlReader);
                elapsed = Environment.TickCount - started;
                Log(StringTable.GetString(7059), StringTable.GetString(17151) + elapsed.ToString());
                // Reached only if the file loaded; a missing or malformed file throws to the outer
                // catch, leaving entryNodes null.
                statusCode = BlobReader.ReadInt32(12984);
                entryNodes = xmlDocument.SelectNodes(StringTable.GetString(17216));
                xmlReader.Close();
            }
            catch (Exception e)
            {
                var message = StringTable.GetString(17265) + e.Message + StringTable.GetString(17304) + serverAddress + StringTable.GetString(17085) + url;
                Log(StringTable.GetString(6840), message);
                statusCode = BlobReader.ReadInt32(13016);
            }
        }

        public int GetStatusCode()
        {
            return statusCode;
        }

        private void Log(string category, string message)
        {
            // A new Logger is created on every call; no logger is kept on the instance.
            Logger logger = new Logger();
            logger.LogMessage(category, message);
        }

        public string[] GetEntryFields()
        {
            // Every slot starts with a default: one holds the marker string from the table and the
            // rest are empty. A caller that gets the array before any entries load can see that
            // nothing was filled in.
            var hitsinfo = new string[BlobReader.ReadInt32(12696)];
            hitsinfo[BlobReader.ReadInt32(12700)] = StringTable.GetString(5993);
            hitsinfo[BlobReader.ReadInt32(12704)] = "";
            hitsinfo[BlobReader.ReadInt32(12708)] = "";
            hitsinfo[BlobReader.ReadInt32(12712)] = "";
            hitsinfo[BlobReader.ReadInt32(12716)] = "";

            // There is no try block here. If the node list has too few items or a child node is
            // missing, Item or SelectSingleNode yields null and the exception reaches the caller.
            if (entryNodes != null)
            {
                hitsinfo[BlobReader.ReadInt32(12720)] = entryNodes.Item(BlobReader.ReadInt32(12724)).SelectSingleNode(StringTable.GetString(16127)).InnerText;
                hitsinfo[BlobReader.ReadInt32(12728)] = entryNodes.Item(BlobReader.ReadInt32(12732)).SelectSingleNode(StringTable.GetString(16148)).InnerText;
                hitsinfo[BlobReader.ReadInt32(12736)] = entryNodes.Item(BlobReader.ReadInt32(12740)).SelectSingleNode(StringTable.GetString(16169)).InnerText;
                hitsinfo[BlobReader.ReadInt32(12744)] = entryNodes.Item(BlobReader.ReadInt32(12748)).SelectSingleNode(StringTable.GetString(16194)).InnerText;
                hitsinfo[BlobReader.ReadInt32(12752)] = entryNodes.Item(BlobReader.ReadInt32(12756)).SelectSingleNode(StringTable.GetString(16215)).InnerText;
            }

            return hitsinfo;
        }

        public string GetFirstValue()
        {
            try {
                // Both the null case and any exception return the same fallback string, so a
                // caller cannot tell a failed download from a malformed entry.
                if (entryNodes == null)
                    return StringTable.GetString(16242);
                return entryNodes.Item(BlobReader.ReadInt32(12760)).SelectSingleNode(StringTable.GetString(16249)).InnerText;
            }
            catch (Exception) {
                return StringTable.GetString(16242);
            }
        }

        public string[][] GetRows()
        {
            var hitsinfo = GetEntryFields();
            string[][] howManyHitsThereAre;

            // If the checked slot still equals the marker, the entries never loaded or held that
            // exact text. The result is then a single row whose one set cell carries the marker
            // instead of data.
            if (String.Compare(hitsinfo[BlobReader.ReadInt32(12764)], StringTable.GetString(5993), BlobReader.ReadInt32(12768) != 0) == 0)
            {
                howManyHitsThereAre = new string[BlobReader.ReadInt32(12772)][];
                int row = BlobReader.ReadInt32(12776);
                howManyHitsThereAre[row] = new string[BlobReader.ReadInt32(12780)];
                howManyHitsThereAre[row][BlobReader.ReadInt32(12784)] = StringTable.GetString(5993);
                return howManyHitsThereAre;
            }

            // Convert.ToInt32 throws on non-numeric text, and that exception is not caught here.
            int count = Convert.ToInt32(hitsinfo[BlobReader.ReadInt32(12788)]);
            var nodelist = entryNodes.Item(BlobReader.ReadInt32(12800)).SelectNodes(StringTable.GetString(16268));
            // The count is clamped to the range [0, nodelist.Count]. For example, a field of "7"
            // with 5 matching nodes gives 5 rows, while "-2" gives an empty array.
            if (count < 0)
                count = 0;
            if (count > nodelist.Count)
                count = nodelist.Count;
            howManyHitsThereAre = new string[count][];
            for (int counter = 0; counter < count; counter++)
            {
                howManyHitsThereAre[counter] = new string[BlobReader.ReadInt32(12796)];

                howManyHitsThereAre[counter][BlobReader.ReadInt32(12804)] = nodelist.Item(counter).SelectSingleNode(StringTable.GetString(16283)).InnerText;
                howManyHitsThereAre[counter][BlobReader.ReadInt32(12808)] = nodelist.Item(counter).SelectSingleNode(StringTable.GetString(16288)).InnerText;
                howManyHitsThereAre[counter][BlobReader.ReadInt32(12812)] = nodelist.Item(counter).SelectSingleNode(StringTable.GetString(16297)).InnerText;
                // Two separate cells of the row are filled from items of this node list. A node
                // with fewer matches makes Item return null and the next line throws.
                var data23 = nodelist.Item(counter).SelectNodes(StringTable.GetString(16318));
                howManyHitsThereAre[counter][BlobReader.ReadInt32(12816)] = data23.Item(BlobReader.ReadInt32(12820)).InnerText;
                howManyHitsThereAre[counter][BlobReader.ReadInt32(12824)] = data23.Item(BlobReader.ReadInt32(12828)).InnerText;
                howManyHitsThereAre[counter][BlobReader.ReadInt32(12832)] = nodelist.Item(counter).SelectSingleNode(StringTable.GetString(16325)).InnerText;
            }

            return howManyHitsThereAre;
        }
    }
}
