namespace CMS_Libs.Properties {

    using ResourceAccess;

    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resources {
        
        public static string AST_SEQUENCE {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(32118), resourceCulture);
            }
        }
        
        public static string AST_SEQUENCE_TYPE {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(32143), resourceCulture);
            }
        }
        
        public static string AST_SERIAL_NO_W {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(32178), resourceCulture);
            }
        }
        
        public static string AST_SERIAL_NUMBER {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(32209), resourceCulture);
            }
        }
        
        public static string AST_SERVER_ADDRESS {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(32244), resourceCulture);
            }
        }
        
        public static string AST_SERVER_BUSY {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(32281), resourceCulture);
            }
        }
        
        public static string AST_SERVER_IP1 {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(32312), resourceCulture);
            }
        }
        
        public static string AST_SERVER_IP2 {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(32341), resourceCulture);
            }
        }
        
        public static string AST_SERVER_IP3 {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(32370), resourceCulture);
            }
        }
        
        public static string AST_SERVER_PORT {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(32399), resourceCulture);
            }
        }
        
        public static string AST_SERVICE {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(32430), resourceCulture);
            }
        }
        
        public static string AST_SET {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(32453), resourceCulture);
            }
        }
        
        public static string AST_SET_ALL_W {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(32468), resourceCulture);
            }
        }
        
        public static string AST_SETTING_CONFIG {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(32495), resourceCulture);
            }
        }
        
        public static string AST_SETTINGS {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(32532), resourceCulture);
            }
        }
        
        public static string AST_SETTINGS_APPLIED {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(32557), resourceCulture);
            }
        }
        
        public static string AST_SHARPNESS {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(32598), resourceCulture);
            }
        }
        
        public static string AST_SHOW_TITLE {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(32625), resourceCulture);
            }
        }
        
        public static string AST_SHUTDOWN {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(32654), resourceCulture);
            }
        }
        
        public static string AST_SHUTDOWN_CONFIRM1 {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(32679), resourceCulture);
            }
        }
        
        public static string AST_SMART_SEARCH {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(32722), resourceCulture);
            }
        }
        
        public static string AST_SMTP_PORT {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(32755), resourceCulture);
            }
        }
        
        public static string AST_SMTP_SERVER {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(32782), resourceCulture);
            }
        }
        
        public static string AST_SNAPSHOT {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(32813), resourceCulture);
            }
        }
        
        public static string AST_SNAPSHOT_SEARCH {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(32838), resourceCulture);
            }
        }
        
        public static string AST_SOFTWARE {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(32877), resourceCulture);
            }
        }

        public static string AST_SPANISH {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(32902), resourceCulture);
            }
        }
        
        public static string AST_SPECIAL_GROUP {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(32925), resourceCulture);
            }
        }
        
        public static string AST_SPEED_HIGH {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(32960), resourceCulture);
            }
        }
        
        public static string AST_SPEED_HIGHER {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(32989), resourceCulture);
            }
        }
        
        public static string AST_SPEED_LOW {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(33022), resourceCulture);
            }
        }
        
        public static string AST_SPEED_LOWER {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(33049), resourceCulture);
            }
        }
        
        public static string AST_SPEED_MIDDLE {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(33080), resourceCulture);
            }
        }
        
        public static string AST_SPOT_ON_CALL_MONITOR {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(33113), resourceCulture);
            }
        }
        
        public static string AST_SPOT_ON_MAIN_MONITOR {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(33162), resourceCulture);
            }
        }
        
        public static string AST_SSL {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(33211), resourceCulture);
            }
        }
        
        public static string AST_ST_FW_UPGRADE_VIA_REMOTE {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(33226), resourceCulture);
            }
        }
        
        public static string AST_ST_IMPORT_CONFIG_VIA_REMOTE {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(33283), resourceCulture);
            }
        }
        
        public static string AST_ST_RESTORE_FACTORY_DEFAULT {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(33346), resourceCulture);
            }
        }
        
        public static string AST_ST_RESTORE_USER_CONFIGURATION {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(33407), resourceCulture);
            }
        }
        
        public static string AST_START {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(33474), resourceCulture);
            }
        }
        
        public static string AST_START_MANUAL_RECORD {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(33493), resourceCulture);
            }
        }
        
        public static string AST_START_TIME {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(33540), resourceCulture);
            }
        }
        
        public static string AST_STARTTLS {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(33569), resourceCulture);
            }
        }

        public static string AST_STATUS {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(33594), resourceCulture);
            }
        }
        
        public static string AST_STOP {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(33615), resourceCulture);
            }
        }
        
        public static string AST_STOP_ALARM {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(33632), resourceCulture);
            }
        }
        
        public static string AST_STOP_BIT {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(33661), resourceCulture);
            }
        }
        
        public static string AST_STOP_MANUAL_RECORD {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(33686), resourceCulture);
            }
        }
        
        public static string AST_STREAM_PROFILES {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(33731), resourceCulture);
            }
        }
        
        public static string AST_SU {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(33770), resourceCulture);
            }
        }
        
        public static string AST_SUB_PROFILE {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(33783), resourceCulture);
            }
        }
        
        public static string AST_SUB_STREAM {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(33814), resourceCulture);
            }
        }
        
        public static string AST_SUBJECT {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(33843), resourceCulture);
            }
        }
        
        public static string AST_SUBNET_MASK {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(33866), resourceCulture);
            }
        }

        public static string AST_SUCCESS {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(33897), resourceCulture);
            }
        }
        
        public static string AST_SUN {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(33920), resourceCulture);
            }
        }
        
        public static string AST_SWEDISH {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(33935), resourceCulture);
            }
        }
        
        public static string AST_SWITCH_DISPLAY_MODE {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(33958), resourceCulture);
            }
        }
        
        public static string AST_SYNC_INTERVAL {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(34005), resourceCulture);
            }
        }
        
        public static string AST_SYNC_IP_DEV {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(34040), resourceCulture);
            }
        }
        
        public static string AST_SYNC_NOW {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(34071), resourceCulture);
            }
        }
        
        public static string AST_SYNC_VIA_NTP {
            get {
                return Ingot.GetString(Basalt.GetResourceManager(), ResourceKeys.GetKey(34096), resourceCulture);
            }
        }
    }
}
