namespace CMS_Libs.Properties {
    public partial class Resources {
        
        public static string AST_EXPORT_TO_USB {
            get {
                return ResourceManager.GetString("AST_EXPORT_TO_USB", resourceCulture);
            }
        }
        
        public static string AST_EXPORTING_LOG {
            get {
                return ResourceManager.GetString("AST_EXPORTING_LOG", resourceCulture);
            }
        }
        
        public static string AST_EXPORTING_PLAYER {
            get {
                return ResourceManager.GetString("AST_EXPORTING_PLAYER", resourceCulture);
            }
        }
        
        public static string AST_F {
            get {
                return ResourceManager.GetString("AST_F", resourceCulture);
            }
        }
        
        public static string AST_FACTORY_DEFAULT {
            get {
                return ResourceManager.GetString("AST_FACTORY_DEFAULT", resourceCulture);
            }
        }
        
        public static string AST_FAILURE {
            get {
                return ResourceManager.GetString("AST_FAILURE", resourceCulture);
            }
        }
        
        public static string AST_FAN_FAILED {
            get {
                return ResourceManager.GetString("AST_FAN_FAILED", resourceCulture);
            }
        }
        
        public static string AST_FAST_PLAY {
            get {
                return ResourceManager.GetString("AST_FAST_PLAY", resourceCulture);
            }
        }
        
        public static string AST_FEB {
            get {
                return ResourceManager.GetString("AST_FEB", resourceCulture);
            }
        }
        
        public static string AST_FHD_1920x1080 {
            get {
                return ResourceManager.GetString("AST_FHD_1920x1080", resourceCulture);
            }
        }
        
        public static string AST_FILTER {
            get {
                return ResourceManager.GetString("AST_FILTER", resourceCulture);
            }
        }
        
        public static string AST_FINNISH {
            get {
                return ResourceManager.GetString("AST_FINNISH", resourceCulture);
            }
        }
        
        public static string AST_FIRMWARE_FILE_NOT_FOUND {
            get {
                return ResourceManager.GetString("AST_FIRMWARE_FILE_NOT_FOUND", resourceCulture);
            }
        }
        
        public static string AST_FIRMWARE_FILE_UPLOADING {
            get {
                return ResourceManager.GetString("AST_FIRMWARE_FILE_UPLOADING", resourceCulture);
            }
        }
        
        public static string AST_FIRMWARE_PLEASE_INSERT_USB_WITH {
            get {
                return ResourceManager.GetString("AST_FIRMWARE_PLEASE_INSERT_USB_WITH", resourceCulture);
            }
        }
        
        public static string AST_FIRMWARE_PROGRESS {
            get {
                return ResourceManager.GetString("AST_FIRMWARE_PROGRESS", resourceCulture);
            }
        }
        
        public static string AST_FIRMWARE_START_UPGRADE {
            get {
                return ResourceManager.GetString("AST_FIRMWARE_START_UPGRADE", resourceCulture);
            }
        }
        
        public static string AST_FIRMWARE_UPGRADE {
            get {
                return ResourceManager.GetString("AST_FIRMWARE_UPGRADE", resourceCulture);
            }
        }
        
        public static string AST_FIRMWARE_UPGRADE_DONE_1 {
            get {
                return ResourceManager.GetString("AST_FIRMWARE_UPGRADE_DONE_1", resourceCulture);
            }
        }
        
        public static string AST_FIRMWARE_UPGRADE_DONE_2 {
            get {
                return ResourceManager.GetString("AST_FIRMWARE_UPGRADE_DONE_2", resourceCulture);
            }
        }
        
        public static string AST_FIRMWARE_UPGRADE_DONE_3 {
            get {
                return ResourceManager.GetString("AST_FIRMWARE_UPGRADE_DONE_3", resourceCulture);
            }
        }
        
        public static string AST_FIRMWARE_UPGRADE_ERROR {
            get {
                return ResourceManager.GetString("AST_FIRMWARE_UPGRADE_ERROR", resourceCulture);
            }
        }
        
        public static string AST_FIRMWARE_UPGRADE_FAIL {
            get {
                return ResourceManager.GetString("AST_FIRMWARE_UPGRADE_FAIL", resourceCulture);
            }
        }
        
        public static string AST_FIRMWARE_UPGRADE_SUCCESS_REBOOT {
            get {
                return ResourceManager.GetString("AST_FIRMWARE_UPGRADE_SUCCESS_REBOOT", resourceCulture);
            }
        }
        
        public static string AST_FIRMWARE_UPGRADING {
            get {
                return ResourceManager.GetString("AST_FIRMWARE_UPGRADING", resourceCulture);
            }
        }
        
        public static string AST_FIRMWARE_UPGRADING_W {
            get {
                return ResourceManager.GetString("AST_FIRMWARE_UPGRADING_W", resourceCulture);
            }
        }
        
        public static string AST_FIRMWARE_UPLOAD_CONFIRM_1 {
            get {
                return ResourceManager.GetString("AST_FIRMWARE_UPLOAD_CONFIRM_1", resourceCulture);
            }
        }
        
        public static string AST_FIRMWARE_UPLOAD_CONFIRM_2 {
            get {
                return ResourceManager.GetString("AST_FIRMWARE_UPLOAD_CONFIRM_2", resourceCulture);
            }
        }
        
        public static string AST_FIRMWARE_UPLOAD_FAIL {
            get {
                return ResourceManager.GetString("AST_FIRMWARE_UPLOAD_FAIL", resourceCulture);
            }
        }
        
        public static string AST_FIRMWARE_UPLOAD_PREPARING {
            get {
                return ResourceManager.GetString("AST_FIRMWARE_UPLOAD_PREPARING", resourceCulture);
            }
        }
        
        public static string AST_FIRMWARE_VERSION {
            get {
                return ResourceManager.GetString("AST_FIRMWARE_VERSION", resourceCulture);
            }
        }
        
        public static string AST_FIRMWARE_WRONG_TYPE {
            get {
                return ResourceManager.GetString("AST_FIRMWARE_WRONG_TYPE", resourceCulture);
            }
        }
        
        public static string AST_FIRST_PAGE {
            get {
                return ResourceManager.GetString("AST_FIRST_PAGE", resourceCulture);
            }
        }
        
        public static string AST_FIXED_IP {
            get {
                return ResourceManager.GetString("AST_FIXED_IP", resourceCulture);
            }
        }
        
        public static string AST_FLICKERLESS {
            get {
                return ResourceManager.GetString("AST_FLICKERLESS", resourceCulture);
            }
        }
        
        public static string AST_FLIP {
            get {
                return ResourceManager.GetString("AST_FLIP", resourceCulture);
            }
        }
        
        public static string AST_FLOW_CONTROL {
            get {
                return ResourceManager.GetString("AST_FLOW_CONTROL", resourceCulture);
            }
        }
        
        public static string AST_FOCUS {
            get {
                return ResourceManager.GetString("AST_FOCUS", resourceCulture);
            }
        }
        
        public static string AST_FOLDER {
            get {
                return ResourceManager.GetString("AST_FOLDER", resourceCulture);
            }
        }
        
        public static string AST_FORMAT {
            get {
                return ResourceManager.GetString("AST_FORMAT", resourceCulture);
            }
        }
        
        public static string AST_FORMAT_CONFIRM1 {
            get {
                return ResourceManager.GetString("AST_FORMAT_CONFIRM1", resourceCulture);
            }
        }
        
        public static string AST_FORMAT_CONFIRM2 {
            get {
                return ResourceManager.GetString("AST_FORMAT_CONFIRM2", resourceCulture);
            }
        }
        
        public static string AST_FPS {
            get {
                return ResourceManager.GetString("AST_FPS", resourceCulture);
            }
        }
        
        public static string AST_FPS_0 {
            get {
                return ResourceManager.GetString("AST_FPS_0", resourceCulture);
            }
        }
        
        public static string AST_FPS_1 {
            get {
                return ResourceManager.GetString("AST_FPS_1", resourceCulture);
            }
        }
        
        public static string AST_FPS_10 {
            get {
                return ResourceManager.GetString("AST_FPS_10", resourceCulture);
            }
        }
        
        public static string AST_FPS_11 {
            get {
                return ResourceManager.GetString("AST_FPS_11", resourceCulture);
            }
        }
        
        public static string AST_FPS_12 {
            get {
                return ResourceManager.GetString("AST_FPS_12", resourceCulture);
            }
        }
        
        public static string AST_FPS_13 {
            get {
                return ResourceManager.GetString("AST_FPS_13", resourceCulture);
            }
        }
        
        public static string AST_FPS_14 {
            get {
                return ResourceManager.GetString("AST_FPS_14", resourceCulture);
            }
        }
        
        public static string AST_FPS_15 {
            get {
                return ResourceManager.GetString("AST_FPS_15", resourceCulture);
            }
        }
        
        public static string AST_FPS_16 {
            get {
                return ResourceManager.GetString("AST_FPS_16", resourceCulture);
            }
        }
        
        public static string AST_FPS_17 {
            get {
                return ResourceManager.GetString("AST_FPS_17", resourceCulture);
            }
        }
        
        public static string AST_FPS_18 {
            get {
                return ResourceManager.GetString("AST_FPS_18", resourceCulture);
            }
        }
        
        public static string AST_FPS_19 {
            get {
                return ResourceManager.GetString("AST_FPS_19", resourceCulture);
            }
        }
        
        public static string AST_FPS_2 {
            get {
                return ResourceManager.GetString("AST_FPS_2", resourceCulture);
            }
        }
        
        public static string AST_FPS_20 {
            get {
                return ResourceManager.GetString("AST_FPS_20", resourceCulture);
            }
        }
        
        public static string AST_FPS_21 {
            get {
                return ResourceManager.GetString("AST_FPS_21", resourceCulture);
            }
        }
        
        public static string AST_FPS_22 {
            get {
                return ResourceManager.GetString("AST_FPS_22", resourceCulture);
            }
        }
        
        public static string AST_FPS_23 {
            get {
                return ResourceManager.GetString("AST_FPS_23", resourceCulture);
            }
        }
        
        public static string AST_FPS_24 {
            get {
                return ResourceManager.GetString("AST_FPS_24", resourceCulture);
            }
        }
        
        public static string AST_FPS_25 {
            get {
                return ResourceManager.GetString("AST_FPS_25", resourceCulture);
            }
        }
        
        public static string AST_FPS_26 {
            get {
                return ResourceManager.GetString("AST_FPS_26", resourceCulture);
            }
        }
    }
}
