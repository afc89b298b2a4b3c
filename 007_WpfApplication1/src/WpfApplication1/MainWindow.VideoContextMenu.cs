/*
 * Handles two right-click actions on a video view: opening playback for the selected camera five
 * seconds before the current event time, and clearing the selected channel. Both read the channel
 * slot from nStat[present_tabIndex] and the camera ID from cameraSqeID.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Interop;
using System.Windows.Threading;
using System.Drawing.Imaging;

namespace WpfApplication1
{
    /// <summary>
    /// MainWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class MainWindow : Window
    {

        private void video_right_menu_instant_playback(object sender, RoutedEventArgs e)
        {
            // With no current event there is no time to seek to, so nothing happens.
            if (playTimeEvent == null)
                return;

            // playTimeEvent.localTime counts seconds from 1900-01-01 UTC; converting the base to
            // local time first makes the result a local clock time.
            DateTime dt1 = new DateTime(1900, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            DateTime jumpTime = dt1.ToLocalTime();
            jumpTime = jumpTime.AddSeconds(playTimeEvent.localTime);
            String sTime = "";
            // Starts five seconds early, so a time of 12:00:10 becomes 12:00:05.
            jumpTime = jumpTime.AddSeconds(-5);
            // Builds a 14-character stamp: the year, then zero-padded month, day, hour, minute and
            // second.
            sTime = jumpTime.Year.ToString() + String.Format("{0:d2}", jumpTime.Month) + String.Format("{0:d2}", jumpTime.Day) + String.Format("{0:d2}", jumpTime.Hour) + String.Format("{0:d2}", jumpTime.Minute) + String.Format("{0:d2}", jumpTime.Second);
            int nCh;
            // Playback runs only if the camera ID maps to a channel number.
            if (
                                cameraToCh(cameraSqeID[nStat[present_tabIndex]][present_webcastIndex], out nCh)
                                )
            {
                string[] sDeviceInfo = dataUsefulFunctionClass.getAuthInfo_device_subcode(deviceInfo, nCh);

                int iResult;
                iResult = MultiTrack.PlaybackDlg(this, sDeviceInfo[(int)Device_Info_Index.ip], dataUsefulFunctionClass.str2int(sDeviceInfo[(int)Device_Info_Index.port]), sDeviceInfo[(int)Device_Info_Index.id], sDeviceInfo[(int)Device_Info_Index.pw]);

                // A negative result means the encoder could not be opened, so no play time is set.
                if (iResult < 0) // error occured
                {
                    MessageBoxResult mbr = MessageBox.Show(this, "Can not open encoder.");
                    return;
                }

                MultiTrack.PlaybackSetPlayTime(this, nCh, cameraSqeID[nStat[present_tabIndex]][present_webcastIndex] + "," + sTime);

            }
        }

        private void video_right_menu_remove_ch(object sender, RoutedEventArgs e)
        {
            ResetCameraView(nStat[present_tabIndex]);
            int nChIdx = nStat[present_tabIndex];
            // Clears the slot's camera ID and device type so the slot reads as empty.
            cameraSqeID[nChIdx] = new string[2];
            deviceTypeList[nChIdx] = null;
            var adorner_canvas_index_controller = AdornerDefineClass.get_adornerCanvas_index_controller(this);
            if (dataUsefulFunctionClass.str2int(adorner_canvas_index_controller[(int)adornerCanvas_Index.TOTAL_N_VIDEO]) == 2)
            {
                //2채널에서는 필터 부분을 하나 지워줘야할거 같음.
                motionDraw(null, nChIdx);

            }

            // Iterates over a snapshot of liveWindows and closes the track in each sub window
            // whose TAB_index equals reconnectDelay.
            foreach (var sub_info in liveWindows.ToArray())
            {
                if (reconnectDelay == sub_info.TAB_index)
                {
                    var subActiveX = sub_info.sub_live_ActiveX;
                    IntPtr subActiveX_intPtr = new IntPtr((int)(subActiveX).Handle);
                    MultiTrack.CloseTrack(subActiveX_intPtr, 0, sub_info.TAB_index, nChIdx);
                }
            }
        }

    }
}
