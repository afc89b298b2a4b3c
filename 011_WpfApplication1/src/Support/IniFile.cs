/*
 * Reads and writes INI-style key/value pairs in one file through the Win32 private-profile
 * functions in kernel32. The path is given to the constructor and can be changed later through
 * FilePath. Every call passes the current path, so a change redirects all later reads and writes.
 */
using System.Text;
using System.Runtime.InteropServices;

namespace Support
{
    class IniFile
    {
        private string filePath;
        [DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
        private static extern long WritePrivateProfileString(
                string section, string key,
                string value, string filePath);

        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
        private static extern int GetPrivateProfileString(string section,
         string key, string defaultValue,
         StringBuilder returnedString, int size, string filePath);

        public IniFile(string filePath)
        {
            this.filePath = filePath;
        }

        public void WriteValue(string section, string key, string value)
        {
            // The value is written to the file as given.
            long result = WritePrivateProfileString(section, key, value.ToString(), filePath);
        }

        public string ReadValue(string section, string key)
        {
            // Both the buffer capacity and the size passed to GetPrivateProfileString come from
            // embedded data. A stored value longer than that size comes back cut short, and a
            // missing key returns the empty default.
            StringBuilder builder = new StringBuilder(EmbeddedData.ReadInt32(0xC68));
            int length = GetPrivateProfileString(section, key, "", builder, EmbeddedData.ReadInt32(0xC6C), filePath);
            return builder.ToString();
        }

        public string FilePath
        {
            get { return filePath; }
            set { filePath = value; }
        }
        private void ForwardNotification(string source, string message)
        {
            // A new ErrorReporter is built for each notification, so no reporter state is kept
            // between calls.
            ErrorReporter reporter = new ErrorReporter();
            reporter.Report(source, message);
            reporter = null;
        }
    }
}
