namespace CMSPro.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resources {
        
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

        public static string AST_MONITOR_COMB2 {
            get {
                return ResourceManager.GetString("AST_MONITOR_COMB2", resourceCulture);
            }
        }

        public static string AST_MONITOR_COMB3 {
            get {
                return ResourceManager.GetString("AST_MONITOR_COMB3", resourceCulture);
            }
        }

        public static string AST_MONITOR_OUTPUT {
            get {
                return ResourceManager.GetString("AST_MONITOR_OUTPUT", resourceCulture);
            }
        }

        public static string AST_MONITOR_OUTPUT_H_CALL {
            get {
                return ResourceManager.GetString("AST_MONITOR_OUTPUT_H_CALL", resourceCulture);
            }
        }

        public static string AST_MONITOR_OUTPUT_H_MAIN {
            get {
                return ResourceManager.GetString("AST_MONITOR_OUTPUT_H_MAIN", resourceCulture);
            }
        }

        public static string AST_MONITOR_OUTPUT_MAIN_2 {
            get {
                return ResourceManager.GetString("AST_MONITOR_OUTPUT_MAIN_2", resourceCulture);
            }
        }

        public static string AST_MONITOR_RESOLUTION {
            get {
                return ResourceManager.GetString("AST_MONITOR_RESOLUTION", resourceCulture);
            }
        }

        public static string AST_MONITOR_RESOLUTION_W {
            get {
                return ResourceManager.GetString("AST_MONITOR_RESOLUTION_W", resourceCulture);
            }
        }

        public static string AST_MONITOR_SELECT {
            get {
                return ResourceManager.GetString("AST_MONITOR_SELECT", resourceCulture);
            }
        }

        public static string AST_MOTION {
            get {
                return ResourceManager.GetString("AST_MOTION", resourceCulture);
            }
        }

        public static string AST_MOTION_AREA_SETTINGS {
            get {
                return ResourceManager.GetString("AST_MOTION_AREA_SETTINGS", resourceCulture);
            }
        }

        public static string AST_MOTION_HANDLE {
            get {
                return ResourceManager.GetString("AST_MOTION_HANDLE", resourceCulture);
            }
        }

        public static string AST_MOTION_HANDLE_W {
            get {
                return ResourceManager.GetString("AST_MOTION_HANDLE_W", resourceCulture);
            }
        }

        public static string AST_MOTION_ONLY {
            get {
                return ResourceManager.GetString("AST_MOTION_ONLY", resourceCulture);
            }
        }

        public static string AST_MOVE_SPEED {
            get {
                return ResourceManager.GetString("AST_MOVE_SPEED", resourceCulture);
            }
        }

        public static string AST_MTU {
            get {
                return ResourceManager.GetString("AST_MTU", resourceCulture);
            }
        }

        public static string AST_MULTI_CHANNEL {
            get {
                return ResourceManager.GetString("AST_MULTI_CHANNEL", resourceCulture);
            }
        }

        public static string AST_MUTE {
            get {
                return ResourceManager.GetString("AST_MUTE", resourceCulture);
            }
        }

        public static string AST_N {
            get {
                return ResourceManager.GetString("AST_N", resourceCulture);
            }
        }

        public static string AST_NC {
            get {
                return ResourceManager.GetString("AST_NC", resourceCulture);
            }
        }
    }
}
