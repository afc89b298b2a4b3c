namespace CMSPro.Properties {
    public partial class Resources {

        public static string AST_CMS_LANG22 {
            get {
                return ResourceManager.GetString("AST_CMS_LANG22", resourceCulture);
            }
        }
        
        public static string AST_CMS_MODIFY_CMS_LOGIN_INFO {
            get {
                return ResourceManager.GetString("AST_CMS_MODIFY_CMS_LOGIN_INFO", resourceCulture);
            }
        }
        
        public static string AST_CMS_MONITOR_SPECIAL_GROUP {
            get {
                return ResourceManager.GetString("AST_CMS_MONITOR_SPECIAL_GROUP", resourceCulture);
            }
        }
        
        public static string AST_CMS_NEW_PASS_NO_MATCH {
            get {
                return ResourceManager.GetString("AST_CMS_NEW_PASS_NO_MATCH", resourceCulture);
            }
        }
        
        public static string AST_CMS_NEW_PASSWD {
            get {
                return ResourceManager.GetString("AST_CMS_NEW_PASSWD", resourceCulture);
            }
        }
        
        public static string AST_CMS_NEW_PASSWD2 {
            get {
                return ResourceManager.GetString("AST_CMS_NEW_PASSWD2", resourceCulture);
            }
        }
        
        public static string AST_CMS_NEXT_STEP {
            get {
                return ResourceManager.GetString("AST_CMS_NEXT_STEP", resourceCulture);
            }
        }
        
        public static string AST_CMS_NO_NECESSARY_FILE {
            get {
                return ResourceManager.GetString("AST_CMS_NO_NECESSARY_FILE", resourceCulture);
            }
        }
        
        public static string AST_CMS_NO_PRIVILEGE {
            get {
                return ResourceManager.GetString("AST_CMS_NO_PRIVILEGE", resourceCulture);
            }
        }
        
        public static string AST_CMS_NULL_IP {
            get {
                return ResourceManager.GetString("AST_CMS_NULL_IP", resourceCulture);
            }
        }
        
        public static string AST_CMS_NULL_RTSP_WEB_PORT {
            get {
                return ResourceManager.GetString("AST_CMS_NULL_RTSP_WEB_PORT", resourceCulture);
            }
        }
        
        public static string AST_CMS_NULL_USER_PASSWD {
            get {
                return ResourceManager.GetString("AST_CMS_NULL_USER_PASSWD", resourceCulture);
            }
        }
        
        public static string AST_CMS_OLD_PASSWORD {
            get {
                return ResourceManager.GetString("AST_CMS_OLD_PASSWORD", resourceCulture);
            }
        }
        
        public static string AST_CMS_OPEN_SUB_LIVE {
            get {
                return ResourceManager.GetString("AST_CMS_OPEN_SUB_LIVE", resourceCulture);
            }
        }
        
        public static string AST_CMS_OPEN_WEB {
            get {
                return ResourceManager.GetString("AST_CMS_OPEN_WEB", resourceCulture);
            }
        }
        
        public static string AST_CMS_PLAYandSTOP {
            get {
                return ResourceManager.GetString("AST_CMS_PLAYandSTOP", resourceCulture);
            }
        }
        
        public static string AST_CMS_PLAYBACK_BACKWARD {
            get {
                return ResourceManager.GetString("AST_CMS_PLAYBACK_BACKWARD", resourceCulture);
            }
        }
        
        public static string AST_CMS_PLAYBACK_FAST_BACKWARD {
            get {
                return ResourceManager.GetString("AST_CMS_PLAYBACK_FAST_BACKWARD", resourceCulture);
            }
        }
        
        public static string AST_CMS_PLAYBACK_LIMITATION {
            get {
                return ResourceManager.GetString("AST_CMS_PLAYBACK_LIMITATION", resourceCulture);
            }
        }
        
        public static string AST_CMS_PTZ_NOT_IN_PLAY_STAT {
            get {
                return ResourceManager.GetString("AST_CMS_PTZ_NOT_IN_PLAY_STAT", resourceCulture);
            }
        }
        
        public static string AST_CMS_PTZ_ONLY_WORK_IN {
            get {
                return ResourceManager.GetString("AST_CMS_PTZ_ONLY_WORK_IN", resourceCulture);
            }
        }
        
        public static string AST_CMS_RTSP_PORT {
            get {
                return ResourceManager.GetString("AST_CMS_RTSP_PORT", resourceCulture);
            }
        }
        
        public static string AST_CMS_SELECT_VIDEO_FIRST {
            get {
                return ResourceManager.GetString("AST_CMS_SELECT_VIDEO_FIRST", resourceCulture);
            }
        }
        
        public static string AST_CMS_SERVER_SETTINGS {
            get {
                return ResourceManager.GetString("AST_CMS_SERVER_SETTINGS", resourceCulture);
            }
        }
        
        public static string AST_CMS_SINGLE_VIEW_ONLY {
            get {
                return ResourceManager.GetString("AST_CMS_SINGLE_VIEW_ONLY", resourceCulture);
            }
        }
        
        public static string AST_CMS_SUB_WINDOW_LIMITATION {
            get {
                return ResourceManager.GetString("AST_CMS_SUB_WINDOW_LIMITATION", resourceCulture);
            }
        }
        
        public static string AST_CMS_TWOWAY_CLOSED {
            get {
                return ResourceManager.GetString("AST_CMS_TWOWAY_CLOSED", resourceCulture);
            }
        }
        
        public static string AST_CMS_WAIT_CHECK_INFO {
            get {
                return ResourceManager.GetString("AST_CMS_WAIT_CHECK_INFO", resourceCulture);
            }
        }
        
        public static string AST_CMS_WEB_PORT {
            get {
                return ResourceManager.GetString("AST_CMS_WEB_PORT", resourceCulture);
            }
        }
        
        public static string AST_COMMAND_ADDRESS {
            get {
                return ResourceManager.GetString("AST_COMMAND_ADDRESS", resourceCulture);
            }
        }
        
        public static string AST_CONFIG {
            get {
                return ResourceManager.GetString("AST_CONFIG", resourceCulture);
            }
        }
        
        public static string AST_CONFIGURATION {
            get {
                return ResourceManager.GetString("AST_CONFIGURATION", resourceCulture);
            }
        }
        
        public static string AST_CONFIGURATION_EXPORT {
            get {
                return ResourceManager.GetString("AST_CONFIGURATION_EXPORT", resourceCulture);
            }
        }
        
        public static string AST_CONFIGURATION1 {
            get {
                return ResourceManager.GetString("AST_CONFIGURATION1", resourceCulture);
            }
        }
        
        public static string AST_CONFIGURATION2 {
            get {
                return ResourceManager.GetString("AST_CONFIGURATION2", resourceCulture);
            }
        }
        
        public static string AST_CONFIGURATION3 {
            get {
                return ResourceManager.GetString("AST_CONFIGURATION3", resourceCulture);
            }
        }
        
        public static string AST_CONFIRM {
            get {
                return ResourceManager.GetString("AST_CONFIRM", resourceCulture);
            }
        }
        
        public static string AST_CONFIRM_ERROR {
            get {
                return ResourceManager.GetString("AST_CONFIRM_ERROR", resourceCulture);
            }
        }
        
        public static string AST_CONFIRM_PASSWORD {
            get {
                return ResourceManager.GetString("AST_CONFIRM_PASSWORD", resourceCulture);
            }
        }
        
        public static string AST_CONN_TIMEOUT {
            get {
                return ResourceManager.GetString("AST_CONN_TIMEOUT", resourceCulture);
            }
        }
        
        public static string AST_CONNECT {
            get {
                return ResourceManager.GetString("AST_CONNECT", resourceCulture);
            }
        }
        
        public static string AST_CONNECTING {
            get {
                return ResourceManager.GetString("AST_CONNECTING", resourceCulture);
            }
        }
        
        public static string AST_CONTENT {
            get {
                return ResourceManager.GetString("AST_CONTENT", resourceCulture);
            }
        }
        
        public static string AST_CONTRAST {
            get {
                return ResourceManager.GetString("AST_CONTRAST", resourceCulture);
            }
        }
        
        public static string AST_CONTRAST_SLIDER_W {
            get {
                return ResourceManager.GetString("AST_CONTRAST_SLIDER_W", resourceCulture);
            }
        }
        
        public static string AST_CONTRAST_W {
            get {
                return ResourceManager.GetString("AST_CONTRAST_W", resourceCulture);
            }
        }
        
        public static string AST_CONTROL {
            get {
                return ResourceManager.GetString("AST_CONTROL", resourceCulture);
            }
        }
        
        public static string AST_CONTROL_OVER_COAX_SETTINGS {
            get {
                return ResourceManager.GetString("AST_CONTROL_OVER_COAX_SETTINGS", resourceCulture);
            }
        }
        
        public static string AST_COPY {
            get {
                return ResourceManager.GetString("AST_COPY", resourceCulture);
            }
        }
        
        public static string AST_COPY_TO_CH {
            get {
                return ResourceManager.GetString("AST_COPY_TO_CH", resourceCulture);
            }
        }
        
        public static string AST_COPY_TO_DAY {
            get {
                return ResourceManager.GetString("AST_COPY_TO_DAY", resourceCulture);
            }
        }
        
        public static string AST_COVERT {
            get {
                return ResourceManager.GetString("AST_COVERT", resourceCulture);
            }
        }
        
        public static string AST_CZECH {
            get {
                return ResourceManager.GetString("AST_CZECH", resourceCulture);
            }
        }
        
        public static string AST_D {
            get {
                return ResourceManager.GetString("AST_D", resourceCulture);
            }
        }
        
        public static string AST_D1 {
            get {
                return ResourceManager.GetString("AST_D1", resourceCulture);
            }
        }
        
        public static string AST_DANISH {
            get {
                return ResourceManager.GetString("AST_DANISH", resourceCulture);
            }
        }
        
        public static string AST_DATA_BIT {
            get {
                return ResourceManager.GetString("AST_DATA_BIT", resourceCulture);
            }
        }
        
        public static string AST_DATE {
            get {
                return ResourceManager.GetString("AST_DATE", resourceCulture);
            }
        }
        
        public static string AST_DATE_FORMAT {
            get {
                return ResourceManager.GetString("AST_DATE_FORMAT", resourceCulture);
            }
        }
        
        public static string AST_DATETIME {
            get {
                return ResourceManager.GetString("AST_DATETIME", resourceCulture);
            }
        }
        
        public static string AST_DATETIME_SEARCH {
            get {
                return ResourceManager.GetString("AST_DATETIME_SEARCH", resourceCulture);
            }
        }
        
        public static string AST_DAYS {
            get {
                return ResourceManager.GetString("AST_DAYS", resourceCulture);
            }
        }
        
        public static string AST_DD_MM_YYYY {
            get {
                return ResourceManager.GetString("AST_DD_MM_YYYY", resourceCulture);
            }
        }
        
        public static string AST_DDNS {
            get {
                return ResourceManager.GetString("AST_DDNS", resourceCulture);
            }
        }
    }
}
