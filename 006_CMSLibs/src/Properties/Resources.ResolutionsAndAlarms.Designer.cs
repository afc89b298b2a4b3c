namespace CMS_Libs.Properties {
    public partial class Resources {
        
        public static string AST_60MIN {
            get {
                return ResourceManager.GetString("AST_60MIN", resourceCulture);
            }
        }
        
        public static string AST_60SEC {
            get {
                return ResourceManager.GetString("AST_60SEC", resourceCulture);
            }
        }
        
        public static string AST_60W {
            get {
                return ResourceManager.GetString("AST_60W", resourceCulture);
            }
        }
        
        public static string AST_640x320 {
            get {
                return ResourceManager.GetString("AST_640x320", resourceCulture);
            }
        }
        
        public static string AST_640x360 {
            get {
                return ResourceManager.GetString("AST_640x360", resourceCulture);
            }
        }
        
        public static string AST_64KBPS {
            get {
                return ResourceManager.GetString("AST_64KBPS", resourceCulture);
            }
        }
        
        public static string AST_64UP {
            get {
                return ResourceManager.GetString("AST_64UP", resourceCulture);
            }
        }
        
        public static string AST_6MBPS {
            get {
                return ResourceManager.GetString("AST_6MBPS", resourceCulture);
            }
        }
        
        public static string AST_6SEC {
            get {
                return ResourceManager.GetString("AST_6SEC", resourceCulture);
            }
        }
        
        public static string AST_6UP {
            get {
                return ResourceManager.GetString("AST_6UP", resourceCulture);
            }
        }
        
        public static string AST_7 {
            get {
                return ResourceManager.GetString("AST_7", resourceCulture);
            }
        }
        
        public static string AST_768KBPS {
            get {
                return ResourceManager.GetString("AST_768KBPS", resourceCulture);
            }
        }
        
        public static string AST_7MBPS {
            get {
                return ResourceManager.GetString("AST_7MBPS", resourceCulture);
            }
        }
        
        public static string AST_7SEC {
            get {
                return ResourceManager.GetString("AST_7SEC", resourceCulture);
            }
        }
        
        public static string AST_8 {
            get {
                return ResourceManager.GetString("AST_8", resourceCulture);
            }
        }
        
        public static string AST_800x600 {
            get {
                return ResourceManager.GetString("AST_800x600", resourceCulture);
            }
        }
        
        public static string AST_8MBPS {
            get {
                return ResourceManager.GetString("AST_8MBPS", resourceCulture);
            }
        }
        
        public static string AST_8SEC {
            get {
                return ResourceManager.GetString("AST_8SEC", resourceCulture);
            }
        }
        
        public static string AST_8UP {
            get {
                return ResourceManager.GetString("AST_8UP", resourceCulture);
            }
        }
        
        public static string AST_9 {
            get {
                return ResourceManager.GetString("AST_9", resourceCulture);
            }
        }
        
        public static string AST_90MIN {
            get {
                return ResourceManager.GetString("AST_90MIN", resourceCulture);
            }
        }
        
        public static string AST_90SEC {
            get {
                return ResourceManager.GetString("AST_90SEC", resourceCulture);
            }
        }
        
        public static string AST_9600 {
            get {
                return ResourceManager.GetString("AST_9600", resourceCulture);
            }
        }
        
        public static string AST_960H {
            get {
                return ResourceManager.GetString("AST_960H", resourceCulture);
            }
        }
        
        public static string AST_960H_PAL {
            get {
                return ResourceManager.GetString("AST_960H_PAL", resourceCulture);
            }
        }
        
        public static string AST_960x540 {
            get {
                return ResourceManager.GetString("AST_960x540", resourceCulture);
            }
        }
        
        public static string AST_9MBPS {
            get {
                return ResourceManager.GetString("AST_9MBPS", resourceCulture);
            }
        }
        
        public static string AST_9SEC {
            get {
                return ResourceManager.GetString("AST_9SEC", resourceCulture);
            }
        }
        
        public static string AST_9UP {
            get {
                return ResourceManager.GetString("AST_9UP", resourceCulture);
            }
        }
        
        public static string AST_A {
            get {
                return ResourceManager.GetString("AST_A", resourceCulture);
            }
        }
        
        public static string AST_ABOUT_PLAYER {
            get {
                return ResourceManager.GetString("AST_ABOUT_PLAYER", resourceCulture);
            }
        }
        
        public static string AST_AC_FREQUENCY {
            get {
                return ResourceManager.GetString("AST_AC_FREQUENCY", resourceCulture);
            }
        }
        
        public static string AST_ACTION_W {
            get {
                return ResourceManager.GetString("AST_ACTION_W", resourceCulture);
            }
        }
        
        public static string AST_ADD {
            get {
                return ResourceManager.GetString("AST_ADD", resourceCulture);
            }
        }
        
        public static string AST_ADD_IPCAM_EXIST1 {
            get {
                return ResourceManager.GetString("AST_ADD_IPCAM_EXIST1", resourceCulture);
            }
        }
        
        public static string AST_ADD_IPCAM_EXIST2 {
            get {
                return ResourceManager.GetString("AST_ADD_IPCAM_EXIST2", resourceCulture);
            }
        }
        
        public static string AST_ADD_USER_W {
            get {
                return ResourceManager.GetString("AST_ADD_USER_W", resourceCulture);
            }
        }
        
        public static string AST_ADDRESS {
            get {
                return ResourceManager.GetString("AST_ADDRESS", resourceCulture);
            }
        }
        
        public static string AST_ADJUST_TIME {
            get {
                return ResourceManager.GetString("AST_ADJUST_TIME", resourceCulture);
            }
        }
        
        public static string AST_ADMIN_DESCRIPTION1 {
            get {
                return ResourceManager.GetString("AST_ADMIN_DESCRIPTION1", resourceCulture);
            }
        }
        
        public static string AST_ADMIN_W {
            get {
                return ResourceManager.GetString("AST_ADMIN_W", resourceCulture);
            }
        }
        
        public static string AST_ADVANCED {
            get {
                return ResourceManager.GetString("AST_ADVANCED", resourceCulture);
            }
        }
        
        public static string AST_ALARM {
            get {
                return ResourceManager.GetString("AST_ALARM", resourceCulture);
            }
        }
        
        public static string AST_ALARM_HANDLE {
            get {
                return ResourceManager.GetString("AST_ALARM_HANDLE", resourceCulture);
            }
        }
        
        public static string AST_ALARM_INPUT {
            get {
                return ResourceManager.GetString("AST_ALARM_INPUT", resourceCulture);
            }
        }
        
        public static string AST_ALARM_INPUT_0 {
            get {
                return ResourceManager.GetString("AST_ALARM_INPUT_0", resourceCulture);
            }
        }
        
        public static string AST_ALARM_INPUT_1 {
            get {
                return ResourceManager.GetString("AST_ALARM_INPUT_1", resourceCulture);
            }
        }
        
        public static string AST_ALARM_INPUT_2 {
            get {
                return ResourceManager.GetString("AST_ALARM_INPUT_2", resourceCulture);
            }
        }
        
        public static string AST_ALARM_INPUT_3 {
            get {
                return ResourceManager.GetString("AST_ALARM_INPUT_3", resourceCulture);
            }
        }
        
        public static string AST_ALARM_MOTION_RECORD {
            get {
                return ResourceManager.GetString("AST_ALARM_MOTION_RECORD", resourceCulture);
            }
        }
        
        public static string AST_ALARM_NAME {
            get {
                return ResourceManager.GetString("AST_ALARM_NAME", resourceCulture);
            }
        }
        
        public static string AST_ALARM_NOTIFY {
            get {
                return ResourceManager.GetString("AST_ALARM_NOTIFY", resourceCulture);
            }
        }
        
        public static string AST_ALARM_ONLY {
            get {
                return ResourceManager.GetString("AST_ALARM_ONLY", resourceCulture);
            }
        }
        
        public static string AST_ALARM_OUTPUT {
            get {
                return ResourceManager.GetString("AST_ALARM_OUTPUT", resourceCulture);
            }
        }
        
        public static string AST_ALARM_RECORD {
            get {
                return ResourceManager.GetString("AST_ALARM_RECORD", resourceCulture);
            }
        }
        
        public static string AST_ALARM_SETTINGS {
            get {
                return ResourceManager.GetString("AST_ALARM_SETTINGS", resourceCulture);
            }
        }
        
        public static string AST_ALARM_TYPE {
            get {
                return ResourceManager.GetString("AST_ALARM_TYPE", resourceCulture);
            }
        }
        
        public static string AST_ALERT {
            get {
                return ResourceManager.GetString("AST_ALERT", resourceCulture);
            }
        }
        
        public static string AST_ALL {
            get {
                return ResourceManager.GetString("AST_ALL", resourceCulture);
            }
        }
        
        public static string AST_ALL_OFF {
            get {
                return ResourceManager.GetString("AST_ALL_OFF", resourceCulture);
            }
        }
        
        public static string AST_ALL_ON {
            get {
                return ResourceManager.GetString("AST_ALL_ON", resourceCulture);
            }
        }
        
        public static string AST_ALPHA {
            get {
                return ResourceManager.GetString("AST_ALPHA", resourceCulture);
            }
        }
        
        public static string AST_APP_QR_CODE {
            get {
                return ResourceManager.GetString("AST_APP_QR_CODE", resourceCulture);
            }
        }
        
        public static string AST_APPLY {
            get {
                return ResourceManager.GetString("AST_APPLY", resourceCulture);
            }
        }
    }
}
