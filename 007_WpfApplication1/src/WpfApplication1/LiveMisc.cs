namespace WpfApplication1
{
    /// <summary>The main viewer's single layout, compared with the camera index SelectCamera is given (MainWindow.ViewerOcxStatus).</summary>
    internal static class ViewLayout
    {
        public static int Single
        {
            get
            {
                throw new System.NotSupportedException("The camera index of the single layout (ViewLayout.Single) is not in the files.");
            }
        }
    }

    public partial class MainWindow
    {
        /// <summary>The group-view messages and the empty camera field (MainWindow.CopyDataGroupSync).</summary>
        internal static class Console
        {
            public const string emptyview = "";
            public static string error_ocx_running { get { return LiveText.Get("error_ocx_running"); } }
        }
    }
}

namespace CMSLive.Control
{
    /// <summary>Names of the version-check settings (MainWindow.Layout25To64UpdateCheck).</summary>
    internal static class SettingKey
    {
        public static string version
        {
            get
            {
                throw new System.NotSupportedException("The setting name of the stored program version (SettingKey.version) is not in the files.");
            }
        }

        public static string checkupdate
        {
            get
            {
                throw new System.NotSupportedException("The setting name of the next update-check date (SettingKey.checkupdate) is not in the files.");
            }
        }
    }
}

namespace CMSLive.Model
{
    /// <summary>
    /// Fields of an e-map device record (eMap_deviceStatus), the device store's record
    /// (Device_info.get_device_info). The first field holds the store's marker of a found device
    /// (ReadRegistryValue, BuildDeviceInfo); the others are read at the offsets the main window
    /// reads the same fields of that record at: the viewer's address, user and password
    /// (MainWindow.ViewerChannelBinding), the web page's port (Menu_open_web_Click) and the channel count
    /// (Menu_open_in_subwindow_Click).
    /// </summary>
    internal static class Config
    {
        public const int eMap_iconType = 0;
        public static string eMap_deviceType
        {
            get
            {
                return WpfApplication1.Define.ID_DEVICE_INFO;
            }
        }
        public static int eMap_devIP
        {
            get
            {
                return global::App.Holders.BlobReader.ReadInt32(22248);
            }
        }
        public static int eMap_web
        {
            get
            {
                return global::App.Holders.BlobReader.ReadInt32(21196);
            }
        }
        public static int eMap_rtsp
        {
            get
            {
                throw new System.NotSupportedException("The RTSP port's field of the device record (Config.eMap_rtsp) is not in the files: no file gives this record's RTSP field (PortMonitor reads RTSP ports from other records).");
            }
        }
        public static int eMap_user
        {
            get
            {
                return global::App.Holders.BlobReader.ReadInt32(22256);
            }
        }
        public static int eMap_password
        {
            get
            {
                return global::App.Holders.BlobReader.ReadInt32(22260);
            }
        }
        public static int eMap_chNum
        {
            get
            {
                return global::App.Holders.BlobReader.ReadInt32(21284);
            }
        }
    }
}
