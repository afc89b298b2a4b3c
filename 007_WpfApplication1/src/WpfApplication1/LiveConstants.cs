using System;
using System.Windows;

namespace WpfApplication1
{
    // The live view's constant tables. The texts and image paths the windows show are language
    // resources (LiveText), which the repository does not hold.

    /// <summary>
    /// A text or image path of the live view, looked up by its name in the language resources
    /// (Properties.Resources) for the culture the main window set.
    /// </summary>
    internal static class LiveText
    {
        internal static string Get(string name)
        {
            return Properties.Resources.ResourceManager.GetString(name, Properties.Resources.Culture);
        }
    }

    internal static class Define
    {
        // Device store: the answer when nothing is known (as AccessValue answers an unknown
        // request, and as Window_Loaded compares chk_cms_auto_login's answer), the first field
        // of a found device record (as the registry reader marks it, ReadRegistryValue) and the
        // default device type (as the live view fills deviceTypeList).
        public static string ID_UNKNOWN
        {
            get
            {
                return global::App.Holders.StringTable.GetString(6953);
            }
        }

        public static string ID_DEVICE_INFO
        {
            get
            {
                return global::App.Holders.StringTable.GetString(7779);
            }
        }

        public static string dev_types_def
        {
            get
            {
                return global::App.Holders.StringTable.GetString(6953);
            }
        }

        // Options file: the event-server port (section, key, default, write flag). The default
        // is the one event_server_setting shows for an unset port.
        public static string Normal
        {
            get
            {
                throw new NotSupportedException("Define.Normal (the options file's section of the event-server port): the string table is not shipped.");
            }
        }

        public static string E_PORT
        {
            get
            {
                throw new NotSupportedException("Define.E_PORT (the options file's key of the event-server port): the string table is not shipped.");
            }
        }

        public const int PortDefault = 32204;
        public const bool I_Setting_Vaild = true;

        // PTZ quick presets: the nStat index of the selected view and the camera row's field the
        // command goes to, the check result that means no camera can take the command, and the
        // command, the preset call the preset-go button sends (PTZ_PST) with the preset number
        // after it. PTZ_LMD and PTZ_HOME read the same values from the table.
        public static int SpotIndex { get { return global::App.Holders.BlobReader.ReadInt32(14196); } }
        public static int SqeIndex { get { return global::App.Holders.BlobReader.ReadInt32(14200); } }
        public static int MaximumStackCount { get { return global::App.Holders.BlobReader.ReadInt32(14180); } }
        public static string Directory { get { return global::App.Holders.StringTable.GetString(18269); } }

        // E-map camera rotation (ApplyCameraRotation): the keys the rotate button passes, the
        // angle before a turn, the step and the angles it wraps at. No file gives them.
        public static string PLUS
        {
            get
            {
                throw new NotSupportedException("The e-map camera rotation's key for the right button (Define.PLUS) is not in the files.");
            }
        }

        public static string MINUS
        {
            get
            {
                throw new NotSupportedException("The e-map camera rotation's key for the left button (Define.MINUS) is not in the files.");
            }
        }

        public const int RIGHT_BUTTON_DOWN = (int)System.Windows.Input.MouseButton.Right;

        public static int NOMAL_ROTATION_VALUE
        {
            get
            {
                throw new NotSupportedException("The e-map camera icon's angle before a turn (Define.NOMAL_ROTATION_VALUE) is not in the files.");
            }
        }

        public static int STEP_ROTATION
        {
            get
            {
                throw new NotSupportedException("The e-map camera icon's rotation step (Define.STEP_ROTATION) is not in the files.");
            }
        }

        public static int CAM_CV1
        {
            get
            {
                throw new NotSupportedException("The e-map camera icon's angle the right-button turn wraps to (Define.CAM_CV1) is not in the files.");
            }
        }

        public static int CAM_CV2
        {
            get
            {
                throw new NotSupportedException("The e-map camera icon's angle the left-button turn wraps to (Define.CAM_CV2) is not in the files.");
            }
        }

        // The panel count a delete needs to exceed, as imgDelete_all_MouseUp tests it
        // (MainWindow.EmapIconToolbar.cs).
        public const int StackPanelLength_Min = 0;

        public static string PTZ_NORMAL { get { return LiveText.Get("PTZ_NORMAL"); } }
        public static string PTZ_MOUSE_OVER { get { return LiveText.Get("PTZ_MOUSE_OVER"); } }
        public static string PTZ_PUA { get { return LiveText.Get("PTZ_PUA"); } }
        public static string PTZ_ROT { get { return LiveText.Get("PTZ_ROT"); } }
        public static string TRL_DEL_NORMAL { get { return LiveText.Get("TRL_DEL_NORMAL"); } }
        public static string TRL_DEL_MOUSE_OVER { get { return LiveText.Get("TRL_DEL_MOUSE_OVER"); } }
        public static string TRL_DEL_PUA { get { return LiveText.Get("TRL_DEL_PUA"); } }
        public static string ERROR_MSG { get { return LiveText.Get("ERROR_MSG"); } }
    }

    /// <summary>E-map two-way audio, audio and snapshot buttons (MainWindow.EmapSnapshotAudio).</summary>
    internal static class Register_words
    {
        public const int image_2way_init_state = 1;
        public const int image_2way_pressed_state = 0;
        // The audio-on state: the state in which the viewer start restores the last volume
        // (MainWindow.EmapIconActivation), as the audio button does on entering it.
        public static int audio_button_mouse_init { get { return global::App.Holders.BlobReader.ReadInt32(15836); } }
        public const int audio_button_mouse_pushed = 0;
        public const int MouseDown_flag = 1;
        public const int MouseUp_flag = 0;
        public const int Channel_num_Invalid = -1;
        public const int channel_not_register = -2;
        public static int net_dsp_ver
        {
            get
            {
                throw new NotSupportedException("The audio type of the e-map's two-way audio (Register_words.net_dsp_ver) is not in the files.");
            }
        }
        public const int speak_value_init = 0;
        public const int speak_fail = -1;
        public const int snapshot_mode_index = 0;

        // The snapshot types, the snapshot mode setting and its alternate mode are not in the files.
        public static int SnapShot_Channel_index
        {
            get
            {
                throw new NotSupportedException("The e-map snapshot's type (Register_words.SnapShot_Channel_index) is not in the files.");
            }
        }

        public static int SnapShot_Channel_alternate
        {
            get
            {
                throw new NotSupportedException("The e-map snapshot's alternate type (Register_words.SnapShot_Channel_alternate) is not in the files.");
            }
        }

        public static int snapshot_mode_alternate
        {
            get
            {
                throw new NotSupportedException("The e-map snapshot's alternate mode (Register_words.snapshot_mode_alternate) is not in the files.");
            }
        }

        public static string snapshot_mode_key
        {
            get
            {
                throw new NotSupportedException("The name of the e-map snapshot mode setting (Register_words.snapshot_mode_key) is not in the files: no file writes it.");
            }
        }
        public const int mute = 0;
        public const int soundlevel_mute = 0;
        public const int value_2 = 100;
        // The AllocateSlot mode that frees a channel's slot (MainWindow.EmapIconActivation).
        public static int emap_default_index { get { return global::App.Holders.BlobReader.ReadInt32(15756); } }

        // The e-map page file's name around the page number is in the string table, which is not
        // shipped; the page's map picture is the node LoadIcons reads it from.
        public static string page_file_prefix
        {
            get
            {
                throw new NotSupportedException("The e-map page file's name before the page number (Register_words.page_file_prefix) is in the string table, which is not shipped.");
            }
        }

        public static string page_file_suffix
        {
            get
            {
                throw new NotSupportedException("The e-map page file's name after the page number (Register_words.page_file_suffix) is in the string table, which is not shipped.");
            }
        }

        public static string page_value_node { get { return global::App.Holders.StringTable.GetString(20951); } }

        public static string login { get { return LiveText.Get("login"); } }
        public static string speak_busy { get { return LiveText.Get("speak_busy"); } }
        public static string snapshot_error { get { return LiveText.Get("snapshot_error"); } }
        public static string snapshot_error_prefix { get { return LiveText.Get("snapshot_error_prefix"); } }
        public static string snapshot_error_suffix { get { return LiveText.Get("snapshot_error_suffix"); } }
        public static string two_img { get { return LiveText.Get("two_img"); } }
        public static string two_img_hoverd { get { return LiveText.Get("two_img_hoverd"); } }
        public static string two_img_pressed { get { return LiveText.Get("two_img_pressed"); } }
        public static string snapshot_img { get { return LiveText.Get("snapshot_img"); } }
        public static string snapshot_img_hoverd { get { return LiveText.Get("snapshot_img_hoverd"); } }
        public static string snapshot_img_pressed { get { return LiveText.Get("snapshot_img_pressed"); } }
        public static string audio_img { get { return LiveText.Get("audio_img"); } }
        public static string audio_img_off { get { return LiveText.Get("audio_img_off"); } }
        public static string audio_img_hoverd { get { return LiveText.Get("audio_img_hoverd"); } }
        public static string audio_img_hoverd_off { get { return LiveText.Get("audio_img_hoverd_off"); } }
    }

    /// <summary>Layout and view-state values shared by the main window's partial files.</summary>
    public class Common
    {
        public const int ENABLE = 1;
        public const int CHANNEL_25 = 25;
        public const int CHANNEL_36 = 36;
        public const int CHANNEL_64 = 64;

        public class Constants
        {
            /// <summary>Indexes into nStat and the camera rows, and the view states.</summary>
            public static class UICONSTANTS
            {
                public const int FALSE = 0;
                public const int TRUE = 1;
                public const int VIEW_ONE = 1;
                public const int PLAY = 0;
                public const int TWOWAY_FAILED = -1;
                public const int NO_ACTIVE_CHANNEL = -1;

                // The viewer codes the alarm list's buttons send (close, zoom in, zoom out) and the
                // camera id of an empty camera row.
                public static int CLOSE
                {
                    get
                    {
                        throw new NotSupportedException("The viewer code that closes a device's view (UICONSTANTS.CLOSE) is not in the files.");
                    }
                }

                public static int ZOOM
                {
                    get
                    {
                        throw new NotSupportedException("The viewer code of the digital zoom-in (UICONSTANTS.ZOOM) is not in the files.");
                    }
                }

                public static int PREVIOUS_PAGE
                {
                    get
                    {
                        throw new NotSupportedException("The viewer code of the zoom-out and the viewer mode the alarm list starts the viewer in (UICONSTANTS.PREVIOUS_PAGE) are not in the files.");
                    }
                }

                public static int INVALID_CAMERA
                {
                    get
                    {
                        throw new NotSupportedException("The camera id of an empty camera row (UICONSTANTS.INVALID_CAMERA) is not in the files.");
                    }
                }


                // The nStat slots of the selected encoder, the menu type and the device, the menu
                // types they are compared with and the two-way control code.
                public static int ENCODER
                {
                    get
                    {
                        throw new NotSupportedException("The nStat slot of the selected encoder (UICONSTANTS.ENCODER) is not in the files.");
                    }
                }

                public static int MENU_TYPE
                {
                    get
                    {
                        throw new NotSupportedException("The nStat slot of the menu type (UICONSTANTS.MENU_TYPE) is not in the files.");
                    }
                }

                public static int DEVICEID
                {
                    get
                    {
                        throw new NotSupportedException("The nStat slot of the device (UICONSTANTS.DEVICEID) is not in the files.");
                    }
                }

                public static int GRID_ARCHIVE_PLAYBACK
                {
                    get
                    {
                        throw new NotSupportedException("The menu type of the archive playback grid (UICONSTANTS.GRID_ARCHIVE_PLAYBACK) is not in the files.");
                    }
                }

                public static int MENULIVEVIEW
                {
                    get
                    {
                        throw new NotSupportedException("The menu type of the live view (UICONSTANTS.MENULIVEVIEW) is not in the files.");
                    }
                }

                public static int TWOWAY
                {
                    get
                    {
                        throw new NotSupportedException("The two-way audio control code (UICONSTANTS.TWOWAY) is not in the files.");
                    }
                }

                // The nStat slot of the selected view, as the PTZ commands read it (Define.SpotIndex).
                public static int ACTIVE_CHANNEL
                {
                    get
                    {
                        return Define.SpotIndex;
                    }
                }

                // The camera row's mode and its status and channel fields, as the e-map camera
                // drop reads them (MainWindow.EmapCameraDrop: GetCameraInfo, Status, Channel).
                public static int CAMERA_INFO
                {
                    get
                    {
                        return global::App.Holders.BlobReader.ReadInt32(15068);
                    }
                }

                public static int CAMERA_STATUS_INDEX
                {
                    get
                    {
                        return global::App.Holders.BlobReader.ReadInt32(15172);
                    }
                }

                public static int CAMERA_NUMBER_INDEX
                {
                    get
                    {
                        return global::App.Holders.BlobReader.ReadInt32(15180);
                    }
                }

                // The camera row's field the PTZ commands read as Define.SqeIndex.
                public static int SEQ_CAMERA_ID
                {
                    get
                    {
                        return Define.SqeIndex;
                    }
                }
            }
        }

        /// <summary>Writes a line to the program log.</summary>
        public static void SysLogWrite(object sender, string category, string message)
        {
            TLog.D(category + ": " + message);
        }

        public class CustomMessageBox
        {
            public static MessageBoxResult Show(Window owner, string title, string text)
            {
                return WpfApplication1.CustomMessageBox.Show(owner, title, text);
            }
        }

        public class getFunction
        {
            /// <summary>The address and port a live stream of the device is opened on (through the P2P tunnel when one is needed).</summary>
            public static bool GetLiveServerInfo(string address, int port, ref string host, ref int hostPort)
            {
                return Global.getDestinationAddressPort(address, port, ref host, ref hostPort);
            }
        }
    }

    internal static class Client_Dialog
    {
        public const int CHANNEL_25 = 25;
        public const int CHANNEL_36 = 36;
        public const int CHANNEL_64 = 64;
    }

    /// <summary>Fields of a camera row (cameraSqeID[n]) and of the device record it names.</summary>
    internal static class CameraItem
    {
        public static int Group
        {
            get
            {
                throw new NotSupportedException("The camera row's field that tells a device's camera from a group's (CameraItem.Group) is not in the files.");
            }
        }

        // The field the viewer start passes to get_device_info (MainWindow.ViewerChannelBinding).
        public static int DeviceIndex
        {
            get
            {
                return global::App.Holders.BlobReader.ReadInt32(22196);
            }
        }

        // TryResolveCamera reads the port on the camera row before the device record, and no file
        // reads a camera row's port.
        public static int Port
        {
            get
            {
                throw new NotSupportedException("The camera row's port field (CameraItem.Port) is not in the files.");
            }
        }

        // The device record's address, as the viewer start reads it (MainWindow.ViewerChannelBinding).
        public static int ip
        {
            get
            {
                return CMSLive.Model.Config.eMap_devIP;
            }
        }

        // The field the PTZ commands read as Define.SqeIndex.
        public static int Sqe
        {
            get
            {
                return Define.SqeIndex;
            }
        }
    }

    /// <summary>Fields of a quad-view row and of the device record it names.</summary>
    internal static class QuadViewItem
    {
        public static int DeviceIndex
        {
            get
            {
                throw new NotSupportedException("The quad-view row's device field (QuadViewItem.DeviceIndex) is not in the files.");
            }
        }

        public static int Ip
        {
            get
            {
                throw new NotSupportedException("The quad-view row's address field (QuadViewItem.Ip) is not in the files.");
            }
        }

        public static int ip
        {
            get
            {
                return CameraItem.ip;
            }
        }

        // The device record's port, as the viewer start reads it (MainWindow.ViewerChannelBinding).
        public static int Port
        {
            get
            {
                return global::App.Holders.BlobReader.ReadInt32(22252);
            }
        }
    }

    /// <summary>Fields of a tree item's uid (MainWindow.getTreeValues).</summary>
    internal static class col
    {
        // The device id field, as UpdateTabsForSelection reads it (MainWindow.TabSelectionAndPolling).
        public static int dev_idx { get { return global::App.Holders.BlobReader.ReadInt32(19680); } }

        // No uid the files build has a screen position or height.
        public static int ScrLocX { get { return ScreenField("ScrLocX"); } }
        public static int ScrLocY { get { return ScreenField("ScrLocY"); } }
        public static int ScrHeight { get { return ScreenField("ScrHeight"); } }

        private static int ScreenField(string name)
        {
            throw new NotSupportedException("The tree item's field col." + name + " is not in the files: no uid the files build has a screen position or height.");
        }
    }

    /// <summary>Fields of a camera's record in the group tree (getCameraListFromWithWhere).</summary>
    internal static class CameraType
    {
        public static int key_string { get { return CameraField("key_string"); } }
        public static int sqe_id { get { return CameraField("sqe_id"); } }

        private static int CameraField(string name)
        {
            throw new NotSupportedException("The group tree camera record's field CameraType." + name + " is not in the files.");
        }
    }

    /// <summary>Fields of a device's login record.</summary>
    internal enum Device_Info_Index { ip = 0, port = 1, id = 2, pw = 3 }

    /// <summary>The XML tag and attribute a device record is read by (MainWindow.ViewerOcxStatus).</summary>
    internal static class TagName
    {
        public static int device
        {
            get
            {
                throw new NotSupportedException("The XML tag of a device record (TagName.device) is not in the files.");
            }
        }
    }

    internal static class AttributeName
    {
        public static int ip
        {
            get
            {
                throw new NotSupportedException("The XML attribute of a device's address (AttributeName.ip) is not in the files.");
            }
        }
    }

    internal enum recStat { REC_STAT_STOP = 0, REC_STAT_RECORDING = 1 }

    /// <summary>The e-map's window number on which a page change stops the workers, as the page delete compares it (MainWindow.EmapConfigPanel).</summary>
    internal static class profile_enum
    {
        public static int Favorit { get { return global::App.Holders.BlobReader.ReadInt32(14784); } }
    }

    /// <summary>The window modes the e-map OSD button compares the viewer's answer with (MainWindow.EmapIconToolbar).</summary>
    internal static class VideoWinMode
    {
        public static int WIN_1X1 { get { return WindowMode("WIN_1X1"); } }
        public static int WIN_2X2 { get { return WindowMode("WIN_2X2"); } }

        private static int WindowMode(string name)
        {
            throw new NotSupportedException("The viewer window mode VideoWinMode." + name + " is not in the files.");
        }
    }

    internal static class PlayInterfaceType
    {
        public static int RowType_2
        {
            get
            {
                throw new NotSupportedException("The play interface type the e-map OSD button asks the viewer for (PlayInterfaceType.RowType_2) is not in the files.");
            }
        }
    }

    /// <summary>The nStat slots of the site, button and playlist states (MainWindow.ViewerOcxStatus).</summary>
    internal static class SelectedItemTypeEnum
    {
        public static int Site { get { return StateSlot("Site"); } }
        public static int Button { get { return StateSlot("Button"); } }
        public static int Play { get { return StateSlot("Play"); } }

        private static int StateSlot(string name)
        {
            throw new NotSupportedException("The nStat slot SelectedItemTypeEnum." + name + " is not in the files.");
        }
    }

    /// <summary>Fields of the selected tab's info (GetSelectedTabInfo) and of last_selected.</summary>
    internal static class LastSelectedType
    {
        public const int SubItemType = 0;

        // The selected item's uid, where the tree selection stores it (MainWindow.VideoGridLayout).
        public static int SubItemUid { get { return global::App.Holders.BlobReader.ReadInt32(16580); } }
    }

    /// <summary>The live window's kind, compared with ItemStates[1], which holds its window count (sub_live_window.PageNavigation).</summary>
    internal static class AlarmListWindowType
    {
        public static int PlaybackWindow
        {
            get
            {
                throw new NotSupportedException("The playback kind of a live window (AlarmListWindowType.PlaybackWindow) is not in the files: ItemStates[1] holds the window count.");
            }
        }
    }

    internal static class adornerCanvas_Index
    {
        public static int TOTAL_N_VIDEO
        {
            get
            {
                throw new NotSupportedException("The main view counter of the views shown (adornerCanvas_Index.TOTAL_N_VIDEO) is not in the files.");
            }
        }
    }

    internal static class getEventType
    {
        public static int SNAPSHOT
        {
            get
            {
                throw new NotSupportedException("The event type of a snapshot (getEventType.SNAPSHOT) is not in the files.");
            }
        }
    }

    internal enum _PropertyType { CameraTree = 0 }

    /// <summary>The joystick report's axes: DeviceDescriptor reads the report's slots without naming the axes.</summary>
    internal static class JS_Rocker_Values
    {
        public static int X { get { return Axis("X"); } }
        public static int Y { get { return Axis("Y"); } }
        public static int Z { get { return Axis("Z"); } }
        public static int RX { get { return Axis("RX"); } }
        public static int RY { get { return Axis("RY"); } }
        public static int RZ { get { return Axis("RZ"); } }

        private static int Axis(string name)
        {
            throw new NotSupportedException("The joystick report's slot of axis JS_Rocker_Values." + name + " is not in the files.");
        }
    }

    /// <summary>ViewerStringStatus types of the viewer control, the values sub_live_window's handler of the same event tests (LiveViewWindow.xaml.cs).</summary>
    internal enum eViewerStringStatusType
    {
        eViewerStringStatus_CLOSED = 1006,
        eViewerStringStatus_MEMORY_USAGE = 1008,
        eViewerStringStatus_CPU_USAGE = 1010,
        eViewerStringStatus_FILE_SIZE = 1012,
    }

    internal static class CMSLiveRecord
    {
        public const int VI_OCX_REC_STAT_STOP = 0;
        public const int VI_OCX_REC_STAT_START = 1;
    }

    internal static class CamStreamInfo
    {
        public const int CAM_ICON_TYPE_NORMAL = 0;
    }

    /// <summary>Size of the picture of a page in the e-map page list (MainWindow.BuildPageList).</summary>
    internal static class DEFINE
    {
        public static double CONTROL_WIDTH
        {
            get
            {
                throw new NotSupportedException("The width of an e-map page's picture in the page list (DEFINE.CONTROL_WIDTH) is not in the files.");
            }
        }

        public static double CONTROL_HEIGHT
        {
            get
            {
                throw new NotSupportedException("The height of an e-map page's picture in the page list (DEFINE.CONTROL_HEIGHT) is not in the files.");
            }
        }
    }

    /// <summary>Key names of the FTP snapshot-upload preset: the names the settings dialog (FTP_setting) stores them under.</summary>
    internal static class PresetKeys
    {
        public const string PK_PRESET_IMAGE_UPLOAD_HOST_IP_ADDRESS = "FTP_SERVER_ADDR";
        public const string PK_PRESET_IMAGE_UPLOAD_HOST_PORT = "FTP_PORT";
        public const string PK_PRESET_IMAGE_UPLOAD_HOST_USERNAME = "FTP_ACCOUNT";
        public const string PK_PRESET_IMAGE_UPLOAD_HOST_PASSWORD = "FTP_PWD";
        public const string PK_PRESET_IMAGE_UPLOAD_HOST_PATH = "FTP_SAVE_DIR";
    }

    /// <summary>Keys of the cross-screen rectangle (CrossScreen.getPotionContainer).</summary>
    internal static class CorssScreen_CustomXml
    {
        public const string _cross_screen_coodinate_item_left = "left";
        public const string _cross_screen_coodinate_item_top = "top";
        public const string _cross_screen_coodinate_item_width = "width";
        public const string _cross_screen_coodinate_item_height = "height";
    }

    /// <summary>Kinds of tree items and tab sources.</summary>
    internal static class Constants
    {
        // The kinds compared with a camera row's group field and with a tab's tvItem.
        public static string Device
        {
            get
            {
                throw new NotSupportedException("The group field of a device's camera row (Constants.Device) is not in the files.");
            }
        }

        public static string LiveSingle
        {
            get
            {
                throw new NotSupportedException("The tvItem of a single live view tab (Constants.LiveSingle) is not in the files.");
            }
        }

        public static readonly string Hide = ((int)Visibility.Collapsed).ToString();
        public static readonly string Show = ((int)Visibility.Visible).ToString();
        public const bool useshowAddtoListMenu = true;
        public const int quadnumber = 4;

        // The field GetPlayTimeNow reads on a button selection (MainWindow.ViewerOcxStatus).
        public static class PLAYTIME
        {
            public static int Second { get { return global::App.Holders.BlobReader.ReadInt32(23388); } }
        }
    }

    /// <summary>The e-map configuration messages.</summary>
    internal static class CMS_class
    {
        public const int FTP_SAVE_MODE_ALWAYS = 0;
        public const int FTP_SAVE_MODE_MOTION = 1;
        public static string SAVE_DIR_DEFAULT { get { return Environment.GetFolderPath(Environment.SpecialFolder.MyPictures); } }
        public static string FTPNoEmpty { get { return LiveText.Get("FTPNoEmpty"); } }
        public static string FTP_PERMISSION_PROBLEM { get { return LiveText.Get("FTP_PERMISSION_PROBLEM"); } }
    }

    internal static class MessageBoxConstants
    {
        public static string NodeNotSelected { get { return LiveText.Get("NodeNotSelected"); } }
        public static string TwoWayFailed { get { return LiveText.Get("TwoWayFailed"); } }
        public static string ConfigInactive { get { return LiveText.Get("ConfigInactive"); } }
        public static string Connection_Message_Header { get { return LiveText.Get("Connection_Message_Header"); } }
        public static string LiveStreamingZoom { get { return LiveText.Get("LiveStreamingZoom"); } }
        public static string RestartPlayback { get { return LiveText.Get("RestartPlayback"); } }
    }

    internal static class Message
    {
        public static string update_fail { get { return LiveText.Get("update_fail"); } }
        public static string update_fail2 { get { return LiveText.Get("update_fail2"); } }
    }

    internal static class Lang_res
    {
        public static string reconnect { get { return LiveText.Get("reconnect"); } }
        public static string no_alarm { get { return LiveText.Get("no_alarm"); } }
    }

    internal static class LangStorage
    {
        public static string ms_error_access_playback { get { return LiveText.Get("ms_error_access_playback"); } }
    }

    internal static class Resource1
    {
        public static string system_error { get { return LiveText.Get("system_error"); } }
    }

    internal static class Wpf_Language
    {
        public static string Change_password_Success_Msg { get { return LiveText.Get("Change_password_Success_Msg"); } }
        public static string Change_password_failure_msg { get { return LiveText.Get("Change_password_failure_msg"); } }
        public static string New_password_failure_msg { get { return LiveText.Get("New_password_failure_msg"); } }
        public static string current_password_failure_msg { get { return LiveText.Get("current_password_failure_msg"); } }
    }

    /// <summary>Names of the main window's texts, looked up with LanguageHelper.SearchResourceString.</summary>
    internal static class MainWindow_xaml
    {
        public const string error_msg1_focus_not_set = "error_msg1_focus_not_set";
        public const string eror_msg2_video = "eror_msg2_video";
    }

    internal static class LanguageHelper
    {
        public static string SearchResourceString(string name)
        {
            return LiveText.Get(name);
        }
    }

    /// <summary>The language resources by their own names (e.g. "STR_166").</summary>
    internal static class LanguageResource
    {
        public static System.Resources.ResourceManager ResourceManager { get { return Properties.Resources.ResourceManager; } }
    }

    internal static class LocalizationManager
    {
        /// <summary>The text named format, formatted with arg; fallback when it is missing.</summary>
        public static string GetString(string format, string arg, string fallback)
        {
            string text = LiveText.Get(format);
            return string.Format(text ?? fallback, arg);
        }

        public static string GetString(string format, string arg, string fallback, string arg2)
        {
            string text = LiveText.Get(format);
            return string.Format(text ?? fallback, arg, arg2);
        }
    }

    internal sealed class Strings
    {
        public static readonly Strings Instance = new Strings();
        public string EmapModalChange { get { return LiveText.Get("EmapModalChange"); } }
    }

    /// <summary>Error texts of the live windows, each read in the current language.</summary>
    internal sealed class UserObj
    {
        public static readonly UserObj ERROR_SCRUN = new UserObj("ERROR_SCRUN");
        public static readonly UserObj ERROR_FULL = new UserObj("ERROR_FULL");
        public static readonly UserObj ERROR_NOZOOM = new UserObj("ERROR_NOZOOM");

        private readonly string name;

        private UserObj(string name)
        {
            this.name = name;
        }

        public object GetLanguage()
        {
            return LiveText.Get(name);
        }
    }

    /// <summary>Default values of the joystick calibration (JoySticks_Adjust).</summary>
    internal static class Lib
    {
        public static readonly string[] CHG_NO = { "0", "1", "2", "3", "4", "5", "6" };
        public static string CHG_FINISH { get { return LiveText.Get("CHG_FINISH"); } }
    }
}
