/*
 * Drives an embedded ActiveX viewer control that opens, arranges and plays camera streams for a
 * set of channels. Channel rows are kept in ChannelTable, a jagged string array. The sub_do_open,
 * sub_do_open2 and sub_open_group entry points fill that table, either from caller arrays or from
 * a device group, then sync positions, set an item state and start playback. OpenCameraAt handles
 * one channel: TryGetCameraInfo finds its connection data and ConfigureCamera opens the stream.
 * Array indexes, column positions, loop bounds and modes are read from BlobReader at run time
 * rather than written as literals.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using AxViewOCXLib;
using System.Net.Sockets;
using System.Timers;
using System.Windows.Controls.Primitives;
using System.Windows.Interop;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Xml.XPath;
using UsbLibrary;
using System.Windows.Forms;
using App.Holders;
using System.Threading;

namespace WpfApplication1
{
    /// <summary>
    /// Sub_live_window.xaml 的互動邏輯
    /// </summary>
    public partial class sub_live_window : Window
    {
        /// <summary>
        /// Returns without doing anything when index is beyond ChannelTable, the row is null, or
        /// the row's key column is empty. Otherwise it opens the stream, binds a port equal to the
        /// index, applies the slider volume, sets one item state and applies a layout.
        /// </summary>
        private void OpenCameraAt(int index)
        {
            if (ChannelTable.Length <= index)
            {
                return;
            }

            if (ChannelTable[index] == null || string.IsNullOrEmpty(ChannelTable[index][BlobReader.ReadInt32(2336)]))
            {
                return;
            }

            string sURL_temp = "";
            string sCameraID_temp = "";
            string sCameraname_temp = "";
            string streaming_type_temp = "";
            int port_temp = BlobReader.ReadInt32(2340);

            int mode = BlobReader.ReadInt32(2352);

            // Only channel 0 can switch to the alternate selector mode, and only when
            // ComputeStatus of a stored value equals another stored value.
            if (index == 0 && ComputeStatus(BlobReader.ReadInt32(2344)) == BlobReader.ReadInt32(2348))
            {
                mode = BlobReader.ReadInt32(2356);
            }

            // Arguments pass by position, so the locals receive the IP, port, URL, user name and
            // password in that order, whatever their names say. They then go to ConfigureCamera in
            // the same order.
            bool isSuccess = TryGetCameraInfo(index, (CameraSelector)mode, ref sURL_temp, ref port_temp, ref sCameraID_temp, ref sCameraname_temp, ref streaming_type_temp);

            ConfigureCamera(index, sURL_temp, port_temp, sCameraID_temp, sCameraname_temp, streaming_type_temp);

            int fff = sub_view_ocx.SetPort(index, index);
            // The slider's double value is cast to int, which drops any fraction (for example,
            // 42.7 becomes 42).
            int volume_ret = sub_view_ocx.SetAudioVolume((int)volumeSlider.Value);

            ItemStates[BlobReader.ReadInt32(2360)] = BlobReader.ReadInt32(2364);
            ApplyLayout((LayoutMode)BlobReader.ReadInt32(2368));
        }

        /// <summary>
        /// ch_no is ignored; every row is rebuilt.
        /// </summary>
        private void OnCameraChanged(int ch_no)
        {
            PopulateRows();
        }

        /// <summary>
        /// All outputs are cleared before the first check, so each early return leaves empty
        /// strings and the stored default port. The gates run in order: the row must exist, its
        /// columns must be filled, ResolvePageFlag must be nonzero, the device flag must be
        /// nonzero, and a camera list must appear within the retries.
        /// </summary>
        private bool TryGetCameraInfo(int index, CameraSelector selector, ref string device_ip, ref int device_port, ref string camera_url, ref string user_name, ref string password)
        {
            bool isSuccess = BlobReader.ReadInt32(2372) != 0;
            device_port = BlobReader.ReadInt32(2376);
            device_ip = camera_url = user_name = password = "";

            if (ChannelTable[index] == null)
            {
                return isSuccess;
            }

            if (ChannelTable[index][BlobReader.ReadInt32(2380)] == "" || ChannelTable[index][BlobReader.ReadInt32(2384)] == null)
            {
                return isSuccess;
            }

            if (ResolvePageFlag(Convert.ToInt32(ChannelTable[index][BlobReader.ReadInt32(2388)])) == 0)
            {
                return isSuccess;
            }

            string[] device_detail = deviceInfo.get_device_info(Convert.ToInt32(ChannelTable[index][BlobReader.ReadInt32(2392)]), BlobReader.ReadInt32(2396), BlobReader.ReadInt32(2400) != 0);

            if (Convert.ToInt32(device_detail[BlobReader.ReadInt32(2404)]) == 0)
            {
                return isSuccess;
            }

            string[][] camera_list = deviceInfo.get_device_camera_info(Convert.ToInt32(ChannelTable[index][BlobReader.ReadInt32(2408)]));

            // Polls get_device_camera_info, sleeping between attempts, and stops early once the
            // list and its checked entry are non-null. The start value, bound, step and delay all
            // come from BlobReader.
            for (int retry = BlobReader.ReadInt32(2412); retry < BlobReader.ReadInt32(2432); retry += BlobReader.ReadInt32(2428))
            {
                if (camera_list != null && camera_list[BlobReader.ReadInt32(2416)] != null)
                {
                    break;
                }

                Thread.Sleep(BlobReader.ReadInt32(2420));
                camera_list = deviceInfo.get_device_camera_info(Convert.ToInt32(ChannelTable[index][BlobReader.ReadInt32(2424)]));
            }

            // If the list is still empty after the retries, this is logged and the cleared outputs
            // are returned.
            if (camera_list == null || camera_list[BlobReader.ReadInt32(2436)] == null)
            {
                this.logInfo(StringTable.GetString(6840), StringTable.GetString(7679));
                return isSuccess;
            }

            device_ip = device_detail[BlobReader.ReadInt32(2440)];
            // Convert.ToInt32 throws FormatException if the stored port text is not numeric.
            device_port = Convert.ToInt32(device_detail[BlobReader.ReadInt32(2444)]);
            user_name = device_detail[BlobReader.ReadInt32(2448)];
            password = device_detail[BlobReader.ReadInt32(2452)];
            // The camera row is chosen by a number stored in the channel row, and the column by
            // the selector's enum value.
            camera_url = camera_list[Convert.ToInt32(ChannelTable[index][BlobReader.ReadInt32(2456)])][(int)selector];

            // The flag is replaced only after every output has been filled.
            isSuccess = BlobReader.ReadInt32(2460) != 0;
            return isSuccess;
        }

        private void SetDisplayRegion(int ch_no, int port)
        {
            InitializeViewer(BlobReader.ReadInt32(2464));
            int ret = sub_view_ocx.SetPort(ch_no, port);
        }

        /// <summary>
        /// Returns the viewer's raw stream status code for the channel unchanged.
        /// </summary>
        private int GetChannelStatus(int ch_no)
        {
            InitializeViewer(BlobReader.ReadInt32(2468));
            int ret = sub_view_ocx.GetStreamStatus(ch_no);
            return ret;
        }

        private void SetStreamMode(PlayerStatus status)
        {
            InitializeViewer(BlobReader.ReadInt32(2472));
            int ret = sub_view_ocx.SetDisplayLayout((int)status);
        }

        /// <summary>
        /// An index equal to the stored sentinel stops all streams; any other index stops only that
        /// channel.
        /// </summary>
        private void SelectChannel3(int index)
        {
            InitializeViewer(BlobReader.ReadInt32(2476));

            if (index == BlobReader.ReadInt32(2480))
            {
                int ret = sub_view_ocx.StopStream();
                return;
            }

            int close_ret = sub_view_ocx.StopStreamByCH(index);
        }

        /// <summary>
        /// The device address is first translated by Global.getDestinationAddressPort. OpenStream
        /// then receives connect_ip and connect_port as that call leaves them, starting from an
        /// empty string and a stored default port.
        /// </summary>
        private void ConfigureCamera(int index, string device_ip, int device_port, string camera_url, string user_name, string password)
        {
            InitializeViewer(BlobReader.ReadInt32(2484));

            string connect_ip = "";
            int connect_port = BlobReader.ReadInt32(2488);
            bool isResolved = Global.getDestinationAddressPort(device_ip, device_port, ref connect_ip, ref connect_port);

            int ret = sub_view_ocx.OpenStream(index, connect_ip, camera_url, connect_port, user_name, password);
        }

        private void ApplyLayout(LayoutMode mode)
        {
            InitializeViewer(BlobReader.ReadInt32(2492));
            int ret = sub_view_ocx.PlayStream((int)mode);
        }

        /// <summary>
        /// Both loops use i &lt;= sub_count, so every caller array and ChannelTable need an element
        /// at index sub_count.
        /// </summary>
        public void sub_do_open(int[] sub_i, string[] sub_ip, string[] sub_surl, int[] sub_port, string[] sub_uname, string[] sub_passwd, int sub_count, string[][] sub_Camera)
        {
            int i = BlobReader.ReadInt32(2496);
            for (i = BlobReader.ReadInt32(2500); i <= sub_count; i += BlobReader.ReadInt32(2508))
            {
                // The new array is replaced at once by a reference to the caller's row, so
                // ChannelTable and sub_Camera share each row; a change made through one shows in
                // the other.
                this.ChannelTable[i] = new string[BlobReader.ReadInt32(2504)];
                this.ChannelTable[i] = sub_Camera[i];
            }

            ItemCount = BlobReader.ReadInt32(2512);

            // The status label and components are set up before ports are bound and per-channel
            // values are copied.
            ResetStatusLabel();
            InitializeComponent2();

            for (i = BlobReader.ReadInt32(2516); i <= sub_count; i += BlobReader.ReadInt32(2520))
            {
                int fff = sub_view_ocx.SetPort(i, i);

                Indexes[i] = sub_i[i];
                Labels[i] = sub_ip[i];
                Uids[i] = sub_surl[i];
                Levels[i] = sub_port[i];
                Codes[i] = sub_uname[i];
                Notes[i] = sub_passwd[i];
            }

            // Positions are synced only after all channels are bound; then the item state is set
            // and playback starts.
            sub_view_ocx.sub_Position_Sync();

            ItemStates[BlobReader.ReadInt32(2524)] = BlobReader.ReadInt32(2528);

            int retslt = sub_view_ocx.PlayStream(BlobReader.ReadInt32(2532));
        }

        /// <summary>
        /// Unlike sub_do_open, this sets sourceType and cameraCount (sub_count plus a stored
        /// offset) and sets the display region and play speed. It binds no per-channel ports and
        /// starts playback through ApplyLayout.
        /// </summary>
        public void sub_do_open2(int[] sub_i, string[] sub_ip, string[] sub_surl, int[] sub_port, string[] sub_uname, string[] sub_passwd, int sub_count, string[][] sub_Camera)
        {
            sourceType = (TABSOURCE_TYPE)BlobReader.ReadInt32(2536);

            cameraCount = sub_count + BlobReader.ReadInt32(2540);

            for (int i = BlobReader.ReadInt32(2544); i <= sub_count; i += BlobReader.ReadInt32(2552))
            {
                this.ChannelTable[i] = new string[BlobReader.ReadInt32(2548)];
                this.ChannelTable[i] = sub_Camera[i];
            }

            ItemCount = BlobReader.ReadInt32(2556);

            RefreshChannelList();
            SetDisplayRegion(BlobReader.ReadInt32(2560), BlobReader.ReadInt32(2564));
            // Uses the ItemCount assigned a few lines above, so these two steps must stay in this
            // order.
            SetPlaySpeed(ItemCount);
            InitializeComponent2();

            for (int i = BlobReader.ReadInt32(2568); i <= sub_count; i += BlobReader.ReadInt32(2572))
            {
                Indexes[i] = sub_i[i];
                Labels[i] = sub_ip[i];
                Uids[i] = sub_surl[i];
                Levels[i] = sub_port[i];
                Codes[i] = sub_uname[i];
                Notes[i] = sub_passwd[i];
            }

            sub_view_ocx.sub_Position_Sync();

            ItemStates[BlobReader.ReadInt32(2576)] = BlobReader.ReadInt32(2580);

            ApplyLayout((LayoutMode)BlobReader.ReadInt32(2584));
        }

        public void set_chInfo(System.Collections.Generic.List<sub_live_window_container> info, bool auto_start = true)
        {
        }

        public void change_chInfo()
        {
        }

        /// <summary>
        /// dvid must be numeric text; Convert.ToInt32 throws otherwise. The table is rebuilt only
        /// when the group has more entries than a stored threshold.
        /// </summary>
        public void sub_open_group(string dvid)
        {
            ItemCount = BlobReader.ReadInt32(2588);

            SetDisplayRegion(BlobReader.ReadInt32(2592), BlobReader.ReadInt32(2596));
            SetPlaySpeed(ItemCount);

            sourceType = (TABSOURCE_TYPE)BlobReader.ReadInt32(2600);

            cameraCount = BlobReader.ReadInt32(2604);

            string[][] camera = deviceInfo.get_group_info(Convert.ToInt32(dvid));

            if (camera.Length > BlobReader.ReadInt32(2608))
            {
                // Creates any missing row and fills three columns with placeholder text. Rows
                // beyond the group's cameras therefore show the placeholder instead of values from
                // an earlier opening.
                for (int i = BlobReader.ReadInt32(2612); i < ChannelTable.Length; i += BlobReader.ReadInt32(2632))
                {
                    if (ChannelTable[i] == null)
                    {
                        ChannelTable[i] = new string[BlobReader.ReadInt32(2616)];
                    }
                    ChannelTable[i][BlobReader.ReadInt32(2620)] = StringTable.GetString(6953);
                    ChannelTable[i][BlobReader.ReadInt32(2624)] = StringTable.GetString(6953);
                    ChannelTable[i][BlobReader.ReadInt32(2628)] = StringTable.GetString(6953);
                }

                // Bounded by both ChannelTable and the group length. A row's columns are copied
                // only when two numeric columns meet their stored minimums.
                for (int i = BlobReader.ReadInt32(2636); i < ChannelTable.Length && i < camera.Length; i += BlobReader.ReadInt32(2680))
                {
                    if (Convert.ToInt32(camera[i][BlobReader.ReadInt32(2640)]) >= BlobReader.ReadInt32(2644))
                    {
                        if (Convert.ToInt32(camera[i][BlobReader.ReadInt32(2648)]) >= BlobReader.ReadInt32(2652))
                        {
                            string[][] dvrinfo = deviceInfo.get_device_camera_title(Convert.ToInt32(camera[i][BlobReader.ReadInt32(2656)]));
                            string camera_id = deviceInfo.getDvUidByDid(Convert.ToInt32(camera[i][BlobReader.ReadInt32(2660)]));

                            ChannelTable[i][BlobReader.ReadInt32(2664)] = camera[i][BlobReader.ReadInt32(2668)];

                            // camera_1 refers to the same array as ChannelTable[i], so writing
                            // through it updates the table. The int round trip normalises the
                            // text; for example, "007" is stored as "7".
                            string[] camera_1 = ChannelTable[i];
                            int camera_1_fourth_elm = BlobReader.ReadInt32(2672);
                            int int_temp = Convert.ToInt32(camera[i][BlobReader.ReadInt32(2676)]);
                            camera_1[camera_1_fourth_elm] = int_temp.ToString();
                        }
                    }
                }
            }

            // The same finishing sequence as the other open paths runs whether or not the table
            // was rebuilt.
            InitializeComponent2();
            sub_view_ocx.sub_Position_Sync();

            ItemStates[BlobReader.ReadInt32(2684)] = BlobReader.ReadInt32(2688);

            ApplyLayout((LayoutMode)BlobReader.ReadInt32(2692));
        }

        /// <summary>
        /// Creates the hosted control only when none exists or the current one is disposed. Its
        /// four event handlers are subscribed only at creation, so an existing instance never gets
        /// them attached twice.
        /// </summary>
        private void InitializeViewer()
        {
            if (sub_view_ocx == null || sub_view_ocx.IsDisposed)
            {
                sub_view_ocx = CreateHostedControl<AxViewOCXLib.AxViewOCX>(ViewerHost);

                sub_view_ocx.ViewerStatus += new AxViewOCXLib._DViewOCXEvents_ViewerStatusEventHandler(OnViewerStatus);

                sub_view_ocx.PlayTime += new AxViewOCXLib._DViewOCXEvents_PlayTimeEventHandler(OnPlayTime);

                sub_view_ocx.ViewSnapshotEvent += new AxViewOCXLib._DViewOCXEvents_ViewSnapshotEventEventHandler(OnViewSnapshot);

                sub_view_ocx.ViewerStringStatus += new AxViewOCXLib._DViewOCXEvents_ViewerStringStatusEventHandler(sub_view_ocx_ViewerStringStatus);
            }
        }
    }
}
