namespace CMS_Libs.Properties {
    public partial class Resources {
        
        public static string AST_KBPS {
            get {
                return ResourceManager.GetString("AST_KBPS", resourceCulture);
            }
        }
        
        public static string AST_KEEP_RECORD_DATA {
            get {
                return ResourceManager.GetString("AST_KEEP_RECORD_DATA", resourceCulture);
            }
        }
        
        public static string AST_KOREAN {
            get {
                return ResourceManager.GetString("AST_KOREAN", resourceCulture);
            }
        }
        
        public static string AST_L {
            get {
                return ResourceManager.GetString("AST_L", resourceCulture);
            }
        }
        
        public static string AST_LAN {
            get {
                return ResourceManager.GetString("AST_LAN", resourceCulture);
            }
        }
        
        public static string AST_LAN_IP_ADDRESS {
            get {
                return ResourceManager.GetString("AST_LAN_IP_ADDRESS", resourceCulture);
            }
        }
        
        public static string AST_LAN_MAC_ADDRESS {
            get {
                return ResourceManager.GetString("AST_LAN_MAC_ADDRESS", resourceCulture);
            }
        }
        
        public static string AST_LAN_SPEED {
            get {
                return ResourceManager.GetString("AST_LAN_SPEED", resourceCulture);
            }
        }
        
        public static string AST_LANG_TBL_W {
            get {
                return ResourceManager.GetString("AST_LANG_TBL_W", resourceCulture);
            }
        }
        
        public static string AST_LANGUAGE {
            get {
                return ResourceManager.GetString("AST_LANGUAGE", resourceCulture);
            }
        }
        
        public static string AST_LAST {
            get {
                return ResourceManager.GetString("AST_LAST", resourceCulture);
            }
        }
        
        public static string AST_LAST_ADMIN_ACC_DELETE_DENY {
            get {
                return ResourceManager.GetString("AST_LAST_ADMIN_ACC_DELETE_DENY", resourceCulture);
            }
        }
        
        public static string AST_LAST_PAGE {
            get {
                return ResourceManager.GetString("AST_LAST_PAGE", resourceCulture);
            }
        }
        
        public static string AST_LEFT {
            get {
                return ResourceManager.GetString("AST_LEFT", resourceCulture);
            }
        }
        
        public static string AST_LENS_CONTROL {
            get {
                return ResourceManager.GetString("AST_LENS_CONTROL", resourceCulture);
            }
        }
        
        public static string AST_LICENSE_KEY {
            get {
                return ResourceManager.GetString("AST_LICENSE_KEY", resourceCulture);
            }
        }
        
        public static string AST_LIST {
            get {
                return ResourceManager.GetString("AST_LIST", resourceCulture);
            }
        }
        
        public static string AST_LIVEMODE {
            get {
                return ResourceManager.GetString("AST_LIVEMODE", resourceCulture);
            }
        }
        
        public static string AST_LOADING_PICTUERE {
            get {
                return ResourceManager.GetString("AST_LOADING_PICTUERE", resourceCulture);
            }
        }
        
        public static string AST_LOG {
            get {
                return ResourceManager.GetString("AST_LOG", resourceCulture);
            }
        }
        
        public static string AST_LOG_DESCRIPTION {
            get {
                return ResourceManager.GetString("AST_LOG_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string AST_LOG_FILTER {
            get {
                return ResourceManager.GetString("AST_LOG_FILTER", resourceCulture);
            }
        }
        
        public static string AST_LOG_FILTER2 {
            get {
                return ResourceManager.GetString("AST_LOG_FILTER2", resourceCulture);
            }
        }
        
        public static string AST_LOG_TYPE {
            get {
                return ResourceManager.GetString("AST_LOG_TYPE", resourceCulture);
            }
        }
        
        public static string AST_LOGIN {
            get {
                return ResourceManager.GetString("AST_LOGIN", resourceCulture);
            }
        }
        
        public static string AST_LOGIN_ERROR {
            get {
                return ResourceManager.GetString("AST_LOGIN_ERROR", resourceCulture);
            }
        }
        
        public static string AST_LOGOUT {
            get {
                return ResourceManager.GetString("AST_LOGOUT", resourceCulture);
            }
        }
        
        public static string AST_LOW {
            get {
                return ResourceManager.GetString("AST_LOW", resourceCulture);
            }
        }
        
        public static string AST_LOWEST {
            get {
                return ResourceManager.GetString("AST_LOWEST", resourceCulture);
            }
        }
        
        public static string AST_M {
            get {
                return ResourceManager.GetString("AST_M", resourceCulture);
            }
        }
        
        public static string AST_MAC_ADDRESS {
            get {
                return ResourceManager.GetString("AST_MAC_ADDRESS", resourceCulture);
            }
        }
        
        public static string AST_MAIN_MONITOR {
            get {
                return ResourceManager.GetString("AST_MAIN_MONITOR", resourceCulture);
            }
        }
        
        public static string AST_MAIN_PROFILE {
            get {
                return ResourceManager.GetString("AST_MAIN_PROFILE", resourceCulture);
            }
        }
        
        public static string AST_MAIN_STREAM {
            get {
                return ResourceManager.GetString("AST_MAIN_STREAM", resourceCulture);
            }
        }
        
        public static string AST_MAINMENU {
            get {
                return ResourceManager.GetString("AST_MAINMENU", resourceCulture);
            }
        }
        
        public static string AST_MAINTENANCE {
            get {
                return ResourceManager.GetString("AST_MAINTENANCE", resourceCulture);
            }
        }
        
        public static string AST_MAKE_SURE_IN_THE_SAME_SUBNET {
            get {
                return ResourceManager.GetString("AST_MAKE_SURE_IN_THE_SAME_SUBNET", resourceCulture);
            }
        }
        
        public static string AST_MAKE_SURE_TO_UNSTALL_IPCAM {
            get {
                return ResourceManager.GetString("AST_MAKE_SURE_TO_UNSTALL_IPCAM", resourceCulture);
            }
        }
        
        public static string AST_MANAGE_PORT {
            get {
                return ResourceManager.GetString("AST_MANAGE_PORT", resourceCulture);
            }
        }
        
        public static string AST_MANUAL_ALARM {
            get {
                return ResourceManager.GetString("AST_MANUAL_ALARM", resourceCulture);
            }
        }
        
        public static string AST_MANUAL_INSTALL {
            get {
                return ResourceManager.GetString("AST_MANUAL_INSTALL", resourceCulture);
            }
        }
        
        public static string AST_MANUAL_OFF {
            get {
                return ResourceManager.GetString("AST_MANUAL_OFF", resourceCulture);
            }
        }
        
        public static string AST_MANUAL_ON {
            get {
                return ResourceManager.GetString("AST_MANUAL_ON", resourceCulture);
            }
        }
        
        public static string AST_MANUFACTURER {
            get {
                return ResourceManager.GetString("AST_MANUFACTURER", resourceCulture);
            }
        }
        
        public static string AST_MAP {
            get {
                return ResourceManager.GetString("AST_MAP", resourceCulture);
            }
        }
        
        public static string AST_MAR {
            get {
                return ResourceManager.GetString("AST_MAR", resourceCulture);
            }
        }
        
        public static string AST_MATRIX {
            get {
                return ResourceManager.GetString("AST_MATRIX", resourceCulture);
            }
        }
        
        public static string AST_MAX_BITRATE {
            get {
                return ResourceManager.GetString("AST_MAX_BITRATE", resourceCulture);
            }
        }
        
        public static string AST_MAX_USER {
            get {
                return ResourceManager.GetString("AST_MAX_USER", resourceCulture);
            }
        }
        
        public static string AST_MAXIMUM_CLIENTS_W {
            get {
                return ResourceManager.GetString("AST_MAXIMUM_CLIENTS_W", resourceCulture);
            }
        }
        
        public static string AST_MAY {
            get {
                return ResourceManager.GetString("AST_MAY", resourceCulture);
            }
        }
        
        public static string AST_MEDIUM {
            get {
                return ResourceManager.GetString("AST_MEDIUM", resourceCulture);
            }
        }
        
        public static string AST_MENU_TRANSPARENCY {
            get {
                return ResourceManager.GetString("AST_MENU_TRANSPARENCY", resourceCulture);
            }
        }
        
        public static string AST_MIN_SHUTTER_SPEED {
            get {
                return ResourceManager.GetString("AST_MIN_SHUTTER_SPEED", resourceCulture);
            }
        }
        
        public static string AST_MINS_W {
            get {
                return ResourceManager.GetString("AST_MINS_W", resourceCulture);
            }
        }
        
        public static string AST_MIRROR {
            get {
                return ResourceManager.GetString("AST_MIRROR", resourceCulture);
            }
        }
        
        public static string AST_MISC {
            get {
                return ResourceManager.GetString("AST_MISC", resourceCulture);
            }
        }
        
        public static string AST_MM_DD_YYYY {
            get {
                return ResourceManager.GetString("AST_MM_DD_YYYY", resourceCulture);
            }
        }
        
        public static string AST_MO {
            get {
                return ResourceManager.GetString("AST_MO", resourceCulture);
            }
        }
        
        public static string AST_MODEL {
            get {
                return ResourceManager.GetString("AST_MODEL", resourceCulture);
            }
        }
        
        public static string AST_MODEL_W {
            get {
                return ResourceManager.GetString("AST_MODEL_W", resourceCulture);
            }
        }
        
        public static string AST_MON {
            get {
                return ResourceManager.GetString("AST_MON", resourceCulture);
            }
        }
        
        public static string AST_MONITOR_CALL_SETUP {
            get {
                return ResourceManager.GetString("AST_MONITOR_CALL_SETUP", resourceCulture);
            }
        }
        
        public static string AST_MONITOR_COMB1 {
            get {
                return ResourceManager.GetString("AST_MONITOR_COMB1", resourceCulture);
            }
        }
    }
}
