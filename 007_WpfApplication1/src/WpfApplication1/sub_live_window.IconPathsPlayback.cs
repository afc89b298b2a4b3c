/*
 * Builds condition text from digit arrays and stored settings, and keeps at most one external
 * playback process per view id. FormatDigits scans a digit array and joins the matching positions;
 * BuildLanguageArgs and BuildLanguageArg turn a code or count into a setting key and fetch its
 * text. The three playback methods share the playbackProcesses list: FindPlaybackProcess looks an
 * entry up, CountStalePlaybacks prunes exited entries while totalling running ones, and
 * LaunchOrFocusPlayback uses both to either bring an existing window forward or start and record a
 * new process.
 */
using App.Holders;
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Forms;

namespace WpfApplication1
{
    public partial class sub_live_window : System.Windows.Window
    {
        #region VMS Feature

        #region Originlink

        /// <summary>
        /// Each visited element must be a digit character, or int.Parse throws FormatException.
        /// Mode 0 walks backward from near the end and labels a match with col, which advances on
        /// every step, so the label counts from the end of the array. Any other mode walks forward
        /// and labels a match with its index plus an offset. Every match is prefixed with And, and
        /// a separator follows it when the bound check shows positions remain.
        /// </summary>
        string FormatDigits(char[] dataString, int dbOption = 0)
        {
            string And = StringTable.GetString(8131);

            string strRtn = "";

            if (dbOption == 0)
            {
                int col = BlobReader.ReadInt32(3964);
                for (int ii = dataString.Length - BlobReader.ReadInt32(3968); ii >= BlobReader.ReadInt32(3992); ii = ii - BlobReader.ReadInt32(3988))
                {

                    if (int.Parse(dataString[ii].ToString()) == BlobReader.ReadInt32(3972))
                    {

                        strRtn = strRtn + And + string.Format(StringTable.GetString(8136), col);

                        if (ii - BlobReader.ReadInt32(3976) >= BlobReader.ReadInt32(3980))
                        {
                            strRtn = strRtn + StringTable.GetString(8149);
                        }
                    }
                    col = col + BlobReader.ReadInt32(3984);
                }
            }
            else
            {
                for (int ii = BlobReader.ReadInt32(3996); ii < dataString.Length; ii = ii + BlobReader.ReadInt32(4012))
                {

                    if (int.Parse(dataString[ii].ToString()) == BlobReader.ReadInt32(4000))
                    {

                        strRtn = strRtn + And + string.Format(StringTable.GetString(8136), ii + BlobReader.ReadInt32(4004));

                        if (ii < dataString.Length - BlobReader.ReadInt32(4008))
                        {
                            strRtn = strRtn + StringTable.GetString(8149);
                        }
                    }
                }
            }

            return strRtn;
        }

        /// <summary>
        /// Both branches parse a code into an index for codeIndexes, so a non-numeric code throws
        /// FormatException and an out-of-range one throws IndexOutOfRangeException.
        /// </summary>
        string BuildLanguageArgs(string firstCode, string secondCode, int[] codeIndexes, bool isOr = true)
        {
            string strOr = StringTable.GetString(8154);
            string strDefective = "";
            string strName = "";

            int index;
            if (firstCode == secondCode)
            {
                index = codeIndexes[int.Parse(firstCode)];
            }
            else
            {
                index = codeIndexes[int.Parse(secondCode)];
            }

            // Offsets 0 to 3 from the base value pick a suffix; any other offset leaves strName
            // empty, so the key is the prefix plus the code alone.
            switch (index - BlobReader.ReadInt32(4016))
            {
                case 0:
                    strName = StringTable.GetString(8247);
                    break;
                case 1:
                    strName = StringTable.GetString(8262);
                    break;
                case 2:
                    strName = StringTable.GetString(8291);
                    break;
                case 3:
                    strName = StringTable.GetString(8310);
                    break;
            }

            if (isOr)
            {
                strDefective = strDefective + strOr;
            }

            // The setting key is a fixed prefix, then the code, then the suffix chosen above.
            strDefective = strDefective + GetSettingValue(StringTable.GetString(8335) + secondCode + strName);

            return strDefective;
        }

        /// <summary>
        /// Same key scheme as BuildLanguageArgs, but the caller supplies the key prefix and the
        /// count directly, so there is no array lookup that could throw.
        /// </summary>
        string BuildLanguageArg(string defectiveInfo, int defectiveCount, bool isOr = true)
        {
            string strOr = StringTable.GetString(8154);
            string strDefective = "";
            string strName = "";

            switch (defectiveCount - BlobReader.ReadInt32(4020))
            {
                case 0:
                    strName = StringTable.GetString(8247);
                    break;
                case 1:
                    strName = StringTable.GetString(8262);
                    break;
                case 2:
                    strName = StringTable.GetString(8291);
                    break;
                case 3:
                    strName = StringTable.GetString(8310);
                    break;
            }

            if (isOr)
            {
                strDefective = strDefective + strOr;
            }

            strDefective = strDefective + GetSettingValue(defectiveInfo + strName);

            return strDefective;
        }

        private playback_process_info FindPlaybackProcess(int viewidx)
        {
            playback_process_info rtnVal = null;
            // Iterates a snapshot, so a concurrent Add or Remove on the list cannot break the
            // loop; the first entry with a matching view handle wins, otherwise null.
            foreach (var item in playbackProcesses.ToArray())
            {
                if (item.viewHandle == viewidx)
                {
                    rtnVal = item;
                    break;
                }
            }

            return rtnVal;
        }

        /// <summary>
        /// Removes exited processes as a side effect, so later lookups and the screen-count limit
        /// only see running ones.
        /// </summary>
        private int CountStalePlaybacks()
        {
            int next = BlobReader.ReadInt32(4032);
            // The ToArray snapshot is what allows Remove inside the loop without invalidating the
            // enumerator.
            foreach (var item in playbackProcesses.ToArray())
            {
                if (!item.process.HasExited) next = next + BlobReader.ReadInt32(4040);
                else
                {
                    bool ret = playbackProcesses.Remove(item);
                }
            }

            return next;
        }

        private void LaunchOrFocusPlayback(int viewId, string csvFilePath = null)
        {
            int nCnt;

            playback_process_info run = FindPlaybackProcess(viewId);

            if (run != null)
            {
                // An exited entry is dropped and run reset to null, so the code falls through and
                // starts a fresh process for this view.
                if (run.process.HasExited)
                {
                    bool ret = playbackProcesses.Remove(run);
                    run = null;
                }
                else
                {
                    System.Windows.MessageBox.Show(this, StringTable.GetString(8346));

                    //switching process
                    try
                    {
                        // Any exception while focusing is swallowed; the method still returns, so
                        // a view never gets a second process while its first is alive.
                        IntPtr ptrForm = new IntPtr(run.process.MainWindowHandle.ToInt32());

                        int setfront = ShowWindow(ptrForm.ToInt32(), 3);    //활성화

                        bool ret = SetForegroundWindow(run.process.MainWindowHandle);
                    }
                    catch (Exception)
                    {
                    }

                    return;
                }
            }


            // Pruning happens before the comparison, so only running playbacks count against the
            // limit of one per attached screen.
            if (CountStalePlaybacks() >= System.Windows.Forms.Screen.AllScreens.Count())
            {
                MessageBoxResult d = System.Windows.MessageBox.Show(this, LanguageResource.ResourceManager.GetString("STR_166"));
                return;
            }

            if (run == null)
            {
                try
                {
                    //프로세스 객체 생성
                    playback_process_info newPs = new playback_process_info();

                    ProcessStartInfo startInfo = new ProcessStartInfo(baseUrl);

                    // Evaluates to false, so baseUrl is started directly as an executable rather
                    // than through the shell.
                    startInfo.UseShellExecute = (bool.Parse("False"));
                    // Arguments are language id, app key and view id, joined by the same separator
                    // string, with the CSV path appended only when one is given.
                    if (csvFilePath != null)
                        startInfo.Arguments = selectedLangID + StringTable.GetString(1) + appKey + StringTable.GetString(1) + viewId + StringTable.GetString(1) + csvFilePath;
                    else
                        startInfo.Arguments = selectedLangID + StringTable.GetString(1) + appKey + StringTable.GetString(1) + viewId;

                    newPs.process = Process.Start(startInfo);

                    newPs.viewHandle = viewId;

                    nCnt = (Screen.AllScreens.Length);
                    // With more than one screen, the calling thread waits two seconds before the
                    // process is recorded.
                    if (nCnt > 1)
                    {
                        bool ret = IsWindow(newPs.process.MainWindowHandle);

                        System.Threading.Thread.Sleep(2000);
                    }

                    // The entry is recorded only after Process.Start returns; on an exception
                    // nothing is added and two message boxes report the failure.
                    playbackProcesses.Add(newPs);
                }
                catch (Exception ex)
                {
                    CustomMessageBox.Show(this, StringTable.GetString(8042), StringTable.GetString(8387) + ex.ToString());

                    System.Windows.MessageBox.Show(this, "Live 프로세스를 시작하지 못했습니다.");
                }
            }
        }

        #endregion

        #endregion
    }
}
