/*
 * Holds the bytes of one manifest resource, read once in the static constructor, and decodes
 * values from them at caller-supplied byte offsets. The numeric readers use BitConverter, so byte
 * order follows the machine. ReadBlobBytes reads a length prefix and copies the bytes that follow
 * it.
 */
using System;
using System.IO;
using System.Reflection;

namespace App.Holders
{
    class BlobReader
    {
        internal static readonly byte[] blobBytes;
        internal readonly int dataSize;
        static BlobReader()
        {
            if (blobBytes == null)
            {
                // The resource name is stored Base64-encoded and is decoded to UTF-8 text before
                // the lookup.
                string resourceName = "Q01TTGl2ZSU=";
                byte[] nameBytes = Convert.FromBase64String(resourceName);
                resourceName = System.Text.Encoding.UTF8.GetString(nameBytes, 0, nameBytes.Length);
                System.IO.Stream resourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
                blobBytes = new byte[resourceStream.Length];
                resourceStream.Read(blobBytes, 0, blobBytes.Length);
            }
        }
        internal static int ReadInt32(int offset)
        {
            // There is no bounds check here; BitConverter throws if fewer than four bytes remain
            // after offset.
            return BitConverter.ToInt32(blobBytes, offset);
        }
        internal static long ReadInt64(int offset)
        {
            return BitConverter.ToInt64(blobBytes, offset);
        }
        internal static float ReadSingle(int offset)
        {
            return BitConverter.ToSingle(blobBytes, offset);
        }
        internal static double ReadDouble(int offset)
        {
            return BitConverter.ToDouble(blobBytes, offset);
        }
        /// <summary>
        /// Copies into destination starting at index 0, so destination must hold at least the
        /// decoded length; a zero length leaves it untouched.
        /// </summary>
        internal static void ReadBlobBytes(System.Array destination, int offset)
        {
            int length = 0;
            // When the top bit is clear, the length fits in one byte (0 to 127) and the data
            // starts at the next byte.
            if ((blobBytes[offset] & 0x80) == 0)
            {
                length = blobBytes[offset];
                offset++;
            }
            else if ((blobBytes[offset] & 0x40) == 0)
            {
                // With top bits 10, the length takes 14 bits over two bytes; for example, 0x81
                // 0x02 gives (0x01 << 8) | 0x02 = 258.
                length = (blobBytes[offset] & ~0x80) << 8;
                length |= blobBytes[offset + 1];
                offset += 2;
            }
            else
            {
                // With top bits 11, the length takes 30 bits over four bytes, read most
                // significant first after the two flag bits are masked off.
                length = (blobBytes[offset] & ~0xc0) << 24;
                length |= blobBytes[offset + 1] << 16;
                length |= blobBytes[offset + 2] << 8;
                length |= blobBytes[offset + 3];
                offset += 4;
            }
            if (length < 1)
                return;
            Array.Copy(blobBytes, offset, destination, 0, length);
        }
    }
}
