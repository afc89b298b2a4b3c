#pragma warning disable 1591

using System;
using System.IO;

namespace ResourceAccess
{
	/// <summary>
	/// Provides simple logging capabilities
	/// </summary>
	internal class FileLogger
	{
		private string LOG_FILE = ResourceKeys.GetKey(63);
		private string LOG_FOLDER = ResourceKeys.GetKey(72);

		public FileLogger()
		{
		}

		/// <summary>
		/// The year and month come from the call time, so each month starts a new file.
		/// </summary>
		private string GetLogFile()
		{
			string strLogFile = "";

			DateTime dtTimeStamp = DateTime.Now;
			strLogFile = strLogFile
					+ dtTimeStamp.Year.ToString()
					+ ResourceKeys.GetKey(1)
					+ String.Format(ResourceKeys.GetKey(4), dtTimeStamp.Month)
					+ ResourceKeys.GetKey(1)
					+ this.LOG_FILE
					+ ResourceKeys.GetKey(17);

			return LOG_FOLDER + ResourceKeys.GetKey(26) + strLogFile;
		}

		public void LogEvent(string strMethodName, string strErrMsg)
		{
			// The clock is read once, so every field of the entry comes from the same instant. The
			// file name reads the clock again, so an entry written at a month boundary can land in
			// the next month's file.
			DateTime dtTimeStamp = DateTime.Now;
			string strMessage = "";
			// Any failure is swallowed, so logging never throws to the caller.
			try
			{
				strMessage = strMessage
						+ ResourceKeys.GetKey(29)
						+ dtTimeStamp.Year.ToString()
						+ ResourceKeys.GetKey(1)
						+ String.Format(ResourceKeys.GetKey(4), dtTimeStamp.Month)
						+ ResourceKeys.GetKey(1)
						+ String.Format(ResourceKeys.GetKey(4), dtTimeStamp.Day)
						+ ResourceKeys.GetKey(32)
						+ String.Format(ResourceKeys.GetKey(4), dtTimeStamp.Hour)
						+ ResourceKeys.GetKey(43)
						+ String.Format(ResourceKeys.GetKey(4), dtTimeStamp.Minute)
						+ ResourceKeys.GetKey(43)
						+ String.Format(ResourceKeys.GetKey(4), dtTimeStamp.Second)
						+ ResourceKeys.GetKey(46);

				strMessage = strMessage
						+ ResourceKeys.GetKey(49)
						+ strMethodName
						+ ResourceKeys.GetKey(58)
						+ strErrMsg;

				WriteToFile(strMessage);
			}
			catch (Exception)
			{
			}
		}

		private void WriteToFile(string strMessage)
		{
			try
			{
				// Opening the file does not create missing folders, so the folder is made first.
				if (!Directory.Exists(LOG_FOLDER))
				{
					DirectoryInfo odirInfo = Directory.CreateDirectory(LOG_FOLDER);
				}
				// Define a variable to hold the text we will put into the file.
				StreamWriter writer;
				// Open the file we will use for writing.
				writer = new StreamWriter(GetLogFile(), true);
				// Write the message to the file, followed by a line terminator.
				writer.WriteLine(strMessage);
				// Release the file. When we are done writing, we need to make sure we 
				// call the close method of the StreamWrite object so it can release 
				// the underlying log file.
				writer.Close();
			}
			catch (Exception)
			{
			}
		}
	}
}
