using System;
using System.Collections.Generic;
using System.Xml;

namespace CMS_Libs
{
    /// <summary>
    /// Reads a device's information document from the path or URL stored for it (the twin of 007's
    /// FeedDownloader, which fetches the recorder's XML feed). All the work happens in the
    /// constructor: the texts of the root's leaf elements become the info fields, and every root
    /// child that has children becomes one entry holding its children's texts. A document that
    /// cannot be read leaves no info and no entries.
    /// </summary>
    internal class FileEntryReader
    {
        string[] info = new string[0];
        string[][] entries = new string[0][];

        public FileEntryReader(string path, int is_init)
        {
            try
            {
                XmlDocument document = new XmlDocument();
                using (XmlReader reader = XmlReader.Create(path))
                {
                    document.Load(reader);
                }
                List<string> fields = new List<string>();
                List<string[]> rows = new List<string[]>();
                foreach (XmlNode node in document.DocumentElement.ChildNodes)
                {
                    if (node.NodeType != XmlNodeType.Element)
                        continue;
                    if (node.SelectNodes("*").Count == 0)
                    {
                        fields.Add(node.InnerText);
                        continue;
                    }
                    List<string> row = new List<string>();
                    foreach (XmlNode child in node.SelectNodes("*"))
                        row.Add(child.InnerText);
                    rows.Add(row.ToArray());
                }
                info = fields.ToArray();
                entries = rows.ToArray();
            }
            catch (Exception)
            {
            }
        }

        public string[] GetInfo()
        {
            return info;
        }

        public string[][] GetEntries()
        {
            return entries;
        }

        public int GetEntryCount()
        {
            return entries.Length;
        }
    }
}
