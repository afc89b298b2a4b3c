namespace CMSPro.Properties {
    public partial class Resources {

        public static string AST_S_COLON {
            get {
                return ResourceManager.GetString("AST_S_COLON", resourceCulture);
            }
        }
        
        public static string AST_S_DEL {
            get {
                return ResourceManager.GetString("AST_S_DEL", resourceCulture);
            }
        }
        
        public static string AST_S_DOT {
            get {
                return ResourceManager.GetString("AST_S_DOT", resourceCulture);
            }
        }
        
        public static string AST_S_EMPTY {
            get {
                return ResourceManager.GetString("AST_S_EMPTY", resourceCulture);
            }
        }
        
        public static string AST_S_NEXT {
            get {
                return ResourceManager.GetString("AST_S_NEXT", resourceCulture);
            }
        }
        
        public static string AST_S_TILDE {
            get {
                return ResourceManager.GetString("AST_S_TILDE", resourceCulture);
            }
        }
        
        public static string AST_S_V {
            get {
                return ResourceManager.GetString("AST_S_V", resourceCulture);
            }
        }
        
        public static string AST_SA {
            get {
                return ResourceManager.GetString("AST_SA", resourceCulture);
            }
        }
        
        public static string AST_SAT {
            get {
                return ResourceManager.GetString("AST_SAT", resourceCulture);
            }
        }
        
        public static string AST_SATURATION {
            get {
                return ResourceManager.GetString("AST_SATURATION", resourceCulture);
            }
        }
        
        public static string AST_SATURATION_SLIDER_W {
            get {
                return ResourceManager.GetString("AST_SATURATION_SLIDER_W", resourceCulture);
            }
        }
        
        public static string AST_SATURATION_W {
            get {
                return ResourceManager.GetString("AST_SATURATION_W", resourceCulture);
            }
        }
        
        public static string AST_SAVE {
            get {
                return ResourceManager.GetString("AST_SAVE", resourceCulture);
            }
        }
        
        public static string AST_SAVE_AVI {
            get {
                return ResourceManager.GetString("AST_SAVE_AVI", resourceCulture);
            }
        }
        
        public static string AST_SAVE_LAN1 {
            get {
                return ResourceManager.GetString("AST_SAVE_LAN1", resourceCulture);
            }
        }
        
        public static string AST_SAVE_LAN2 {
            get {
                return ResourceManager.GetString("AST_SAVE_LAN2", resourceCulture);
            }
        }
        
        public static string AST_SAVE_LAN3 {
            get {
                return ResourceManager.GetString("AST_SAVE_LAN3", resourceCulture);
            }
        }
        
        public static string AST_SCANNING {
            get {
                return ResourceManager.GetString("AST_SCANNING", resourceCulture);
            }
        }
        
        public static string AST_SCHEDULE {
            get {
                return ResourceManager.GetString("AST_SCHEDULE", resourceCulture);
            }
        }
        
        public static string AST_SCHEDULE_0 {
            get {
                return ResourceManager.GetString("AST_SCHEDULE_0", resourceCulture);
            }
        }
        
        public static string AST_SCHEDULE_1 {
            get {
                return ResourceManager.GetString("AST_SCHEDULE_1", resourceCulture);
            }
        }
        
        public static string AST_SCHEDULE_2 {
            get {
                return ResourceManager.GetString("AST_SCHEDULE_2", resourceCulture);
            }
        }
        
        public static string AST_SCHEDULE_3 {
            get {
                return ResourceManager.GetString("AST_SCHEDULE_3", resourceCulture);
            }
        }
        
        public static string AST_SCHEDULE_4 {
            get {
                return ResourceManager.GetString("AST_SCHEDULE_4", resourceCulture);
            }
        }
        
        public static string AST_SCHEDULE_5 {
            get {
                return ResourceManager.GetString("AST_SCHEDULE_5", resourceCulture);
            }
        }
        
        public static string AST_SCHEDULE_SECTION_OVERLAP {
            get {
                return ResourceManager.GetString("AST_SCHEDULE_SECTION_OVERLAP", resourceCulture);
            }
        }

        public static string AST_SDNS {
            get {
                return ResourceManager.GetString("AST_SDNS", resourceCulture);
            }
        }
        
        public static string AST_SEARCH {
            get {
                return ResourceManager.GetString("AST_SEARCH", resourceCulture);
            }
        }
        
        public static string AST_SEARCH_TYPE {
            get {
                return ResourceManager.GetString("AST_SEARCH_TYPE", resourceCulture);
            }
        }
        
        public static string AST_SECONDS {
            get {
                return ResourceManager.GetString("AST_SECONDS", resourceCulture);
            }
        }
        
        public static string AST_SECTION {
            get {
                return ResourceManager.GetString("AST_SECTION", resourceCulture);
            }
        }
        
        public static string AST_SEND {
            get {
                return ResourceManager.GetString("AST_SEND", resourceCulture);
            }
        }
        
        public static string AST_SEND_ALARM_NOTIFY {
            get {
                return ResourceManager.GetString("AST_SEND_ALARM_NOTIFY", resourceCulture);
            }
        }
        
        public static string AST_SEND_ALARM_SERVER {
            get {
                return ResourceManager.GetString("AST_SEND_ALARM_SERVER", resourceCulture);
            }
        }
        
        public static string AST_SEND_EMAIL {
            get {
                return ResourceManager.GetString("AST_SEND_EMAIL", resourceCulture);
            }
        }
        
        public static string AST_SEND_TEST_MAIL {
            get {
                return ResourceManager.GetString("AST_SEND_TEST_MAIL", resourceCulture);
            }
        }
        
        public static string AST_SENSITIVITY {
            get {
                return ResourceManager.GetString("AST_SENSITIVITY", resourceCulture);
            }
        }
        
        public static string AST_SENSITIVITY_W {
            get {
                return ResourceManager.GetString("AST_SENSITIVITY_W", resourceCulture);
            }
        }
        
        public static string AST_SEP {
            get {
                return ResourceManager.GetString("AST_SEP", resourceCulture);
            }
        }
        
        public static string AST_SEQUENCE {
            get {
                return ResourceManager.GetString("AST_SEQUENCE", resourceCulture);
            }
        }
        
        public static string AST_SEQUENCE_TYPE {
            get {
                return ResourceManager.GetString("AST_SEQUENCE_TYPE", resourceCulture);
            }
        }
        
        public static string AST_SERIAL_NO_W {
            get {
                return ResourceManager.GetString("AST_SERIAL_NO_W", resourceCulture);
            }
        }
        
        public static string AST_SERIAL_NUMBER {
            get {
                return ResourceManager.GetString("AST_SERIAL_NUMBER", resourceCulture);
            }
        }
        
        public static string AST_SERVER_ADDRESS {
            get {
                return ResourceManager.GetString("AST_SERVER_ADDRESS", resourceCulture);
            }
        }
        
        public static string AST_SERVER_BUSY {
            get {
                return ResourceManager.GetString("AST_SERVER_BUSY", resourceCulture);
            }
        }
        
        public static string AST_SERVER_IP1 {
            get {
                return ResourceManager.GetString("AST_SERVER_IP1", resourceCulture);
            }
        }
        
        public static string AST_SERVER_IP2 {
            get {
                return ResourceManager.GetString("AST_SERVER_IP2", resourceCulture);
            }
        }
        
        public static string AST_SERVER_IP3 {
            get {
                return ResourceManager.GetString("AST_SERVER_IP3", resourceCulture);
            }
        }
        
        public static string AST_SERVER_PORT {
            get {
                return ResourceManager.GetString("AST_SERVER_PORT", resourceCulture);
            }
        }
        
        public static string AST_SERVICE {
            get {
                return ResourceManager.GetString("AST_SERVICE", resourceCulture);
            }
        }
        
        public static string AST_SET {
            get {
                return ResourceManager.GetString("AST_SET", resourceCulture);
            }
        }
        
        public static string AST_SET_ALL_W {
            get {
                return ResourceManager.GetString("AST_SET_ALL_W", resourceCulture);
            }
        }

        public static string AST_SETTING_CONFIG {
            get {
                return ResourceManager.GetString("AST_SETTING_CONFIG", resourceCulture);
            }
        }
        
        public static string AST_SETTINGS {
            get {
                return ResourceManager.GetString("AST_SETTINGS", resourceCulture);
            }
        }
        
        public static string AST_SETTINGS_APPLIED {
            get {
                return ResourceManager.GetString("AST_SETTINGS_APPLIED", resourceCulture);
            }
        }
        
        public static string AST_SHARPNESS {
            get {
                return ResourceManager.GetString("AST_SHARPNESS", resourceCulture);
            }
        }
        
        public static string AST_SHOW_TITLE {
            get {
                return ResourceManager.GetString("AST_SHOW_TITLE", resourceCulture);
            }
        }
        
        public static string AST_SHUTDOWN {
            get {
                return ResourceManager.GetString("AST_SHUTDOWN", resourceCulture);
            }
        }
        
        public static string AST_SHUTDOWN_CONFIRM1 {
            get {
                return ResourceManager.GetString("AST_SHUTDOWN_CONFIRM1", resourceCulture);
            }
        }

        public static string AST_SMART_SEARCH {
            get {
                return ResourceManager.GetString("AST_SMART_SEARCH", resourceCulture);
            }
        }
        
        public static string AST_SMTP_PORT {
            get {
                return ResourceManager.GetString("AST_SMTP_PORT", resourceCulture);
            }
        }
        
        public static string AST_SMTP_SERVER {
            get {
                return ResourceManager.GetString("AST_SMTP_SERVER", resourceCulture);
            }
        }
        
        public static string AST_SNAPSHOT {
            get {
                return ResourceManager.GetString("AST_SNAPSHOT", resourceCulture);
            }
        }
        
        public static string AST_SNAPSHOT_SEARCH {
            get {
                return ResourceManager.GetString("AST_SNAPSHOT_SEARCH", resourceCulture);
            }
        }
        
        public static string AST_SOFTWARE {
            get {
                return ResourceManager.GetString("AST_SOFTWARE", resourceCulture);
            }
        }
    }
}
