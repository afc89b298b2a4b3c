/*
 * Loads camera stream details into the viewer control's slots and starts playback. It uses the
 * per-slot entries in cameraSqeID, device lookups through config.xml_IOController, and integer
 * settings read from BlobReader. ApplyCameraSettings takes one slot chosen through nStat straight
 * to GoLiveAll and PlayStream. RefreshAllCameras walks every slot of the current layout,
 * ReloadCurrentCamera redoes the slot at cameraIndex, and RefreshCamera redoes one given slot.
 * Those three start from empty strings, fill them from a device lookup or from TryResolveCamera,
 * hand them to ShowCameraInfo, then reapply the PositionSlider volume and write flags back into
 * nStat.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using UsbLibrary;
using System.Timers;
using System.Threading;


using System.Windows.Interop;

using System.Security.Cryptography.X509Certificates;
using System.Net.Security;

using System.Windows.Threading;
using System.Windows.Media.Animation;


using System.Net.Sockets;

using App.Holders;

namespace WpfApplication1
{
    /// <summary>
    /// MainWindow.xaml에 대한 상호 작용 논리
    /// </summary>



    public partial class MainWindow : Window
    {
        /// <summary>
        /// Resolves the device for the slot that nStat points at and sends it to m_view_ocx through
        /// GoLiveAll, rather than through ShowCameraInfo. An empty slot, or a device whose status
        /// differs from the expected BlobReader value, is played with empty strings, so the slot
        /// shows no stream.
        /// </summary>
        private void ApplyCameraSettings()
        {
            // The viewer is cleared and reinitialized before the slot is read, so state from the
            // previous stream isn't carried into the new one.
            ClearViewerStatus();
            InitializeViewer(BlobReader.ReadInt32(22644));

            String device_id = null;
            String live_main_url = null;
            String live_sub_url = null;
            String stream_url = null;
            int channel = BlobReader.ReadInt32(22648);

            // The || short-circuits, so the inner indexer is never reached on a null entry. A null
            // entry or an empty ID leaves all four strings empty.
            if (this.cameraSqeID[nStat[BlobReader.ReadInt32(22652)]] == null || this.cameraSqeID[nStat[BlobReader.ReadInt32(22656)]][BlobReader.ReadInt32(22660)] == "")
            {
                device_id = "";
                stream_url = "";
                live_main_url = "";
                live_sub_url = "";

                channel = BlobReader.ReadInt32(22664);
            }
            else if (GetDeviceStatus(ParseTextToInt(this.cameraSqeID[nStat[BlobReader.ReadInt32(22668)]][BlobReader.ReadInt32(22672)])) == BlobReader.ReadInt32(22676))
            {
                // The returned array holds, at BlobReader-chosen positions, the device ID, channel
                // text, main and sub live URLs, and a flag field that is tested next.
                string[] device_url = config.xml_IOController.getDeviceLiveURL1(this.deviceInfo, ParseTextToInt(this.cameraSqeID[nStat[BlobReader.ReadInt32(22680)]][BlobReader.ReadInt32(22684)]), BlobReader.ReadInt32(22688), BlobReader.ReadInt32(22692) != 0);

                // The live URL table is fetched only when the flag field parses to a nonzero
                // value; otherwise the slot falls through to empty values.
                if (ParseTextToInt(device_url[BlobReader.ReadInt32(22696)]) != 0)
                {
                    string[][] live_url = config.xml_IOController.getLiveURL(this.deviceInfo, ParseTextToInt(this.cameraSqeID[nStat[BlobReader.ReadInt32(22700)]][BlobReader.ReadInt32(22704)]));

                    // Polls getLiveURL with a sleep between attempts until the table and its
                    // tested row are non-null or the count runs out. The start, bound, step and
                    // delay all come from BlobReader.
                    for (int retry_num = BlobReader.ReadInt32(22708); retry_num < BlobReader.ReadInt32(22728); retry_num += BlobReader.ReadInt32(22724))
                    {
                        if (live_url != null && live_url[BlobReader.ReadInt32(22712)] != null)
                        {
                            break;
                        }
                        Thread.Sleep(BlobReader.ReadInt32(22716));
                        live_url = config.xml_IOController.getLiveURL(this.deviceInfo, ParseTextToInt(this.cameraSqeID[nStat[BlobReader.ReadInt32(22700)]][BlobReader.ReadInt32(22720)]));
                    }

                    // If the table is still missing after the retries, a message box is shown and
                    // the method returns before touching the viewer. In that case neither
                    // cameraIndex nor the nStat flags are updated.
                    if (live_url == null || live_url[BlobReader.ReadInt32(22732)] == null)
                    {
                        MessageBox.Show(this, StringTable.GetString(6840), StringTable.GetString(7679));
                        return;
                    }

                    device_id = device_url[BlobReader.ReadInt32(22736)];
                    channel = ParseTextToInt(device_url[BlobReader.ReadInt32(22740)]);
                    live_main_url = device_url[BlobReader.ReadInt32(22744)];
                    live_sub_url = device_url[BlobReader.ReadInt32(22748)];
                    // The row is the number stored in the slot's cameraSqeID entry, so that number
                    // must lie within the table that getLiveURL returned.
                    stream_url = live_url[ParseTextToInt(this.cameraSqeID[nStat[BlobReader.ReadInt32(22752)]][BlobReader.ReadInt32(22756)])][BlobReader.ReadInt32(22760)];
                }
                else
                {
                    device_id = "";
                    live_main_url = "";
                    live_sub_url = "";
                    stream_url = "";

                    channel = BlobReader.ReadInt32(22764);
                }
            }
            else
            {
                device_id = "";
                live_main_url = "";
                live_sub_url = "";
                stream_url = "";

                channel = BlobReader.ReadInt32(22768);
            }

            // cameraIndex is set only once resolution has finished, which is why the early return
            // above leaves the previous index in place.
            this.cameraIndex = nStat[BlobReader.ReadInt32(22772)];

            int screen_ret = this.m_view_ocx.SetAudioVolume((int)this.PositionSlider.Value);
            string command11 = "";
            int command_idx = BlobReader.ReadInt32(22776);
            // getchannelString fills command11 and command_idx through ref from the device ID and
            // channel, and GoLiveAll receives both.
            bool nReturn = getchannelString(device_id, channel, ref command11, ref command_idx);

            int nRet = this.m_view_ocx.GoLiveAll(this.cameraIndex, command11, stream_url, command_idx, live_main_url, live_sub_url);

            int retSetScreen = this.m_view_ocx.SetScreenControl(BlobReader.ReadInt32(22780), this.cameraIndex);
            int aiView = this.m_view_ocx.SetViewMode(BlobReader.ReadInt32(22784));
            int ret = this.m_view_ocx.PlayStream(BlobReader.ReadInt32(22788));

            // These nStat flags are written only after PlayStream has been called.
            this.nStat[BlobReader.ReadInt32(22792)] = BlobReader.ReadInt32(22796);
            this.nStat[BlobReader.ReadInt32(22800)] = BlobReader.ReadInt32(22804);

        }

        /// <summary>
        /// The slot count comes from the layout through MapCommandIndex and is stored in nStat. On
        /// a device tab, detected by comparing the first tab field with a StringTable string, all
        /// slots share one device looked up by tab position. Otherwise each slot resolves its own
        /// camera through TryResolveCamera.
        /// </summary>
        private void RefreshAllCameras()
        {
            ApplyViewSetting((ClipboardCommand)BlobReader.ReadInt32(22808));
            int camera_count = MapCommandIndex(this.LayoutIndex);
            // selected_index keeps the layout count before it can be raised. For example, a layout
            // count of 4 and a url_count of 6 show slots 0 to 5, and slot 4 gets the extra
            // ApplyViewSetting.
            int selected_index = camera_count;
            this.nStat[BlobReader.ReadInt32(22812)] = camera_count;

            String device_id = "";
            String stream_url = "";
            String live_main_url = "";
            String live_sub_url = "";
            int channel = BlobReader.ReadInt32(22816);
            int url_count = BlobReader.ReadInt32(22820);
            string[][] live_url = null;
            string[] tab_info = GetSelectedTabInfo();
            bool is_device_tab = (string.Compare(tab_info[BlobReader.ReadInt32(22824)], StringTable.GetString(7762)) == 0 ? BlobReader.ReadInt32(22832) : BlobReader.ReadInt32(22828)) != 0;

            if (is_device_tab)
            {
                int position = ParseTextToInt(tab_info[BlobReader.ReadInt32(22836)]);
                string[] device_url = config.xml_IOController.getDeviceLiveURL1(this.deviceInfo, position, BlobReader.ReadInt32(22840), BlobReader.ReadInt32(22844) != 0);
                // A result that is too short returns before any slot is touched, so only the
                // opening ApplyViewSetting has taken effect.
                if (device_url.Length < BlobReader.ReadInt32(22848))
                {
                    return;
                }

                device_id = device_url[BlobReader.ReadInt32(22852)];
                live_main_url = device_url[BlobReader.ReadInt32(22856)];
                live_sub_url = device_url[BlobReader.ReadInt32(22860)];
                channel = ParseTextToInt(device_url[BlobReader.ReadInt32(22864)]);
                url_count = ParseTextToInt(device_url[BlobReader.ReadInt32(22868)]);

                // Here the live table is looked up from a fixed cameraSqeID row, not from the row
                // that nStat selects.
                live_url = config.xml_IOController.getLiveURL(this.deviceInfo, ParseTextToInt(this.cameraSqeID[BlobReader.ReadInt32(22872)][BlobReader.ReadInt32(22876)]));
                for (int retry_num = BlobReader.ReadInt32(22880); retry_num < BlobReader.ReadInt32(22904); retry_num += BlobReader.ReadInt32(22900))
                {
                    if (live_url != null && live_url[BlobReader.ReadInt32(22884)] != null)
                    {
                        break;
                    }
                    Thread.Sleep(BlobReader.ReadInt32(22888));
                    live_url = config.xml_IOController.getLiveURL(this.deviceInfo, ParseTextToInt(this.cameraSqeID[BlobReader.ReadInt32(22892)][BlobReader.ReadInt32(22896)]));
                }

                // Takes the larger of the layout count and the device's URL count, so every URL
                // the device reports gets a slot.
                camera_count = camera_count < url_count ? url_count : camera_count;
            }

            for (int slot = BlobReader.ReadInt32(22908); slot < camera_count; slot += BlobReader.ReadInt32(22960))
            {
                if (is_device_tab)
                {
                    // Past url_count, or with no table, the slot gets empty values. device_id and
                    // the URLs are set only before the loop, so once cleared they stay empty; slot
                    // >= url_count also holds for every later slot.
                    if (slot >= url_count || live_url == null || live_url[BlobReader.ReadInt32(22884)] == null)
                    {
                        device_id = "";
                        stream_url = "";
                        live_main_url = "";
                        live_sub_url = "";

                        channel = BlobReader.ReadInt32(22912);
                    }
                    else
                    {
                        // stream_url is indexed by the row stored in this slot's cameraSqeID
                        // entry, so each slot can pick its own stream from the shared table.
                        stream_url = live_url[ParseTextToInt(this.cameraSqeID[slot][BlobReader.ReadInt32(22916)])][BlobReader.ReadInt32(22920)];
                    }
                }
                else
                {
                    device_id = "";
                    stream_url = "";
                    live_main_url = "";
                    live_sub_url = "";

                    channel = BlobReader.ReadInt32(22924);
                    if (this.cameraSqeID[slot] != null)
                    {
                        // Only entries whose parsed field reaches a BlobReader threshold are
                        // resolved. When TryResolveCamera finds nothing, the empty defaults stay
                        // in place.
                        if (ParseTextToInt(this.cameraSqeID[slot][BlobReader.ReadInt32(22928)]) >= BlobReader.ReadInt32(22932))
                        {
                            bool found = TryResolveCamera(slot, (CameraItemField)BlobReader.ReadInt32(22936), ref device_id, ref channel, ref stream_url, ref live_main_url, ref live_sub_url);
                        }
                    }
                }

                // Depending on the viewer state and on whether a device ID was found, the slot is
                // either skipped or passed to SelectCamera before its info is shown. All four
                // compared states are BlobReader values.
                int viewer_state = GetViewerValue(slot);
                if (viewer_state == BlobReader.ReadInt32(22940))
                {
                    if (device_id != "")
                    {
                        continue;
                    }
                }
                if (viewer_state == BlobReader.ReadInt32(22944))
                {
                    if (device_id == "")
                    {
                        continue;
                    }
                }
                if (viewer_state == BlobReader.ReadInt32(22948) && device_id == "" || viewer_state == BlobReader.ReadInt32(22952) && device_id != "")
                {
                    SelectCamera(slot);
                }

                ShowCameraInfo(slot, device_id, channel, stream_url, live_main_url, live_sub_url);
                if (is_device_tab && slot == selected_index)
                {
                    ApplyViewSetting((ClipboardCommand)BlobReader.ReadInt32(22956));
                }
            }

            // After the loop, a closing view setting and the volume are applied once for all
            // slots.
            ApplyViewSetting((ClipboardCommand)BlobReader.ReadInt32(22964));
            int screen_ret = this.m_view_ocx.SetAudioVolume((int)this.PositionSlider.Value);
            this.nStat[BlobReader.ReadInt32(22968)] = BlobReader.ReadInt32(22972);
        }

        /// <summary>
        /// Reinitializes the viewer, places it at cameraIndex taken from nStat, and then resolves
        /// and shows only that one slot.
        /// </summary>
        private void ReloadCurrentCamera()
        {
            InitializeViewer(BlobReader.ReadInt32(22976));
            this.cameraIndex = nStat[BlobReader.ReadInt32(22980)];
            SetViewerPosition(BlobReader.ReadInt32(22984), BlobReader.ReadInt32(22988));
            SetViewerPosition(BlobReader.ReadInt32(22992), this.cameraIndex);
            ApplyViewCommand((DeviceStatusCode)BlobReader.ReadInt32(22996));

            int viewer_state = GetViewerValue(this.cameraIndex);
            // The slot is selected before its camera is resolved, and only for these two viewer
            // states.
            if (viewer_state == BlobReader.ReadInt32(23000) || viewer_state == BlobReader.ReadInt32(23004))
            {
                SelectCamera(this.cameraIndex);
            }

            String device_id = "";
            String stream_url = "";
            String live_main_url = "";
            String live_sub_url = "";
            int channel = BlobReader.ReadInt32(23008);
            bool found = TryResolveCamera(this.cameraIndex, (CameraItemField)BlobReader.ReadInt32(23012), ref device_id, ref channel, ref stream_url, ref live_main_url, ref live_sub_url);
            ShowCameraInfo(this.cameraIndex, device_id, channel, stream_url, live_main_url, live_sub_url);
            ApplyViewSetting((ClipboardCommand)BlobReader.ReadInt32(23016));

            int screen_ret = this.m_view_ocx.SetAudioVolume((int)this.PositionSlider.Value);
            this.nStat[BlobReader.ReadInt32(23020)] = BlobReader.ReadInt32(23024);
            this.nStat[BlobReader.ReadInt32(23028)] = BlobReader.ReadInt32(23032);
        }

        /// <summary>
        /// Returns with no change when the index is past the end of cameraSqeID or when the entry
        /// or its ID field is empty.
        /// </summary>
        private void RefreshCamera(int camera_idx)
        {
            if (this.cameraSqeID.Length <= camera_idx)
            {
                return;
            }
            if (this.cameraSqeID[camera_idx] == null || string.IsNullOrEmpty(this.cameraSqeID[camera_idx][BlobReader.ReadInt32(23036)]))
            {
                return;
            }

            String device_id = "";
            String stream_url = "";
            String live_main_url = "";
            String live_sub_url = "";
            int channel = BlobReader.ReadInt32(23040);

            int field = BlobReader.ReadInt32(23052);
            // Only slot 0 can switch to a different CameraItemField, and only when
            // ComputeDisplayMode matches a BlobReader value; every other slot uses the default
            // field.
            if (camera_idx == 0 && ComputeDisplayMode(BlobReader.ReadInt32(23044)) == BlobReader.ReadInt32(23048))
            {
                field = BlobReader.ReadInt32(23056);
            }

            bool found = TryResolveCamera(camera_idx, (CameraItemField)field, ref device_id, ref channel, ref stream_url, ref live_main_url, ref live_sub_url);
            ShowCameraInfo(camera_idx, device_id, channel, stream_url, live_main_url, live_sub_url);

            // The slot index is passed as both arguments, so the screen control is aimed at the
            // slot that was just refreshed.
            int retSetScreen = this.m_view_ocx.SetScreenControl(camera_idx, camera_idx);
            int screen_ret = this.m_view_ocx.SetAudioVolume((int)this.PositionSlider.Value);
            this.nStat[BlobReader.ReadInt32(23060)] = BlobReader.ReadInt32(23064);
            ApplyViewSetting((ClipboardCommand)BlobReader.ReadInt32(23068));
        }

        /// <summary>
        /// The index is not used; every request redraws all slots.
        /// </summary>
        private void OnRefreshRequested(int index)
        {
            this.RefreshAllCameras();
        }
    }
}
