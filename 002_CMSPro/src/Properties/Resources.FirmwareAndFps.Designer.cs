namespace CMSPro.Properties {
    public partial class Resources {
        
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
        
        public static string AST_FPS_27 {
            get {
                return ResourceManager.GetString("AST_FPS_27", resourceCulture);
            }
        }
        
        public static string AST_FPS_28 {
            get {
                return ResourceManager.GetString("AST_FPS_28", resourceCulture);
            }
        }
        
        public static string AST_FPS_29 {
            get {
                return ResourceManager.GetString("AST_FPS_29", resourceCulture);
            }
        }
        
        public static string AST_FPS_3 {
            get {
                return ResourceManager.GetString("AST_FPS_3", resourceCulture);
            }
        }
        
        public static string AST_FPS_30 {
            get {
                return ResourceManager.GetString("AST_FPS_30", resourceCulture);
            }
        }
        
        public static string AST_FPS_4 {
            get {
                return ResourceManager.GetString("AST_FPS_4", resourceCulture);
            }
        }
        
        public static string AST_FPS_5 {
            get {
                return ResourceManager.GetString("AST_FPS_5", resourceCulture);
            }
        }
        
        public static string AST_FPS_6 {
            get {
                return ResourceManager.GetString("AST_FPS_6", resourceCulture);
            }
        }
        
        public static string AST_FPS_7 {
            get {
                return ResourceManager.GetString("AST_FPS_7", resourceCulture);
            }
        }
        
        public static string AST_FPS_8 {
            get {
                return ResourceManager.GetString("AST_FPS_8", resourceCulture);
            }
        }
        
        public static string AST_FPS_9 {
            get {
                return ResourceManager.GetString("AST_FPS_9", resourceCulture);
            }
        }
        
        public static string AST_FR {
            get {
                return ResourceManager.GetString("AST_FR", resourceCulture);
            }
        }
        
        public static string AST_FRAME_RATE {
            get {
                return ResourceManager.GetString("AST_FRAME_RATE", resourceCulture);
            }
        }
        
        public static string AST_FREE_SIZE_W {
            get {
                return ResourceManager.GetString("AST_FREE_SIZE_W", resourceCulture);
            }
        }
        
        public static string AST_FRENCH {
            get {
                return ResourceManager.GetString("AST_FRENCH", resourceCulture);
            }
        }
        
        public static string AST_FRI {
            get {
                return ResourceManager.GetString("AST_FRI", resourceCulture);
            }
        }
    }
}
