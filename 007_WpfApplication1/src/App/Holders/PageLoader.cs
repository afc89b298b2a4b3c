/*
 * Downloads a text page over HTTP and turns its lines into a tree of RecursiveDictionary nodes
 * kept in the entries field. RequestPage can first add an MD5 signature to the url. It then
 * downloads the text as UTF-8 and hands it to ParseEntries, which passes each line to ParseEntry.
 * ParseEntry splits a line into key and data, and MergeRecords turns the data into a path of
 * segments. AddPath then walks that path, creating any missing nodes and storing the key as a
 * node's Value. Each RequestPage call replaces both webClient and entries, so every result starts
 * from an empty tree.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Security.Policy;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using WpfApplication1;
// ini 파일 관련
using System.Text.RegularExpressions;

namespace App.Holders
{
    class PageLoader
    {
        /// <summary>
        /// Replaced with a new client on every RequestPage call.
        /// </summary>
        WebClient webClient = null;
        public AxConfigOcxLib.AxConfigOcx configOcx;

        int depth;
        
        /// <summary>
        /// ParseEntry and MergeRecords write straight into this tree, so calling ParseEntries
        /// directly adds to whatever tree the last RequestPage left.
        /// </summary>
        RecursiveDictionary entries = new RecursiveDictionary();
        
        /// <summary>
        /// BitConverter yields hyphen-separated uppercase hex pairs; every occurrence of a table
        /// string is removed from that text and the rest is lowercased.
        /// </summary>
        private string HashString(string input)
        {
            using (var md5 = MD5.Create())
            {
                return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(input))).Replace(StringTable.GetString(902), "").ToLower();
            }
        }

        /// <summary>
        /// The parts are joined in the order second, third, first, with the same table string
        /// between them, so swapping arguments changes the hash.
        /// </summary>
        private string BuildSignature(string first, string second, string third)
        {
            
            string[] parts ={
                                             second,
                                             StringTable.GetString(470),
                                             third,
                                             StringTable.GetString(470),
                                             first
                                         };
            return HashString(string.Concat(parts));
        }
        
       
        public RecursiveDictionary RequestPage(string url,
            string first, string second, string third)
        {

            string signature = 
                BuildSignature(first, second, third);
            // The signature is appended to the url after a table string, without any escaping.
            return RequestPage(string.Concat(url, StringTable.GetString(76615), signature));
        }

        public RecursiveDictionary RequestPage(string url)
        {
            // ini 파일 내 안에 url들을 다운 받음
            // 멀티스레드로 인한 인스턴스 문제로 static 삭제
            webClient = new WebClient();
            // DownloadString decodes the response bytes with this encoding.
            webClient.Encoding = Encoding.UTF8;
            string page = string.Empty;
            
            
            // 멀티스레드로 인한 인스턴스 문제로 static 삭제
            entries = new RecursiveDictionary();           
            try
            {
                page =
                    webClient.DownloadString(new Uri(url));
                // An empty page is reported the same way as a failed download.
                if (!string.IsNullOrEmpty(page))
                {
                    ParseEntries(page);
                }
                else
                {
                    entries[StringTable.GetString(76626)] = new RecursiveDictionary();                    // 다운로드에 실패하였을 때 notification log
                    entries[StringTable.GetString(76626)].Value = StringTable.GetString(6953);
                    return entries;
                }
                return entries;
            }
            catch (Exception ex)
            {
                // Lines parsed before an exception stay in entries, and the failure entry is added
                // next to them.
                entries[StringTable.GetString(76626)] = new RecursiveDictionary();
                entries[StringTable.GetString(76626)].Value = StringTable.GetString(6953);
                return entries;
            }
        }
        /// <summary>
        /// Lines are split on '\n' only, so a trailing '\r' from CRLF text stays at the end of each
        /// line's data.
        /// </summary>
        public void ParseEntries(string text)
        {
            //** txt 파일 한 줄씩 읽기

            string[] lines = text.Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < lines.Length; i += 1)
            {
                if (lines[i] != null)
                {
                    if (lines[i] != "")
                    {
                        ParseEntry(lines[i]);
                    }
                }
            }   
        }

        public void ParseEntry(string line)
        {
            // Lines without the separator are skipped and add nothing.
            int separator = line.IndexOf(StringTable.GetString(76637));
            if (separator < 0)
            {
                return;
            }

            // Data starts one character after the separator's index, so any further separator
            // characters stay at the front of the data.
            string[] parts = {

                                                              line.Substring(0, separator),
                                                              line.Substring(separator + 1, line.Length - (separator + 1))
                                                         };

            // Echoes key and data to the console, joined by a table string.
            Console.WriteLine(string.Concat(parts[0], StringTable.GetString(1), parts[1]));
            // Note the argument order: the data comes first and the key second.
            MergeRecords(parts[1], parts[0]);
        }
        /// <summary>
        /// Splits the data into fields, keeping empty fields, and builds a path in which each
        /// matched field adds two segments and any other field adds one. The fields are visited
        /// with a step read from BlobReader.
        /// </summary>
        public void MergeRecords(string data, string key)
        {
            //&로 자르고, 다시 =기호로 자르고, key 확인후 url url 이면 해당 url로 다시 분리   
            

            string[] fields = data.Split(new string[] { StringTable.GetString(452) }, StringSplitOptions.None);
            string[] path ={
                                         };
            for (int i = 0; i < fields.Length; i = i + BlobReader.ReadInt32(28792))
            {
                // SplitKeyValue returns one element for plain text, or three elements starting
                // with the marker tested here.
                string[] pair = SplitKeyValue(fields[i]);
                
                // url인 부분만
                if (pair[0] == StringTable.GetString(7779))
                {
                    //name
                    Array.Resize(ref path, path.Length + 1);
                    // The value part from SplitKeyValue comes first, then the id part.
                    path[path.Length - 1] = pair[1];//name

                    //url
                    Array.Resize(ref path, path.Length + 1);
                    path[path.Length - 1] = pair[2];//url    

                }
                else
                {
                    Array.Resize(ref path, path.Length + 1);
                    path[path.Length - 1] = fields[i]; // url이 아니라....
                }


            }
            // AddPath changes entries in place, so the discarded return value loses nothing.
            RecursiveDictionary result = AddPath(entries, path, key);
        }
        // 재귀 함수
        private RecursiveDictionary AddPath(
            RecursiveDictionary node,
            string[] path,
            string key)
        {
            // A path of the length read here ends the recursion: the child node is created if
            // missing, and its Value is set to key. A later line with the same path overwrites the
            // earlier key.
            if (path.Length == BlobReader.ReadInt32(28796))
            {
                if (!node.ContainsKey(path[BlobReader.ReadInt32(28800)]))
                {
                    node[path[BlobReader.ReadInt32(28804)]] = new RecursiveDictionary();
                }
                node[path[BlobReader.ReadInt32(28808)]].Value = key;
                return node;
            }
            else
            { 
                // Longer paths copy their tail into rest and recurse into the child, creating the
                // child first if it is missing.
                if (path.Length > BlobReader.ReadInt32(28812))
                {
                    string[] rest = new string[path.Length - BlobReader.ReadInt32(28816)];
                    Array.Copy(path, BlobReader.ReadInt32(28820), rest,
                        BlobReader.ReadInt32(28824), rest.Length);
                    if (!node.ContainsKey(path[BlobReader.ReadInt32(28828)]))
                    {
                        node[path[BlobReader.ReadInt32(28832)]] = new RecursiveDictionary();
                    }

                    node[path[BlobReader.ReadInt32(28836)]] =
                        AddPath(node[path[BlobReader.ReadInt32(28840)]], rest, key);

                    return node;
                }
                // Paths shorter than the handled lengths add nothing.
                return null;
            }
        }
       
        /// <summary>
        /// If the first pattern matches, returns the marker, the text stripped of valuePattern
        /// matches, and the text stripped of idPattern matches. Otherwise returns the text alone.
        /// </summary>
        public string[] SplitKeyValue(string text)//url
        {
            Regex keyPattern = new Regex(StringTable.GetString(76640));

            Match match = keyPattern.Match(text);

            if (match.Success)
            {

                Regex idPattern = new Regex(StringTable.GetString(76665));
                Regex valuePattern = new Regex(StringTable.GetString(76682));
                string id = idPattern.Replace(text, "");
                string result = valuePattern.Replace(text, "");
                string[] entry = { StringTable.GetString(7779) ,result, id};
                return entry;
            }
            string[] single = { text };
            return single;
        }
    }

}
