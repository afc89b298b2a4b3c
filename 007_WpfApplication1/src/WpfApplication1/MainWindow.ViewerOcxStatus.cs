/*
 * Resolves a camera's stream details and drives the embedded viewer control through the main
 * window. The two TryResolve methods read a camera row, either from cameraSqeID or from a
 * quad-view row passed in. They check device status, look up the device and its children in
 * deviceInfo, and hand back sequence, channel, event id, device IP and event IP through ref
 * parameters. Each small wrapper calls InitializeViewer before calling m_view_ocx. The
 * ViewerStatus handler dispatches on event type and shares state with the rest of the window
 * through nStat, currentState, activeCount, cameraSqeID and the license fields.
 */
using System;
using System.CodeDom.Compiler;
using System.Net.Sockets;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using AxViewOCXLib;
using VersionChecker;
using WpfApplication1;
using System.Threading;
using App.Holders;
using System.Windows.Input;
namespace WpfApplication1
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Every ref output is reset before any check, so on a false return the caller gets empty
        /// strings and a zero channel. It returns false for a missing row, an empty Sqe, a null
        /// Port, a device status of zero, a device port of zero, or children that never appear.
        /// </summary>
        private bool TryResolveCamera(int nCameraIdx, CameraItemField nQuadIndex,
            ref string quadsqe, ref int channel, ref string eventid, ref string deviceip, ref string eventip)
        {
            bool bResult = false;
            channel = 0;
            quadsqe = deviceip = eventip = eventid = "";
            if (cameraSqeID[nCameraIdx] == null) return bResult;
            if (String.Compare(cameraSqeID[nCameraIdx][(int)CameraItem.Sqe], "") == 0 ||
                cameraSqeID[nCameraIdx][(int)CameraItem.Port] == null) return bResult;
            if (GetDeviceStatus(Convert.ToInt32(cameraSqeID[nCameraIdx][BlobReader.ReadInt32(23088)])) == 0) return bResult;

            string[] deviceinfo = Library.Instance.GetDeviceInfoByUidFromXmlData(deviceInfo, Convert.ToInt32(cameraSqeID[nCameraIdx][(int)CameraItem.DeviceIndex]),
                (int)TagName.device, (int)AttributeName.ip, true);
            // Convert.ToInt32 turns a null string into 0, so a missing port field stops here just
            // like an explicit zero.
            if (Convert.ToInt32(deviceinfo[(int)CameraItem.Port]) == 0) return bResult;

            string[][] quadinfo = Library.Instance.GetDeviceAllChildrenByUidFromXmlData(deviceInfo, Convert.ToInt32(cameraSqeID[nCameraIdx][(int)CameraItem.DeviceIndex]));
            // Polls for the device's children: one lookup before the loop plus up to 30 retries
            // spaced 100 ms apart. The calling thread can therefore be blocked for about 30 × 100
            // = 3000 ms.
            int nwhile = 0;
            while (nwhile < 30)
            {
                if (quadinfo != null && quadinfo[(int)CameraItem.Sqe] != null)
                    break;

                Thread.Sleep(100);
                quadinfo = Library.Instance.GetDeviceAllChildrenByUidFromXmlData(deviceInfo, Convert.ToInt32(cameraSqeID[nCameraIdx][(int)CameraItem.DeviceIndex]));
                nwhile++;
            }
            // If the children are still absent after the retries, the user gets an alert and
            // nothing is resolved.
            if (quadinfo == null || quadinfo[(int)CameraItem.Sqe] == null){
                Library.Instance.AlertMessageBox(this, "Sqe is null", "CMS");
                return bResult;
            }

            quadsqe = deviceinfo[BlobReader.ReadInt32(23140)];
            // The channel is the device's port field, already known to be non-zero from the check
            // above.
            channel = Convert.ToInt32(deviceinfo[(int)CameraItem.Port]);
            deviceip = deviceinfo[(int)CameraItem.ip];
            eventip = deviceinfo[BlobReader.ReadInt32(23152)];
            // The camera row holds an index that picks a child row. nQuadIndex then picks which
            // column of that child becomes the event id.
            eventid = quadinfo[Convert.ToInt32(cameraSqeID[nCameraIdx][BlobReader.ReadInt32(23156)])][(int)nQuadIndex];

            bResult = true;

            return bResult;
        }
        /// <summary>
        /// Same flow as TryResolveCamera, but it reads a quad-view row given directly and indexes
        /// it with QuadViewItem. The child-availability check still uses CameraItem.Sqe.
        /// </summary>
        private bool TryResolveCameraFromArray(string[] quadinfo, CameraItemField nQuadIndex,
            ref string quadsqe, ref int channel, ref string eventid, ref string deviceip, ref string eventip)
        {
            bool bResult = false;
            channel = 0;
            quadsqe = deviceip = eventip = eventid = "";
            if (quadinfo == null) return bResult;
            // Here an empty Ip or a null DeviceIndex ends the lookup, instead of Sqe and Port.
            if (String.Compare(quadinfo[(int)QuadViewItem.Ip], "") == 0 ||
                quadinfo[(int)QuadViewItem.DeviceIndex] == null) return bResult;
            if (GetDeviceStatus(Convert.ToInt32(quadinfo[BlobReader.ReadInt32(23180)])) == 0) return bResult;

            string[] deviceinfo = Library.Instance.GetDeviceInfoByUidFromXmlData(deviceInfo, Convert.ToInt32(quadinfo[(int)QuadViewItem.DeviceIndex]),
                (int)TagName.device, (int)AttributeName.ip, true);
            // As above, a null or zero port field counts as an unavailable device.
            if (Convert.ToInt32(deviceinfo[(int)QuadViewItem.Port]) == 0) return bResult;

            string[][] quadAllinfo = Library.Instance.GetDeviceAllChildrenByUidFromXmlData(deviceInfo, Convert.ToInt32(quadinfo[(int)QuadViewItem.DeviceIndex]));
            int nwhile = 0;
            while (nwhile < 30)
            {
                if (quadAllinfo != null && quadAllinfo[(int)CameraItem.Sqe] != null)
                    break;

                Thread.Sleep(100);
                quadAllinfo = Library.Instance.GetDeviceAllChildrenByUidFromXmlData(deviceInfo, Convert.ToInt32(quadinfo[(int)QuadViewItem.DeviceIndex]));
                nwhile++;
            }
            if (quadAllinfo == null || quadAllinfo[(int)CameraItem.Sqe] == null)
            {
                Library.Instance.AlertMessageBox(this, "Sqe is null", "CMS");
                return bResult;
            }

            quadsqe = deviceinfo[BlobReader.ReadInt32(23232)];
            channel = Convert.ToInt32(deviceinfo[(int)QuadViewItem.Port]);
            deviceip = deviceinfo[(int)QuadViewItem.ip];
            eventip = deviceinfo[BlobReader.ReadInt32(23244)];
            eventid = quadAllinfo[Convert.ToInt32(quadinfo[BlobReader.ReadInt32(23248)])][(int)nQuadIndex];

            bResult = true;

            return bResult;
        }
        /// <summary>
        /// This and each wrapper below calls InitializeViewer with its own argument before using
        /// m_view_ocx, so the control is prepared before the call is forwarded.
        /// </summary>
        private void SetViewerPosition(int x, int y)
        {
            InitializeViewer(BlobReader.ReadInt32(23256));
            m_view_ocx.SetLayoutInfo(x, y);
        }
        private int GetViewerValue(int index)
        {
            InitializeViewer(BlobReader.ReadInt32(23260));
            // Returns the control's stream status for the given slot unchanged.
            int ret = m_view_ocx.GetStreamStatus(index);

            return ret;
        }
        private void ApplyViewCommand(DeviceStatusCode index)
        {
            InitializeViewer(BlobReader.ReadInt32(23264));
            CMSLIVE.ClickItem(m_view_ocx, (int)index);
        }
        private void SelectCamera(int cameraindex)
        {
            InitializeViewer(BlobReader.ReadInt32(23268));
            // The Single layout value switches the viewer to full screen. Any other index is
            // passed to GotoLayout as the layout to show.
            if ((int)ViewLayout.Single == cameraindex)
                CMSLIVE.LayoutFullScreen(m_view_ocx);
            else
                CMSLIVE.GotoLayout(m_view_ocx, cameraindex);

        }
        private void ShowCameraInfo(int nIndex, string quadsqe, int channel, string eventid, string deviceip, string eventip)
        {
            InitializeViewer(BlobReader.ReadInt32(23276));
            string tunnellink = "";
            // Default port. Global.getDestinationAddressPort may replace it and tunnellink through ref before they reach
            // the viewer.
            int port = BlobReader.ReadInt32(23280);
            Global.getDestinationAddressPort(quadsqe, channel, ref tunnellink, ref port);

            // The arguments follow the order of TryResolveCamera's outputs, with nIndex as the
            // viewer slot. tunnellink stays empty unless getDestinationAddressPort fills it.
            m_view_ocx.OpenStream(nIndex, tunnellink, eventid, port, deviceip, eventip);
        }
        private void ApplyViewSetting(ClipboardCommand command)
        {
            InitializeViewer(BlobReader.ReadInt32(23284));
            // The command enum's integer value is passed straight to PlayStream.
            m_view_ocx.PlayStream((int)command);
        }
        /// <summary>
        /// Handles viewer status events by branching on e.nType. Several branches return early, and
        /// any event type not listed falls through with no action.
        /// </summary>
        public void m_view_ocx_ViewerStatus(object sender, AxViewOCXLib._DViewOCXEvents_ViewerStatusEvent e)
        {
            if (e.nType == quanoLia_MultisocketLive3.ASFEventIndex.ASF_EVENT_INIT_ALL)
            {
                // Without a license, the camera view is refreshed before the modal license message
                // blocks.
                if (errorCode == NoLicense)
                {
                    RefreshCameraView();
                    MessageBoxResult result = MessageBox.Show(this, Properties.Resources.NO_LICENSE_MSG);
                }
                // The event data is stored as the Site status only when the previous state was not
                // the no-license state.
                if (lastState != NoLicense)
                {
                    nStat[(int)SelectedItemTypeEnum.Site] = e.nData;
                }
                quanoLia_MultisocketLive3.ASFAPI.asf_CheckStatus(m_view_ocx, e.nData);
                // The stored zoom ratio is applied to the image and also written into
                // activeCameraIndex.
                PlayerViewState status = FindOrCreateEntry();
                SetZoomImage(status.zoomRatio);
                activeCameraIndex = status.zoomRatio;
            }
            else if (e.nType == quanoLia_MultisocketLive3.ASFEventIndex.ASF_EVENT_SELECT_ADD)
            {
                // The camera menu item is shown only when the selected tab is a LiveSingle tab. It
                // is hidden when no tab is selected or any other tab type is active.
                CloseableTabItem closeableTabItem = Library.Instance.getSelectedTab(this);
                if (closeableTabItem == null)
                {
                    CameraMenuItem.SetValue(MenuItem.VisibilityProperty,
                        (System.Windows.Visibility)Int32.Parse(Constants.Hide));
                }
                else if (String.Compare(Constants.LiveSingle, closeableTabItem.tvItem) == 0)
                {
                    CameraMenuItem.SetValue(MenuItem.VisibilityProperty,
                        (System.Windows.Visibility)Int32.Parse(Constants.Show));
                }
                else
                {
                    CameraMenuItem.SetValue(MenuItem.VisibilityProperty,
                        (System.Windows.Visibility)Int32.Parse(Constants.Hide));
                }

                // e.nData indexes cameraSqeID directly. The context menu opens below the control
                // only for a row with a Sqe, whose group is not Device, when the panel check
                // passes, and the handler then returns.
                if (cameraSqeID[e.nData] != null)
                {
                    if (!string.IsNullOrEmpty(cameraSqeID[e.nData][(int)CameraItem.Sqe]))
                    {
                        if (String.Compare(cameraSqeID[e.nData][(int)CameraItem.Group], Constants.Device) != 0)
                        {
                            if ((byte)CameraPanel.Visibility != (int)Visibility.Visible)
                            {
                                CameraContextMenu.Placement = System.Windows.Controls.Primitives.PlacementMode.Bottom;
                                // Whether the menu actually opens is decided by
                                // Constants.useshowAddtoListMenu, not by the checks above.
                                CameraContextMenu.IsOpen = Constants.useshowAddtoListMenu;
                                return;
                            }
                        }
                    }
                }
            }
            else if (e.nType == quanoLia_MultisocketLive3.ASFEventIndex.ASF_EVENT_KEEP_ALIVE)
            {
                Math.Max(e.nData, BlobReader.ReadInt32(23344));
                return;
            }
            else if (e.nType == quanoLia_MultisocketLive3.ASFEventIndex.ASF_EVENT_SELECT_DEVICE)
            {
                // Device selection, double-click and command events are consumed without any
                // action.
                return;
            }
            else if (e.nType == quanoLia_MultisocketLive3.ASFEventIndex.ASF_EVENT_DBCLICK)
            {
                return;
            }
            else if (e.nType == quanoLia_MultisocketLive3.ASFEventIndex.ASF_EVENT_CMD)
            {
                return;
            }
            else if (e.nType == quanoLia_MultisocketLive3.ASFEventIndex.ASF_EVENT_PLAYLIST)
            {
                // A wait cursor is shown while the layout changes and is cleared at the end of
                // this branch by passing null.
                MainWindow.SetTimeNow(this, Cursors.Wait);
                // When the Play status is zero, the current layout is saved into activeCount. The
                // new layout is then read from asf_GetLayout and the quad view mode is applied.
                // Otherwise the current layout is simply reapplied.
                if (Convert.ToInt32(nStat[(int)SelectedItemTypeEnum.Play]) == 0)
                {
                    activeCount = currentState;
                    currentState = Convert.ToInt32(quanoLia_MultisocketLive3.ASFAPI.asf_GetLayout(nStat[(int)SelectedItemTypeEnum.Play]));

                    ApplyViewMode(Constants.quadnumber);
                }
                else
                {
                    ApplyViewMode(currentState);
                }
                MainWindow.SetTimeNow(this, null);
            }
            else if (e.nType == quanoLia_MultisocketLive3.ASFEventIndex.ASF_EVENT_BUTTON_SELECTED)
            {
                // The button index is recorded first, then the action depends on the selected
                // tab's sub-item type.
                nStat[(int)SelectedItemTypeEnum.Button] = e.nData;

                string[] selected = GetSelectedTabInfo();
                if (String.Compare(selected[(int)LastSelectedType.SubItemType], Constants.LiveSingle) == 0)
                {
                    MainWindow.PlayTimeNow(this, null, null);
                }
                else if (String.Compare(selected[(int)LastSelectedType.SubItemType], StringTable.GetString(7767)) == 0)
                {
                    // The double-click handler runs with null arguments before the play time is
                    // checked. A match refreshes every camera and returns; otherwise only the
                    // camera at e.nData is refreshed.
                    this.gp_MouseDoubleClick(null, null);
                    if (String.Compare(MainWindow.GetPlayTimeNow(this, lastSelectedItemUid, BlobReader.ReadInt32(23388)), StringTable.GetString(7772)) == 0)
                    {
                        RefreshAllCameras();
                        return;
                    }
                    RefreshCamera(e.nData);
                }
                else
                {
                    TreeViewItem selectedTreeViewItem = selectedTreeItem;
                    // The play-time string for the last selected sub-item is compared with two
                    // table strings. One applies play time to the selected tree item and the other
                    // to its parent tree item. Any other value leaves things unchanged.
                    string PlayTimeString = MainWindow.GetPlayTimeNow(this, last_selected[(int)LastSelectedType.SubItemUid], Constants.PLAYTIME.Second);
                    if (String.Compare(PlayTimeString, StringTable.GetString(7782)) == 0)
                    {
                        MainWindow.SetPlayTimeNow(this, selectedTreeViewItem, null);
                        return;
                    }
                    else if (String.Compare(PlayTimeString, StringTable.GetString(7785)) == 0)
                    {
                        MainWindow.SetPlayTimeNow(this, SearchTreeView.FindVisualParent<TreeViewItem>(selectedTreeViewItem), null);
                        return;
                    }
                }
            }
            else if (e.nType == quanoLia_MultisocketLive3.ASFEventIndex.ASF_EVENT_REMOVE_All)
            {
                // The stored viewer status is cleared first, then the control is refreshed so it
                // redraws without it.
                this.ClearViewerStatus();
                m_view_ocx.Refresh();
            }
        }

    }
}
