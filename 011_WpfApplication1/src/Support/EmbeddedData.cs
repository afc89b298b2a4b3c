/*
 * Loads a byte payload from an assembly manifest resource when the type is first used, then reads
 * numbers and length-prefixed byte runs from it at caller-given offsets; each offset must leave
 * room for the value read.
 */
namespace Support
{
    using System;
    using System.IO;
    using System.Reflection;
    using System.Text;

    internal class EmbeddedData
    {
        internal static readonly byte[] payload;
        internal readonly int baseOffset;

        static EmbeddedData()
        {
            if (payload == null)
            {
                // The resource name is stored as Base64 of UTF-8 bytes and is decoded before the
                // lookup.
                string resourceName = "Q01TUGxheSU=";
                byte[] nameBytes = Convert.FromBase64String(resourceName);
                resourceName = Encoding.UTF8.GetString(nameBytes, 0, nameBytes.Length);
                Stream resourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
                payload = ByteArrayReader.ReadStreamBytes(97L, resourceStream);
            }
        }

        public EmbeddedData()
        {
        }

        internal static int ReadInt32(int offset)
        {
            return BitConverter.ToInt32(payload, offset);
        }

        internal static long ReadInt64(int offset)
        {
            return BitConverter.ToInt64(payload, offset);
        }

        internal static float ReadSingle(int offset)
        {
            return BitConverter.ToSingle(payload, offset);
        }

        internal static double ReadDouble(int offset)
        {
            return BitConverter.ToDouble(payload, offset);
        }

        internal static void ReadBytesInto(Array target, int offset)
        {
            int length;
            // The top bits of the first byte set the size of the length prefix: 0xxxxxxx is one
            // byte, 10xxxxxx two and 11xxxxxx four, big-endian; a lead of 0x85 followed by 0x10
            // gives length 0x510 = 1296, with the data starting two bytes on.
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
                return;
            }

            // A zero length copies nothing; otherwise target is filled from index 0, so it must
            // hold at least length elements.
            Array.Copy(payload, offset, target, 0, length);
        }
    }
}
