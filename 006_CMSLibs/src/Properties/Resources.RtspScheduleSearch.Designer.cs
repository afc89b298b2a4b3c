using ResourceAccess;

namespace CMS_Libs.Properties {
    
    public partial class Resources {
        
        public static string AST_REMOVE {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(30364), resourceCulture);
            }
        }
        
        public static string AST_RESCAN {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(30385), resourceCulture);
            }
        }
        
        public static string AST_RESOLUTION {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(30406), resourceCulture);
            }
        }
        
        public static string AST_RESTORE {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(30435), resourceCulture);
            }
        }
        
        public static string AST_RESTORE_DEFAULT_SETTING {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(30458), resourceCulture);
            }
        }
        
        public static string AST_RESTORE_FACTORY_DEFAULT {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(30513), resourceCulture);
            }
        }
        
        public static string AST_RIGHT {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(30568), resourceCulture);
            }
        }
        
        public static string AST_RS232 {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(30587), resourceCulture);
            }
        }
        
        public static string AST_RS485_OVER_NETWORK_PTZ {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(30606), resourceCulture);
            }
        }
        
        public static string AST_RS485_PTZ {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(30659), resourceCulture);
            }
        }
        
        public static string AST_RTC_FAILED {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(30686), resourceCulture);
            }
        }
        
        public static string AST_RTSP_PORT {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(30715), resourceCulture);
            }
        }
        
        public static string AST_RTSP_URL {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(30742), resourceCulture);
            }
        }
        
        public static string AST_RTSP_URL_HINT1 {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(30767), resourceCulture);
            }
        }
        
        public static string AST_RTSP_URL_HINT2 {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(30804), resourceCulture);
            }
        }
        
        public static string AST_RTSP_URL1 {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(30841), resourceCulture);
            }
        }
        
        public static string AST_RTSP_URL2 {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(30868), resourceCulture);
            }
        }
        
        public static string AST_RTSP_URL3 {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(30895), resourceCulture);
            }
        }
        
        public static string AST_RTSP_URL4 {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(30922), resourceCulture);
            }
        }
        
        public static string AST_RUN_W {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(30949), resourceCulture);
            }
        }
        
        public static string AST_RUSSIAN {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(30968), resourceCulture);
            }
        }
        
        public static string AST_S {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(30991), resourceCulture);
            }
        }
        
        public static string AST_S_ADD {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(31002), resourceCulture);
            }
        }
        
        public static string AST_S_BACK {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(31021), resourceCulture);
            }
        }
        
        public static string AST_S_CHINESE {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(31042), resourceCulture);
            }
        }
        
        public static string AST_S_COLON {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(31069), resourceCulture);
            }
        }
        
        public static string AST_S_DEL {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(31092), resourceCulture);
            }
        }
        
        public static string AST_S_DOT {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(31111), resourceCulture);
            }
        }
        
        public static string AST_S_EMPTY {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(31130), resourceCulture);
            }
        }
        
        public static string AST_S_NEXT {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(31153), resourceCulture);
            }
        }
        
        public static string AST_S_TILDE {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(31174), resourceCulture);
            }
        }
        
        public static string AST_S_V {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(31197), resourceCulture);
            }
        }
        
        public static string AST_SA {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(31212), resourceCulture);
            }
        }
        
        public static string AST_SAT {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(31225), resourceCulture);
            }
        }
        
        public static string AST_SATURATION {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(31240), resourceCulture);
            }
        }
        
        public static string AST_SATURATION_SLIDER_W {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(31269), resourceCulture);
            }
        }
        
        public static string AST_SATURATION_W {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(31316), resourceCulture);
            }
        }
        
        public static string AST_SAVE {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(31349), resourceCulture);
            }
        }
        
        public static string AST_SAVE_AVI {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(31366), resourceCulture);
            }
        }
        
        public static string AST_SAVE_LAN1 {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(31391), resourceCulture);
            }
        }
        
        public static string AST_SAVE_LAN2 {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(31418), resourceCulture);
            }
        }
        
        public static string AST_SAVE_LAN3 {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(31445), resourceCulture);
            }
        }
        
        public static string AST_SCANNING {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(31472), resourceCulture);
            }
        }
        
        public static string AST_SCHEDULE {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(31497), resourceCulture);
            }
        }
        
        public static string AST_SCHEDULE_0 {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(31522), resourceCulture);
            }
        }
        
        public static string AST_SCHEDULE_1 {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(31551), resourceCulture);
            }
        }
        
        public static string AST_SCHEDULE_2 {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(31580), resourceCulture);
            }
        }
        
        public static string AST_SCHEDULE_3 {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(31609), resourceCulture);
            }
        }
        
        public static string AST_SCHEDULE_4 {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(31638), resourceCulture);
            }
        }
        
        public static string AST_SCHEDULE_5 {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(31667), resourceCulture);
            }
        }
        
        public static string AST_SCHEDULE_SECTION_OVERLAP {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(31696), resourceCulture);
            }
        }
        
        public static string AST_SDNS {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(31753), resourceCulture);
            }
        }
        
        public static string AST_SEARCH {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(31770), resourceCulture);
            }
        }
        
        public static string AST_SEARCH_TYPE {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(31791), resourceCulture);
            }
        }
        
        public static string AST_SECONDS {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(31822), resourceCulture);
            }
        }
        
        public static string AST_SECTION {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(31845), resourceCulture);
            }
        }
        
        public static string AST_SEND {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(31868), resourceCulture);
            }
        }
        
        public static string AST_SEND_ALARM_NOTIFY {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(31885), resourceCulture);
            }
        }
        
        public static string AST_SEND_ALARM_SERVER {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(31928), resourceCulture);
            }
        }
        
        public static string AST_SEND_EMAIL {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(31971), resourceCulture);
            }
        }
        
        public static string AST_SEND_TEST_MAIL {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(32000), resourceCulture);
            }
        }
        
        public static string AST_SENSITIVITY {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(32037), resourceCulture);
            }
        }
        
        public static string AST_SENSITIVITY_W {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(32068), resourceCulture);
            }
        }
        
        public static string AST_SEP {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(32103), resourceCulture);
            }
        }
    }
}
