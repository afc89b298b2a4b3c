/*
 * Reads an HTTP request body into the FormParameter dictionary, choosing a parser from the
 * request's content type in the constructor. Both parsers load the whole body through readBody,
 * split it into entries on '&' or on newlines, split each entry on '=', URL-decode the value and
 * store it. Any other content type throws, so construction fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using System.Web;

namespace TinyWebServer
{
    class FormParameterParser
    {
        /// <summary>
        /// Keys are stored as sent, without URL decoding. An entry with no '=' maps to null, and a
        /// repeated key keeps its last value.
        /// </summary>
        public Dictionary<string, string> FormParameter { get; set; }

        public FormParameterParser(HttpListenerRequest HttpReq)
        {
            FormParameter = new Dictionary<string, string>();

            // Contains is used so that a header carrying extra parameters, such as a charset,
            // still matches.
            if( HttpReq.ContentType.Contains("application/x-www-form-urlencoded" ) )
            {
                parse(HttpReq.InputStream, HttpReq.ContentLength64);
            }
            else if (HttpReq.ContentType.Contains("text/plain"))
            {
                parsePlain(HttpReq.InputStream, HttpReq.ContentLength64, HttpReq.ContentEncoding);
            }
            else
            {
                throw new Exception("[FormParameterParser] ContentType Not Supported. Type=[" + HttpReq.ContentType + "]");
            }
        }

        private void parse(System.IO.Stream InStream, long len)
        {
            parse(InStream, len, System.Text.Encoding.Default);
        }

        private static byte[] readBody(System.IO.Stream InStream, long len)
        {
            byte[] buffer = new byte[8192];
            // A negative length, meaning the length is unknown, reads until the stream ends.
            long remaining = len >= 0 ? len : long.MaxValue;
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                while (remaining > 0)
                {
                    // Reads at most one buffer or the bytes still expected. For example, a length
                    // of 10000 is read as 8192 bytes, then 1808.
                    int read = InStream.Read(buffer, 0, (int)Math.Min(buffer.Length, remaining));
                    // Ends the loop when the stream runs out before the stated length, returning
                    // only the bytes read so far.
                    if (read <= 0)
                    {
                        break;
                    }
                    ms.Write(buffer, 0, read);
                    remaining -= read;
                }
                return ms.ToArray();
            }
        }

        private void parse(System.IO.Stream InStream, long len, System.Text.Encoding encoding)
        {
            byte[] Body = readBody(InStream, len);

     
            string RawStr = Encoding.Default.GetString(Body);
            // An empty body still yields one empty entry, which stores the key "" with a null
            // value.
            foreach (string Data in RawStr.Split(new char[] { '&' }) )
            {
                string[] KeyVal = Data.Split(new char[] { '=' });

                // "a=1=2" splits into three parts and reaches the final branch, so the entry is
                // skipped.
                if (KeyVal.Length == 1)
                {
                    if (FormParameter.ContainsKey(KeyVal[0]))
                    {
                        FormParameter[KeyVal[0]] = null;
                    }
                    else
                    {
                        FormParameter.Add(KeyVal[0], null);
                    }
                }
                else if( KeyVal.Length == 2)
                {
                    if (FormParameter.ContainsKey(KeyVal[0]))
                    {
                        // A later duplicate overwrites the earlier value. UrlDecode turns '+' into
                        // a space and decodes %XX escapes.
                        FormParameter[KeyVal[0]] = HttpUtility.UrlDecode(KeyVal[1]);
                    }
                    else
                    {
                        FormParameter.Add(KeyVal[0], HttpUtility.UrlDecode(KeyVal[1]));                        
                    }
                }
                else
                {
                    continue;
                }
            }
        }

        private void parsePlain(System.IO.Stream InStream, long len)
        {
            parsePlain(InStream, len, System.Text.Encoding.Default);
        }

        private void parsePlain(System.IO.Stream InStream, long len, System.Text.Encoding encoding)
        {
            byte[] Body = readBody(InStream, len);


            // Decodes with the encoding passed in, which the constructor takes from the request's
            // ContentEncoding.
            string RawStr = encoding.GetString(Body);
            // Lines are split only on the platform's newline sequence. RemoveEmptyEntries drops
            // blank lines, so an empty body adds nothing.
            foreach (string Data in RawStr.Split(new string[]{Environment.NewLine}, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] KeyVal = Data.Split(new char[] { '=' });

                if (KeyVal.Length == 1)
                {
                    if (FormParameter.ContainsKey(KeyVal[0]))
                    {
                        FormParameter[KeyVal[0]] = null;
                    }
                    else
                    {
                        FormParameter.Add(KeyVal[0], null);
                    }
                }
                else if( KeyVal.Length == 2)
                {
                    if (FormParameter.ContainsKey(KeyVal[0]))
                    {
                        FormParameter[KeyVal[0]] = HttpUtility.UrlDecode(KeyVal[1]);
                    }
                    else
                    {
                        FormParameter.Add(KeyVal[0], HttpUtility.UrlDecode(KeyVal[1]));                        
                    }
                }
                else
                {
                    continue;
                }
            }
        }

        
    }
}
