namespace CMS_Libs.Properties {
    /// <summary>
    ///   一個強型別資源類別，用於查詢當地語系化的字串等等。
    /// </summary>
    // 這個類別是自動利用 ResGen 或 Visual Studio 這類工具，
    // 產生 Strongly Typed Resource 類別。若要加入或移除成員，請編輯 .ResX 
    // 檔，接著重新執行 ResGen (利用 /str 選項)，或是重建 VS 專案。
    public partial class Resources {
        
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
    }
}
