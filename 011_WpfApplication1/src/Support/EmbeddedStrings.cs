/*
 * Reads length-prefixed UTF-8 strings from a byte payload loaded from an assembly manifest
 * resource on first use of the type, using the same one-, two- or four-byte length prefix as
 * EmbeddedData.
 */
namespace Support
{
    using System.IO;
    using System;
    using System.Reflection;
    using System.Text;

    internal class EmbeddedStrings
    {
        internal static readonly byte[] payload;

        static EmbeddedStrings()
        {
            if (payload == null)
            {
                // The resource name is kept as Base64 and decoded before the lookup.
                string resourceName = "Q01TUGxheSQ=";
                byte[] nameBytes = Convert.FromBase64String(resourceName);
                resourceName = Encoding.UTF8.GetString(nameBytes, 0, nameBytes.Length);
                Stream resourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
                payload = ByteArrayReader.ReadStreamBytes(97L, resourceStream);
            }
        }

        public EmbeddedStrings()
        {
        }

        internal static string ReadString(int offset)
        {
            // The decoded length counts bytes, not characters.
            int length;
            int lead = payload[offset];

            if ((lead & 0x80) == 0)
            {
                length = lead;
                offset += 1;
            }
            else if ((lead & 0x40) == 0)
            {
                length = ((lead & 0x7F) << 8) | payload[offset + 1];
                offset += 2;
            }
            else
            {
                length = ((lead & 0x3F) << 24)
                    | (payload[offset + 1] << 16)
                    | (payload[offset + 2] << 8)
                    | payload[offset + 3];
                offset += 4;
            }

            if (length < 1)
            {
                return string.Empty;
            }

            string text = Encoding.UTF8.GetString(payload, offset, length);
            // Interning makes repeated reads of one offset return the same string instance; a zero
            // length returns string.Empty instead.
            return string.Intern(text);
        }
    }
}
