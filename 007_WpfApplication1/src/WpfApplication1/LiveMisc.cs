namespace WpfApplication1
{
    /// <summary>The main viewer's layouts by name.</summary>
    internal enum ViewLayout { Single = 1, Quad = 4 }

    public partial class MainWindow
    {
        /// <summary>The group-view messages and the empty camera field (MainWindow.42).</summary>
        internal static class Console
        {
            public const string emptyview = "";
            public static string error_ocx_running { get { return LiveText.Get("error_ocx_running"); } }
        }
    }
}

namespace CMSLive.Control
{
    /// <summary>Names of the version-check settings (MainWindow.22).</summary>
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
    /// Fields of an e-map device record (eMap_deviceStatus). The record is the device store's
    /// (Device_info.get_device_info): flag, name, address, port, user, password, channel count.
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
        public const int eMap_devIP = 2;
        public const int eMap_web = 3;
        public const int eMap_rtsp = 3;
        public const int eMap_user = 4;
        public const int eMap_password = 5;
        public const int eMap_chNum = 6;
    }
}
