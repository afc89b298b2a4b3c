namespace CMS_Libs.Properties {
    using System;
    
    
    /// <summary>
    ///   一個強類型的資源類別，用於查詢當地語系化的字串等等。
    /// </summary>
    // 這個類別是自動產生的 StronglyTypedResourceBuilder
    // 類別，透過類似 ResGen 或 Visual Studio 的工具。
    // 若要加入或移除成員，請編輯您的 .ResX 檔，然後
    // 重新執行 ResGen (使用 /str 選項)，或重建您的 VS 專案。
    public partial class Resources {
        
        /// <summary>
        ///   查詢類似 Receive the audio of the special group  的當地語系化字串。
        /// </summary>
        public static string AST_CMS_LANG13 {
            get {
                return ResourceManager.GetString("AST_CMS_LANG13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Administrator  的當地語系化字串。
        /// </summary>
        public static string AST_CMS_LANG14 {
            get {
                return ResourceManager.GetString("AST_CMS_LANG14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Operator  的當地語系化字串。
        /// </summary>
        public static string AST_CMS_LANG15 {
            get {
                return ResourceManager.GetString("AST_CMS_LANG15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Basic  的當地語系化字串。
        /// </summary>
        public static string AST_CMS_LANG16 {
            get {
                return ResourceManager.GetString("AST_CMS_LANG16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 View only  的當地語系化字串。
        /// </summary>
        public static string AST_CMS_LANG17 {
            get {
                return ResourceManager.GetString("AST_CMS_LANG17", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Preserve  的當地語系化字串。
        /// </summary>
        public static string AST_CMS_LANG18 {
            get {
                return ResourceManager.GetString("AST_CMS_LANG18", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Display mode  的當地語系化字串。
        /// </summary>
        public static string AST_CMS_LANG19 {
            get {
                return ResourceManager.GetString("AST_CMS_LANG19", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Display source  的當地語系化字串。
        /// </summary>
        public static string AST_CMS_LANG20 {
            get {
                return ResourceManager.GetString("AST_CMS_LANG20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Split1  的當地語系化字串。
        /// </summary>
        public static string AST_CMS_LANG21 {
            get {
                return ResourceManager.GetString("AST_CMS_LANG21", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Split2  的當地語系化字串。
        /// </summary>
        public static string AST_CMS_LANG22 {
            get {
                return ResourceManager.GetString("AST_CMS_LANG22", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Modify login infomation  的當地語系化字串。
        /// </summary>
        public static string AST_CMS_MODIFY_CMS_LOGIN_INFO {
            get {
                return ResourceManager.GetString("AST_CMS_MODIFY_CMS_LOGIN_INFO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Monitor special group  的當地語系化字串。
        /// </summary>
        public static string AST_CMS_MONITOR_SPECIAL_GROUP {
            get {
                return ResourceManager.GetString("AST_CMS_MONITOR_SPECIAL_GROUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 The new password and old login information does not match  的當地語系化字串。
        /// </summary>
        public static string AST_CMS_NEW_PASS_NO_MATCH {
            get {
                return ResourceManager.GetString("AST_CMS_NEW_PASS_NO_MATCH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 New password  的當地語系化字串。
        /// </summary>
        public static string AST_CMS_NEW_PASSWD {
            get {
                return ResourceManager.GetString("AST_CMS_NEW_PASSWD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Confirm password again  的當地語系化字串。
        /// </summary>
        public static string AST_CMS_NEW_PASSWD2 {
            get {
                return ResourceManager.GetString("AST_CMS_NEW_PASSWD2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Next  的當地語系化字串。
        /// </summary>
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
        
        /// <summary>
        ///   查詢類似 No privilege!!  的當地語系化字串。
        /// </summary>
        public static string AST_CMS_NO_PRIVILEGE {
            get {
                return ResourceManager.GetString("AST_CMS_NO_PRIVILEGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Please enter server IP  的當地語系化字串。
        /// </summary>
        public static string AST_CMS_NULL_IP {
            get {
                return ResourceManager.GetString("AST_CMS_NULL_IP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Please enter rstp web port  的當地語系化字串。
        /// </summary>
        public static string AST_CMS_NULL_RTSP_WEB_PORT {
            get {
                return ResourceManager.GetString("AST_CMS_NULL_RTSP_WEB_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Please enter username or password  的當地語系化字串。
        /// </summary>
        public static string AST_CMS_NULL_USER_PASSWD {
            get {
                return ResourceManager.GetString("AST_CMS_NULL_USER_PASSWD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Old password  的當地語系化字串。
        /// </summary>
        public static string AST_CMS_OLD_PASSWORD {
            get {
                return ResourceManager.GetString("AST_CMS_OLD_PASSWORD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Open sub window of live view  的當地語系化字串。
        /// </summary>
        public static string AST_CMS_OPEN_SUB_LIVE {
            get {
                return ResourceManager.GetString("AST_CMS_OPEN_SUB_LIVE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Open CMS UI  的當地語系化字串。
        /// </summary>
        public static string AST_CMS_OPEN_WEB {
            get {
                return ResourceManager.GetString("AST_CMS_OPEN_WEB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Play and stop  的當地語系化字串。
        /// </summary>
        public static string AST_CMS_PLAYandSTOP {
            get {
                return ResourceManager.GetString("AST_CMS_PLAYandSTOP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Backward  的當地語系化字串。
        /// </summary>
        public static string AST_CMS_PLAYBACK_BACKWARD {
            get {
                return ResourceManager.GetString("AST_CMS_PLAYBACK_BACKWARD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Fast backward  的當地語系化字串。
        /// </summary>
        public static string AST_CMS_PLAYBACK_FAST_BACKWARD {
            get {
                return ResourceManager.GetString("AST_CMS_PLAYBACK_FAST_BACKWARD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Only suport playback remote file!!  的當地語系化字串。
        /// </summary>
        public static string AST_CMS_PLAYBACK_LIMITATION {
            get {
                return ResourceManager.GetString("AST_CMS_PLAYBACK_LIMITATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Can&apos;t control PTZ function when not playback !!  的當地語系化字串。
        /// </summary>
        public static string AST_CMS_PTZ_NOT_IN_PLAY_STAT {
            get {
                return ResourceManager.GetString("AST_CMS_PTZ_NOT_IN_PLAY_STAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Only suport PTZ function in live view !!  的當地語系化字串。
        /// </summary>
        public static string AST_CMS_PTZ_ONLY_WORK_IN {
            get {
                return ResourceManager.GetString("AST_CMS_PTZ_ONLY_WORK_IN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 RTSP Port  的當地語系化字串。
        /// </summary>
        public static string AST_CMS_RTSP_PORT {
            get {
                return ResourceManager.GetString("AST_CMS_RTSP_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Please select video first  的當地語系化字串。
        /// </summary>
        public static string AST_CMS_SELECT_VIDEO_FIRST {
            get {
                return ResourceManager.GetString("AST_CMS_SELECT_VIDEO_FIRST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Server settings  的當地語系化字串。
        /// </summary>
        public static string AST_CMS_SERVER_SETTINGS {
            get {
                return ResourceManager.GetString("AST_CMS_SERVER_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Single view only  的當地語系化字串。
        /// </summary>
        public static string AST_CMS_SINGLE_VIEW_ONLY {
            get {
                return ResourceManager.GetString("AST_CMS_SINGLE_VIEW_ONLY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Only suport sub window in live view!!  的當地語系化字串。
        /// </summary>
        public static string AST_CMS_SUB_WINDOW_LIMITATION {
            get {
                return ResourceManager.GetString("AST_CMS_SUB_WINDOW_LIMITATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Please open talkback first!!  的當地語系化字串。
        /// </summary>
        public static string AST_CMS_TWOWAY_CLOSED {
            get {
                return ResourceManager.GetString("AST_CMS_TWOWAY_CLOSED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Wait for checking information  的當地語系化字串。
        /// </summary>
        public static string AST_CMS_WAIT_CHECK_INFO {
            get {
                return ResourceManager.GetString("AST_CMS_WAIT_CHECK_INFO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Web Port  的當地語系化字串。
        /// </summary>
        public static string AST_CMS_WEB_PORT {
            get {
                return ResourceManager.GetString("AST_CMS_WEB_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 IP address  的當地語系化字串。
        /// </summary>
        public static string AST_COMMAND_ADDRESS {
            get {
                return ResourceManager.GetString("AST_COMMAND_ADDRESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Configuration  的當地語系化字串。
        /// </summary>
        public static string AST_CONFIG {
            get {
                return ResourceManager.GetString("AST_CONFIG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Configuration  的當地語系化字串。
        /// </summary>
        public static string AST_CONFIGURATION {
            get {
                return ResourceManager.GetString("AST_CONFIGURATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Configuration Export  的當地語系化字串。
        /// </summary>
        public static string AST_CONFIGURATION_EXPORT {
            get {
                return ResourceManager.GetString("AST_CONFIGURATION_EXPORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 1.Configuration  的當地語系化字串。
        /// </summary>
        public static string AST_CONFIGURATION1 {
            get {
                return ResourceManager.GetString("AST_CONFIGURATION1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 2.Preferences  的當地語系化字串。
        /// </summary>
        public static string AST_CONFIGURATION2 {
            get {
                return ResourceManager.GetString("AST_CONFIGURATION2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 3.Connection  的當地語系化字串。
        /// </summary>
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
        
        /// <summary>
        ///   查詢類似 Confirm password don&apos;t match!! 的當地語系化字串。
        /// </summary>
        public static string AST_CONFIRM_ERROR {
            get {
                return ResourceManager.GetString("AST_CONFIRM_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Confirm password  的當地語系化字串。
        /// </summary>
        public static string AST_CONFIRM_PASSWORD {
            get {
                return ResourceManager.GetString("AST_CONFIRM_PASSWORD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Connection timeout  的當地語系化字串。
        /// </summary>
        public static string AST_CONN_TIMEOUT {
            get {
                return ResourceManager.GetString("AST_CONN_TIMEOUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Connect  的當地語系化字串。
        /// </summary>
        public static string AST_CONNECT {
            get {
                return ResourceManager.GetString("AST_CONNECT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Connecting...  的當地語系化字串。
        /// </summary>
        public static string AST_CONNECTING {
            get {
                return ResourceManager.GetString("AST_CONNECTING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Content  的當地語系化字串。
        /// </summary>
        public static string AST_CONTENT {
            get {
                return ResourceManager.GetString("AST_CONTENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Contrast  的當地語系化字串。
        /// </summary>
        public static string AST_CONTRAST {
            get {
                return ResourceManager.GetString("AST_CONTRAST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 180  的當地語系化字串。
        /// </summary>
        public static string AST_CONTRAST_SLIDER_W {
            get {
                return ResourceManager.GetString("AST_CONTRAST_SLIDER_W", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 68  的當地語系化字串。
        /// </summary>
        public static string AST_CONTRAST_W {
            get {
                return ResourceManager.GetString("AST_CONTRAST_W", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Control  的當地語系化字串。
        /// </summary>
        public static string AST_CONTROL {
            get {
                return ResourceManager.GetString("AST_CONTROL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Control over coax settings  的當地語系化字串。
        /// </summary>
        public static string AST_CONTROL_OVER_COAX_SETTINGS {
            get {
                return ResourceManager.GetString("AST_CONTROL_OVER_COAX_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Copy to... 的當地語系化字串。
        /// </summary>
        public static string AST_COPY {
            get {
                return ResourceManager.GetString("AST_COPY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Copy to CH 的當地語系化字串。
        /// </summary>
        public static string AST_COPY_TO_CH {
            get {
                return ResourceManager.GetString("AST_COPY_TO_CH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Copy to day 的當地語系化字串。
        /// </summary>
        public static string AST_COPY_TO_DAY {
            get {
                return ResourceManager.GetString("AST_COPY_TO_DAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Convert video to... 的當地語系化字串。
        /// </summary>
        public static string AST_COVERT {
            get {
                return ResourceManager.GetString("AST_COVERT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Czech 的當地語系化字串。
        /// </summary>
        public static string AST_CZECH {
            get {
                return ResourceManager.GetString("AST_CZECH", resourceCulture);
            }
        }
    }
}
