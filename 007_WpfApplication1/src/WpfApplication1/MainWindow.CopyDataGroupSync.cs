/*
 * Keeps camera group assignments in step between this window, its live-view child windows and the
 * tab control, using window messages. HandleCopyData matches the incoming message against values
 * read from BlobReader. Two of those messages pass wParam and lParam to UpdateTabCameras, which
 * rebuilds the cameraSqeID and deviceTypeList entries for one slot and reapplies its preset.
 * SaveGroupSetting and RemoveCamFromViewer send messages the other way: after checks on deviceInfo
 * and GetUniversalCount, they post to this window's handle and to each live window whose Tag
 * matches the group. The remaining handlers swap the image source of five image controls on mouse
 * events.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Media;
using System.Text;
using System.Data;

using System.Windows.Controls;
using System.Windows.Interop;

using System.Xml.Serialization;
using Microsoft.Win32;

using System.Runtime.InteropServices.ComTypes;

using System.Security.Principal;
using App.Holders;

namespace WpfApplication1
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// The signature matches an HwndSource hook. It returns IntPtr.Zero and never sets handled,
        /// so every message still reaches the other handlers after this one runs.
        /// </summary>
        private IntPtr HandleCopyData(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            if (msg == BlobReader.ReadInt32(25780))
            {
                // For this message, lParam points to a COPYDATASTRUCT. Marshal.PtrToStructure
                // copies it into a managed struct so that lpData can be read as a string.
                Win32API.COPYDATASTRUCT mystr = (Win32API.COPYDATASTRUCT)System.Runtime.InteropServices.Marshal.PtrToStructure(lParam, typeof(Win32API.COPYDATASTRUCT));
                int mytype = ParseMessageCode(mystr.lpData);
            }
            else if (msg == BlobReader.ReadInt32(25784))
            {
                // wParam carries the channel number and lParam the slot index, matching
                // UpdateTabCameras' (_ChNo, _gpID) parameter order.
                int p = wParam.ToInt32();
                int gp = lParam.ToInt32();
                UpdateTabCameras(StringTable.GetString(7762), p, gp);
            }
            else if (msg == BlobReader.ReadInt32(25784) + 1)
            {
                int p = wParam.ToInt32();
                int gp = lParam.ToInt32();
                UpdateTabCameras(StringTable.GetString(7767), p, gp);
            }
            return IntPtr.Zero;
        }

        /// <summary>
        /// The result is read from BlobReader at a fixed offset and does not depend on the contents
        /// of s.
        /// </summary>
        private int ParseMessageCode(String s)
        {
            return BlobReader.ReadInt32(25788);
        }


        /// <summary>
        /// Sends each listed channel of group _gpID to this window, then to every live window
        /// tagged with that group.
        /// </summary>
        public void SaveGroupSetting(int _gpID, int[][] toSave,int[] _ChNoList, int _ChNoCount )
        {
            // A negative count from deviceInfo stops the method before any message is posted.
            int num = deviceInfo.GetDevGroup_IpID_Cnt(_gpID, toSave, BlobReader.ReadInt32(25792));

            if (num < 0)
                return;

            try
            {
                if (this.GetUniversalCount(_gpID) >= 0)
                {
                    // The loop step is read from BlobReader rather than fixed at one, so which
                    // entries of _ChNoList get sent depends on that value.
                    for (int j = 0; j < _ChNoCount; j += BlobReader.ReadInt32(25824))
                    {
                        IntPtr axhwd = new WindowInteropHelper(this).Handle;
                        // PostMessage queues the message and returns without waiting, so this
                        // window handles it later on its own message loop.
                        int ret = Win32API.PostMessage(axhwd, BlobReader.ReadInt32(25808), _gpID, _ChNoList[j]);

                        // The foreach walks an array copy, so changes to liveWindows while it runs
                        // cannot break the enumeration.
                        sub_live_wiondows_info[] my_windows_info = liveWindows.ToArray();

                        foreach (sub_live_wiondows_info tmpinfo in my_windows_info)
                        {
                            if (_gpID == tmpinfo.Tag)
                            {
                                sub_live_window tmpLive_win = tmpinfo.my_window;
                                axhwd = new WindowInteropHelper(tmpLive_win).Handle;
                                ret = Win32API.PostMessage(axhwd, BlobReader.ReadInt32(25816), tmpinfo.Tag, _ChNoList[j]);
                            }

                        }
                    }
                }
                else
                {
                    // A negative count from GetUniversalCount shows the same error text as a
                    // thrown exception does.
                    System.Windows.MessageBox.Show(this, Console.error_ocx_running);
                }
            }
            catch (Exception)
            {
                System.Windows.MessageBox.Show(this, Console.error_ocx_running);
            }
            return;
        }


        /// <summary>
        /// The single-channel form of SaveGroupSetting: it posts _ChNo for the group to this window
        /// and to each matching live window, using different message IDs. The early return here
        /// depends on GetDevGroup_IpID(toSave), not on _gpID.
        /// </summary>
        public void RemoveCamFromViewer(int _gpID, string[][] toSave, int _ChNo)
        {
            int num = deviceInfo.GetDevGroup_IpID(toSave);

            if (num < 0)
                return;

            try
            {
                if (this.GetUniversalCount(Convert.ToInt32(_gpID)) >= 0)
                {
                    IntPtr axhwd = new WindowInteropHelper(this).Handle;
                    int ret = Win32API.PostMessage(axhwd, BlobReader.ReadInt32(25836), (int)_gpID, _ChNo);

                    sub_live_wiondows_info[] my_windows_info = liveWindows.ToArray();

                    foreach (sub_live_wiondows_info tmpinfo in my_windows_info)
                    {
                        if (_gpID == tmpinfo.Tag)
                        {
                            // USN 표출화면 가져옴 
                            sub_live_window tmpLive_win = tmpinfo.my_window;
                            // USN에다가 채널 번호 보내줌 
                            axhwd = new WindowInteropHelper(tmpLive_win).Handle;
                            ret = Win32API.PostMessage(axhwd, BlobReader.ReadInt32(25844), (int)tmpinfo.Tag, _ChNo);

                        }

                    }

                }
                else
                {
                    System.Windows.MessageBox.Show(this, Console.error_ocx_running);
                }

            }
            catch
            {
                System.Windows.MessageBox.Show(this, Console.error_ocx_running);
            }
            return;
        }
        /// <summary>
        /// Finds the first tab whose tvItem equals _CMD_TYPE and whose DeviceId equals _ChNo, and
        /// stops there. Slot data changes only for the command string that HandleCopyData sends on
        /// its third message; for the other command, the matching tab just ends the loop.
        /// </summary>
        private void UpdateTabCameras(string _CMD_TYPE, int _ChNo, int _gpID)
        {
            for (int ival = 0; ival < mainTabControl.Items.Count; ival++)
            {       
                // The direct cast throws for any item that is not a CloseableTabItem. The exact
                // GetType test below therefore skips only types derived from it.
                CloseableTabItem tabtmp = (CloseableTabItem)mainTabControl.Items[ival];
                if (tabtmp.GetType() == typeof(CloseableTabItem))
                {
                    string tmpstr = tabtmp.tvItem;
                    int tmpint = Convert.ToInt32(tabtmp.DeviceId);
                    int tmpint2 = Convert.ToInt32(tabtmp.layout);

                    if (String.Compare(tmpstr, _CMD_TYPE) != 0 || tmpint != _ChNo)
                        continue;

                    if (String.Compare(StringTable.GetString(7767), _CMD_TYPE) == 0)
                    {
                        // Each row describes one slot. Columns 0 and 1 are checked for negatives,
                        // column 2 becomes the second stored value, and column 3 is the camera key
                        // passed to deviceInfo.
                        string[][] intCameraSqeId = deviceInfo.GetDevIpIDSimple(_ChNo);

                        // Slots beyond the returned rows keep their old data, but the preset below
                        // is still applied.
                        if (intCameraSqeId.Length > _gpID)
                        {
                            cameraSqeID[_gpID] = null; //empty
                            deviceTypeList[_gpID] = Console.emptyview; //empty               
                            // The slot is rebuilt as a fresh three-element array. Entry 0 is
                            // always emptyview, whether or not a camera is assigned.
                            cameraSqeID[_gpID] = new string[3];
                            cameraSqeID[_gpID][0] = Console.emptyview;

                            // A negative value in column 0 or column 1 marks the slot as empty.
                            // Both remaining entries and the device type are then set to
                            // emptyview.
                            if (Convert.ToInt32(intCameraSqeId[_gpID][0]) < 0 || Convert.ToInt32(intCameraSqeId[_gpID][1]) < 0)
                            {

                                cameraSqeID[_gpID][1] = Console.emptyview;
                                cameraSqeID[_gpID][2] = Console.emptyview;
                                deviceTypeList[_gpID] = Convert.ToString(Console.emptyview);
                            }
                            else
                            {
                                string[][] intDeviceList = deviceInfo.GetCamList(Convert.ToInt32(intCameraSqeId[_gpID][3]));
                                string strDevType = deviceInfo.GetCamDevType(Convert.ToInt32(intCameraSqeId[_gpID][3]));

                                cameraSqeID[_gpID][1] = intCameraSqeId[_gpID][2];

                                // The round trip through an integer normalizes the text, so "007"
                                // is stored as "7". Text that is not an integer throws a
                                // FormatException here. Example: a row {"5","3","12","40"} stores
                                // "12" and "3", with the device type of camera 40.
                                int numint = Convert.ToInt32(intCameraSqeId[_gpID][1]);
                                cameraSqeID[_gpID][2] = numint.ToString();

                                deviceTypeList[_gpID] = strDevType;

                            }
                        }

                        // The preset is applied only when the current layout's mapped count
                        // exceeds the slot index. For example, a count of 4 covers slots 0 to 3.
                        int axlength = MapCommandIndex(LayoutIndex);
                        if (axlength > _gpID)
                        {
                            ApplyCameraPreset(_gpID);
                        }

                    }

                    break;
                }
            }
        }

        /// <summary>
        /// Restores the image. If the pointer leaves while this control's hover ID is current, it
        /// also shows the camera status for the sender.
        /// </summary>
        private void img9s_1_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            cameraImage1.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(31360));
            if (currentHoverId == BlobReader.ReadInt32(25916))
            {
                ShowCameraStatus(sender);
            }
        }

        private void ResetCameraImage1()
        {
            cameraImage1.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(25135));
        }

        private void img9s_1_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // MouseUp and MouseMove load the same image resource for this control.
            cameraImage1.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(25214));
        }

        private void img9s_1_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            cameraImage1.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(25214));
        }

        private void img9s_2_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            cameraImage2.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(31439));
            if (currentHoverId == BlobReader.ReadInt32(25920))
            {
                ShowCameraStatus(sender);
            }
        }

        private void ResetCameraImage2()
        {
            cameraImage2.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(31518));
        }

        private void img9s_2_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            cameraImage2.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(31597));
        }

        private void img9s_2_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            cameraImage2.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(31597));
        }

        private void img9s_3_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            cameraImage3.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(31676));
            if (currentHoverId == BlobReader.ReadInt32(25924))
            {
                ShowCameraStatus(sender);
            }
        }

        private void ResetCameraImage3()
        {
            cameraImage3.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(31755));
        }

        private void img9s_3_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            cameraImage3.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(31834));
        }

        private void img9s_3_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            cameraImage3.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(31834));
        }

        private void img9s_4_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            cameraImage4.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(31913));
            if (currentHoverId == BlobReader.ReadInt32(25928))
            {
                ShowCameraStatus(sender);
            }
        }

        private void ResetCameraImage4()
        {
            cameraImage4.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(31992));
        }

        private void img9s_4_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            cameraImage4.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(32071));
        }

        private void img9s_4_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            cameraImage4.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(32071));
        }

        /// <summary>
        /// Unlike controls 1 to 4, leaving the fifth control only changes its image and does not
        /// check currentHoverId.
        /// </summary>
        private void img9s_5_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            Img9s5.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(32150));
        }

        private void ResetCameraImage5()
        {
            Img9s5.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(32233));
        }

        private void img9s_5_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            Img9s5.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(32316));
        }
    }
}
