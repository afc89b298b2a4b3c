using System.Diagnostics;
using App.Holders;

namespace WpfApplication1
{
    /// <summary>
    /// Opens the playback program from the main window's Playback menu. The program is the one
    /// the live windows start (sub_live_window.LaunchOrFocusPlayback), with the same arguments:
    /// language id, app key, view id and, when given, a CSV file path. Without a view id none is
    /// passed, and the playback program takes the one it stores.
    /// </summary>
    public class WindowPlayBack
    {
        public Process process;

        public WindowPlayBack(MainWindow owner, string viewId, string csvFilePath)
        {
            ProcessStartInfo startInfo = new ProcessStartInfo(StringTable.GetString(8899));
            startInfo.UseShellExecute = false;
            startInfo.Arguments = owner.selectedLangID + StringTable.GetString(1) + owner.AppKey;
            if (viewId != null)
                startInfo.Arguments += StringTable.GetString(1) + viewId;
            if (csvFilePath != null)
                startInfo.Arguments += StringTable.GetString(1) + csvFilePath;
            process = Process.Start(startInfo);
        }
    }
}
