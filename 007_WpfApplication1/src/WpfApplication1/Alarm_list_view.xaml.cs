/*
 * Handles the viewer toolbar buttons (two-way, snapshot and zoom) and the channel calls behind
 * them, all through the m_view_ocx control. Shared state drives every handler: the nStat array,
 * read by UICONSTANTS index for encoder, menu type, device id and active channel; errorCode, which
 * holds the two-way on/off state; and activeCameraIndex, which holds the zoom state of the current
 * device. Per-device zoom and two-way flags live in cameraEntries, looked up by FindOrCreateEntry
 * and written back by RemoveEntry. Button icons are swapped by converting relative image paths
 * with imageConverter.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

using System.Windows.Threading;

using CMSLive;
using App.Holders;



namespace WpfApplication1
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        #region B2way_Functions

        /// <summary>
        /// Toggles two-way for the active channel through OpenCameraStream, then shows an icon or
        /// message for the result. It needs a selected encoder and acts only when the menu type is
        /// GRID_ARCHIVE_PLAYBACK.
        /// </summary>
        private void RefreshCameraView()
        {
            if (nStat[(int)Common.Constants.UICONSTANTS.ENCODER] == 0)
            {
                MessageBoxResult res = System.Windows.MessageBox.Show(this, MessageBoxConstants.NodeNotSelected);
                return;
            }

            if (nStat[(int)Common.Constants.UICONSTANTS.MENU_TYPE] == (int)Common.Constants.UICONSTANTS.GRID_ARCHIVE_PLAYBACK)
            {
                int res = OpenCameraStream();
                if (res == 0)
                {
                    // On success errorCode has already been flipped by OpenCameraStream, so the
                    // icon shows the new state: VIEW_ONE means two-way is now on, 0 means it is
                    // now off.
                    if (errorCode == (int)Common.Constants.UICONSTANTS.VIEW_ONE)
                    {
                        detailIconImage.Source = (ImageSource)imageConverter.ConvertFromString("../UI_Images/Option_Buttons/Dual_1Way_06.png");
                    }
                    else if (errorCode == 0)
                    {
                        detailIconImage.Source = (ImageSource)imageConverter.ConvertFromString("../UI_Images/Option_Buttons/Two_Way_05.png");
                    }

                }
                else if (res == (int)Common.Constants.UICONSTANTS.NO_ACTIVE_CHANNEL) return;
                else if (res <= (int)Common.Constants.UICONSTANTS.TWOWAY_FAILED)
                {
                    MessageBoxResult res1;
                    res1 = System.Windows.MessageBox.Show(this, MessageBoxConstants.TwoWayFailed);
                }
                else
                {
                    MessageBoxResult res1;
                    res1 = System.Windows.MessageBox.Show(this, MessageBoxConstants.NodeNotSelected);
                }

            }
        }

        private void img_2way_MouseUp(object sender, MouseButtonEventArgs e)
        {
        }

        /// <summary>
        /// The hover icon follows the current two-way state held in errorCode.
        /// </summary>
        private void img_2way_MouseMove(object sender, MouseEventArgs e)
        {
            if (errorCode == (int)Common.Constants.UICONSTANTS.VIEW_ONE)
            {
                detailIconImage.Source = (ImageSource)imageConverter.ConvertFromString("../UI_Images/Option_Buttons/Dual_1Way_1over.png");
            }
            else
            {
                detailIconImage.Source = (ImageSource)imageConverter.ConvertFromString("../UI_Images/Option_Buttons/2Way_Over.png");
            }
        }

        #endregion


        #region Snapshot Functions

        private void img_snapshot_MouseMove(object sender, MouseEventArgs e)
        {
            snapshotImage.Source = (ImageSource)imageConverter.ConvertFromString("../UI_Images/Option_Buttons/Snapshot_Over.png");
        }

        private void img_snapshot_MouseLeave(object sender, MouseEventArgs e)
        {
            snapshotImage.Source = (ImageSource)imageConverter.ConvertFromString("../UI_Images/Option_Buttons/Snapshot.png");
        }

        /// <summary>
        /// Snapshots need an active camera sequence and a selected encoder. InitializeDevice is
        /// reached only in GRID_ARCHIVE_PLAYBACK mode.
        /// </summary>
        private void img_snapshot_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (CheckCameraSequence() != true)
            {
                MessageBoxResult res = System.Windows.MessageBox.Show(this, MessageBoxConstants.ConfigInactive + MessageBoxConstants.Connection_Message_Header);
                return;
            }

            if (nStat[(int)Common.Constants.UICONSTANTS.ENCODER] == 0)
            {
                MessageBoxResult res = System.Windows.MessageBox.Show(this, MessageBoxConstants.NodeNotSelected);
                return;
            }
            if (nStat[(int)Common.Constants.UICONSTANTS.MENU_TYPE] == (int)Common.Constants.UICONSTANTS.GRID_ARCHIVE_PLAYBACK)//snap shot
            {
                snapshotImage.Source = (ImageSource)imageConverter.ConvertFromString("../UI_Images/Option_Buttons/Snapshot_Over.png");
                InitializeDevice();
            }
        }

        private void img_snapshot_MouseUp(object sender, MouseButtonEventArgs e)
        {
            snapshotImage.Source = (ImageSource)imageConverter.ConvertFromString("../UI_Images/Option_Buttons/Snapshot_Over.png");
        }

        #endregion 

        #region Zoom Functions

        /// <summary>
        /// Restores the resting zoom icon: a nonzero activeCameraIndex means the view is zoomed, so
        /// the zoomed-out icon is shown.
        /// </summary>
        private void img_zoom_MouseLeave(object sender, MouseEventArgs e)
        {
            if (activeCameraIndex != 0)
            {
                Indicator5.Source = (ImageSource)imageConverter.ConvertFromString("../UI_Images/Option_Buttons/zoomed_Out.png");
            }
            else
            {
                Indicator5.Source = (ImageSource)imageConverter.ConvertFromString("../UI_Images/Option_Buttons/zoom.png");
            }
        }

        /// <summary>
        /// Linear search of cameraEntries by the DeviceID in nStat. The first match wins. If there
        /// is none, a new entry with twoWay and Zoom set to FALSE is appended and returned, so the
        /// result is never null.
        /// </summary>
        private PlayerViewState FindOrCreateEntry()
        {
            PlayerViewState oLiveViewDevice = null;
            foreach (PlayerViewState oDevice in cameraEntries)
            {
                if (oDevice.DeviceID == nStat[(int)Common.Constants.UICONSTANTS.DEVICEID])
                {
                    oLiveViewDevice = oDevice; break;
                }
            }
            //IF not present add new -20120916
            if (oLiveViewDevice == null)
            {
                oLiveViewDevice = new PlayerViewState();
                oLiveViewDevice.DeviceID = nStat[(int)Common.Constants.UICONSTANTS.DEVICEID];
                oLiveViewDevice.twoWay = (int)Common.Constants.UICONSTANTS.FALSE;
                oLiveViewDevice.Zoom = (int)Common.Constants.UICONSTANTS.FALSE;
                cameraEntries.Add(oLiveViewDevice);
            }
            return oLiveViewDevice;
        }

        /// <summary>
        /// Replaces the first entry with the same DeviceID by oDevice and appends oDevice at the
        /// end. The updated entry therefore moves to the tail of the list. If no match exists,
        /// oDevice is simply appended, so the list gains an entry.
        /// </summary>
        private void RemoveEntry(PlayerViewState oDevice)
        {
            PlayerViewState oLiveViewDevice = null;
            foreach (PlayerViewState oDevice1 in cameraEntries)
            {
                if (oDevice1.DeviceID == oDevice.DeviceID)
                {
                    oLiveViewDevice = oDevice1;
                    break;
                }
            }

            if (oLiveViewDevice != null)
            {
                bool b_remove = cameraEntries.Remove(oLiveViewDevice);
            }
            cameraEntries.Add(oDevice);
        }

        /// <summary>
        /// Sends CLOSE for every known device, resets the zoom icon and only then empties the list.
        /// The loop must finish before Clear, or no device would get its CLOSE.
        /// </summary>
        private void ResetEntries()
        {
            foreach (PlayerViewState oDevice in cameraEntries)
            {
                SetViewValue(((int)Common.Constants.UICONSTANTS.CLOSE), oDevice.DeviceID);
            }
            SetZoomImage((int)Common.Constants.UICONSTANTS.FALSE);
            cameraEntries.Clear();
        }

        /// <summary>
        /// Toggles zoom for the current device. Menu types above MENULIVEVIEW are refused, because
        /// zoom is for live streaming only.
        /// </summary>
        private void img_zoom_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (CheckCameraSequence() != true)
            {
                MessageBoxResult res = System.Windows.MessageBox.Show(this, MessageBoxConstants.ConfigInactive + MessageBoxConstants.Connection_Message_Header);
                return;
            }

            //For Archive Playback
            if ((int)nStat[(int)Common.Constants.UICONSTANTS.MENU_TYPE] > (int)Common.Constants.UICONSTANTS.MENULIVEVIEW)
            {
                MessageBoxResult res = System.Windows.MessageBox.Show(this, MessageBoxConstants.LiveStreamingZoom);
                return;
            }
            PlayerViewState oLiveViewDevice = FindOrCreateEntry();
            // The device's stored Zoom value becomes the working state. 0 means not zoomed.
            activeCameraIndex = oLiveViewDevice.Zoom;
            // Not zoomed and no encoder selected: only a message is shown, and Zoom stays 0 when
            // written back below.
            if (activeCameraIndex == 0 && nStat[(int)Common.Constants.UICONSTANTS.ENCODER] == 0)
            {
                MessageBoxResult res = System.Windows.MessageBox.Show(this, MessageBoxConstants.NodeNotSelected);
            }
            else if (activeCameraIndex == 0 && nStat[(int)Common.Constants.UICONSTANTS.MENU_TYPE] == (int)Common.Constants.UICONSTANTS.GRID_ARCHIVE_PLAYBACK)//zoom
            {
                Indicator5.Source = (ImageSource)imageConverter.ConvertFromString("../UI_Images/Option_Buttons/zoomed_Out.png");
                SetViewValue(((int)Common.Constants.UICONSTANTS.ZOOM));
                // 0 becomes 1, so the next click takes the zoom-out branch.
                activeCameraIndex += 1;
            }
            else if (activeCameraIndex != 0 && nStat[(int)Common.Constants.UICONSTANTS.MENU_TYPE] == (int)Common.Constants.UICONSTANTS.GRID_ARCHIVE_PLAYBACK)
            {
                Indicator5.Source = (ImageSource)imageConverter.ConvertFromString("../UI_Images/Option_Buttons/zoom.png");
                SetViewValue(((int)Common.Constants.UICONSTANTS.PREVIOUS_PAGE));
                activeCameraIndex = (int)Common.Constants.UICONSTANTS.FALSE;
            }
            else
            {
                MessageBoxResult res = System.Windows.MessageBox.Show(this, MessageBoxConstants.RestartPlayback);
            }
            // The state is written back on every path, including the message branches, and the
            // entry is re-stored through RemoveEntry.
            oLiveViewDevice.Zoom = activeCameraIndex;
            RemoveEntry(oLiveViewDevice);
        }

        /// <summary>
        /// States 1 to 3 show the zoomed-out icon straight away. Any other state calls
        /// UpdateStatusImage synchronously on the dispatcher, and only when the current source
        /// string differs, ignoring case, from the zoom.png path. Indicator5.Source must be set,
        /// since its ToString is read first.
        /// </summary>
        private void SetZoomImage(int zoomState)
        {
            string currentSource = Indicator5.Source.ToString();
            switch (zoomState)
            {
                case 1:
                case 2:
                case 3:
                    Indicator5.Source = (ImageSource)imageConverter.ConvertFromString("../UI_Images/Option_Buttons/zoomed_Out.png");
                    return;
                default:
                    if (string.Compare("../UI_Images/Option_Buttons/zoom.png", currentSource, true) != 0)
                    {
                        object result = this.Dispatcher.Invoke(new ChangeHandler(UpdateStatusImage), new object[] { });
                    }
                    return;
            }
        }

        private void img_zoom_MouseUp(object sender, MouseButtonEventArgs e)
        {
        }

        /// <summary>
        /// Picks the hover icon by zoom state, in the same way as MouseLeave.
        /// </summary>
        private void img_zoom_MouseMove(object sender, MouseEventArgs e)
        {
            if (activeCameraIndex != 0)
            {
                Indicator5.Source = (ImageSource)imageConverter.ConvertFromString("ZOOMED_OUT_HOVER_IMAGE");
            }
            else
            {
                Indicator5.Source = (ImageSource)imageConverter.ConvertFromString("ZOOM_HOVER_IMAGE");
            }
        }

        #endregion




        #region Common Playback Functions

        /// <summary>
        /// The viewer is initialised with PREVIOUS_PAGE before switching. primaryViewId records
        /// mMode whatever BKSwitchPage returns.
        /// </summary>
        private void SelectChannel(int mMode)
        {
            InitializeViewer(((int)Common.Constants.UICONSTANTS.PREVIOUS_PAGE));
            int swResult = m_view_ocx.BKSwitchPage(mMode);
            primaryViewId = mMode;
        }

        /// <summary>
        /// Uses the same viewer initialisation as SelectChannel, then clears the given channel. The
        /// result code is not used.
        /// </summary>
        private void ClearChannel(int mMode)
        {
            InitializeViewer(((int)Common.Constants.UICONSTANTS.PREVIOUS_PAGE));
            int swResult = m_view_ocx.BKClearChannel(mMode);
        }

        /// <summary>
        /// Toggles two-way on the channel named by nStat's ACTIVE_CHANNEL slot and returns the
        /// control's result, with 0 meaning success. Missing or invalid sequence data returns
        /// NO_ACTIVE_CHANNEL after resetting the view state.
        /// </summary>
        private int OpenCameraStream()
        {
            InitializeViewer(((int)Common.Constants.UICONSTANTS.PREVIOUS_PAGE));
            int mChannelID = nStat[(int)Common.Constants.UICONSTANTS.ACTIVE_CHANNEL];
            // A null sequence row or an INVALID_CAMERA id both count as no configured camera. In
            // that case the user is told the configuration is inactive.
            if (cameraSqeID[mChannelID] == null || Convert.ToInt32(cameraSqeID[mChannelID][(int)Common.Constants.UICONSTANTS.SEQ_CAMERA_ID]) == (int)Common.Constants.UICONSTANTS.INVALID_CAMERA)
            {
                ResetViewState();
                MessageBoxResult res = System.Windows.MessageBox.Show(this, MessageBoxConstants.ConfigInactive);
                return (int)Common.Constants.UICONSTANTS.NO_ACTIVE_CHANNEL;
            }

            string[] cameraInfo = deviceInfo.GetCameraInfo(Convert.ToInt32(cameraSqeID[mChannelID][(int)Common.Constants.UICONSTANTS.SEQ_CAMERA_ID]), (int)Common.Constants.UICONSTANTS.CAMERA_INFO, true);
            // When the status field matches this literal the channel is treated as unavailable:
            // the state is reset with no message shown.
            if (string.Compare(cameraInfo[(int)Common.Constants.UICONSTANTS.CAMERA_STATUS_INDEX], "CAMERA_STATUS_VALUE") == 0)
            {
                ResetViewState();
                return (int)Common.Constants.UICONSTANTS.NO_ACTIVE_CHANNEL;
            }

            int cameraNo = Convert.ToInt32(cameraInfo[(int)Common.Constants.UICONSTANTS.CAMERA_NUMBER_INDEX]);
            // The PLAY default is always overwritten by one of the BKChannelControl calls below.
            int ret = ((int)Common.Constants.UICONSTANTS.PLAY);
            // errorCode 0 means two-way is off, so TRUE asks to turn it on. Any other value sends
            // FALSE to turn it off.
            if (errorCode == 0)
            {
                ret = this.m_view_ocx.BKChannelControl(mChannelID, ((int)Common.Constants.UICONSTANTS.TWOWAY), ((int)Common.Constants.UICONSTANTS.TRUE), cameraNo);
            }
            else
            {
                ret = this.m_view_ocx.BKChannelControl(mChannelID, ((int)Common.Constants.UICONSTANTS.TWOWAY), ((int)Common.Constants.UICONSTANTS.FALSE), cameraNo);
            }

            // errorCode is flipped only when the control returns 0. For example, 0 goes to
            // VIEW_ONE after a successful enable. Any failure leaves errorCode at FALSE.
            if (ret == 0)
            {
                if (errorCode == 0)
                {
                    errorCode = (int)Common.Constants.UICONSTANTS.VIEW_ONE;
                }
                else
                {
                    errorCode = (int)Common.Constants.UICONSTANTS.FALSE;
                }
            }
            else
            {
                errorCode = (int)Common.Constants.UICONSTANTS.FALSE;
            }

            return ret;
        }

        /// <summary>
        /// Forces the two-way state back to off in three places: errorCode, the icon and the
        /// control, through a BKChannelControl call with FALSE arguments. This keeps all three in
        /// step after a failed open.
        /// </summary>
        private void ResetViewState()
        {
            errorCode = (int)Common.Constants.UICONSTANTS.FALSE;
            detailIconImage.Source = (ImageSource)imageConverter.ConvertFromString("../UI_Images/Option_Buttons/Two_Way_05.png");
            int ret = this.m_view_ocx.BKChannelControl(((int)Common.Constants.UICONSTANTS.FALSE), ((int)Common.Constants.UICONSTANTS.TWOWAY), ((int)Common.Constants.UICONSTANTS.FALSE), ((int)Common.Constants.UICONSTANTS.FALSE));
        }

        #endregion
    }
}
