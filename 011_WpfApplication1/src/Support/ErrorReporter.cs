// ErrorReporter: the log sink of CMSPlay (IniFile, StringCodec, Device_info, MainWindow.logInfo).
// Its twin in CMSLive (007 App/Holders/Logger.cs) writes a monthly file whose folder and name are
// entries of that program's hidden string table; here each entry goes to System.Diagnostics.Trace
// under its source, so whatever trace listener the host configures receives it.
using System.Diagnostics;

namespace Support
{
    internal class ErrorReporter
    {
        public void Report(string source, string message)
        {
            Trace.WriteLine(message, source);
        }
    }
}
