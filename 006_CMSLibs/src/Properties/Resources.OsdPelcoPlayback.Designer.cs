namespace CMS_Libs.Properties {
    public partial class Resources {
        public static string AST_NTP_SERVER {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(26579), resourceCulture);
            }
        }
        public static string AST_NTP_SYNC_FAILED {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(26608), resourceCulture);
            }
        }
        public static string AST_NTP_SYNC_SUCCESS {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(26647), resourceCulture);
            }
        }
        public static string AST_NTP_W {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(26688), resourceCulture);
            }
        }
        public static string AST_NTSC {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(26707), resourceCulture);
            }
        }
        public static string AST_O {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(26724), resourceCulture);
            }
        }
        public static string AST_OCT {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(26735), resourceCulture);
            }
        }
        public static string AST_ODD {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(26750), resourceCulture);
            }
        }
        public static string AST_OFF {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(26765), resourceCulture);
            }
        }
        public static string AST_OK {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(26780), resourceCulture);
            }
        }
        public static string AST_ON {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(26793), resourceCulture);
            }
        }
        public static string AST_ONVIF {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(26806), resourceCulture);
            }
        }
        public static string AST_OPEN_ALL_VIDEO {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(26825), resourceCulture);
            }
        }
        public static string AST_OPEN_FILE {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(26862), resourceCulture);
            }
        }
        public static string AST_OPERATION_W {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(26889), resourceCulture);
            }
        }
        public static string AST_OPERATOR_DESCRIPTION1 {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(26920), resourceCulture);
            }
        }
        public static string AST_OPERATOR_W {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(26971), resourceCulture);
            }
        }
        public static string AST_ORAY {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(27000), resourceCulture);
            }
        }
        public static string AST_OSD_MENU {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(27017), resourceCulture);
            }
        }
        public static string AST_OSD_POSITION {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(27042), resourceCulture);
            }
        }
        public static string AST_OUT {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(27075), resourceCulture);
            }
        }
        public static string AST_OVERLAP_TIME_WILL_DELET {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(27090), resourceCulture);
            }
        }
        public static string AST_OVERLAP_TIME_WILL_DELET2 {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(27145), resourceCulture);
            }
        }
        public static string AST_OVERLAP_TIME_WILL_DELET3 {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(27202), resourceCulture);
            }
        }
        public static string AST_OVERWRITE {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(27259), resourceCulture);
            }
        }
        public static string AST_P {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(27286), resourceCulture);
            }
        }
        public static string AST_PAGE {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(27297), resourceCulture);
            }
        }
        public static string AST_PAL {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(27314), resourceCulture);
            }
        }
        public static string AST_PANASONIC_W {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(27329), resourceCulture);
            }
        }
        public static string AST_PARITY {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(27360), resourceCulture);
            }
        }
        public static string AST_PASSWORD {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(27381), resourceCulture);
            }
        }
        public static string AST_PASSWORD_MISMATCH {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(27406), resourceCulture);
            }
        }
        public static string AST_PATH {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(27449), resourceCulture);
            }
        }
        public static string AST_PATROL {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(27466), resourceCulture);
            }
        }
        public static string AST_PAUSE {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(27487), resourceCulture);
            }
        }
        public static string AST_PDNS {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(27506), resourceCulture);
            }
        }
        public static string AST_PEANUTHULL {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(27523), resourceCulture);
            }
        }
        public static string AST_PELCO_D_W {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(27552), resourceCulture);
            }
        }
        public static string AST_PELCO_P_W {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(27579), resourceCulture);
            }
        }
        public static string AST_PELCOD {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(27606), resourceCulture);
            }
        }
        public static string AST_PELCOP {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(27627), resourceCulture);
            }
        }
        public static string AST_PHYSICAL_DISK {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(27648), resourceCulture);
            }
        }
        public static string AST_PIP {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(27683), resourceCulture);
            }
        }
        public static string AST_PLAY {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(27698), resourceCulture);
            }
        }
        public static string AST_PLAYBACK {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(27715), resourceCulture);
            }
        }
        public static string AST_PLAYBACK_BACKWARD {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(27740), resourceCulture);
            }
        }
        public static string AST_PLAYBACK_FAST {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(27783), resourceCulture);
            }
        }
        public static string AST_PLAYBACK_FAST_BACKWARD {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(27818), resourceCulture);
            }
        }
        public static string AST_PLAYBACK_NEXT {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(27871), resourceCulture);
            }
        }
        public static string AST_PLAYBACK_PLAYMODE_1X1 {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(27906), resourceCulture);
            }
        }
        public static string AST_PLAYBACK_PLAYMODE_2X2 {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(27957), resourceCulture);
            }
        }
        public static string AST_PLAYBACK_PLAYMODE_MULTI {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(28008), resourceCulture);
            }
        }
        public static string AST_PLAYBACK_PREV {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(28063), resourceCulture);
            }
        }
        public static string AST_PLAYBACK_SPEED_DOWN {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(28098), resourceCulture);
            }
        }
        public static string AST_PLAYBACK_SPEED_UP {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(28145), resourceCulture);
            }
        }
        public static string AST_PLAYBACK_STEP {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(28188), resourceCulture);
            }
        }
        public static string AST_PLAYBACKMODE {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(28223), resourceCulture);
            }
        }
        public static string AST_PLAYMODE_NOT_SUPPORT_DIGI_ZOOM {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(28256), resourceCulture);
            }
        }
        public static string AST_PLS_SEL_W {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(28325), resourceCulture);
            }
        }
        public static string AST_POE_PORT_ENABLED {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(28352), resourceCulture);
            }
        }
        public static string AST_POE_PORT_STATUS {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(28393), resourceCulture);
            }
        }
        public static string AST_POE_POWER_CONSUMPTION {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(28432), resourceCulture);
            }
        }
        public static string AST_POLISH {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(28483), resourceCulture);
            }
        }
    }
}
