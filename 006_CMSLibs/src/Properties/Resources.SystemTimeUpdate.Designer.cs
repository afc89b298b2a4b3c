namespace CMS_Libs.Properties {
    using System;
    
    
    /// <summary>
    ///   一個強型別資源類別，用於查詢當地語系化字串等等。
    /// </summary>
    // 這個類別是自動利用 StronglyTypedResourceBuilder
    // 類別透過 ResGen 或 Visual Studio 這類工具自動產生。
    // 若要加入或移除成員，請編輯您的 .ResX 檔，然後重新執行 ResGen
    // (以 /str 選項) 或重建 VS 專案。
    public partial class Resources {
        
        internal static string AST_SYSTEM {
            get {
                return ResourceManager.GetString("AST_SYSTEM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 System Configuration 的當地語系化字串。
        /// </summary>
        public static string AST_SYSTEM_CONFIGURATION {
            get {
                return ResourceManager.GetString("AST_SYSTEM_CONFIGURATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 System Information 的當地語系化字串。
        /// </summary>
        public static string AST_SYSTEM_INFO {
            get {
                return ResourceManager.GetString("AST_SYSTEM_INFO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 System Shut down 的當地語系化字串。
        /// </summary>
        public static string AST_SYSTEM_SHUTDOWN {
            get {
                return ResourceManager.GetString("AST_SYSTEM_SHUTDOWN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 System will reboot after 10 seconds. 的當地語系化字串。
        /// </summary>
        public static string AST_SYSTEM_WILL_REBOOT {
            get {
                return ResourceManager.GetString("AST_SYSTEM_WILL_REBOOT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 TW 的當地語系化字串。
        /// </summary>
        public static string AST_T {
            get {
                return ResourceManager.GetString("AST_T", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 TW Chinese 的當地語系化字串。
        /// </summary>
        public static string AST_T_CHINESE {
            get {
                return ResourceManager.GetString("AST_T_CHINESE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Talk to server 的當地語系化字串。
        /// </summary>
        public static string AST_TALK_TO_SERVER {
            get {
                return ResourceManager.GetString("AST_TALK_TO_SERVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Talk to server Busy 的當地語系化字串。
        /// </summary>
        public static string AST_TALK_TO_SERVER_BUSY {
            get {
                return ResourceManager.GetString("AST_TALK_TO_SERVER_BUSY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Target 的當地語系化字串。
        /// </summary>
        public static string AST_TARGET {
            get {
                return ResourceManager.GetString("AST_TARGET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Message Template： 的當地語系化字串。
        /// </summary>
        public static string AST_TEMP_W {
            get {
                return ResourceManager.GetString("AST_TEMP_W", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Test Mail Successfully! 的當地語系化字串。
        /// </summary>
        public static string AST_TEST_MAIL_SUCCESS {
            get {
                return ResourceManager.GetString("AST_TEST_MAIL_SUCCESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Some errors occurred. \n Please check ./Log/mailLog.txt. 的當地語系化字串。
        /// </summary>
        public static string AST_TESTMAIL_FAIL {
            get {
                return ResourceManager.GetString("AST_TESTMAIL_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Send Mail Successfully! 的當地語系化字串。
        /// </summary>
        public static string AST_TESTMAIL_OK {
            get {
                return ResourceManager.GetString("AST_TESTMAIL_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 TH 的當地語系化字串。
        /// </summary>
        public static string AST_TH {
            get {
                return ResourceManager.GetString("AST_TH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Thai 的當地語系化字串。
        /// </summary>
        public static string AST_THAI {
            get {
                return ResourceManager.GetString("AST_THAI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 THU 的當地語系化字串。
        /// </summary>
        public static string AST_THU {
            get {
                return ResourceManager.GetString("AST_THU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Time 的當地語系化字串。
        /// </summary>
        public static string AST_TIME {
            get {
                return ResourceManager.GetString("AST_TIME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Timezone change 的當地語系化字串。
        /// </summary>
        public static string AST_TIME_CHANGED {
            get {
                return ResourceManager.GetString("AST_TIME_CHANGED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Time Duration(Sec)： 的當地語系化字串。
        /// </summary>
        public static string AST_TIME_DURATION_W {
            get {
                return ResourceManager.GetString("AST_TIME_DURATION_W", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Time Format 的當地語系化字串。
        /// </summary>
        public static string AST_TIME_FORMAT {
            get {
                return ResourceManager.GetString("AST_TIME_FORMAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Time Inteval(Minutes)： 的當地語系化字串。
        /// </summary>
        public static string AST_TIME_MINUTE_W {
            get {
                return ResourceManager.GetString("AST_TIME_MINUTE_W", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Second 的當地語系化字串。
        /// </summary>
        public static string AST_TIME_SECOND {
            get {
                return ResourceManager.GetString("AST_TIME_SECOND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Position： 的當地語系化字串。
        /// </summary>
        public static string AST_TIME_STAMP_POSITION_W {
            get {
                return ResourceManager.GetString("AST_TIME_STAMP_POSITION_W", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Timestamp： 的當地語系化字串。
        /// </summary>
        public static string AST_TIME_STAMP_W {
            get {
                return ResourceManager.GetString("AST_TIME_STAMP_W", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Time Zone 的當地語系化字串。
        /// </summary>
        public static string AST_TIME_ZONE {
            get {
                return ResourceManager.GetString("AST_TIME_ZONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Time Out 的當地語系化字串。
        /// </summary>
        public static string AST_TIMEOUT {
            get {
                return ResourceManager.GetString("AST_TIMEOUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Email1 Address： 的當地語系化字串。
        /// </summary>
        public static string AST_TO_EMAIL_ARRDESS1 {
            get {
                return ResourceManager.GetString("AST_TO_EMAIL_ARRDESS1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Email2 Address(optional)： 的當地語系化字串。
        /// </summary>
        public static string AST_TO_EMAIL_ARRDESS2 {
            get {
                return ResourceManager.GetString("AST_TO_EMAIL_ARRDESS2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Email3 Address(optional)： 的當地語系化字串。
        /// </summary>
        public static string AST_TO_EMAIL_ARRDESS3 {
            get {
                return ResourceManager.GetString("AST_TO_EMAIL_ARRDESS3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Top 的當地語系化字串。
        /// </summary>
        public static string AST_TOP {
            get {
                return ResourceManager.GetString("AST_TOP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Resolution： 的當地語系化字串。
        /// </summary>
        public static string AST_TOP_W {
            get {
                return ResourceManager.GetString("AST_TOP_W", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Total Size： 的當地語系化字串。
        /// </summary>
        public static string AST_TOTAL_SIZE_W {
            get {
                return ResourceManager.GetString("AST_TOTAL_SIZE_W", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Transparent 的當地語系化字串。
        /// </summary>
        public static string AST_TRANSPARENT {
            get {
                return ResourceManager.GetString("AST_TRANSPARENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Trigger Alarm Out 的當地語系化字串。
        /// </summary>
        public static string AST_TRIGGER_ALARM_OUT {
            get {
                return ResourceManager.GetString("AST_TRIGGER_ALARM_OUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Triggered Duration(sec) 的當地語系化字串。
        /// </summary>
        public static string AST_TRIGGER_DURATION {
            get {
                return ResourceManager.GetString("AST_TRIGGER_DURATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Trigger Threshold： 的當地語系化字串。
        /// </summary>
        public static string AST_TRIGGER_THRESHOLD_W {
            get {
                return ResourceManager.GetString("AST_TRIGGER_THRESHOLD_W", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Triggered CH 的當地語系化字串。
        /// </summary>
        public static string AST_TRIGGERED_CAMERA {
            get {
                return ResourceManager.GetString("AST_TRIGGERED_CAMERA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 TU 的當地語系化字串。
        /// </summary>
        public static string AST_TU {
            get {
                return ResourceManager.GetString("AST_TU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 TUE 的當地語系化字串。
        /// </summary>
        public static string AST_TUE {
            get {
                return ResourceManager.GetString("AST_TUE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Turkish 的當地語系化字串。
        /// </summary>
        public static string AST_TURKISH {
            get {
                return ResourceManager.GetString("AST_TURKISH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Turn off power 的當地語系化字串。
        /// </summary>
        public static string AST_TURN_OFF_POWER {
            get {
                return ResourceManager.GetString("AST_TURN_OFF_POWER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Two Way Audio 的當地語系化字串。
        /// </summary>
        public static string AST_TWO_WAY_AUDIO {
            get {
                return ResourceManager.GetString("AST_TWO_WAY_AUDIO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Type： 的當地語系化字串。
        /// </summary>
        public static string AST_TYPE_W {
            get {
                return ResourceManager.GetString("AST_TYPE_W", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 TZO 的當地語系化字串。
        /// </summary>
        public static string AST_TZO {
            get {
                return ResourceManager.GetString("AST_TZO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 U 的當地語系化字串。
        /// </summary>
        public static string AST_U {
            get {
                return ResourceManager.GetString("AST_U", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Unauthorized 的當地語系化字串。
        /// </summary>
        public static string AST_UNAUTHORIZED {
            get {
                return ResourceManager.GetString("AST_UNAUTHORIZED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Undo  的當地語系化字串。
        /// </summary>
        public static string AST_UNDO {
            get {
                return ResourceManager.GetString("AST_UNDO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Unknow path  的當地語系化字串。
        /// </summary>
        public static string AST_UNKNOW_PATH {
            get {
                return ResourceManager.GetString("AST_UNKNOW_PATH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Unkonwn： 的當地語系化字串。
        /// </summary>
        public static string AST_UNKONWN_W {
            get {
                return ResourceManager.GetString("AST_UNKONWN_W", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Up 的當地語系化字串。
        /// </summary>
        public static string AST_UP {
            get {
                return ResourceManager.GetString("AST_UP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Update 的當地語系化字串。
        /// </summary>
        public static string AST_UPDATE {
            get {
                return ResourceManager.GetString("AST_UPDATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Update Interval(Seconds)： 的當地語系化字串。
        /// </summary>
        public static string AST_UPDATE_INTERVAL {
            get {
                return ResourceManager.GetString("AST_UPDATE_INTERVAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Upgrade 的當地語系化字串。
        /// </summary>
        public static string AST_UPGRADE {
            get {
                return ResourceManager.GetString("AST_UPGRADE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 UPnP 的當地語系化字串。
        /// </summary>
        public static string AST_UPNP {
            get {
                return ResourceManager.GetString("AST_UPNP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 URDDNS_Domain: 的當地語系化字串。
        /// </summary>
        public static string AST_URDDNS_DOMAIN {
            get {
                return ResourceManager.GetString("AST_URDDNS_DOMAIN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 URDDNS_Domain: {0} 的當地語系化字串。
        /// </summary>
        public static string AST_URDDNS_DOMAIN_LORMEZO {
            get {
                return ResourceManager.GetString("AST_URDDNS_DOMAIN_LORMEZO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 URDDNS register failure! 的當地語系化字串。
        /// </summary>
        public static string AST_URDDNS_FAIL {
            get {
                return ResourceManager.GetString("AST_URDDNS_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 URDDNS register successfully! 的當地語系化字串。
        /// </summary>
        public static string AST_URDDNS_SUCCESS {
            get {
                return ResourceManager.GetString("AST_URDDNS_SUCCESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 URL 的當地語系化字串。
        /// </summary>
        public static string AST_URL {
            get {
                return ResourceManager.GetString("AST_URL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 USB device not found! 的當地語系化字串。
        /// </summary>
        public static string AST_USB_DEVICE_NOT_FOUND {
            get {
                return ResourceManager.GetString("AST_USB_DEVICE_NOT_FOUND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 USB device not found! 的當地語系化字串。
        /// </summary>
        public static string AST_USB_NOT_FOUND {
            get {
                return ResourceManager.GetString("AST_USB_NOT_FOUND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 User 的當地語系化字串。
        /// </summary>
        public static string AST_USER {
            get {
                return ResourceManager.GetString("AST_USER", resourceCulture);
            }
        }
    }
}
