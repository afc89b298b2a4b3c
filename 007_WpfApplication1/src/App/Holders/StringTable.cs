/*
 * Reads one manifest resource into memory once, in the static constructor, and decodes
 * length-prefixed UTF-8 strings from it by byte offset. Callers pass fixed offsets, so each offset
 * must point at the start of a length prefix.
 */
using System;
using System.IO;
using System.Reflection;

namespace App.Holders
{
    class StringTable
    {
        internal static readonly byte[] stringBytes;
        static StringTable()
        {
            if (stringBytes == null)
            {
                string resourceName = "Q01TTGl2ZSQ=";
                byte[] nameBytes = Convert.FromBase64String(resourceName);
                resourceName = System.Text.Encoding.UTF8.GetString(nameBytes, 0, nameBytes.Length);
                Stream resourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
                stringBytes = new byte[resourceStream.Length];
                resourceStream.Read(stringBytes, 0, stringBytes.Length);
            }
        }
        internal static string GetString(int offset)
        {
            int length = 0;
            // The prefix layout matches BlobReader.ReadBlobBytes: one byte for 0 to 127, two bytes
            // with flag bits 10, or four bytes with flag bits 11; for example, a single 0x05 means
            // the next five bytes hold the text.
            if ((stringBytes[offset] & 0x80) == 0)
            {
                length = stringBytes[offset];
                offset++;
            }
            else if ((stringBytes[offset] & 0x40) == 0)
            {
                length = (stringBytes[offset] & ~0x80) << 8;
                length |= stringBytes[offset + 1];
                offset += 2;
            }
            else
            {
                length = (stringBytes[offset] & ~0xc0) << 24;
                length |= stringBytes[offset + 1] << 16;
                length |= stringBytes[offset + 2] << 8;
                length |= stringBytes[offset + 3];
                offset += 4;
            }
            // A zero length returns string.Empty without reading the bytes that follow.
            if (length < 1)
                return string.Empty;
            string value = System.Text.Encoding.UTF8.GetString(stringBytes, offset, length);
            // Interning returns the pooled instance, so repeated lookups of the same text share
            // one string object.
            return string.Intern(value);
        }
    }
}
