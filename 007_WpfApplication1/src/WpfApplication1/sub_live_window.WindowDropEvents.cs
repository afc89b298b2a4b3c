/*
 * On a drop, this reads the device ID and UID from settings, queries camera info, fills
 * consecutive ChannelTable slots starting at ItemStates[0] with that camera's channels, and passes
 * a per-slot ID/UID array to mainWindow.OCX_View_Live. It also sizes the hosted viewer to the
 * window, and on close cancels background work, waits for it to stop, stops every playback process
 * and then disposes the viewer. GetSettingValue backs every settings lookup.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms.Integration;
using System.Collections.Concurrent;


using System.Security.Principal;
using AxWinProLib;

namespace WpfApplication1
{
    /// <summary>
    /// sub_live_window.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class sub_live_window : Window
    {
        // Other_live_info_Dragdrop

        private void Child_Window_Drop(object sender, DragEventArgs e)
        {
            
            int play_num = ItemStates[0];
            string temp = GetSettingValue("OCX_ID");
            string device_UID = GetSettingValue("UID");
            String[][] camera_info = mainWindow._dvr_Device_Manager.Search_dv_info(this.deviceInfo, int.Parse(temp));

            // With index taking 0 then 2, the query is repeated at most twice more, ending early
            // once the first row of camera_info is present.
            for (int index = 0; index < 3; index = index + 2)
            {
                if (camera_info != null && camera_info[0] != null)
                {
                    break;
                }
                Debug.WriteLine("Sleep~~~");
                camera_info = mainWindow._dvr_Device_Manager.Search_dv_info(this.deviceInfo, int.Parse(temp));
            }
            // Still no first row after the retries, so the user is told and nothing in
            // ChannelTable changes.
            if (camera_info == null || camera_info[0] == null)
            {
                MessageBox.Show(this, "카메라 정보를 읽어오지 못했습니다.", "카메라 정보 오류");
                return;
            }
               
            // g collects the slot indexes being filled; count starts at 9 and gains one per filled
            // slot.
            int[] g = new int[7];
            int count = 9;

                // Go on only if last_selected holds a non-empty ID of type CAMERA, or else has a
                // non-null element 8.
                if (mainWindow.last_selected[0] == null || mainWindow.last_selected[0] == "" || mainWindow.last_selected[1] != "CAMERA" )
                { if (mainWindow.last_selected[8] == null  )
                    return; }
                // Dropping the device already shown in this camera window is refused.
                if (int.Parse(temp) == DeviceId && this.m_tvName == "CAMERA")
                {
                    MessageBoxResult a = MessageBox.Show(this, "Already Playing");
                    return;
                }
                String[] temp2 = mainWindow._dvr_Device_Manager.GetDeviceCamCount(this.deviceInfo, int.Parse(temp), 1, false);
                if (int.Parse(temp2[0]) <= 0 || this.m_tvName != "CAMERA")
                    return;
                // g grows to the channel count when it exceeds 7 and never shrinks, so 10 channels
                // give length 10.
                Array.Resize(ref g, Math.Max(g.Length, int.Parse(temp2[0])));
                // Slots stop at 31; with play_num 28 and 8 channels only slots 28 to 31 are
                // filled, count ends at 13, and g[4] onward stay 0.
                for (int i = 0; i < int.Parse(temp2[0]) && (i + play_num < 32); i++)
                {
                    // Each slot gets a fresh 15-element row: [0] type, [1] device ID, [2] UID.
                    ChannelTable[play_num + i] = null;
                    ChannelTable[play_num + i] = new string[15];
                    ChannelTable[play_num + i][0] = "CAMERA";
                    ChannelTable[play_num + i][1] = temp;
                    ChannelTable[play_num + i][2] = device_UID;
                    g[i] = (play_num + i);
                    count = count + 1;
                }
                // Each slot becomes a pair: -1,-1 for an empty slot, -2,-1 when the ID or UID is
                // missing, otherwise both parsed as integers.
                int[][] o = new int[ChannelTable.Length][];
                for (int i = 0; i < ChannelTable.Length; i++)
                {
                    o[i] = new int[2];
                    if (ChannelTable[i] == null)
                    {
                        o[i][0] = -1;
                        o[i][1] = -1;
                    }
                    else if (ChannelTable[i][1] == null || ChannelTable[i][2] == null)
                    {
                        o[i][0] = -2;
                        o[i][1] = -1;
                    }
                    else
                    {
                        o[i][0] = int.Parse(ChannelTable[i][1]);
                        o[i][1] = int.Parse(ChannelTable[i][2]);
                    }
                }

                mainWindow.OCX_View_Live(this.DeviceId, o, g, count);

        }
        private void Window_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // 131 : Distance of scroll up and bottom.
            // 16 : Distance of scroll left and right.
            double newWidth = this.ActualWidth;
            double newHeight = this.ActualHeight;
            // The margins are subtracted directly, so a 1000 by 600 window gives a 869 by 584
            // host.
            ViewerHost.Width = (newWidth - 131);
            ViewerHost.Height = (newHeight - 16);
        }

        private void Window_LocationChanged(object sender, EventArgs e)
        {
            
        }

        private void Window_Unloaded(object sender, RoutedEventArgs e)
        {
           
            
        }

        private void Window_Closed(object sender, EventArgs e)
        {

            //force all processes to self-terminate
            cancelSource.Cancel();
            // Cancellation comes first so workers can see it before this thread blocks waiting for
            // them.
            cancelSource.Dispose();

            //wait for processes to deregister
            stopEvent.WaitOne();
            // This blocks the closing thread until stopEvent is signalled and isPaused becomes
            // true, polling every 100 ms.
            while (!isPaused)
            {
                Thread.Sleep(100);
            }
            // Iterating a snapshot lets processes change playbackProcesses meanwhile; a failure is
            // reported and the remaining processes are still stopped.
            foreach (var playback_process in playbackProcesses.ToArray())
            {
                try
                {
                    playback_process.stopVideoCapture();
                }
                catch (Exception ex)
                {
                    var o = this;
                    var opt1 = "ErrorMessage";
                    var format2 = "CloseProcessFailed_Fmt";
                    var index2 = playback_process.getDeviceIndex();
                    var v2 = Utility.getExceptionMessage(ex);
                    MessageBox.Show(o, opt1, LocalizationManager.GetString(format2, index2.ToString(), "Failed to release resource: {0} - {1}", v2));
                }
            }
            // The viewer is disposed only after all playback processes were asked to stop.
            DisposeViewer();
        }

        #region F. 기타 함수
        /// <summary>
        /// Returns the stored value, or null when the key is absent.
        /// </summary>
        private string GetSettingValue(string name_var)
        {
            string temp_var = "";
            if (settingValues.ContainsKey(name_var))
            {

                // 키에 해당하는 값 얻기
                bool success = settingValues.TryGetValue(name_var, out temp_var);
                return temp_var;
            }
            else
            {

                return null;
            }
        }
        #endregion
    }
}
