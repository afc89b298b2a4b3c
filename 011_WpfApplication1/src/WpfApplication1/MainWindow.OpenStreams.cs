/*
 * Opens video streams on the viewer control for one channel or for every channel of a unit. Each
 * method reads the unit's address, layout, compression and transmit mode from deviceInfo, and
 * builds a comma-separated video path from the camera row and basePath. It then turns the address
 * and layout into a destination through Global.getDestinationAddressPort, and passes all of these
 * to m_view_ocx.OpenStream. RowCounts[0] is set to 1 after a single-channel open and to 0 after
 * opening all channels, and the single-channel methods copy its prior value into selectedIndex and
 * currentCount first.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Net.NetworkInformation;
using AxViewOCXLib;
using System.Windows.Threading;
using System.Windows.Controls;

namespace WpfApplication1
{
    public partial class MainWindow
    {
        /// <summary>
        /// Opens and starts playing the stream for activeChannel after RefreshView has run; a null
        /// camera row still opens the channel, with empty address, path, compression and transmit
        /// mode and layout 1.
        /// </summary>
        private void RefreshView2() 
        {
            RefreshView();
            PreviewImage.Source = (ImageSource)imageConverter.ConvertFromString("/CMSPlay;component/IMG/playing.png");
            string device_ip = null;
            string device_video_compress = null;
            string device_video_transmit = null;
            string unit_video_path = null;
            int screen_layout = 1;

            if (CameraTable[activeChannel] == null)
            {
                device_ip = "";
                screen_layout = 1;
                device_video_compress = "";
                device_video_transmit = "";
                unit_video_path = "";
            }
            else
            {
                // CameraTable rows hold the unit id in [1] and the path row index in [3]; this
                // form of get_device_info is read as [0] address, [2] layout, [3] compression, [4] transmit
                // mode.
                string[] info_each_unit = deviceInfo.get_device_info(int.Parse(CameraTable[activeChannel][1]), 0, false);
                string[][] info_each_unit_more = deviceInfo.get_device_camera_info(int.Parse(CameraTable[activeChannel][1]));

                device_ip = info_each_unit[0];
                screen_layout = int.Parse(info_each_unit[2]);
                device_video_compress = info_each_unit[3];
                device_video_transmit = info_each_unit[4];
                unit_video_path = info_each_unit_more[int.Parse(CameraTable[activeChannel][3])][1];
                char[] c = new char[1];
                c[0] = ',';
                string[] path_array2 = unit_video_path.Split(c);
                string video_unit_name;
                // ParseFilter returns 1 for a basePath such as "1.avi", giving "a,b,1.avi,", and
                // returns 0 for a name like "x.avi", giving "a,b,,"; any other result keeps the
                // raw path entry unchanged.
                int jx = ParseFilter(basePath, out video_unit_name);
                if (jx == 1)
                {
                    unit_video_path = path_array2[0] + "," + path_array2[1] +
                        "," + basePath + ",";
                }
                else if (jx == 0)
                {
                    unit_video_path = path_array2[0] + "," + path_array2[1] +
                        "," + video_unit_name + ",";
                }
            }
            // Copies the old RowCounts[0] before the method overwrites it with 1 at the end.
            selectedIndex = currentCount = RowCounts[0];
            int re = m_view_ocx.SetAudioVolume((int)PositionSlider.Value);
            string s2 = "";
            int port2 = 4012;
            // s2 and port2 start as "" and 4012, and the call may replace them by ref before
            // OpenStream uses them.
            bool m = Global.getDestinationAddressPort(device_ip, screen_layout, ref s2, ref port2);
            int open = m_view_ocx.OpenStream(activeChannel, s2, unit_video_path, port2, device_video_compress, device_video_transmit);
            // The steps run in a fixed order: volume, open, enable real-time video, select audio
            // channel 1, then play.
            int play = ViewOCX_Enhance.EnablePlayRealVideo(m_view_ocx, 1, activeChannel);
            int play1 = m_view_ocx.SetAudioCH(1);
            int play2 = m_view_ocx.PlayStream(0);
            RowCounts[0] = 1;
        }

        /// <summary>
        /// Opens a stream on each channel index from 0 to the unit's channel count minus 1, using
        /// the unit of CameraTable[0]. Each channel reads its path row from CameraTable[i], and all
        /// channels share one address and one video suffix. The work is bracketed by the Loading
        /// and Done scale modes.
        /// </summary>
        private void RenderPages()
        {
            int j = ComputeMaxSize();
            PreviewImage.Source = (ImageSource)imageConverter.ConvertFromString("/CMSPlay;component/IMG/playing.png");
            SetScaleMode(KeyMessage.Loading);
            int unit_id = int.Parse(CameraTable[0][1]);
            string[][] unit_excel = deviceInfo.get_device_camera_info(unit_id);
            // This form of get_device_info is read as [0] address, [1] layout, [2] compression, [3] transmit
            // mode, [4] channel count.
            string[] unit_do = deviceInfo.get_device_info(unit_id, 2, true);
            int line_amount = int.Parse(unit_do[4]);

            // Keeps the ComputeMaxSize result in RowCounts[1] before j is replaced by the channel
            // count.
            RowCounts[1] = j;
            j = j < line_amount ? line_amount : j;
            j = line_amount;

            string path_need; int path_jx = ParseFilter(basePath, out path_need);
            // The suffix is computed once and reused for every channel. A basePath of "2.avi"
            // gives ParseFilter 2, so the suffix is "2,". "1.avi" gives ",1.avi,", and a basePath
            // with no dot is used whole, followed by a comma.
            string video_path_do = (path_jx == 1) ? "," + basePath + "," : path_need + ",";
            // Steps by one, so every channel is opened: line_amount 5 opens 0 to 4.
            for (int i = 0; i < j; i++)
            { 
                string device_ip = "";
                string device_video_compress = "";
                string device_video_transmit = "";
                string unit_video_path = "";
                int screen_layout = 1;
                if (i < line_amount)
                {
                    // A view state other than -1 makes the channel apply its view command before
                    // its stream is opened.
                    int jx = GetViewState(i);

                    if (jx != -1)
                    {
                        ApplyViewCommand(i);
                    }

                    device_ip = unit_do[0];
                    screen_layout = int.Parse(unit_do[1]);
                    device_video_compress = unit_do[2];
                    device_video_transmit = unit_do[3];
                    unit_video_path = unit_excel[int.Parse(CameraTable[i][3])][1];
                    string[] path_array2 = unit_video_path.Split(',');
                    unit_video_path = path_array2[0] + "," + path_array2[1] +
                              "," + video_path_do;
                }
                string play_device_ip = "";
                int play_port2 = 4012;
                bool play_m = Global.getDestinationAddressPort(device_ip, screen_layout, ref play_device_ip, ref play_port2);
                int play_open = m_view_ocx.OpenStream(i, play_device_ip, unit_video_path, play_port2, device_video_compress, device_video_transmit);
            }
            int speaker_size_2 = m_view_ocx.SetAudioVolume((int)PositionSlider.Value);
            // A value of 0 here, against 1 after a single-channel open, is what the next
            // single-channel call copies into selectedIndex.
            RowCounts[0] = 0;
            SetScaleMode(KeyMessage.Done);
        }

        private void OnPageChanged(int page)
        {            
            RenderPages();
        }

        /// <summary>
        /// Opens, but does not play, the stream for activeChannel. Device details are filled in
        /// only when the camera row exists and the channel index is below the number parsed from
        /// deviceCode; otherwise the channel opens with empty values and layout 1.
        /// </summary>
        private void ShowSelectedPage()
        {
            PreviewImage.Source = (ImageSource)imageConverter.ConvertFromString("/CMSPlay;component/IMG/playing.png");
            string device_ip = "";
            string device_video_compress = "";
            string device_video_transmit = "";
            string unit_video_path = "";
            int screen_layout = 1;

            if (CameraTable[activeChannel] != null)
            {
                if (activeChannel < int.Parse(deviceCode))
                {
                    string[] info_each_unit = deviceInfo.get_device_info(int.Parse(CameraTable[activeChannel][1]), 0, false);
                    string[][] info_each_unit_more = deviceInfo.get_device_camera_info(int.Parse(CameraTable[activeChannel][1]));

                    device_ip = info_each_unit[0];
                    screen_layout = int.Parse(info_each_unit[2]);
                    device_video_compress = info_each_unit[3];
                    device_video_transmit = info_each_unit[4];
                    unit_video_path = info_each_unit_more[int.Parse(CameraTable[activeChannel][3])][1];
                    char[] c = new char[1];
                    c[0] = ',';
                    string[] path_array = unit_video_path.Split(c);
                    string video_unit_name;
                    int jx = ParseFilter(basePath, out video_unit_name);
                    // The suffix follows the RenderPages form: with basePath "1.avi" and path
                    // "a,b" the result is "a,b,,1.avi,".
                    unit_video_path = path_array[0] + "," + path_array[1] + "," +
                        (jx == 1 ? "," + basePath + "," : video_unit_name + ",");
                }
            }
            selectedIndex = currentCount = RowCounts[0];
            int re = m_view_ocx.SetAudioVolume((int)PositionSlider.Value);
            string s2 = "";
            int port = 4012;
            bool connect_st = Global.getDestinationAddressPort(device_ip, screen_layout, ref s2, ref port);
            int pannel = m_view_ocx.OpenStream(activeChannel, s2, unit_video_path, port, device_video_compress, device_video_transmit);
            SetScaleMode(KeyMessage.Done);
            RowCounts[0] = 1;
        }

        /// <summary>
        /// Splits string1 at '.', and when the part before the first dot is an integer, returns
        /// that integer and outputs the part. "3.mp4" returns 3 with "3". A dotted name whose first
        /// part is not numeric returns 0 with "". A name with no dot returns -1 and outputs string1
        /// unchanged.
        /// </summary>
        private int ParseFilter(string string1,out string string2) 
        {
            if (string1.Contains('.'))
            {
                string[] path_array=string1.Split('.');
                int ii;
                if (int.TryParse(path_array[0], out ii))
                {
                    string2 = path_array[0];
                    return ii;
                }
                string2 = "";
                return 0;
            }
            else 
            {
                string2 = string1;
                return -1; 
            }
        }
    }
}
