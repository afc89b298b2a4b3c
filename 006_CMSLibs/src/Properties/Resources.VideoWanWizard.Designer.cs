namespace CMS_Libs.Properties {
    public partial class Resources {

        public static string AST_USER_CONFIGURATION {
            get {
                return ResourceManager.GetString("AST_USER_CONFIGURATION", resourceCulture);
            }
        }

        public static string AST_USER_CONFIGURATION1 {
            get {
                return ResourceManager.GetString("AST_USER_CONFIGURATION1", resourceCulture);
            }
        }

        public static string AST_USER_CONFIGURATION2 {
            get {
                return ResourceManager.GetString("AST_USER_CONFIGURATION2", resourceCulture);
            }
        }

        public static string AST_USER_EXIST {
            get {
                return ResourceManager.GetString("AST_USER_EXIST", resourceCulture);
            }
        }

        public static string AST_USER_PROFILE {
            get {
                return ResourceManager.GetString("AST_USER_PROFILE", resourceCulture);
            }
        }

        public static string AST_USERNAME {
            get {
                return ResourceManager.GetString("AST_USERNAME", resourceCulture);
            }
        }

        public static string AST_V {
            get {
                return ResourceManager.GetString("AST_V", resourceCulture);
            }
        }

        public static string AST_VBR {
            get {
                return ResourceManager.GetString("AST_VBR", resourceCulture);
            }
        }

        public static string AST_VGA_OUTPUT {
            get {
                return ResourceManager.GetString("AST_VGA_OUTPUT", resourceCulture);
            }
        }

        public static string AST_VGA_RESOLUTION {
            get {
                return ResourceManager.GetString("AST_VGA_RESOLUTION", resourceCulture);
            }
        }

        public static string AST_VIDEO_COLOR_SETTINGS {
            get {
                return ResourceManager.GetString("AST_VIDEO_COLOR_SETTINGS", resourceCulture);
            }
        }

        public static string AST_VIDEO_FORMAT_MISMATCH {
            get {
                return ResourceManager.GetString("AST_VIDEO_FORMAT_MISMATCH", resourceCulture);
            }
        }

        public static string AST_VIDEO_INFO {
            get {
                return ResourceManager.GetString("AST_VIDEO_INFO", resourceCulture);
            }
        }

        public static string AST_VIDEO_LOSS {
            get {
                return ResourceManager.GetString("AST_VIDEO_LOSS", resourceCulture);
            }
        }

        public static string AST_VIDEO_LOSS_HANDLE_W {
            get {
                return ResourceManager.GetString("AST_VIDEO_LOSS_HANDLE_W", resourceCulture);
            }
        }

        public static string AST_VIDEO_STANDARD {
            get {
                return ResourceManager.GetString("AST_VIDEO_STANDARD", resourceCulture);
            }
        }

        public static string AST_VLC_PLUGIN_HINT {
            get {
                return ResourceManager.GetString("AST_VLC_PLUGIN_HINT", resourceCulture);
            }
        }

        public static string AST_VLOSS {
            get {
                return ResourceManager.GetString("AST_VLOSS", resourceCulture);
            }
        }

        public static string AST_W {
            get {
                return ResourceManager.GetString("AST_W", resourceCulture);
            }
        }

        public static string AST_WAN {
            get {
                return ResourceManager.GetString("AST_WAN", resourceCulture);
            }
        }

        public static string AST_WAN_IP_ADDR {
            get {
                return ResourceManager.GetString("AST_WAN_IP_ADDR", resourceCulture);
            }
        }

        public static string AST_WAN_IP_ADDRESS {
            get {
                return ResourceManager.GetString("AST_WAN_IP_ADDRESS", resourceCulture);
            }
        }

        public static string AST_WAN_MAC_ADDR {
            get {
                return ResourceManager.GetString("AST_WAN_MAC_ADDR", resourceCulture);
            }
        }

        public static string AST_WAN_MAC_ADDRESS {
            get {
                return ResourceManager.GetString("AST_WAN_MAC_ADDRESS", resourceCulture);
            }
        }

        public static string AST_WAN_SPEED {
            get {
                return ResourceManager.GetString("AST_WAN_SPEED", resourceCulture);
            }
        }

        public static string AST_WATERMARK {
            get {
                return ResourceManager.GetString("AST_WATERMARK", resourceCulture);
            }
        }

        public static string AST_WDR {
            get {
                return ResourceManager.GetString("AST_WDR", resourceCulture);
            }
        }

        public static string AST_WE {
            get {
                return ResourceManager.GetString("AST_WE", resourceCulture);
            }
        }

        public static string AST_WED {
            get {
                return ResourceManager.GetString("AST_WED", resourceCulture);
            }
        }

        public static string AST_WINDOW {
            get {
                return ResourceManager.GetString("AST_WINDOW", resourceCulture);
            }
        }

        public static string AST_WIZARD_BACK {
            get {
                return ResourceManager.GetString("AST_WIZARD_BACK", resourceCulture);
            }
        }

        public static string AST_WIZARD_CAMERA_INSTALL {
            get {
                return ResourceManager.GetString("AST_WIZARD_CAMERA_INSTALL", resourceCulture);
            }
        }

        public static string AST_WIZARD_CONFIG_WILL_DEFAULT {
            get {
                return ResourceManager.GetString("AST_WIZARD_CONFIG_WILL_DEFAULT", resourceCulture);
            }
        }

        public static string AST_WIZARD_DATETIME_SETTINGS {
            get {
                return ResourceManager.GetString("AST_WIZARD_DATETIME_SETTINGS", resourceCulture);
            }
        }

        public static string AST_WIZARD_DEVICE_SETTINGS {
            get {
                return ResourceManager.GetString("AST_WIZARD_DEVICE_SETTINGS", resourceCulture);
            }
        }

        public static string AST_WIZARD_DHCP_SERVER_WILL_ON {
            get {
                return ResourceManager.GetString("AST_WIZARD_DHCP_SERVER_WILL_ON", resourceCulture);
            }
        }

        public static string AST_WIZARD_DO_YOU_WANT_AUTO_INATLL {
            get {
                return ResourceManager.GetString("AST_WIZARD_DO_YOU_WANT_AUTO_INATLL", resourceCulture);
            }
        }

        public static string AST_WIZARD_DO_YOU_WANT_WIZARD {
            get {
                return ResourceManager.GetString("AST_WIZARD_DO_YOU_WANT_WIZARD", resourceCulture);
            }
        }

        public static string AST_WIZARD_HINT1 {
            get {
                return ResourceManager.GetString("AST_WIZARD_HINT1", resourceCulture);
            }
        }

        public static string AST_WIZARD_HINT2 {
            get {
                return ResourceManager.GetString("AST_WIZARD_HINT2", resourceCulture);
            }
        }

        public static string AST_WIZARD_NETWORK_SETTINGS {
            get {
                return ResourceManager.GetString("AST_WIZARD_NETWORK_SETTINGS", resourceCulture);
            }
        }

        public static string AST_WIZARD_NEXT {
            get {
                return ResourceManager.GetString("AST_WIZARD_NEXT", resourceCulture);
            }
        }

        public static string AST_WRONG_EMAIL_FORMAT {
            get {
                return ResourceManager.GetString("AST_WRONG_EMAIL_FORMAT", resourceCulture);
            }
        }

        public static string AST_WRONG_SERVER_FORMAT {
            get {
                return ResourceManager.GetString("AST_WRONG_SERVER_FORMAT", resourceCulture);
            }
        }

        public static string AST_X {
            get {
                return ResourceManager.GetString("AST_X", resourceCulture);
            }
        }

        public static string AST_Y {
            get {
                return ResourceManager.GetString("AST_Y", resourceCulture);
            }
        }

        public static string AST_YES {
            get {
                return ResourceManager.GetString("AST_YES", resourceCulture);
            }
        }

        public static string AST_YYYY_MM_DD {
            get {
                return ResourceManager.GetString("AST_YYYY_MM_DD", resourceCulture);
            }
        }

        public static string AST_Z {
            get {
                return ResourceManager.GetString("AST_Z", resourceCulture);
            }
        }

        public static string AST_ZOOM {
            get {
                return ResourceManager.GetString("AST_ZOOM", resourceCulture);
            }
        }

        public static string AST_ZOOM_IN {
            get {
                return ResourceManager.GetString("AST_ZOOM_IN", resourceCulture);
            }
        }

        public static string AST_ZOOM_OUT {
            get {
                return ResourceManager.GetString("AST_ZOOM_OUT", resourceCulture);
            }
        }

        public static string ASTMAX_REC_PROTECTED {
            get {
                return ResourceManager.GetString("ASTMAX_REC_PROTECTED", resourceCulture);
            }
        }

        public static string 以下為CMS新增 {
            get {
                return ResourceManager.GetString("以下為CMS新增", resourceCulture);
            }
        }

        public static string 以下為Player新增 {
            get {
                return ResourceManager.GetString("以下為Player新增", resourceCulture);
            }
        }
    }
}
