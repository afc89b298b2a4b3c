using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using App.Holders;

namespace WpfApplication1
{
    /// <summary>
    /// The main window's helpers that its partial files call and no file holds: the tree item's
    /// uid fields, the title watcher's entries, the device checks, and the handlers other parts
    /// call directly.
    /// </summary>
    public partial class MainWindow : Window
    {
        // A tree item's Uid joins its fields with glob_tag_splitter (MainWindow.TreeNodeCreate.cs), the
        // string RebuildTree joins them with; a device's parameter text joins its values with
        // glob_para_splitter.
        internal string glob_tag_splitter = StringTable.GetString(8589);

        internal string glob_para_splitter
        {
            get
            {
                throw new NotSupportedException("The separator of a device's tree parameter text (MainWindow.glob_para_splitter) is not in the files.");
            }
        }

        // The requests tDvCamera_MouseDoubleClick (RelayControl.xaml.cs) passes ApplyCameraState
        // before and after it swaps two views; no file gives their values.
        internal static int A8
        {
            get
            {
                return ViewRequestNotInFiles("A8");
            }
        }

        internal static int B8
        {
            get
            {
                return ViewRequestNotInFiles("B8");
            }
        }

        internal static int D8
        {
            get
            {
                return ViewRequestNotInFiles("D8");
            }
        }

        internal static int E8
        {
            get
            {
                return ViewRequestNotInFiles("E8");
            }
        }

        private static int ViewRequestNotInFiles(string name)
        {
            throw new NotSupportedException("The view request " + name + " that tDvCamera_MouseDoubleClick passes ApplyCameraState is not in the files.");
        }

        // Offsets into iconFileNames of the rotation and the logo icons.
        internal static int CAM_CV
        {
            get
            {
                throw new NotSupportedException("The offset of the rotation icons in iconFileNames (MainWindow.CAM_CV) is not in the files.");
            }
        }

        internal static int LOGO
        {
            get
            {
                throw new NotSupportedException("The offset of the logo icons in iconFileNames (MainWindow.LOGO) is not in the files.");
            }
        }
        internal string iconFolder
        {
            get
            {
                throw new NotSupportedException("The folder of the rotation and logo icons (MainWindow.iconFolder) is not in the files.");
            }
        }
        internal string[] iconFileNames
        {
            get
            {
                throw new NotSupportedException("The file names of the rotation and logo icons (MainWindow.iconFileNames) are not in the files.");
            }
        }

        // ViewerStatus result that means the viewer runs without a licence.
        internal static int NoLicense
        {
            get
            {
                throw new NotSupportedException("The viewer's error code for running without a licence (MainWindow.NoLicense) is not in the files.");
            }
        }

        // The caption of the program's warnings, as the missing-response warning gives it
        // (MainWindow.EmapDeviceStatus.cs, GetDeviceRow).
        internal const string STRING_WARNING = "Warning";

        internal string AssemblyVersion = typeof(MainWindow).Assembly.GetName().Version.ToString();

        /// <summary>The folder the e-map layout files are kept in.</summary>
        internal string baseUrl
        {
            get
            {
                throw new NotSupportedException("The e-map layout folder (MainWindow.baseUrl) is not in the files.");
            }
        }

        internal string appTitle = "";
        internal string[] imageStr = new string[1];

        /// <summary>The program the logout starts; the files name no such program.</summary>
        internal Process processHandle
        {
            get
            {
                throw new NotSupportedException("The program the logout starts (MainWindow.processHandle) is not in the files: no file gives its path or arguments.");
            }
        }

        internal Point gridOffset;
        internal ProgressBar progressBar;
        internal MainWindow parentWnd { get { return this; } }

        // Other names of the tab control and the group menu.
        internal TabControl logicalTabWindow { get { return mainTabControl; } }
        internal TabControl Main_tabControl { get { return mainTabControl; } }
        internal ContextMenu groupContextMenu { get { return GroupContextMenu; } }

        private static MainWindow instance;

        /// <summary>The main window of the process (the login window shows it).</summary>
        public static MainWindow GetInstance()
        {
            if (instance == null)
                instance = Application.Current.MainWindow as MainWindow ?? new MainWindow();
            return instance;
        }

        /// <summary>Shows a step of a long load in the status label.</summary>
        internal void Prog_Display(string text = "")
        {
            statusLabel2.Content = text;
        }

        [DllImport("user32.dll", EntryPoint = "SetWindowPos")]
        private static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int x, int y, int cx, int cy, uint flags);

        [DllImport("user32.dll")]
        private static extern bool GetWindowRect(IntPtr hWnd, out RECT rect);

        [StructLayout(LayoutKind.Sequential)]
        private struct RECT
        {
            public int Left, Top, Right, Bottom;
        }

        /// <summary>The window's place on the desktop; false when the handle has none.</summary>
        private bool CheckWindowLocation(IntPtr handle, ref ViewRect info)
        {
            RECT rect;
            if (!GetWindowRect(handle, out rect))
                return false;
            info.Left = rect.Left;
            info.Top = rect.Top;
            info.Width = rect.Right - rect.Left;
            info.Height = rect.Bottom - rect.Top;
            return true;
        }

        // ---- tree items: one field of an item's uid ----

        /// <summary>
        /// Field index of a tree item's uid. The value a missing field stands for is in the string
        /// table, which is not shipped.
        /// </summary>
        public string getTreeValues(string uid, int index)
        {
            string[] fields = uid == null ? new string[0] : uid.Split(new string[] { glob_tag_splitter }, StringSplitOptions.None);
            if (index < 0 || index >= fields.Length)
            {
                throw new NotSupportedException("MainWindow.getTreeValues: the value of a missing tree-item field is in the string table, which is not shipped.");
            }
            return fields[index];
        }

        private string GetUidField(string uid, int index)
        {
            return getTreeValues(uid, index);
        }

        private string GetValue(string uid, int index)
        {
            return getTreeValues(uid, index);
        }

        private string FindTreeItemValue(string uid, int index)
        {
            return getTreeValues(uid, index);
        }

        private string getTreeviewItemValueByUID(MainWindow owner, string uid, int index)
        {
            return getTreeValues(uid, index);
        }

        /// <summary>The device id of the selected item (its uid's second field).</summary>
        private string deviceView(string uid)
        {
            return getTreeValues(uid, 1);
        }

        /// <summary>The camera row of the selected item (its uid's third field).</summary>
        private string deviceSerial(string uid)
        {
            return getTreeValues(uid, 2);
        }

        /// <summary>The selected item's device id ("DVid"), read as UpdateTabsForSelection reads it (MainWindow.TabSelectionAndPolling).</summary>
        private string getDvInfo(string uid, string name)
        {
            if (name == "DVid")
            {
                return GetUidField(uid, BlobReader.ReadInt32(19680));
            }
            throw new NotSupportedException("MainWindow.getDvInfo: the device's " + name + " field is not in the files.");
        }

        /// <summary>The text of the first TextBlock in a tree item's header panel.</summary>
        private string GetNodeName(StackPanel header)
        {
            TextBlock text = header.Children.OfType<TextBlock>().FirstOrDefault();
            return text == null ? "" : text.Text;
        }

        /// <summary>The text at position index of a header split at glob_para_splitter; "" past the last part.</summary>
        private string Analysis(object header, int index)
        {
            string[] parts = Convert.ToString(header).Split(new string[] { glob_para_splitter }, StringSplitOptions.None);
            return index < parts.Length ? parts[index] : "";
        }

        private int ParseTextToInt(string text)
        {
            int value;
            return int.TryParse(text, out value) ? value : 0;
        }

        private bool isNumberic(string text, out int value)
        {
            return int.TryParse(text, out value);
        }

        /// <summary>The device id a camera row's id field names.</summary>
        private bool cameraToCh(string cameraId, out int channel)
        {
            return int.TryParse(cameraId, out channel);
        }

        private string RetParser(int code)
        {
            return LiveText.Get("RET_" + code);
        }

        private void checkMessage(string title, string text)
        {
            MessageBox.Show(this, text, title);
        }

        private void DisplayMsgBox(string text)
        {
            MessageBox.Show(this, text);
        }

        /// <summary>A step of the device load as a (type, message) line of the program log, as RtspPort_toLog writes it.</summary>
        private void showMessage(string title, string text)
        {
            RtspPort_toLog(title, text);
        }

        // ---- device store ----

        private string[] GetDeviceInfo(Device_info device, int id, int getXml, bool forceRenew)
        {
            return device.get_device_info(id, getXml, forceRenew);
        }

        private string[][] read_cmssv_setting(Device_info device, int id)
        {
            return device.get_device_camera_info(id);
        }

        /// <summary>Stores an edited device: its record is the first row.</summary>
        private int WriteDevSettingInfo(Device_info device, string[][] rows)
        {
            return device.save(rows);
        }

        /// <summary>
        /// The values camDroptoGP reads the dropped camera's device index from (field 4); the
        /// device store has no reader of such a record (get_basic_info gives the store's name,
        /// version and device types).
        /// </summary>
        private string[] getUserValues()
        {
            throw new NotSupportedException("The record camDroptoGP reads a device index from (MainWindow.getUserValues, field 4) has no reader in the device store.");
        }

        /// <summary>Number of e-map drawings of a device's group.</summary>
        private int getAgentGpTotalCount(int groupId)
        {
            return deviceInfo.get_group_info(groupId).Length;
        }

        /// <summary>The address a camera's stream is reached on, through the P2P tunnel where needed.</summary>
        private bool checkViArgOK(string address, int port, ref string host, ref int hostPort)
        {
            return Global.getDestinationAddressPort(address, port, ref host, ref hostPort);
        }

        private bool ParseAddress(string address, int port, ref string host, ref int hostPort)
        {
            return Global.getDestinationAddressPort(address, port, ref host, ref hostPort);
        }

        /// <summary>Logs into a device through the configuration control; negative when refused.</summary>
        internal int authorityLogon(AxConfigOcxLib.AxConfigOcx config, string ip, int port, string user, string password)
        {
            if (config == null)
                return -1;
            return config.SetParameter(ip, port, user, password);
        }

        /// <summary>The add-device dialog's login check (Window1.ocxFromMain).</summary>
        private int chkUserPassForLocal(string ip, int port, string user, string password)
        {
            InitializeConfigOcx();
            return authorityLogon(mConfigOcx, ip, port, user, password);
        }

        /// <summary>The view information a cleared slot is checked against (field 1); the files hold no such record.</summary>
        private string[] GetViewInfo()
        {
            throw new NotSupportedException("The view information MainWindow.GetViewInfo returns (field 1 decides whether the add-device form opens for a cleared slot) is not in the files.");
        }

        /// <summary>
        /// The address and port a device's live stream is reached on (GoLiveAll's ip and port),
        /// through the P2P tunnel where the device needs one.
        /// </summary>
        private bool getchannelString(string deviceId, int channel, ref string command, ref int index)
        {
            return Global.getDestinationAddressPort(deviceId, channel, ref command, ref index);
        }

        // ---- camera-title watcher ----

        private deviceCameraTitle_Container getCameraTitle_WatcherWith_ocxindex(int deviceId)
        {
            return camTitle_watcher.get_data(deviceId) ?? new deviceCameraTitle_Container(deviceId);
        }

        private void addDevice_CamTitle_WatcherTo(deviceCameraTitle_Container container, string address)
        {
            container.dvIP = address;
        }

        private void addCamera_CamTitle_WatcherTo(deviceCameraTitle_Container container, string port)
        {
            container.dvPort = port;
        }

        private void addDevice_CamTitle_Watcher(deviceCameraTitle_Watcher watcher, deviceCameraTitle_Container container)
        {
            watcher.add_or_modify_device(container);
        }

        // ---- tabs and panels ----

        private CloseableTabItem getTabItem()
        {
            return mainTabControl.Items.OfType<CloseableTabItem>().FirstOrDefault();
        }

        private void ResetPageState()
        {
            currentImagePath = null;
            currentPage = 0;
        }

        private void Closing_emapStreaming(emapLiveStream stream)
        {
            stream.Close();
        }

        /// <summary>Empties the e-map page list.</summary>
        private void cb_reset()
        {
            PageCombo.Items.Clear();
        }

        private void View_sel()
        {
            SelectCamera(cameraIndex);
        }

        // Runs after the e-map layout is saved; like DeviceDescriptor.Reserved it is a reserved
        // step that does nothing.
        private void Reserved()
        {
        }

        // ---- the layout file's element and attribute names (SaveLayoutXml) ----
        // LoadIcons reads an icon's size element (width, height) and its position element (x, y,
        // rotation, scale, stacking order) through the string table; SaveLayoutXml writes the
        // same names. The other names are read nowhere in the files.
        internal static string XML_HW_DECODE { get { return StringTable.GetString(21181); } }
        internal static string XML_WIDTH { get { return StringTable.GetString(21204); } }
        internal static string XML_HEIGHT { get { return StringTable.GetString(21217); } }
        internal static string XML_NAME { get { return StringTable.GetString(21228); } }
        internal static string XML_ROTATE { get { return StringTable.GetString(21245); } }
        internal static string XML_SCALE_X { get { return StringTable.GetString(21262); } }
        internal static string XML_SCALE_Y { get { return StringTable.GetString(21285); } }
        internal static string XML_GAP { get { return StringTable.GetString(21310); } }
        internal static string XML_X { get { return StringTable.GetString(21339); } }
        internal static string XML_Y { get { return StringTable.GetString(21342); } }
        internal static string XML_BODY { get { return LayoutNameNotShipped("XML_BODY"); } }
        internal static string XML_INDEX { get { return LayoutNameNotShipped("XML_INDEX"); } }
        internal static string XML_ID { get { return LayoutNameNotShipped("XML_ID"); } }
        internal static string XML_LIVE { get { return LayoutNameNotShipped("XML_LIVE"); } }
        internal static string XML_GRID { get { return LayoutNameNotShipped("XML_GRID"); } }
        internal static string XML_COL { get { return LayoutNameNotShipped("XML_COL"); } }
        internal static string XML_ROW { get { return LayoutNameNotShipped("XML_ROW"); } }
        internal static string XML_CAMERA_ID { get { return LayoutNameNotShipped("XML_CAMERA_ID"); } }
        internal static string XML_TITLE { get { return LayoutNameNotShipped("XML_TITLE"); } }
        internal static string XML_ADDRESS { get { return LayoutNameNotShipped("XML_ADDRESS"); } }
        internal static string XML_DECODE { get { return LayoutNameNotShipped("XML_DECODE"); } }
        internal static string XML_MESSAGE { get { return LayoutNameNotShipped("XML_MESSAGE"); } }

        private static string LayoutNameNotShipped(string name)
        {
            throw new NotSupportedException("The e-map layout file's name " + name + " is in the string table, which is not shipped.");
        }

        /// <summary>The most views a live window shows, the live window's own MaxWindowCount (sub_live_window.xaml.cs).</summary>
        public const int MAX_CAMERA_COUNT = 64;

        internal DvrDeviceManager _dvr_Device_Manager = new DvrDeviceManager();

        /// <summary>A live window's device lookups.</summary>
        internal class DvrDeviceManager
        {
            public string[][] Search_dv_info(Device_info device, int id)
            {
                return device.get_device_camera_info(id);
            }

            public string[] GetDeviceCamCount(Device_info device, int id, int getXml, bool forceRenew)
            {
                return device.get_device_info(id, getXml, forceRenew);
            }
        }

        // ---- play time shown in the tool bar ----

        /// <summary>The window's cursor over a layout change: the wait cursor, then null (as sub_live_window's ViewerStatus handler sets it).</summary>
        internal static void SetTimeNow(MainWindow window, object state)
        {
            window.Cursor = state as Cursor;
        }

        internal static void PlayTimeNow(MainWindow window, object sender, EventArgs e)
        {
            window.TimeLabel.Content = DateTime.Now.ToString();
        }

        internal static string GetPlayTimeNow(MainWindow window, string uid, int field)
        {
            return window.getTreeValues(uid, field);
        }

        internal static void SetPlayTimeNow(MainWindow window, TreeViewItem item, object state)
        {
            if (item != null)
                item.IsSelected = true;
        }

        internal string getTimestamp()
        {
            return DateTime.Now.ToString("HH:mm:ss.fff");
        }

        /// <summary>Starts the joystick test for the device; no file does it.</summary>
        internal static void CallJSTest(MainWindow window, string deviceId)
        {
            throw new NotSupportedException("The joystick test of a device (MainWindow.CallJSTest) is not in the files.");
        }

        /// <summary>The count a group's save checks before it posts the channels, negative while the viewer is not ready; no file gives it.</summary>
        internal int GetUniversalCount(int groupId)
        {
            throw new NotSupportedException("The count a group's save checks, negative while the viewer is not ready (MainWindow.GetUniversalCount), is not in the files.");
        }

        // ---- live windows (sub_live_window) asking the main window ----

        /// <summary>A live window's views handed to the main window: row i of views is (device id, camera uid) or negative when empty, layout the slots filled.</summary>
        internal void OCX_View_Live(int deviceId, int[][] views, int[] layout, int count)
        {
            throw new NotSupportedException("What the main window does with a live window's views (MainWindow.OCX_View_Live) is not in the files.");
        }

        internal int LoginPlaybackDevice(string ip, int port, string user, string password)
        {
            InitializeConfigOcx();
            return authorityLogon(mConfigOcx, ip, port, user, password);
        }

        /// <summary>Plays back a device of a live window from a time (the title is "channel, separator, time").</summary>
        internal void addSubPlayback(int deviceId, string cameraAndTime)
        {
            throw new NotSupportedException("The playback window of a live window's device at a given time (MainWindow.addSubPlayback) is not in the files: the playback program is started with a language, app key, view id and CSV path only.");
        }

        /// <summary>A live window's emptied view and its request table (device id, view) handed to the main window.</summary>
        internal void wnd_set_channel(int deviceId, string[][] channel, int viewId)
        {
            throw new NotSupportedException("What the main window does with a live window's emptied view (MainWindow.wnd_set_channel) is not in the files.");
        }

        /// <summary>The event list's playback of the device an alarm came from.</summary>
        private void call_Playback(EventListObj row)
        {
            throw new NotSupportedException("The playback of an alarm's device (MainWindow.call_Playback) is not in the files: the playback program takes a view id, and no file gives the view a device is played back in.");
        }

        // ---- handlers other code calls directly ----

        // The direction, zoom/focus/iris, preset and quick-preset buttons' press on the path where
        // EnsureCameraConnected found no camera to command (PTZ_LMD, PTZ_HOME, PTZ_ZFI, PTZ_PST,
        // PTZ_QPST): no client is configured there, so nothing is sent; the button shows its
        // pressed picture, the one its PTZ_ handler sets before the check.
        internal void img9s_1_MouseDown(object sender, MouseButtonEventArgs e)
        {
            ResetCameraImage1();
        }

        internal void img9s_2_MouseDown(object sender, MouseButtonEventArgs e)
        {
            ResetCameraImage2();
        }

        internal void img9s_3_MouseDown(object sender, MouseButtonEventArgs e)
        {
            ResetCameraImage3();
        }

        internal void img9s_4_MouseDown(object sender, MouseButtonEventArgs e)
        {
            ResetCameraImage4();
        }

        internal void img9s_5_MouseDown(object sender, MouseButtonEventArgs e)
        {
            ResetCameraImage5();
        }

        internal void img9s_6_MouseDown(object sender, MouseButtonEventArgs e)
        {
            ResetImg9s6Image();
        }

        internal void img9s_7_MouseDown(object sender, MouseButtonEventArgs e)
        {
            ResetImg9s7Image();
        }

        internal void img9s_8_MouseDown(object sender, MouseButtonEventArgs e)
        {
            ResetImg9s8Image();
        }

        internal void img9s_9_MouseDown(object sender, MouseButtonEventArgs e)
        {
            ResetImg9s9Image();
        }

        internal void imgZdn_MouseDown(object sender, MouseButtonEventArgs e)
        {
            ResetImgZdnImage();
        }

        internal void imgZup_MouseDown(object sender, MouseButtonEventArgs e)
        {
            ResetImgZupImage();
        }

        internal void imgFdn_MouseDown(object sender, MouseButtonEventArgs e)
        {
            ResetImgFdnImage();
        }

        internal void imgFup_MouseDown(object sender, MouseButtonEventArgs e)
        {
            ResetImgFupImage();
        }

        internal void imgIdn_MouseDown(object sender, MouseButtonEventArgs e)
        {
            ResetImgIdnImage();
        }

        internal void imgIup_MouseDown(object sender, MouseButtonEventArgs e)
        {
            ResetImgIupImage();
        }

        internal void Preset_go_MouseDown(object sender, MouseButtonEventArgs e)
        {
            ResetPresetGoBrush();
        }

        internal void Preset_set_MouseDown(object sender, MouseButtonEventArgs e)
        {
            InitPresetSet();
        }

        private void event_Ptz1_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            ResetQuick1();
        }

        private void event_Ptz2_QPST_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            ResetQuick2();
        }

        private void event_Ptz3_QPST_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            ResetQuick3();
        }

        private void event_Ptz4_QPST_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            ResetQuick4();
        }

        private void event_Ptz5_QPST_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            ResetQuick5();
        }

        private void event_Ptz6_QPST_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            ResetQuick6();
        }

        private void event_Ptz7_QPST_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            ResetQuick7();
        }

        private void event_Ptz8_QPST_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            ResetQuick8();
        }

        private void event_Ptz9_QPST_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            ResetQuick9();
        }

        private void event_Ptz10_QPST_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            ResetQuick10();
        }

        /// <summary>
        /// Renames the selected group (group menu): the edit dialog checks the new name against the
        /// stored ones, the group store writes it (the write mode Device_info.AccessValue tests for,
        /// section 0 = group name, as the group reads use) and the group's tree item is rebuilt.
        /// </summary>
        private void MenuRenameGroup_rClick(object sender, RoutedEventArgs e)
        {
            int gpID = SubFunc.getGPidFromGPtree(treeView.SelectedItem as TreeViewItem);
            if (gpID < 0)
                return;
            edit dialog = new edit(deviceInfo);
            dialog.Owner = this;
            dialog.oName = deviceInfo.getgpIndex_info_single(gpID, "", true, false);
            dialog.nameTextBox.Text = dialog.oName;
            dialog.ShowDialog();
            if (dialog.is_edit == 1)
            {
                deviceInfo.group_device_name_op(gpID, BlobReader.ReadInt32(11980), dialog.nameTextBox.Text, 0);
                regenPartialGP(gpID);
            }
        }

        /// <summary>Opens the signed-in account's password change (settings).</summary>
        private void cmsLoginModify_Click(object sender, RoutedEventArgs e)
        {
            cmsLoginModify dialog = new cmsLoginModify();
            dialog.Owner = this;
            dialog.ccli = new cmsLoginModify.chkCMSLoginInfo(ChangePasswordStep);
            dialog.ShowDialog();
        }

        /// <summary>
        /// The password change's steps through the store's login operation (cmsLoginOP): mode 2
        /// checks the old password (cmsLoginOP mode 0), mode 3 stores the new one (mode 1). Null
        /// when the step passed, otherwise cmsLoginOP's answer.
        /// </summary>
        private string ChangePasswordStep(int mode, string acc, string passwd)
        {
            string result = deviceInfo.cmsLoginOP(mode == 3 ? 1 : 0, acc, passwd);
            return result == "ok_login" ? null : result;
        }

        /// <summary>Snapshot of the active view (Esc released); the snapshot type ViewSnapshot takes is not in the files.</summary>
        private void cmsSnapShot_Save(object sender, RoutedEventArgs e)
        {
            throw new NotSupportedException("The snapshot type the main view's snapshot gives the viewer (MainWindow.cmsSnapShot_Save, ViewSnapshot) is not in the files.");
        }

        /// <summary>A camera dropped on a group: added to the group.</summary>
        private void gp_Drop(object sender, DragEventArgs e)
        {
            TreeViewItem group = sender as TreeViewItem;
            if (group != null && e != null && e.Data.GetDataPresent(typeof(TreeViewItem)))
                camDroptoGP(sender, SubFunc.getGPidFromGPtree(group));
        }

        private void tvInfo_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (e.ClickCount == 2)
                tDvt_MouseDoubleClick(sender, e);
        }

        /// <summary>Drops the tool tip when the group has no drawing.</summary>
        private void tooltipPopup_ToolTipOpening(object sender, ToolTipEventArgs e)
        {
            if (((FrameworkElement)sender).ToolTip == null)
                e.Handled = true;
        }

        private void onGisaHover(object sender, MouseEventArgs e)
        {
            throw new NotSupportedException("What a bottom camera item does when the pointer enters it (onGisaHover) is not in the files.");
        }

        private void outGisaHover(object sender, MouseEventArgs e)
        {
            throw new NotSupportedException("What a bottom camera item does when the pointer leaves it (outGisaHover) is not in the files.");
        }

        /// <summary>The Playback panel's popup and the state it leaves after an expand or collapse.</summary>
        private void showPlaybackCallPopup(object sender, object state, EventArgs e)
        {
            throw new NotSupportedException("What the Playback panel shows when it is expanded or collapsed, and the state it leaves (showPlaybackCallPopup), is not in the files.");
        }

        /// <summary>Rebuilds the device tree after a device was edited.</summary>
        private void updateDeviceTreeViewItem(object sender, object state, EventArgs e)
        {
            LoadDeviceInfo();
        }

        /// <summary>A new tab takes the place of the dropped one.</summary>
        private void TabItem_BeingDragged_Drop(object sender, DragEventArgs e)
        {
            CloseableTabItem tab = sender as CloseableTabItem;
            if (tab != null)
                mainTabControl.SelectedItem = tab;
        }

        /// <summary>Opens the add-device form for an empty view.</summary>
        private void OpenDeviceForm(object sender, int viewIndex)
        {
            Menu_AddDevice_Click(sender, null);
        }

        // The view area, the timeline and the light-service tabs follow the main grid's size.
        private void MainGrid_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            Video_grid_SizeChanged(sender, e);
        }

        private void Timeline_tab_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            Video_grid_SizeChanged(sender, e);
        }

        private void NetivsocLightrServiceTab_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            Video_grid_SizeChanged(sender, e);
        }

        /// <summary>Clears the motion overlay of a view.</summary>
        private void motionDraw(object sender, int view)
        {
            throw new NotSupportedException("The motion overlay of one view (MainWindow.motionDraw) is not in the files: the viewer's SetGridOverlay takes no view, and no file gives the overlay's values.");
        }

        /// <summary>Shows a device's status on its e-map icon.</summary>
        private void UpdateStatus_func(EmapIconLiveControl icon, eMap_deviceStatus status)
        {
            UpdateStatusIcon(icon.Index, status.GetState(icon.Channel));
        }

        /// <summary>The tree operation the camera-title removal asks of a camera item (MainWindow.TreeScanNestedTypes).</summary>
        private static string[] resCheck(TreeViewItem item, int mode, paraContainer values)
        {
            throw new NotSupportedException("MainWindow.resCheck: what the tree operation of mode BlobReader 26284 does to a camera item is not in the files.");
        }

        // ---- tree searches: the success (7779) or failure (5993) marker and the value, in the fields their callers read them from ----

        private static string[] TreeResult(bool found, string value, int valueField, params int[] markerFields)
        {
            string[] result = new string[Math.Max(valueField, markerFields.Max()) + 1];
            foreach (int field in markerFields)
            {
                result[field] = StringTable.GetString(found ? 7779 : 5993);
            }
            if (valueField >= 0)
            {
                result[valueField] = value;
            }
            return result;
        }

        private static TreeViewItem FindByHeader(ItemsControl parent, string header)
        {
            foreach (object child in parent.Items)
            {
                TreeViewItem item = child as TreeViewItem;
                if (item == null)
                    continue;
                if (string.Compare(Convert.ToString(item.Header), header) == 0)
                    return item;
                TreeViewItem found = FindByHeader(item, header);
                if (found != null)
                    return found;
            }

            return null;
        }

        /// <summary>Whether a tree item is named like the value in values.</summary>
        private string[] getItemInTVByUID(MainWindow owner, TreeViewItem item, int mode, paraContainer values)
        {
            string name = values.Values.OfType<string>().FirstOrDefault();
            TreeViewItem found = name == null ? null : FindByHeader(owner.treeView, name);
            return TreeResult(found != null, null, -1, BlobReader.ReadInt32(21696));
        }

        private string[] getHeaderNameByTvItem(MainWindow owner, TreeViewItem item, int mode, paraContainer values)
        {
            return TreeResult(item != null, item == null ? null : Convert.ToString(item.Header), BlobReader.ReadInt32(21756), BlobReader.ReadInt32(21748));
        }

        /// <summary>Another item with the same header in the tree.</summary>
        private string[] getItemInTVByHeaderName(MainWindow owner, TreeViewItem item, int mode, paraContainer values)
        {
            TreeViewItem found = FindByHeader(owner.treeView, Convert.ToString(item.Header));
            return TreeResult(found != null && found != item, null, -1, BlobReader.ReadInt32(21772));
        }

        private string[] getTvItemByHeaderNameItemTvt(MainWindow owner, TreeViewItem parent, int mode, paraContainer values)
        {
            return TreeResult(parent != null, null, -1, BlobReader.ReadInt32(21780));
        }

        /// <summary>Renames the item to the text in values, or adds it under the item in values.</summary>
        private string[] insertTreeviewItemTemplated(MainWindow owner, TreeViewItem item, int mode, paraContainer values)
        {
            string name = values.Values.OfType<string>().LastOrDefault();
            if (name != null)
            {
                item.Header = name;
                return InsertResult(true);
            }

            TreeViewItem parent = values.Values.OfType<TreeViewItem>().FirstOrDefault();
            if (parent == null || item.Parent != null)
                return InsertResult(false);
            parent.Items.Add(item);
            return InsertResult(true);
        }

        // The device edit reads the insert's marker from two fields (MainWindow.DeviceSettingsMenu).
        private static string[] InsertResult(bool done)
        {
            return TreeResult(done, null, -1, BlobReader.ReadInt32(21764), BlobReader.ReadInt32(21792));
        }
    }
}
