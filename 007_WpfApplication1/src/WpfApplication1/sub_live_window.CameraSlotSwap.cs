/*
 * Connects live-view slots to cameras and swaps or replaces a slot's camera when one is
 * double-clicked. Rows of ChannelTable describe each slot: column 0 marks it as used, column 2
 * holds a device id and column 3 holds a call position within that device. SendRequest reads a row
 * and either clears that slot (nIndex equal to MainWindow.MAX_CAMERA_COUNT) or connects it (nIndex
 * 0). The double-click handler clears the affected slots first, then rewrites columns 2 and 3,
 * then calls SendRequest again to reconnect from the new rows.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Input;
using System.Threading;
using UsbLibrary;
using Label = System.Windows.Controls.Label;

using AxViewOCXLib;

using System.Windows.Interop;
using System.Resources;
using System.Xml.Serialization;
using System.Windows.Controls;
using AxConfigOcxLib;
using App.Holders;

namespace WpfApplication1
{
    /// <summary>
    /// sub_live_window.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class sub_live_window : Window
    {
        /// <summary>
        /// nIndex chooses the action and nWidthNalLayout[0] names the slot; it is both the
        /// ChannelTable row and the viewer slot passed to the control.
        /// </summary>
        private void SendRequest(int nIndex, int[] nWidthNalLayout)
        {
            // This runs before every branch, so a call with any other nIndex only re-initialises
            // the viewer.
            InitializeViewer(0);

            if (nIndex == 0)
            {
                string camera = null;
                string DeviceUid = null;
                string DeviceName = null;
                string LiveURL = null;
                int CameraLayout = -1;

                // A missing row, or one whose column 0 is empty, counts as a vacant slot, and the
                // slot is still connected but with empty strings and layout -1.
                if (ChannelTable[nWidthNalLayout[0]] == null || ChannelTable[nWidthNalLayout[0]][0] == "")
                {
                    LiveURL = DeviceName = DeviceUid = camera = "";
                    CameraLayout = -1;
                }
                else if (ResolvePageFlag(int.Parse(ChannelTable[nWidthNalLayout[0]][2])) == 1)
                {
                    // Index 2 of the returned info acts as an enabled count or flag; zero leaves
                    // the slot empty as well.
                    string[] tagnameinfo = deviceInfo.Get_Nvr_Legacy_info(int.Parse(ChannelTable[nWidthNalLayout[0]][2]), -1, true);
                    if (Int32.Parse(tagnameinfo[2]) != 0)
                    {
                        string[][] cameralist_ = deviceInfo.Get_DevCallInfo(int.Parse(ChannelTable[nWidthNalLayout[0]][2]));
                        // Retries up to 10 times, 700 ms apart, so the calling thread can block
                        // for about 7 s before giving up.
                        for (int i = 0; i < 10; ++i)
                        {
                            if (cameralist_ != null && cameralist_[0] != null)
                                break;
                            Thread.Sleep(700);
                            cameralist_ = deviceInfo.Get_DevCallInfo(int.Parse(ChannelTable[nWidthNalLayout[0]][2]));
                        }

                        // On failure the method returns without calling ConnectLive, so the slot
                        // stays as the earlier clear left it.
                        if (cameralist_ == null || cameralist_[0] == null)
                        {
                            Common.CustomMessageBox.Show(this, Properties.Resources.msg_title_general, Properties.Resources.msg_error_connecting_server);
                            return;
                        }

                        DeviceName = tagnameinfo[0];
                        CameraLayout = Int32.Parse(tagnameinfo[4]);
                        DeviceUid = tagnameinfo[1];
                        LiveURL = tagnameinfo[3];

                        // Column 3 of the row indexes the camera list; column 41 is used instead
                        // of column 40 only when ItemStates[0] is 2 and ComputeStatus(0) returns
                        // 1.
                        int nCallPosition = int.Parse(ChannelTable[nWidthNalLayout[0]][3]);
                        if (ItemStates[0] == 2 && ComputeStatus(0) == 1)
                            camera = cameralist_[nCallPosition][41];
                        else
                            camera = cameralist_[nCallPosition][40];
                    }
                    else
                    {
                        LiveURL = DeviceName = DeviceUid = camera = "";
                        CameraLayout = -1;
                    }
                }
                else
                {
                    LiveURL = DeviceName = DeviceUid = camera = "";
                    CameraLayout = -1;
                }

                string server_ip = "";
                int server_port = 0;
                // The server address is resolved from the device name and layout; for a vacant
                // slot these are "" and -1.
                Common.getFunction.GetLiveServerInfo(DeviceName, CameraLayout, ref server_ip, ref server_port);
                sub_view_ocx.ConnectLive(nWidthNalLayout[0], server_ip, camera, server_port, DeviceUid, LiveURL);
                sub_view_ocx.RefreshView(0);
                return;
            }

            // Clearing uses only the slot number; the row in ChannelTable is left untouched.
            if (nIndex == MainWindow.MAX_CAMERA_COUNT)
            {
                sub_view_ocx.ClearScreen(nWidthNalLayout[0]);
            }
        }

        // 스왑 - 앞에 카메라를 뒤 카메라로 바꾸기
        // 교체 - 새로운 카메라로 교체한 경우
        public void tDvCamera_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // A null e means a call from code rather than a mouse event; a real event acts only on
            // a double click.
            if (e != null && e.ClickCount != 2)
                return;

            int nsubIndex = ItemStates[0];

            // Only a call from code takes the slot from ItemStates[1]. For a mouse event the slot
            // is ItemStates[0], which the check below requires to be 2.
            if (e == null)
                nsubIndex = ItemStates[1];

            if (ItemStates[0] == 2)
            {
                // Rows found after this position are handled as case 1 and rows at or before it as
                // case 0. For example, if it is 4, a match at row 6 gives mode 1 and a match at
                // row 3 gives mode 0.
                int nLegacyPosition = MapStatusCode(ItemCount);
                int nMode = 2;
                int nSwapPosition = 0;

                // lastSelectedItemUid is split into a device id (part 0) and a call position (part
                // 1); both stay strings so they can be stored in ChannelTable directly.
                string nTvName_2 = GetSplitPart(mainWindow.lastSelectedItemUid, 0);
                string nPosition_2 = GetSplitPart(mainWindow.lastSelectedItemUid, 1);

                if (string.Compare("Live", m_tvName) == 0)
                {
                    // In the Live view only cameras of this window's own device may be dropped in.
                    if (int.Parse(nTvName_2) != DeviceId)
                    {
                        System.Windows.MessageBox.Show(this, Properties.Resources.msg_exits_camera);
                        return;
                    }

                    string[] legacyInfo = deviceInfo.Get_Nvr_Legacy_info(int.Parse(nTvName_2), -1, true);

                    // The target slot must be below the device's layout count (index 4); otherwise
                    // nothing happens.
                    if (int.Parse(legacyInfo[2]) == 0)
                        return;

                    if (nsubIndex >= int.Parse(legacyInfo[4]))
                        return;

                    // 9999 is a "not found" marker; a row matches only if columns 0, 2 and 3 are
                    // non-null and 2 and 3 equal the selected device and position.
                    int nPos_2 = 9999;
                    for (int i = 0; i < ChannelTable.Length; ++i)
                    {
                        if (ChannelTable[i] == null) continue;
                        if (null == ChannelTable[i][0] || null == ChannelTable[i][2] || null == ChannelTable[i][3]) continue;
                        if (0 != string.Compare(ChannelTable[i][2], nTvName_2)) continue;
                        if (0 != string.Compare(ChannelTable[i][3], nPosition_2)) continue;
                        nPos_2 = i;
                        break;
                    }

                    if (nPos_2 != 9999)
                    {
                        if (nPos_2 > nLegacyPosition)
                            nMode = 1;
                        else
                            nMode = 0;
                        nSwapPosition = nPos_2;
                    }
                }
                else
                {
                    // Outside the Live view the camera is always loaded fresh, even if it is
                    // already shown.
                    nMode = 2;
                }

                string[] previousCamera;
                switch (nMode)
                {
                    case 0:
                        {   //선택한 카메라가 카메라 그룹에 존재할 경우 기존 카메라와 자리를 바꿔준다.
                            int[] cameraSwap__1 = new int[] { nsubIndex, 0 };
                            // Both slots are cleared before their rows change, so neither screen
                            // keeps showing its old stream while the other is reconnected.
                            SendRequest(MainWindow.MAX_CAMERA_COUNT, cameraSwap__1);

                            int[] cameraSwap__2 = new int[] { nSwapPosition, 0 };
                            SendRequest(MainWindow.MAX_CAMERA_COUNT, cameraSwap__2);

                            if (ChannelTable[nsubIndex] != null)
                                previousCamera = new string[] { ChannelTable[nsubIndex][2], ChannelTable[nsubIndex][3] };
                            else
                                previousCamera = new string[] { "", "" };

                            // New rows have 26 entries. Only columns 2 and 3 move, so column 0 and
                            // the rest stay with their slot, except that a swap slot given no device
                            // id gets an empty column 0.
                            if (null == ChannelTable[nsubIndex])
                            {
                                ChannelTable[nsubIndex] = new string[26];
                            }
                            if (null == ChannelTable[nSwapPosition])
                            {
                                ChannelTable[nSwapPosition] = new string[26];
                            }
                            ChannelTable[nsubIndex][2] = nTvName_2;
                            ChannelTable[nsubIndex][3] = nPosition_2;
                            ChannelTable[nSwapPosition][2] = previousCamera[0];
                            ChannelTable[nSwapPosition][3] = previousCamera[1];
                            // If the target slot had no camera, the swap slot is marked vacant so
                            // that SendRequest connects it with empty values.
                            if (string.IsNullOrEmpty(previousCamera[0]))
                                ChannelTable[nSwapPosition][0] = "";

                            int[] ncameraSwap__4 = new int[] { nsubIndex, nsubIndex };
                            // Both slots are reconnected from their new rows, target first, then
                            // the swap slot.
                            SendRequest(0, ncameraSwap__4);
                            int[] ncameraSwap__5 = new int[] { nSwapPosition, nSwapPosition };
                            SendRequest(0, ncameraSwap__5);
                            return;
                        }
                    case 1:
                        {
                            int[] nW = new int[] { nsubIndex, 0 };
                            // Only the target slot is cleared and reconnected. The row at
                            // nSwapPosition gets the old columns 2 and 3, but its screen is not
                            // redrawn here and its column 0 is left as it was.
                            SendRequest(MainWindow.MAX_CAMERA_COUNT, nW);

                            if (ChannelTable[nsubIndex] != null)
                                previousCamera = new string[] { ChannelTable[nsubIndex][2], ChannelTable[nsubIndex][3] };
                            else
                                previousCamera = new string[] { "", "" };

                            if (ChannelTable[nsubIndex] == null)
                            {
                                ChannelTable[nsubIndex] = new string[26];
                            }
                            if (ChannelTable[nSwapPosition] == null)
                            {
                                ChannelTable[nSwapPosition] = new string[26];
                            }

                            ChannelTable[nsubIndex][2] = nTvName_2;
                            ChannelTable[nsubIndex][3] = nPosition_2;
                            ChannelTable[nSwapPosition][2] = previousCamera[0];
                            ChannelTable[nSwapPosition][3] = previousCamera[1];

                            int[] nc = new int[] { nsubIndex, nsubIndex };
                            SendRequest(0, nc);
                            return;
                        }
                    case 2:
                        {   //선택한 카메라가 UI에 없는 경우
                            string[][] calldata = deviceInfo.Get_DevCallInfo(int.Parse(nTvName_2));
                            // Up to 10 retries, 1000 ms apart, confirm that the device returns
                            // call data before the row is changed; on failure the row stays
                            // untouched.
                            for (int i = 0; i < 10; ++i)
                            {
                                if (calldata != null && calldata[0] != null)
                                    break;
                                Thread.Sleep(1000);
                                calldata = deviceInfo.Get_DevCallInfo(int.Parse(nTvName_2));
                            }

                            if (calldata == null || calldata[0] == null)
                            {
                                Common.CustomMessageBox.Show(this, Properties.Resources.msg_title_general, StringTable.GetString(7791));
                                return;
                            }

                            if (ChannelTable[nsubIndex] == null)
                            {
                                ChannelTable[nsubIndex] = new string[26];
                            }
                            // Column 0 is filled from the string table so that the row no longer
                            // meets SendRequest's vacant-slot test, which looks for null or an
                            // empty string.
                            ChannelTable[nsubIndex][0] = StringTable.GetString(6953);
                            ChannelTable[nsubIndex][2] = nTvName_2;
                            ChannelTable[nsubIndex][3] = nPosition_2;

                            // The clear happens after the row is written, but it uses only the
                            // slot number, so the order does not affect the new row.
                            int[] nClear = new int[] { nsubIndex, 0 };
                            SendRequest(MainWindow.MAX_CAMERA_COUNT, nClear);
                            int[] nLoad = new int[] { nsubIndex, nsubIndex };
                            SendRequest(0, nLoad);
                            return;
                        }
                    default:
                        return;
                }
            }
        }
    }
}
