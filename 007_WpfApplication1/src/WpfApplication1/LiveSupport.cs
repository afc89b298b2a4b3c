using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using AxViewOCXLib;
using App.Holders;

namespace WpfApplication1
{
    // The live view's helpers around the device store and the viewer control, under the names
    // its partial files call them by. Each forwards to the Device_info method or the viewer
    // control (004's AxViewOCX) method of the same shape.

    /// <summary>Viewer control calls of the e-map tools (MainWindow.EmapSnapshotAudio).</summary>
    internal static class AxHelperClass
    {
        /// <summary>Two-way audio on one channel of an e-map: the audio type and HTTP port SetTwoWayAudioByCH needs are not in the files.</summary>
        public static int ControlTalkMic(AxViewOCX ocx, int channel, int buttonDown, int audioType, int mapIndex)
        {
            throw new NotSupportedException("ControlTalkMic: the audio type and HTTP port SetTwoWayAudioByCH needs for an e-map channel's two-way audio are not in the files.");
        }

        /// <summary>Takes a snapshot of the active view.</summary>
        public static int SaveImage(AxViewOCX ocx, int extType)
        {
            return ocx.ViewSnapshot(extType);
        }

        public static int Sound_VolumeControl(AxViewOCX ocx, int level)
        {
            return ocx.SetAudioVolume(level);
        }

        /// <summary>The name an e-map icon or its picture is found by (FindIconByName).</summary>
        public static string GetTagValue(FrameworkElement element)
        {
            return element == null ? null : element.Name;
        }
    }

    /// <summary>Layout commands of the main viewer (MainWindow.ViewerOcxStatus).</summary>
    internal static class CMSLIVE
    {
        public static int ClickItem(AxViewOCX ocx, int channel)
        {
            return ocx.SetActiveCH(channel);
        }

        /// <summary>The view full screen; the status SetViewFullScreen takes is not in the files, as for nFullscreen.</summary>
        public static int LayoutFullScreen(AxViewOCX ocx)
        {
            throw new NotSupportedException("The full-screen status the single layout gives the viewer (CMSLIVE.LayoutFullScreen, SetViewFullScreen) is not in the files.");
        }

        public static int GotoLayout(AxViewOCX ocx, int layout)
        {
            return ocx.SetDisplayLayout(layout);
        }
    }

    /// <summary>The viewer's ViewerStatus notifications (nType) and the calls that answer them.</summary>
    internal static class quanoLia_MultisocketLive3
    {
        /// <summary>
        /// The notification codes. sub_live_window's handler of the same event (OnViewerStatus)
        /// answers 2 with the channel status of nData, 7 with the layout change under the wait
        /// cursor, 9 by keeping nData and sending it on, 10 with the context menu of the view
        /// nData; the other codes are in the table, which is not shipped.
        /// </summary>
        public static class ASFEventIndex
        {
            public const int ASF_EVENT_INIT_ALL = 0x02;
            public const int ASF_EVENT_SELECT_ADD = 0x0a;
            public const int ASF_EVENT_PLAYLIST = 0x07;
            public const int ASF_EVENT_BUTTON_SELECTED = 0x09;

            public static int ASF_EVENT_KEEP_ALIVE { get { return NotShipped("ASF_EVENT_KEEP_ALIVE"); } }
            public static int ASF_EVENT_SELECT_DEVICE { get { return NotShipped("ASF_EVENT_SELECT_DEVICE"); } }
            public static int ASF_EVENT_DBCLICK { get { return NotShipped("ASF_EVENT_DBCLICK"); } }
            public static int ASF_EVENT_CMD { get { return NotShipped("ASF_EVENT_CMD"); } }
            public static int ASF_EVENT_REMOVE_All { get { return NotShipped("ASF_EVENT_REMOVE_All"); } }

            private static int NotShipped(string name)
            {
                throw new NotSupportedException("The viewer notification code " + name + " is in the table, which is not shipped.");
            }
        }

        public static class ASFAPI
        {
            /// <summary>Makes the channel the notification names the active one.</summary>
            public static int asf_CheckStatus(AxViewOCX ocx, int channel)
            {
                return ocx.SetActiveCH(channel);
            }

            /// <summary>
            /// The layout a play-state value stands for: the root of its split count, truncated, as
            /// the live window's playlist event takes it (sub_live_window.ViewerEvents).
            /// </summary>
            public static string asf_GetLayout(int play)
            {
                return ((int)Math.Sqrt(play)).ToString();
            }
        }
    }

    internal static class CSiteInformation
    {
        /// <summary>Connects the viewer to the channel of the first status entry.</summary>
        public static int AddConnector(AxViewOCX ocx, int channel)
        {
            return ocx.SetActiveCH(channel);
        }
    }

    internal static class SELSAVIACommon
    {
        /// <summary>Brings the viewer back after the window was restored.</summary>
        public static void OCXEventSortAncestorIsWindow(AxViewOCX ocx)
        {
            ocx.Refresh();
        }
    }

    /// <summary>Playback of the selected view's recorder (MainWindow.VideoContextMenu).</summary>
    internal static class MultiTrack
    {
        /// <summary>Logs into the recorder through the main window's configuration control (as a live window's playback does); negative on failure.</summary>
        public static int PlaybackDlg(MainWindow owner, string ip, int port, string user, string password)
        {
            return owner.LoginPlaybackDevice(ip, port, user, password);
        }

        /// <summary>Plays back the recorder channel from "camera id,yyyyMMddHHmmss".</summary>
        public static void PlaybackSetPlayTime(MainWindow owner, int channel, string cameraAndTime)
        {
            throw new NotSupportedException("The playback of a camera from a given time (MultiTrack.PlaybackSetPlayTime) is not in the files: the playback program is started with a language, app key, view id and CSV path only.");
        }

        /// <summary>Closes a channel of a live window's viewer in a mode and tab; no file does it.</summary>
        public static void CloseTrack(IntPtr viewer, int mode, int tabIndex, int channel)
        {
            throw new NotSupportedException("Closing a channel of a live window's viewer in a mode and tab (MultiTrack.CloseTrack) is not in the files.");
        }
    }

    internal static class AdornerDefineClass
    {
        /// <summary>The main view's counters (adornerCanvas_Index order); no file gives them.</summary>
        public static string[] get_adornerCanvas_index_controller(MainWindow owner)
        {
            throw new NotSupportedException("The main view's counters (AdornerDefineClass.get_adornerCanvas_index_controller) are not in the files.");
        }
    }

    internal static class AxModuleManagement
    {
        public static bool event_live_stream_url(string address, int port, ref string host, ref int hostPort)
        {
            return Global.getDestinationAddressPort(address, port, ref host, ref hostPort);
        }
    }

    /// <summary>Recorder logins of the port monitor.</summary>
    internal static class XVRLogin
    {
        public static int[] EnumDev(Device_info device)
        {
            return device.getAllDeviceID();
        }

        public static string[] acquireInfo(Device_info device, int id, int getXml, bool forceRenew)
        {
            return device.get_device_info(id, getXml, forceRenew);
        }

        /// <summary>Ends the recorder logins of a monitoring cycle; the files hold no such login.</summary>
        public static void Logout()
        {
            throw new NotSupportedException("The recorder logout of the port monitor's cycle (XVRLogin.Logout) is not in the files.");
        }
    }

    internal static class CMS_registry
    {
        public static string readRegistry(Device_info device, string key, int encrypt)
        {
            return device.get_RegSettings(key, encrypt);
        }
    }

    /// <summary>Stored presets, by the store that holds them and key (the snapshot upload's FTP settings).</summary>
    internal static class Preset
    {
        /// <summary>Reads the value as the settings dialog (FTP_setting) reads it.</summary>
        public static string getPresetVal(Device_info host, string key)
        {
            return CMS_registry.readRegistry(host, key, 0);
        }
    }

    internal static class FileController
    {
        /// <summary>True when no device (mode 0) or group (mode 1) has the name yet.</summary>
        public static bool isExist(Device_info device, int mode, string name)
        {
            return !device.check_dv_gp_name(mode, name);
        }
    }

    internal static class LayoutCommon
    {
        public static void SetWindowBand(Window window, int band)
        {
            window.Topmost = band != 0;
        }
    }

    internal static class Hook_ctlesc_key
    {
        /// <summary>Hides the windows the main window owns, so the full-screen view is on top.</summary>
        public static void Hide_down_windows(Window owner)
        {
            foreach (Window window in owner.OwnedWindows)
                window.Hide();
        }
    }

    internal static class MyWinForm
    {
        public static class MyWinFormClass
        {
            /// <summary>Opens the device's web page in the browser window.</summary>
            public static void Create_config(Open_web_browser browser, string address, string port, string argument, bool protocol)
            {
                browser.set_url(address, port, argument, protocol);
                browser.Show();
            }
        }
    }

    namespace UserInfoXml
    {
        internal static class UserInfoXml
        {
            public static void update_log_mesage(Open_web_browser browser)
            {
                new Logger().LogMessage("Web", browser.Title);
            }
        }
    }

    internal static class DataControl
    {
        public static class Console
        {
            /// <summary>True while the window is the active one.</summary>
            public static bool control(Window window)
            {
                return window.IsActive;
            }
        }
    }

    internal static class CMSLiveClient
    {
        public static class Resource
        {
            public static string Notconnected { get { return LiveText.Get("Notconnected"); } }
            public static string connected { get { return LiveText.Get("connected"); } }
        }
    }

    /// <summary>Number of the e-map page a list entry stands for.</summary>
    internal static class IM_Setting
    {
        public static string GetFilePath(ref int index)
        {
            return index.ToString();
        }
    }

    internal sealed class ResourceString_Manager
    {
        public static readonly ResourceString_Manager Instance = new ResourceString_Manager();

        /// <summary>The folder name ReplaceWithResource puts between a home folder and a file.</summary>
        public string Streaming_File_Path
        {
            get
            {
                throw new NotSupportedException("The folder name of the e-map's resource paths (ResourceString_Manager.Streaming_File_Path) is not in the files.");
            }
        }
    }

    /// <summary>
    /// E-map view settings: the expanded state and the selected page's window count. No file
    /// sets them, so a reader stops here.
    /// </summary>
    internal sealed class ViewSetting_Manager
    {
        public static readonly ViewSetting_Manager Instance = new ViewSetting_Manager();
        public int expanded_emap
        {
            get
            {
                throw new NotSupportedException("The e-map panel's expanded state (ViewSetting_Manager.expanded_emap) is set by no file.");
            }
        }
        public int selectedWindowNumber
        {
            get
            {
                throw new NotSupportedException("The e-map page's window count (ViewSetting_Manager.selectedWindowNumber) is set by no file.");
            }
        }
    }

    internal static class GlobalVar
    {
        public static class GlobalValue
        {
            public static int connected_cam
            {
                get
                {
                    throw new NotSupportedException("The live window's count of connected cameras (GlobalVar.GlobalValue.connected_cam) is set by no file.");
                }
            }

            /// <summary>The colour of a live window's view titles and numbers.</summary>
            public static string WINDOWBAR_TEXTCOLOR
            {
                get
                {
                    throw new NotSupportedException("The colour of a live window's view titles and numbers (GlobalVar.GlobalValue.WINDOWBAR_TEXTCOLOR) is not in the files.");
                }
            }
        }
    }

    internal static class config
    {
        /// <summary>A camera's live addresses from the device store.</summary>
        public static class xml_IOController
        {
            public static string[] getDeviceLiveURL1(Device_info device, int id, int getXml, bool forceRenew)
            {
                return device.get_device_info(id, getXml, forceRenew);
            }

            public static string[][] getLiveURL(Device_info device, int id)
            {
                return device.get_device_camera_info(id);
            }
        }
    }

    /// <summary>Camera lists of a recorder for the layout tabs (MainWindow.CameraListAndViewer).</summary>
    internal static class VariableClass
    {
        // The tvItem kinds of a recorder's and a camera's tab (MainWindow.CameraListAndViewer).
        public static string DVR_Normal
        {
            get
            {
                throw new NotSupportedException("The tvItem of a recorder's tab (VariableClass.DVR_Normal) is not in the files.");
            }
        }

        public static string Camera_Normal
        {
            get
            {
                throw new NotSupportedException("The tvItem of a camera's tab (VariableClass.Camera_Normal) is not in the files.");
            }
        }
        public const string none = "";

        public static class DeviceList
        {
            /// <summary>The recorder's record with its channel count as the first element; the store has no such record.</summary>
            public static string[] get_DVR_divlist(Device_info device, int id, bool forceRenew)
            {
                throw new NotSupportedException("A recorder's record with its channel count first (VariableClass.DeviceList.get_DVR_divlist) is not in the files.");
            }

            public static string[][] get_DVR_IdList(Device_info device, int id)
            {
                return device.get_device_camera_info(id);
            }

            public static string[][] get_Camera_onlyIdList(Device_info device, int id)
            {
                return device.get_device_camera_info(id);
            }
        }
    }

    /// <summary>Devices whose camera titles are limited to the ones listed for them; the files hold no such list.</summary>
    internal static class LoginInfoStructure
    {
        public static bool isLimitedCamDevice(string address)
        {
            throw new NotSupportedException("The list of devices with limited camera titles (LoginInfoStructure.isLimitedCamDevice) is not in the files.");
        }

        public static bool isInLimitedCamListInfo(string serial, int protocol, ref string cameraName, ref int cameraNo)
        {
            throw new NotSupportedException("The limited camera list of a device (LoginInfoStructure.isInLimitedCamListInfo) is not in the files.");
        }
    }

    internal static class Service
    {
        public static class MyChannel
        {
            /// <summary>The protocol a model speaks; the files hold no model-to-protocol table.</summary>
            public static int GetProtocolType(string modelName)
            {
                throw new NotSupportedException("The protocol of a device model (Service.MyChannel.GetProtocolType) is not in the files.");
            }
        }
    }

    internal static class counting_to_Char_model
    {
        public static class utility_functions
        {
            /// <summary>The count as text.</summary>
            public static string count_to_Char(ref int count)
            {
                return count.ToString();
            }
        }
    }

    internal static class Pro
    {
        public static class TnLiveMap
        {
            /// <summary>Shows the e-map live window when it is open.</summary>
            public static void putIconLiveStreamStatus(emapLiveStream liveStream)
            {
                if (liveStream != null && liveStream.IsLoaded)
                    liveStream.Activate();
            }
        }
    }

    /// <summary>Tree-item values (MainWindow.GroupNodeCameras): the group id and the camera values kept on an item.</summary>
    internal static class SubFunc
    {
        /// <summary>The group id a group item carries in its Uid (RebuildTree, MenuAddGroup_rClick).</summary>
        public static int getGPidFromGPtree(TreeViewItem item)
        {
            int id;
            return item != null && int.TryParse(item.Uid, out id) ? id : -1;
        }

        public static void MakeValuePropertyToTreeItem(TreeViewItem item, _PropertyType type, string[] values, string uid)
        {
            item.Uid = uid;
        }

        public static void MakeCommonValuePropertyToTreeItem(TreeViewItem item, _PropertyType type, string[] values)
        {
            item.DataContext = values;
        }
    }

    internal static class ImageProcessor
    {
        /// <summary>A tool tip showing the picture at path, scaled to fit width x height.</summary>
        public static object getToolTipImage(Window owner, string path, int maxWidth, int maxHeight, int width, int height)
        {
            if (string.IsNullOrEmpty(path) || !System.IO.File.Exists(path))
                return null;
            return new Image { Source = new BitmapImage(new Uri(System.IO.Path.GetFullPath(path))), Width = width, Height = height, MaxWidth = maxWidth, MaxHeight = maxHeight };
        }
    }

    internal static class SearchTreeView
    {
        public static T FindVisualParent<T>(DependencyObject child) where T : DependencyObject
        {
            DependencyObject parent = child == null ? null : VisualTreeHelper.GetParent(child);
            while (parent != null && !(parent is T))
                parent = VisualTreeHelper.GetParent(parent);
            return parent as T;
        }
    }

    /// <summary>Views onto the main window's device rows and tabs (MainWindow.ViewerOcxStatus).</summary>
    internal sealed class Library
    {
        public static readonly Library Instance = new Library();

        /// <summary>A device's record by an XML tag and attribute; the store reads a record by id only.</summary>
        public string[] GetDeviceInfoByUidFromXmlData(Device_info device, int id, int tag, int attribute, bool forceRenew)
        {
            throw new NotSupportedException("A device's record read by an XML tag and attribute (Library.GetDeviceInfoByUidFromXmlData) is not in the files.");
        }

        public string[][] GetDeviceAllChildrenByUidFromXmlData(Device_info device, int id)
        {
            return device.get_device_camera_info(id);
        }

        public void AlertMessageBox(Window owner, string text, string title)
        {
            MessageBox.Show(owner, text, title);
        }

        public CloseableTabItem getSelectedTab(MainWindow owner)
        {
            return owner.mainTabControl.SelectedItem as CloseableTabItem;
        }
    }

    /// <summary>Values of the selected tree item (MainWindow.CloseTabAndExpanders).</summary>
    internal static class CMSLiveCommon
    {
        public static string GetNodeValue(MainWindow owner, string uid, int index)
        {
            return owner.getTreeValues(uid, index);
        }

        /// <summary>The type of the device at an address and port, logged into with a user and password; no file reads it.</summary>
        public static int GetDeviceID(MainWindow owner, string address, int port, string user, string password)
        {
            throw new NotSupportedException("The type of the device reached at an address, port, user and password (CMSLiveCommon.GetDeviceID) is not in the files.");
        }
    }

    /// <summary>JSON of a tree item's values.</summary>
    internal static class JSONLiveTree
    {
        public static string String2Json(MainWindow owner, string uid, int count)
        {
            List<string> values = new List<string>();
            for (int i = 0; i < count; i++)
                values.Add("\"" + (owner.getTreeValues(uid, i) ?? "").Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"");
            return "[" + string.Join(",", values) + "]";
        }
    }

    /// <summary>Device checks and messages of the device menus (MainWindow.RecorderMenuCommands).</summary>
    internal static class ComM
    {
        public static string MSAIL_INIT_ERROR { get { return LiveText.Get("MSAIL_INIT_ERROR"); } }
        public static string MESSAGE_DEVICE_REG_FAILED { get { return LiveText.Get("MESSAGE_DEVICE_REG_FAILED"); } }
        public static string MESSAGE_ALL_CHANNEL_IS_DISCONNECTED { get { return LiveText.Get("MESSAGE_ALL_CHANNEL_IS_DISCONNECTED"); } }
        public static string LANGUAGE_CONFIRM_REBOOT_DEVICE { get { return LiveText.Get("LANGUAGE_CONFIRM_REBOOT_DEVICE"); } }
        public static string POPUP_ADD_ANOTHER_SCREEN { get { return LiveText.Get("POPUP_ADD_ANOTHER_SCREEN"); } }

        public static int StringToInt(string text)
        {
            return General.ToInt(text);
        }

        /// <summary>The channel list of the device the container names.</summary>
        public static string[] getDevicemNoTotCH(MainWindow owner, string address, int mode, paraContainer device)
        {
            return owner.deviceInfo.get_device_info(device.D_UID, mode);
        }

        /// <summary>The address and port a device's web page is reached on (through the P2P tunnel where needed).</summary>
        public static bool getDevicemNoTotCH(string address, int port, ref string host, ref int hostPort)
        {
            return Global.getDestinationAddressPort(address, port, ref host, ref hostPort);
        }

        /// <summary>Logs into the device with a configuration control; negative on failure.</summary>
        public static int DVR_Configure(MainWindow owner, string ip, int port, string user, string password)
        {
            return owner.authorityLogon(owner.mConfigOcx, ip, port, user, password);
        }
    }
}

namespace App.Holders
{
    /// <summary>The trusted (P2P tunnel) address a recorder's web address is probed on (AsyncDownloader).</summary>
    internal static class net_work_tools_functions
    {
        public static bool SetTrustedCertificate(string address, int port, ref string host, ref int hostPort)
        {
            return WpfApplication1.Global.getDestinationAddressPort(address, port, ref host, ref hostPort);
        }
    }
}
