/*
 * Builds the camera slot table for a tab from either a DVR or a single camera, then applies the
 * tab's layout to the viewer. LoadCameraList fills the shared cameraSqeID and deviceTypeList
 * arrays, sets LayoutIndex, and only after that calls ReinitializeView and ApplyViewMode, which
 * therefore see the new slots. ShowViewer and HideViewer swap mainGrid and mainGrid2 and turn
 * image enhancement on the viewer control off or on. The release helpers dispose the ActiveX
 * controls and null their fields, and the two event handlers refresh the channel list or record
 * the tab's selection criteria.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

using System.Runtime.InteropServices;


using AxViewOCXLib;
using AxConfigOcxLib;
using System.Windows.Media.Animation;
using System.Windows.Interop;
using AxWinProLib;

namespace WpfApplication1
{
    /// <summary>
    /// MainWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Returns 0 when the slots are filled and the layout is applied, and -1 when the item type
        /// is unknown, the device data is missing, or view setup throws. Parse errors in the device
        /// data are not caught here.
        /// </summary>
        private int LoadCameraList(String tvItem, int tDeviceId, int i_layout)
        {
            statusLabel.Content = "";
            detailLabel.Content = "";

            TLog.D(" --------- setTab " + tvItem + " : " + tDeviceId.ToString() + "_" + i_layout.ToString());

            String[] Dvs;
            int i;
            String[][] temp;

            if (tvItem == VariableClass.DVR_Normal)
            {
                TLog.D(" --------- : prepare DVR");
                Dvs = VariableClass.DeviceList.get_DVR_divlist(deviceInfo, tDeviceId, true);
                PendingState = tDeviceId;
                LastUidValue = -1;

                // Dvs[0] is parsed as the entry count. A count of zero ends the method with -1 and
                // leaves the previous slots untouched.
                if (Int32.Parse(Dvs[0]) != 0)
                {
                    TLog.D(" --------- : " + "is not null");
                    TLog.D(" --------- : clear camera list");
                    // Every slot is reset before the id list is requested, so a failed download
                    // leaves all slots empty rather than stale.
                    for (i = 0; i < cameraSqeID.Length; ++i)
                    {
                        cameraSqeID[i] = null;
                        deviceTypeList[i] = VariableClass.none;
                    }

                    TLog.D(" --------- : request id list");
                    TLog.D(" --------- : wait id list");
                    temp = VariableClass.DeviceList.get_DVR_IdList(deviceInfo, tDeviceId);
                    // Stepping by 2 from 0 to 14 gives at most 8 retries after the first request,
                    // each 50 ms apart. The loop exits early once the list has a first row.
                    for (i = 0; i < 16; i += 2)
                    {
                        if (temp != null && temp[0] != null)
                            break;

                        TLog.D(" --------- Device : " + (i + 1));

                        WindowMsgClass.delay(50);

                        temp = VariableClass.DeviceList.get_DVR_IdList(deviceInfo, tDeviceId);
                    }
                    if (temp == null || temp[0] == null)
                    {
                        TLog.D(" --------- : error wonder __ ");
                        MessageBox.Show(this, "setTab Download was Failed", "Error");
                        return -1;
                    }
                    TLog.D(" --------- : " + "is complete");
                    TLog.D(" --------- : fill camera list");
                    TLog.D(" --------- : count " + Dvs[0]);

                    // Only the first min(count, 16) slots get an entry. Slot i stores the device
                    // id and its own index, so a count of 3 for device 12 yields {none,"12","0"},
                    // {none,"12","1"} and {none,"12","2"}. Later slots stay null.
                    for (i = 0; i < Int32.Parse(Dvs[0]) && i < 16; ++i)
                    {

                        TLog.D(" --------- : debug " + i);

                        cameraSqeID[i] = new string[3];
                        cameraSqeID[i][0] = VariableClass.none;
                        cameraSqeID[i][1] = Convert.ToString(tDeviceId);
                        cameraSqeID[i][2] = Convert.ToString(i);

                        deviceTypeList[i] = VariableClass.none;
                    }
                    TLog.D("setTab complete");
                }
                else
                {
                    TLog.D("failed end");
                    return -1;
                }
            }
            else if (tvItem == VariableClass.Camera_Normal)
            {
                TLog.D("connect Cam starts: ");
                TLog.D("connect Cam request id list");

                // Unlike the DVR branch, this list is read once with no retry.
                temp = VariableClass.DeviceList.get_Camera_onlyIdList(deviceInfo, tDeviceId);
                PendingState = -1;
                LastUidValue = tDeviceId;

                if (temp.Length > 0)
                {
                    TLog.D("setTab Camera is not null - Not Normal");
                    TLog.D("setTab Camera list received");
                    TLog.D("setTab Camera fill list");
                    TLog.D("setTab Camera start");

                    // Each slot reads temp[i], so temp must have at least as many rows as
                    // cameraSqeID has slots.
                    for (i = 0; (i < cameraSqeID.Length); ++i)
                    {
                        if (cameraSqeID[i] == null)
                            cameraSqeID[i] = new string[3] {
                               VariableClass.none, VariableClass.none, VariableClass.none
                            };

                        deviceTypeList[i] = VariableClass.none;

                        // A row is copied only when both of its numbers are zero or greater. For
                        // example, {"3","5"} sets entries 0 and 1, while {"-1","5"} blanks all
                        // three entries. Entry 2 keeps its previous value when a row is copied.
                        if (Int32.Parse(temp[i][0]) >= (0) && Int32.Parse(temp[i][1]) >= (0))
                        {
                            cameraSqeID[i][0] = temp[i][0];
                            cameraSqeID[i][1] = temp[i][1];
                        }
                        else
                        {
                            for (int j = 0; j < cameraSqeID[i].Length; ++j)
                            {
                                cameraSqeID[i][j] = VariableClass.none;
                            }
                        }

                        TLog.D("camid : " + i);
                    }
                    TLog.D("setTab Camera complete");
                }
                else
                {
                    TLog.D("setTab Download was Failed");
                    return -1;
                }
            }
            else
            {
                TLog.D("setTab unknown item");
                return -1;
            }

            TLog.D("f : setTab was Failed");
            // Exceptions from rebuilding the view are logged and turned into -1, so the caller
            // always gets a code.
            try
            {
                TLog.D("vvvvvvvvvvvvvv : " + i_layout.ToString());
                LayoutIndex = i_layout;
                TLog.D(" --------- : reinitialize view");
                ReinitializeView();
                TLog.D(" --------- : view reinitialized");
                TLog.D(" --------- : i_layout");
                ApplyViewMode(LayoutIndex);
                TLog.D("completed");
                TLog.D(" --------- : end");
                return 0;
            }catch(Exception e)
            {
                TLog.D("Error " + e.ToString());
                return -1;
            }
        }

        private void ShowViewer()
        {
            bool tmp = this.IsVisible;
            this.mainGrid2.Visibility = Visibility.Hidden;
            this.mainGrid.Visibility = Visibility.Visible;

            // Image enhancement is off while the viewer grid is shown, and HideViewer turns it
            // back on.
            if (m_view_ocx != null)
            {
                m_view_ocx.RunImgEnhance(false);
            }
        }

        private void HideViewer()
        {
            // While dvrListSuppressed is set, the grids and enhancement stay as they are.
            if (dvrListSuppressed) {
                return;
            }
            if (m_view_ocx != null) {
                m_view_ocx.RunImgEnhance(true);
            }

            this.mainGrid2.Visibility = Visibility.Visible;
            this.mainGrid.Visibility = Visibility.Hidden;
        }

        /// <summary>
        /// Logout is always called when the control exists. With b false, the control and its
        /// handlers are kept for reuse. Otherwise both handlers are removed before Dispose, and the
        /// field is nulled so the null check above makes later calls no-ops.
        /// </summary>
        private void DetachViewerEvents(bool b=true)
        {
            if (m_view_ocx != null)
            {

                int nErrCode = m_view_ocx.Logout();

                if (b)
                {
                    m_view_ocx.ViewerStatus -= new AxViewOCXLib._DViewOCXEvents_ViewerStatusEventHandler(m_view_ocx_ViewerStatus);
                    m_view_ocx.PlayTime -= new AxViewOCXLib._DViewOCXEvents_PlayTimeEventHandler(OnPlayTime);
                    m_view_ocx.Dispose();
                    m_view_ocx = null;
                }
            }
        }
        /// <summary>
        /// Nulling the field after Dispose makes repeated calls harmless.
        /// </summary>
        private void ReleaseConfigOcx()
        {
            if (mConfigOcx != null)
            {
                mConfigOcx.Dispose();
                mConfigOcx = null;
            }
        }

        private void ReleaseBackupViewOcx()
        {
            if (viewOcx != null)
            {
                viewOcx.Dispose();
                viewOcx = null;
            }
        }
        private void Tab_SelectChanged(object sender, SelectionChangedEventArgs e)
        {
            // The flag lets selection changes bypass the channel refresh while it is set.
            if (isTabSwitchSuppressed)
                return;
            RefreshChannelList();
            
        }

        /// <summary>
        /// Records the tab's item type, device id and layout as strings, to be used as matching
        /// criteria.
        /// </summary>
        private void newTab_LostFocus(object sender, RoutedEventArgs e)
        {
            // The field is cleared first, so it stays null if the sender is not a CloseableTabItem
            // or the parse throws.
            matchCriteria = null;

            CloseableTabItem SData = sender as CloseableTabItem;

            String tvItem = SData.tvItem;
            int n_DivId = Int32.Parse(SData.DeviceId);
            int n_layout = Int32.Parse(SData.layout);

            // Parsing and re-stringifying normalises the values, so a DeviceId of "007" is stored
            // as "7".
            matchCriteria = new String[3] {
                tvItem, Convert.ToString(n_DivId), Convert.ToString(n_layout)
            };
        }
    }
}
