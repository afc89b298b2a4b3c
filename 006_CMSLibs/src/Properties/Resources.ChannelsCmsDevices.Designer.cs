namespace CMS_Libs.Properties {
    public partial class Resources {
        
        public static string AST_CH13 {
            get {
                return global::ResourceAccess.Ingot.GetString(global::ResourceAccess.Basalt.GetResourceManager(), "AST_CH13", global::CMS_Libs.Properties.Resources.resourceCulture);
            }
        }
        
        public static string AST_CH14 {
            get {
                return global::ResourceAccess.Ingot.GetString(global::ResourceAccess.Basalt.GetResourceManager(), "AST_CH14", global::CMS_Libs.Properties.Resources.resourceCulture);
            }
        }
        
        public static string AST_CH15 {
            get {
                return global::ResourceAccess.Ingot.GetString(global::ResourceAccess.Basalt.GetResourceManager(), "AST_CH15", global::CMS_Libs.Properties.Resources.resourceCulture);
            }
        }
        
        public static string AST_CH16 {
            get {
                return global::ResourceAccess.Ingot.GetString(global::ResourceAccess.Basalt.GetResourceManager(), "AST_CH16", global::CMS_Libs.Properties.Resources.resourceCulture);
            }
        }
        
        public static string AST_CH17 {
            get {
                return global::ResourceAccess.Ingot.GetString(global::ResourceAccess.Basalt.GetResourceManager(), "AST_CH17", global::CMS_Libs.Properties.Resources.resourceCulture);
            }
        }
        
        public static string AST_CH18 {
            get {
                return global::ResourceAccess.Ingot.GetString(global::ResourceAccess.Basalt.GetResourceManager(), "AST_CH18", global::CMS_Libs.Properties.Resources.resourceCulture);
            }
        }
        
        public static string AST_CH19 {
            get {
                return global::ResourceAccess.Ingot.GetString(global::ResourceAccess.Basalt.GetResourceManager(), "AST_CH19", global::CMS_Libs.Properties.Resources.resourceCulture);
            }
        }
        
        public static string AST_CH2 {
            get {
                return global::ResourceAccess.Ingot.GetString(global::ResourceAccess.Basalt.GetResourceManager(), "AST_CH2", global::CMS_Libs.Properties.Resources.resourceCulture);
            }
        }
        
        public static string AST_CH20 {
            get {
                return global::ResourceAccess.Ingot.GetString(global::ResourceAccess.Basalt.GetResourceManager(), "AST_CH20", global::CMS_Libs.Properties.Resources.resourceCulture);
            }
        }
        
        public static string AST_CH21 {
            get {
                return global::ResourceAccess.Ingot.GetString(global::ResourceAccess.Basalt.GetResourceManager(), "AST_CH21", global::CMS_Libs.Properties.Resources.resourceCulture);
            }
        }
        
        public static string AST_CH22 {
            get {
                return global::ResourceAccess.Ingot.GetString(global::ResourceAccess.Basalt.GetResourceManager(), "AST_CH22", global::CMS_Libs.Properties.Resources.resourceCulture);
            }
        }
        
        public static string AST_CH23 {
            get {
                return global::ResourceAccess.Ingot.GetString(global::ResourceAccess.Basalt.GetResourceManager(), "AST_CH23", global::CMS_Libs.Properties.Resources.resourceCulture);
            }
        }
        
        public static string AST_CH24 {
            get {
                return global::ResourceAccess.Ingot.GetString(global::ResourceAccess.Basalt.GetResourceManager(), "AST_CH24", global::CMS_Libs.Properties.Resources.resourceCulture);
            }
        }
        
        public static string AST_CH25 {
            get {
                return global::ResourceAccess.Ingot.GetString(global::ResourceAccess.Basalt.GetResourceManager(), "AST_CH25", global::CMS_Libs.Properties.Resources.resourceCulture);
            }
        }
        
        public static string AST_CH26 {
            get {
                return global::ResourceAccess.Ingot.GetString(global::ResourceAccess.Basalt.GetResourceManager(), "AST_CH26", global::CMS_Libs.Properties.Resources.resourceCulture);
            }
        }
        
        public static string AST_CH27 {
            get {
                return global::ResourceAccess.Ingot.GetString(global::ResourceAccess.Basalt.GetResourceManager(), "AST_CH27", global::CMS_Libs.Properties.Resources.resourceCulture);
            }
        }
        
        public static string AST_CH28 {
            get {
                return global::ResourceAccess.Ingot.GetString(global::ResourceAccess.Basalt.GetResourceManager(), "AST_CH28", global::CMS_Libs.Properties.Resources.resourceCulture);
            }
        }
        
        public static string AST_CH29 {
            get {
                return global::ResourceAccess.Ingot.GetString(global::ResourceAccess.Basalt.GetResourceManager(), "AST_CH29", global::CMS_Libs.Properties.Resources.resourceCulture);
            }
        }
        
        public static string AST_CH3 {
            get {
                return global::ResourceAccess.Ingot.GetString(global::ResourceAccess.Basalt.GetResourceManager(), "AST_CH3", global::CMS_Libs.Properties.Resources.resourceCulture);
            }
        }
        
        public static string AST_CH30 {
            get {
                return global::ResourceAccess.Ingot.GetString(global::ResourceAccess.Basalt.GetResourceManager(), "AST_CH30", global::CMS_Libs.Properties.Resources.resourceCulture);
            }
        }
        
        public static string AST_CH31 {
            get {
                return global::ResourceAccess.Ingot.GetString(global::ResourceAccess.Basalt.GetResourceManager(), "AST_CH31", global::CMS_Libs.Properties.Resources.resourceCulture);
            }
        }
        
        public static string AST_CH32 {
            get {
                return global::ResourceAccess.Ingot.GetString(global::ResourceAccess.Basalt.GetResourceManager(), "AST_CH32", global::CMS_Libs.Properties.Resources.resourceCulture);
            }
        }
        
        public static string AST_CH4 {
            get {
                return global::ResourceAccess.Ingot.GetString(global::ResourceAccess.Basalt.GetResourceManager(), "AST_CH4", global::CMS_Libs.Properties.Resources.resourceCulture);
            }
        }
        
        public static string AST_CH5 {
            get {
                return global::ResourceAccess.Ingot.GetString(global::ResourceAccess.Basalt.GetResourceManager(), "AST_CH5", global::CMS_Libs.Properties.Resources.resourceCulture);
            }
        }
        
        public static string AST_CH6 {
            get {
                return global::ResourceAccess.Ingot.GetString(global::ResourceAccess.Basalt.GetResourceManager(), "AST_CH6", global::CMS_Libs.Properties.Resources.resourceCulture);
            }
        }
        
        public static string AST_CH7 {
            get {
                return global::ResourceAccess.Ingot.GetString(global::ResourceAccess.Basalt.GetResourceManager(), "AST_CH7", global::CMS_Libs.Properties.Resources.resourceCulture);
            }
        }
        
        public static string AST_CH8 {
            get {
                return global::ResourceAccess.Ingot.GetString(global::ResourceAccess.Basalt.GetResourceManager(), "AST_CH8", global::CMS_Libs.Properties.Resources.resourceCulture);
            }
        }
        
        public static string AST_CH9 {
            get {
                return global::ResourceAccess.Ingot.GetString(global::ResourceAccess.Basalt.GetResourceManager(), "AST_CH9", global::CMS_Libs.Properties.Resources.resourceCulture);
            }
        }
        
        public static string AST_CHANGE_MODE {
            get {
                return global::ResourceAccess.Ingot.GetString(global::ResourceAccess.Basalt.GetResourceManager(), "AST_CHANGE_MODE", global::CMS_Libs.Properties.Resources.resourceCulture);
            }
        }
        
        public static string AST_CHANGE_WINDOW {
            get {
                return global::ResourceAccess.Ingot.GetString(global::ResourceAccess.Basalt.GetResourceManager(), "AST_CHANGE_WINDOW", global::CMS_Libs.Properties.Resources.resourceCulture);
            }
        }
        
        public static string AST_CHANNEL {
            get {
                return global::ResourceAccess.Ingot.GetString(global::ResourceAccess.Basalt.GetResourceManager(), "AST_CHANNEL", global::CMS_Libs.Properties.Resources.resourceCulture);
            }
        }
        
        public static string AST_CHANNEL_SELECT {
            get {
                return global::ResourceAccess.Ingot.GetString(global::ResourceAccess.Basalt.GetResourceManager(), "AST_CHANNEL_SELECT", global::CMS_Libs.Properties.Resources.resourceCulture);
            }
        }
        
        public static string AST_CHG_CAMERA_TITLE {
            get {
                return global::ResourceAccess.Ingot.GetString(global::ResourceAccess.Basalt.GetResourceManager(), "AST_CHG_CAMERA_TITLE", global::CMS_Libs.Properties.Resources.resourceCulture);
            }
        }
        
        public static string AST_CHG_EMAP {
            get {
                return global::ResourceAccess.Ingot.GetString(global::ResourceAccess.Basalt.GetResourceManager(), "AST_CHG_EMAP", global::CMS_Libs.Properties.Resources.resourceCulture);
            }
        }
        
        public static string AST_CHG_OSD {
            get {
                return global::ResourceAccess.Ingot.GetString(global::ResourceAccess.Basalt.GetResourceManager(), "AST_CHG_OSD", global::CMS_Libs.Properties.Resources.resourceCulture);
            }
        }
        
        public static string AST_CHG_SEQ {
            get {
                return global::ResourceAccess.Ingot.GetString(global::ResourceAccess.Basalt.GetResourceManager(), "AST_CHG_SEQ", global::CMS_Libs.Properties.Resources.resourceCulture);
            }
        }
        
        public static string AST_CIF {
            get {
                return global::ResourceAccess.Ingot.GetString(global::ResourceAccess.Basalt.GetResourceManager(), "AST_CIF", global::CMS_Libs.Properties.Resources.resourceCulture);
            }
        }
        
        public static string AST_CLEAR {
            get {
                return global::ResourceAccess.Ingot.GetString(global::ResourceAccess.Basalt.GetResourceManager(), "AST_CLEAR", global::CMS_Libs.Properties.Resources.resourceCulture);
            }
        }
        
        public static string AST_CLEAR_ALL_W {
            get {
                return global::ResourceAccess.Ingot.GetString(global::ResourceAccess.Basalt.GetResourceManager(), "AST_CLEAR_ALL_W", global::CMS_Libs.Properties.Resources.resourceCulture);
            }
        }
        
        public static string AST_CLEAR_ZOOM {
            get {
                return global::ResourceAccess.Ingot.GetString(global::ResourceAccess.Basalt.GetResourceManager(), "AST_CLEAR_ZOOM", global::CMS_Libs.Properties.Resources.resourceCulture);
            }
        }
        
        public static string AST_CLOSE_ALL_VIDEO {
            get {
                return global::ResourceAccess.Ingot.GetString(global::ResourceAccess.Basalt.GetResourceManager(), "AST_CLOSE_ALL_VIDEO", global::CMS_Libs.Properties.Resources.resourceCulture);
            }
        }
        
        public static string AST_CLOSE_W {
            get {
                return global::ResourceAccess.Ingot.GetString(global::ResourceAccess.Basalt.GetResourceManager(), "AST_CLOSE_W", global::CMS_Libs.Properties.Resources.resourceCulture);
            }
        }
        
        public static string AST_CMS_ADD_DEVICE {
            get {
                return global::ResourceAccess.Ingot.GetString(global::ResourceAccess.Basalt.GetResourceManager(), "AST_CMS_ADD_DEVICE", global::CMS_Libs.Properties.Resources.resourceCulture);
            }
        }
        
        public static string AST_CMS_ADD_GROUP {
            get {
                return global::ResourceAccess.Ingot.GetString(global::ResourceAccess.Basalt.GetResourceManager(), "AST_CMS_ADD_GROUP", global::CMS_Libs.Properties.Resources.resourceCulture);
            }
        }
        
        public static string AST_CMS_BTN_TEST {
            get {
                return global::ResourceAccess.Ingot.GetString(global::ResourceAccess.Basalt.GetResourceManager(), "AST_CMS_BTN_TEST", global::CMS_Libs.Properties.Resources.resourceCulture);
            }
        }
        
        public static string AST_CMS_CANNOT_EXECUTE_PLAYBACK {
            get {
                return global::ResourceAccess.Ingot.GetString(global::ResourceAccess.Basalt.GetResourceManager(), "AST_CMS_CANNOT_EXECUTE_PLAYBACK", global::CMS_Libs.Properties.Resources.resourceCulture);
            }
        }
        
        public static string AST_CMS_CANNOT_EXECUTE_PLAYER {
            get {
                return global::ResourceAccess.Ingot.GetString(global::ResourceAccess.Basalt.GetResourceManager(), "AST_CMS_CANNOT_EXECUTE_PLAYER", global::CMS_Libs.Properties.Resources.resourceCulture);
            }
        }
        
        public static string AST_CMS_CONNECT_LIMIT {
            get {
                return global::ResourceAccess.Ingot.GetString(global::ResourceAccess.Basalt.GetResourceManager(), "AST_CMS_CONNECT_LIMIT", global::CMS_Libs.Properties.Resources.resourceCulture);
            }
        }

        public static string AST_CMS_DEFINE_TIME_RANGE {
            get {
                return global::ResourceAccess.Ingot.GetString(global::ResourceAccess.Basalt.GetResourceManager(), "AST_CMS_DEFINE_TIME_RANGE", global::CMS_Libs.Properties.Resources.resourceCulture);
            }
        }

        public static string AST_CMS_DELETE_CHANNEL {
            get {
                return global::ResourceAccess.Ingot.GetString(global::ResourceAccess.Basalt.GetResourceManager(), "AST_CMS_DELETE_CHANNEL", global::CMS_Libs.Properties.Resources.resourceCulture);
            }
        }

        public static string AST_CMS_DELETE_GROUP {
            get {
                return global::ResourceAccess.Ingot.GetString(global::ResourceAccess.Basalt.GetResourceManager(), "AST_CMS_DELETE_GROUP", global::CMS_Libs.Properties.Resources.resourceCulture);
            }
        }
        
        public static string AST_CMS_DEVICE_AMOUNT_LIMIT_REACHED {
            get {
                return global::ResourceAccess.Ingot.GetString(global::ResourceAccess.Basalt.GetResourceManager(), "AST_CMS_DEVICE_AMOUNT_LIMIT_REACHED", global::CMS_Libs.Properties.Resources.resourceCulture);
            }
        }
        
        public static string AST_CMS_DEVICE_DELETE {
            get {
                return global::ResourceAccess.Ingot.GetString(global::ResourceAccess.Basalt.GetResourceManager(), "AST_CMS_DEVICE_DELETE", global::CMS_Libs.Properties.Resources.resourceCulture);
            }
        }

        public static string AST_CMS_DEVICE_DELETE_CONFIRM {
            get {
                return global::ResourceAccess.Ingot.GetString(global::ResourceAccess.Basalt.GetResourceManager(), "AST_CMS_DEVICE_DELETE_CONFIRM", global::CMS_Libs.Properties.Resources.resourceCulture);
            }
        }

        public static string AST_CMS_DEVICE_DELETE_MSG_1 {
            get {
                return global::ResourceAccess.Ingot.GetString(global::ResourceAccess.Basalt.GetResourceManager(), "AST_CMS_DEVICE_DELETE_MSG_1", global::CMS_Libs.Properties.Resources.resourceCulture);
            }
        }

        public static string AST_CMS_DEVICE_DELETE_MSG_2 {
            get {
                return global::ResourceAccess.Ingot.GetString(global::ResourceAccess.Basalt.GetResourceManager(), "AST_CMS_DEVICE_DELETE_MSG_2", global::CMS_Libs.Properties.Resources.resourceCulture);
            }
        }

        public static string AST_CMS_DEVICE_DELETE_MSG_3 {
            get {
                return global::ResourceAccess.Ingot.GetString(global::ResourceAccess.Basalt.GetResourceManager(), "AST_CMS_DEVICE_DELETE_MSG_3", global::CMS_Libs.Properties.Resources.resourceCulture);
            }
        }
        
        public static string AST_CMS_DEVICE_DUPLICATE {
            get {
                return global::ResourceAccess.Ingot.GetString(global::ResourceAccess.Basalt.GetResourceManager(), "AST_CMS_DEVICE_DUPLICATE", global::CMS_Libs.Properties.Resources.resourceCulture);
            }
        }
        
        public static string AST_CMS_DEVICE_NAME_EMPTY {
            get {
                return global::ResourceAccess.Ingot.GetString(global::ResourceAccess.Basalt.GetResourceManager(), "AST_CMS_DEVICE_NAME_EMPTY", global::CMS_Libs.Properties.Resources.resourceCulture);
            }
        }

        public static string AST_CMS_DEVICE_SETTING {
            get {
                return global::ResourceAccess.Ingot.GetString(global::ResourceAccess.Basalt.GetResourceManager(), "AST_CMS_DEVICE_SETTING", global::CMS_Libs.Properties.Resources.resourceCulture);
            }
        }
        
        public static string AST_CMS_DISALLOW_ADD_DIFFERENT_DV_CAM {
            get {
                return global::ResourceAccess.Ingot.GetString(global::ResourceAccess.Basalt.GetResourceManager(), "AST_CMS_DISALLOW_ADD_DIFFERENT_DV_CAM", global::CMS_Libs.Properties.Resources.resourceCulture);
            }
        }

        public static string AST_CMS_DISPLAY_NAME_DUPLICATE {
            get {
                return global::ResourceAccess.Ingot.GetString(global::ResourceAccess.Basalt.GetResourceManager(), "AST_CMS_DISPLAY_NAME_DUPLICATE", global::CMS_Libs.Properties.Resources.resourceCulture);
            }
        }
        
        public static string AST_CMS_DV_PASSWD_ERROR {
            get {
                return global::ResourceAccess.Ingot.GetString(global::ResourceAccess.Basalt.GetResourceManager(), "AST_CMS_DV_PASSWD_ERROR", global::CMS_Libs.Properties.Resources.resourceCulture);
            }
        }
    }
}
