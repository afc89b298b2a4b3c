/*
 * Appends timestamped text lines to a log file that collects one month. The field initializers
 * resolve the file-name prefix and base directory through StringTable and BlobReader, so
 * constructing a Logger runs both static constructors. LogMessage formats one line and hands it to
 * WriteLog, which takes a lock shared by all instances, creates the log folder if needed and
 * appends the line. GetLogFilePath names the file from the current year and month. LogMessage
 * catches every exception from this path, so nothing is passed back to its caller.
 */
using System;
using System.Linq;
using System.IO;

namespace App.Holders
{
    class Logger
    {
        string logFilePrefix = StringTable.GetString(12333);
        /// <summary>
        /// The special folder is an integer read from the blob and cast to the enum; a value
        /// outside the enum makes GetFolderPath throw while the object is being constructed.
        /// </summary>
        string logDirectory = Path.Combine(Environment.GetFolderPath((Environment.SpecialFolder)BlobReader.ReadInt32(9616)), StringTable.GetString(12342));
        public Logger()
        {
        }
        static readonly object writeLock = new object();
        string GetLogFilePath()
        {
            string fileName = "";
            DateTime now = DateTime.Now;
            // The name is the year, a separator, the formatted month, a separator, the prefix and
            // a suffix, with every part except the year taken from the string table.
            fileName = string.Concat(fileName, now.Year.ToString(), StringTable.GetString(902), string.Format(StringTable.GetString(8136), now.Month), StringTable.GetString(902), logFilePrefix, StringTable.GetString(12290));
            // This is the same subfolder under logDirectory that WriteLog creates before it opens
            // the file.
            return Path.Combine(logDirectory, StringTable.GetString(12299), fileName);
        }
        public void LogMessage(string category, string message)
        {
            DateTime now = DateTime.Now;
            string text = "";
            try
            {
                // The line starts with a prefix and a date-time built field by field, with month
                // through second each passed through the same format string.
                text = string.Concat(text, StringTable.GetString(12302), now.Year.ToString(), StringTable.GetString(902),
                    string.Format(StringTable.GetString(8136), now.Month), StringTable.GetString(902),
                    string.Format(StringTable.GetString(8136), now.Day), StringTable.GetString(12305),
                    string.Format(StringTable.GetString(8136), now.Hour), StringTable.GetString(470),
                    string.Format(StringTable.GetString(8136), now.Minute), StringTable.GetString(470),
                    string.Format(StringTable.GetString(8136), now.Second), StringTable.GetString(12316));
                // The category and message follow with their own separators; string.Concat turns
                // null values into empty text.
                text = string.Concat(text, StringTable.GetString(12319), category, StringTable.GetString(12328), message);
                WriteLog(text);
            }
            catch (System.Exception) 
            {
            }
        }
        
        void WriteLog(string content)
        {
            var lockTaken = false;
            // With the lockTaken form, the finally block calls Exit only if Enter really acquired
            // the lock; because the lock is static, writes from every Logger instance are
            // serialized.
            System.Threading.Monitor.Enter(writeLock, ref lockTaken);

            try
            {
                string logPath = Path.Combine(logDirectory, StringTable.GetString(12299));
                if (!Directory.Exists(logPath))
                {
                    DirectoryInfo createdDirectory = Directory.CreateDirectory(logPath);
                }

                // Append mode keeps existing content and creates the file if it is absent.
                StreamWriter logWriter = new StreamWriter(GetLogFilePath(), true);
                if (logWriter == null)
                    return;

                // Write to the file:
                logWriter.WriteLine(content);

                // Close the stream:
                logWriter.Close();
            }
            catch (Exception)
            {
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(writeLock);
                }
            }
        }
    }
}
