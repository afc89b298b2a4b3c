namespace Support
{
    using System.IO;

    internal static class ByteArrayReader
    {
        /// <summary>
        /// Reads the whole stream into a new array; the first argument is not used.
        /// </summary>
        internal static byte[] ReadStreamBytes(long unused, Stream stream)
        {
            byte[] bytes = new byte[stream.Length];
            stream.Read(bytes, 0, bytes.Length);
            return bytes;
        }
    }
}
