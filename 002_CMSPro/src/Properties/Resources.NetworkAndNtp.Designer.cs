namespace CMSPro.Properties {
    public partial class Resources {

        public static string AST_NEED_STREAM_PROFILE {
            get {
                return ResourceManager.GetString("AST_NEED_STREAM_PROFILE", resourceCulture);
            }
        }

        public static string AST_NETWORK {
            get {
                return ResourceManager.GetString("AST_NETWORK", resourceCulture);
            }
        }

        public static string AST_NETWORK_AGAIN_NOTIFY {
            get {
                return ResourceManager.GetString("AST_NETWORK_AGAIN_NOTIFY", resourceCulture);
            }
        }

        public static string AST_NETWORK_FAILED {
            get {
                return ResourceManager.GetString("AST_NETWORK_FAILED", resourceCulture);
            }
        }

        public static string AST_NETWORK_IPCHANGE_NOTIFY {
            get {
                return ResourceManager.GetString("AST_NETWORK_IPCHANGE_NOTIFY", resourceCulture);
            }
        }

        public static string AST_NETWORK_PTZ {
            get {
                return ResourceManager.GetString("AST_NETWORK_PTZ", resourceCulture);
            }
        }

        public static string AST_NETWORK_RECONNECT {
            get {
                return ResourceManager.GetString("AST_NETWORK_RECONNECT", resourceCulture);
            }
        }

        public static string AST_NETWORK_SETTINGS {
            get {
                return ResourceManager.GetString("AST_NETWORK_SETTINGS", resourceCulture);
            }
        }

        public static string AST_NETWORK_TYPE {
            get {
                return ResourceManager.GetString("AST_NETWORK_TYPE", resourceCulture);
            }
        }

        public static string AST_NEW_FOLDER {
            get {
                return ResourceManager.GetString("AST_NEW_FOLDER", resourceCulture);
            }
        }

        public static string AST_NEXT_PAGE {
            get {
                return ResourceManager.GetString("AST_NEXT_PAGE", resourceCulture);
            }
        }

        public static string AST_NEXTTEN_PAGE {
            get {
                return ResourceManager.GetString("AST_NEXTTEN_PAGE", resourceCulture);
            }
        }

        public static string AST_NFHD_640x360 {
            get {
                return ResourceManager.GetString("AST_NFHD_640x360", resourceCulture);
            }
        }

        public static string AST_NHD_424x240 {
            get {
                return ResourceManager.GetString("AST_NHD_424x240", resourceCulture);
            }
        }

        public static string AST_NO {
            get {
                return ResourceManager.GetString("AST_NO", resourceCulture);
            }
        }

        public static string AST_NO_ {
            get {
                return ResourceManager.GetString("AST_NO_", resourceCulture);
            }
        }

        public static string AST_NO_DATETIME {
            get {
                return ResourceManager.GetString("AST_NO_DATETIME", resourceCulture);
            }
        }

        public static string AST_NO_EMAIL_INPUT1 {
            get {
                return ResourceManager.GetString("AST_NO_EMAIL_INPUT1", resourceCulture);
            }
        }

        public static string AST_NO_EMAIL_INPUT2 {
            get {
                return ResourceManager.GetString("AST_NO_EMAIL_INPUT2", resourceCulture);
            }
        }

        public static string AST_NO_LANGUAGE {
            get {
                return ResourceManager.GetString("AST_NO_LANGUAGE", resourceCulture);
            }
        }

        public static string AST_NO_NETWORK {
            get {
                return ResourceManager.GetString("AST_NO_NETWORK", resourceCulture);
            }
        }

        public static string AST_NO_RECORD {
            get {
                return ResourceManager.GetString("AST_NO_RECORD", resourceCulture);
            }
        }

        public static string AST_NO_RESOURCE {
            get {
                return ResourceManager.GetString("AST_NO_RESOURCE", resourceCulture);
            }
        }

        public static string AST_NO_STREAM_PROFILE {
            get {
                return ResourceManager.GetString("AST_NO_STREAM_PROFILE", resourceCulture);
            }
        }

        public static string AST_NO_USERS {
            get {
                return ResourceManager.GetString("AST_NO_USERS", resourceCulture);
            }
        }

        public static string AST_NODISK {
            get {
                return ResourceManager.GetString("AST_NODISK", resourceCulture);
            }
        }

        public static string AST_NOIP {
            get {
                return ResourceManager.GetString("AST_NOIP", resourceCulture);
            }
        }

        public static string AST_NOISE_REDUCTION {
            get {
                return ResourceManager.GetString("AST_NOISE_REDUCTION", resourceCulture);
            }
        }

        public static string AST_NONE {
            get {
                return ResourceManager.GetString("AST_NONE", resourceCulture);
            }
        }

        public static string AST_NONESTOP {
            get {
                return ResourceManager.GetString("AST_NONESTOP", resourceCulture);
            }
        }

        public static string AST_NORMAL {
            get {
                return ResourceManager.GetString("AST_NORMAL", resourceCulture);
            }
        }

        public static string AST_NORMAL_EVENT_RECORD {
            get {
                return ResourceManager.GetString("AST_NORMAL_EVENT_RECORD", resourceCulture);
            }
        }

        public static string AST_NORMAL_RECORD {
            get {
                return ResourceManager.GetString("AST_NORMAL_RECORD", resourceCulture);
            }
        }

        public static string AST_NORMAL_RECORD_SETTING {
            get {
                return ResourceManager.GetString("AST_NORMAL_RECORD_SETTING", resourceCulture);
            }
        }

        public static string AST_NORWEGIAN {
            get {
                return ResourceManager.GetString("AST_NORWEGIAN", resourceCulture);
            }
        }

        public static string AST_NOT_SUPPORT_BROWSER {
            get {
                return ResourceManager.GetString("AST_NOT_SUPPORT_BROWSER", resourceCulture);
            }
        }

        public static string AST_NOT_SUPPORT_BROWSER_11 {
            get {
                return ResourceManager.GetString("AST_NOT_SUPPORT_BROWSER_11", resourceCulture);
            }
        }

        public static string AST_NOTIFICATION {
            get {
                return ResourceManager.GetString("AST_NOTIFICATION", resourceCulture);
            }
        }

        public static string AST_NOTIFY_ALARMSVR_W {
            get {
                return ResourceManager.GetString("AST_NOTIFY_ALARMSVR_W", resourceCulture);
            }
        }

        public static string AST_NOV {
            get {
                return ResourceManager.GetString("AST_NOV", resourceCulture);
            }
        }

        public static string AST_NTP_CLIENT {
            get {
                return ResourceManager.GetString("AST_NTP_CLIENT", resourceCulture);
            }
        }

        public static string AST_NTP_ENABLED_W {
            get {
                return ResourceManager.GetString("AST_NTP_ENABLED_W", resourceCulture);
            }
        }

        public static string AST_NTP_PORT {
            get {
                return ResourceManager.GetString("AST_NTP_PORT", resourceCulture);
            }
        }

        public static string AST_NTP_SERVER {
            get {
                return ResourceManager.GetString("AST_NTP_SERVER", resourceCulture);
            }
        }

        public static string AST_NTP_SYNC_FAILED {
            get {
                return ResourceManager.GetString("AST_NTP_SYNC_FAILED", resourceCulture);
            }
        }

        public static string AST_NTP_SYNC_SUCCESS {
            get {
                return ResourceManager.GetString("AST_NTP_SYNC_SUCCESS", resourceCulture);
            }
        }

        public static string AST_NTP_W {
            get {
                return ResourceManager.GetString("AST_NTP_W", resourceCulture);
            }
        }

        public static string AST_NTSC {
            get {
                return ResourceManager.GetString("AST_NTSC", resourceCulture);
            }
        }

        public static string AST_O {
            get {
                return ResourceManager.GetString("AST_O", resourceCulture);
            }
        }

        public static string AST_OCT {
            get {
                return ResourceManager.GetString("AST_OCT", resourceCulture);
            }
        }

        public static string AST_ODD {
            get {
                return ResourceManager.GetString("AST_ODD", resourceCulture);
            }
        }

        public static string AST_OFF {
            get {
                return ResourceManager.GetString("AST_OFF", resourceCulture);
            }
        }

        public static string AST_OK {
            get {
                return ResourceManager.GetString("AST_OK", resourceCulture);
            }
        }

        public static string AST_ON {
            get {
                return ResourceManager.GetString("AST_ON", resourceCulture);
            }
        }

        public static string AST_ONVIF {
            get {
                return ResourceManager.GetString("AST_ONVIF", resourceCulture);
            }
        }

        public static string AST_OPEN_ALL_VIDEO {
            get {
                return ResourceManager.GetString("AST_OPEN_ALL_VIDEO", resourceCulture);
            }
        }

        public static string AST_OPEN_FILE {
            get {
                return ResourceManager.GetString("AST_OPEN_FILE", resourceCulture);
            }
        }

        public static string AST_OPERATION_W {
            get {
                return ResourceManager.GetString("AST_OPERATION_W", resourceCulture);
            }
        }

        public static string AST_OPERATOR_DESCRIPTION1 {
            get {
                return ResourceManager.GetString("AST_OPERATOR_DESCRIPTION1", resourceCulture);
            }
        }

        public static string AST_OPERATOR_W {
            get {
                return ResourceManager.GetString("AST_OPERATOR_W", resourceCulture);
            }
        }

        public static string AST_ORAY {
            get {
                return ResourceManager.GetString("AST_ORAY", resourceCulture);
            }
        }

        public static string AST_OSD_MENU {
            get {
                return ResourceManager.GetString("AST_OSD_MENU", resourceCulture);
            }
        }

        public static string AST_OSD_POSITION {
            get {
                return ResourceManager.GetString("AST_OSD_POSITION", resourceCulture);
            }
        }

        public static string AST_OUT {
            get {
                return ResourceManager.GetString("AST_OUT", resourceCulture);
            }
        }

        public static string AST_OVERLAP_TIME_WILL_DELET {
            get {
                return ResourceManager.GetString("AST_OVERLAP_TIME_WILL_DELET", resourceCulture);
            }
        }
    }
}
