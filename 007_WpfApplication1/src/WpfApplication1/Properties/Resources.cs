using System.Globalization;
using System.Resources;

namespace WpfApplication1.Properties
{
    /// <summary>
    /// The localized texts and image paths of the live view, in the form Visual Studio generates
    /// for Properties/Resources.resx: one property per text, looked up for the culture the main
    /// window sets (ApplyLanguage). The texts themselves (Resources.resx and its translations) are
    /// not in the repository, so a lookup fails until they are added.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("WpfApplication1.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static string ADD_LBL { get { return ResourceManager.GetString("ADD_LBL", resourceCulture); } }
        internal static string APP_START_FAILED_MSG { get { return ResourceManager.GetString("APP_START_FAILED_MSG", resourceCulture); } }
        internal static string CONNECTING_MSG { get { return ResourceManager.GetString("CONNECTING_MSG", resourceCulture); } }
        internal static string CONNECT_FAILED_MSG { get { return ResourceManager.GetString("CONNECT_FAILED_MSG", resourceCulture); } }
        internal static string CPU_USAGE_LBL { get { return ResourceManager.GetString("CPU_USAGE_LBL", resourceCulture); } }
        internal static string DELETE_CONFIRM_MSG { get { return ResourceManager.GetString("DELETE_CONFIRM_MSG", resourceCulture); } }
        internal static string DELETE_DEVICE_MSG { get { return ResourceManager.GetString("DELETE_DEVICE_MSG", resourceCulture); } }
        internal static string DELETE_FAILED_MSG { get { return ResourceManager.GetString("DELETE_FAILED_MSG", resourceCulture); } }
        internal static string DELETE_WARNING2_MSG { get { return ResourceManager.GetString("DELETE_WARNING2_MSG", resourceCulture); } }
        internal static string DELETE_WARNING_MSG { get { return ResourceManager.GetString("DELETE_WARNING_MSG", resourceCulture); } }
        internal static string DEVICE_LBL { get { return ResourceManager.GetString("DEVICE_LBL", resourceCulture); } }
        internal static string DEVICE_LOAD_FAILED_MSG { get { return ResourceManager.GetString("DEVICE_LOAD_FAILED_MSG", resourceCulture); } }
        internal static string DEVICE_PASSWORD_ERROR_MSG { get { return ResourceManager.GetString("DEVICE_PASSWORD_ERROR_MSG", resourceCulture); } }
        internal static string Dis { get { return ResourceManager.GetString("Dis", resourceCulture); } }
        internal static string Dis1 { get { return ResourceManager.GetString("Dis1", resourceCulture); } }
        internal static string EDIT_LBL { get { return ResourceManager.GetString("EDIT_LBL", resourceCulture); } }
        internal static string ENTER_IP_MSG { get { return ResourceManager.GetString("ENTER_IP_MSG", resourceCulture); } }
        internal static string ENTER_NAME_MSG { get { return ResourceManager.GetString("ENTER_NAME_MSG", resourceCulture); } }
        internal static string ENTER_PORT_MSG { get { return ResourceManager.GetString("ENTER_PORT_MSG", resourceCulture); } }
        internal static string ENTER_USER_PASS_MSG { get { return ResourceManager.GetString("ENTER_USER_PASS_MSG", resourceCulture); } }
        internal static string En { get { return ResourceManager.GetString("En", resourceCulture); } }
        internal static string En1 { get { return ResourceManager.GetString("En1", resourceCulture); } }
        internal static string INVALID_IP_MSG { get { return ResourceManager.GetString("INVALID_IP_MSG", resourceCulture); } }
        internal static string INVALID_PORT_MSG { get { return ResourceManager.GetString("INVALID_PORT_MSG", resourceCulture); } }
        internal static string INVALID_USER_PASS_MSG { get { return ResourceManager.GetString("INVALID_USER_PASS_MSG", resourceCulture); } }
        internal static string LOGIN_FAILED_MSG { get { return ResourceManager.GetString("LOGIN_FAILED_MSG", resourceCulture); } }
        internal static string MEMORY_USAGE_LBL { get { return ResourceManager.GetString("MEMORY_USAGE_LBL", resourceCulture); } }
        internal static string NAME_EXISTS_MSG { get { return ResourceManager.GetString("NAME_EXISTS_MSG", resourceCulture); } }
        internal static string NO_CAMERA_MSG { get { return ResourceManager.GetString("NO_CAMERA_MSG", resourceCulture); } }
        internal static string NO_LICENSE_MSG { get { return ResourceManager.GetString("NO_LICENSE_MSG", resourceCulture); } }
        internal static string NameDVLoginFailed { get { return ResourceManager.GetString("NameDVLoginFailed", resourceCulture); } }
        internal static string PTZ_NOT_SUPPORTED_MSG { get { return ResourceManager.GetString("PTZ_NOT_SUPPORTED_MSG", resourceCulture); } }
        internal static string SELECT_CHANNEL_MSG { get { return ResourceManager.GetString("SELECT_CHANNEL_MSG", resourceCulture); } }
        internal static string SINGLE_CAMERA_TAB_MSG { get { return ResourceManager.GetString("SINGLE_CAMERA_TAB_MSG", resourceCulture); } }
        internal static string TWOWAY_CONNECT_FAILED_MSG { get { return ResourceManager.GetString("TWOWAY_CONNECT_FAILED_MSG", resourceCulture); } }
        internal static string UNKNOWN_ERROR_MSG { get { return ResourceManager.GetString("UNKNOWN_ERROR_MSG", resourceCulture); } }
        internal static string aruna { get { return ResourceManager.GetString("aruna", resourceCulture); } }
        internal static string closevideoall1 { get { return ResourceManager.GetString("closevideoall1", resourceCulture); } }
        internal static string closevideoall_ { get { return ResourceManager.GetString("closevideoall_", resourceCulture); } }
        internal static string delete_all1 { get { return ResourceManager.GetString("delete_all1", resourceCulture); } }
        internal static string delete_all_ { get { return ResourceManager.GetString("delete_all_", resourceCulture); } }
        internal static string hori { get { return ResourceManager.GetString("hori", resourceCulture); } }
        internal static string log_change_device_stat1 { get { return ResourceManager.GetString("log_change_device_stat1", resourceCulture); } }
        internal static string log_change_device_stat2 { get { return ResourceManager.GetString("log_change_device_stat2", resourceCulture); } }
        internal static string msg_error_connecting_server { get { return ResourceManager.GetString("msg_error_connecting_server", resourceCulture); } }
        internal static string msg_exits_camera { get { return ResourceManager.GetString("msg_exits_camera", resourceCulture); } }
        internal static string msg_title_general { get { return ResourceManager.GetString("msg_title_general", resourceCulture); } }
        internal static string openvideoall1 { get { return ResourceManager.GetString("openvideoall1", resourceCulture); } }
        internal static string openvideoall_ { get { return ResourceManager.GetString("openvideoall_", resourceCulture); } }
        internal static string posd { get { return ResourceManager.GetString("posd", resourceCulture); } }
        internal static string vert { get { return ResourceManager.GetString("vert", resourceCulture); } }
    }
}
