namespace CMSPro.Properties {
    /// <summary>
    ///   用于查找本地化字符串等的强类型资源类。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    public partial class Resources {
        
        public static string AST_ARCHIVE_FILE_SIZE {
            get {
                return ResourceManager.GetString("AST_ARCHIVE_FILE_SIZE", resourceCulture);
            }
        }
        
        public static string AST_ARCHIVE_FINISH {
            get {
                return ResourceManager.GetString("AST_ARCHIVE_FINISH", resourceCulture);
            }
        }
        
        public static string AST_ARCHIVE_TIME_W {
            get {
                return ResourceManager.GetString("AST_ARCHIVE_TIME_W", resourceCulture);
            }
        }
        
        public static string AST_ARCHIVING {
            get {
                return ResourceManager.GetString("AST_ARCHIVING", resourceCulture);
            }
        }
        
        public static string AST_ARE_YOU_SURE_CHG_TIME {
            get {
                return ResourceManager.GetString("AST_ARE_YOU_SURE_CHG_TIME", resourceCulture);
            }
        }
        
        public static string AST_ASK_SAVE_CHANGE {
            get {
                return ResourceManager.GetString("AST_ASK_SAVE_CHANGE", resourceCulture);
            }
        }
        
        public static string AST_AUDIO {
            get {
                return ResourceManager.GetString("AST_AUDIO", resourceCulture);
            }
        }
        
        public static string AST_AUDIO_INFO {
            get {
                return ResourceManager.GetString("AST_AUDIO_INFO", resourceCulture);
            }
        }
        
        public static string AST_AUDIO_OUT {
            get {
                return ResourceManager.GetString("AST_AUDIO_OUT", resourceCulture);
            }
        }
        
        public static string AST_AUG {
            get {
                return ResourceManager.GetString("AST_AUG", resourceCulture);
            }
        }
        
        public static string AST_AUTH_DESCRIPTION {
            get {
                return ResourceManager.GetString("AST_AUTH_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string AST_AUTHENTICATION {
            get {
                return ResourceManager.GetString("AST_AUTHENTICATION", resourceCulture);
            }
        }
        
        public static string AST_AUTHENTICATION_MODIFIED {
            get {
                return ResourceManager.GetString("AST_AUTHENTICATION_MODIFIED", resourceCulture);
            }
        }
        
        public static string AST_AUTO {
            get {
                return ResourceManager.GetString("AST_AUTO", resourceCulture);
            }
        }
        
        public static string AST_AUTO_ADD_IPCAMERAS {
            get {
                return ResourceManager.GetString("AST_AUTO_ADD_IPCAMERAS", resourceCulture);
            }
        }
        
        public static string AST_AUTO_DETECTION {
            get {
                return ResourceManager.GetString("AST_AUTO_DETECTION", resourceCulture);
            }
        }
        
        public static string AST_AUTO_FOCUS {
            get {
                return ResourceManager.GetString("AST_AUTO_FOCUS", resourceCulture);
            }
        }
        
        public static string AST_AUTO_LOGOUT {
            get {
                return ResourceManager.GetString("AST_AUTO_LOGOUT", resourceCulture);
            }
        }
        
        public static string AST_AUTO_PATROL {
            get {
                return ResourceManager.GetString("AST_AUTO_PATROL", resourceCulture);
            }
        }
        
        public static string AST_AXIS {
            get {
                return ResourceManager.GetString("AST_AXIS", resourceCulture);
            }
        }
        
        public static string AST_B {
            get {
                return ResourceManager.GetString("AST_B", resourceCulture);
            }
        }
        
        public static string AST_BACK {
            get {
                return ResourceManager.GetString("AST_BACK", resourceCulture);
            }
        }
        
        public static string AST_BACK_TO_SEARCH {
            get {
                return ResourceManager.GetString("AST_BACK_TO_SEARCH", resourceCulture);
            }
        }
        
        public static string AST_BACKLIGHT {
            get {
                return ResourceManager.GetString("AST_BACKLIGHT", resourceCulture);
            }
        }
        
        public static string AST_BACKUP {
            get {
                return ResourceManager.GetString("AST_BACKUP", resourceCulture);
            }
        }
        
        public static string AST_BASIC {
            get {
                return ResourceManager.GetString("AST_BASIC", resourceCulture);
            }
        }
        
        public static string AST_BAUD_RATE {
            get {
                return ResourceManager.GetString("AST_BAUD_RATE", resourceCulture);
            }
        }
        
        public static string AST_BITRATE_TYPE {
            get {
                return ResourceManager.GetString("AST_BITRATE_TYPE", resourceCulture);
            }
        }
        
        public static string AST_BOTTOM {
            get {
                return ResourceManager.GetString("AST_BOTTOM", resourceCulture);
            }
        }
        
        public static string AST_BRAND {
            get {
                return ResourceManager.GetString("AST_BRAND", resourceCulture);
            }
        }
        
        public static string AST_BRICKCOM {
            get {
                return ResourceManager.GetString("AST_BRICKCOM", resourceCulture);
            }
        }
        
        public static string AST_BRIGHTNESS {
            get {
                return ResourceManager.GetString("AST_BRIGHTNESS", resourceCulture);
            }
        }
        
        public static string AST_BRIGHTNESS_SLIDER_W {
            get {
                return ResourceManager.GetString("AST_BRIGHTNESS_SLIDER_W", resourceCulture);
            }
        }
        
        public static string AST_BRIGHTNESS_W {
            get {
                return ResourceManager.GetString("AST_BRIGHTNESS_W", resourceCulture);
            }
        }
        
        public static string AST_BROKEN {
            get {
                return ResourceManager.GetString("AST_BROKEN", resourceCulture);
            }
        }
        
        public static string AST_BROWSER {
            get {
                return ResourceManager.GetString("AST_BROWSER", resourceCulture);
            }
        }
        
        public static string AST_BUDGET {
            get {
                return ResourceManager.GetString("AST_BUDGET", resourceCulture);
            }
        }
        
        public static string AST_BUILD_IN_DDNS {
            get {
                return ResourceManager.GetString("AST_BUILD_IN_DDNS", resourceCulture);
            }
        }
        
        public static string AST_BUILDIN_DDNS {
            get {
                return ResourceManager.GetString("AST_BUILDIN_DDNS", resourceCulture);
            }
        }
        
        public static string AST_BUTTON {
            get {
                return ResourceManager.GetString("AST_BUTTON", resourceCulture);
            }
        }
        
        public static string AST_BUZZER {
            get {
                return ResourceManager.GetString("AST_BUZZER", resourceCulture);
            }
        }
        
        public static string AST_BYTES_W {
            get {
                return ResourceManager.GetString("AST_BYTES_W", resourceCulture);
            }
        }
        
        public static string AST_C {
            get {
                return ResourceManager.GetString("AST_C", resourceCulture);
            }
        }
        
        public static string AST_CALENDAR {
            get {
                return ResourceManager.GetString("AST_CALENDAR", resourceCulture);
            }
        }
        
        public static string AST_CALIBRATION {
            get {
                return ResourceManager.GetString("AST_CALIBRATION", resourceCulture);
            }
        }
        
        public static string AST_CALL_MONITOR_SETUP {
            get {
                return ResourceManager.GetString("AST_CALL_MONITOR_SETUP", resourceCulture);
            }
        }
        
        public static string AST_CAM_COVERT {
            get {
                return ResourceManager.GetString("AST_CAM_COVERT", resourceCulture);
            }
        }
        
        public static string AST_CAMERA {
            get {
                return ResourceManager.GetString("AST_CAMERA", resourceCulture);
            }
        }
        
        public static string AST_CAMERA_COPY {
            get {
                return ResourceManager.GetString("AST_CAMERA_COPY", resourceCulture);
            }
        }
        
        public static string AST_CAMERA_SETTINGS {
            get {
                return ResourceManager.GetString("AST_CAMERA_SETTINGS", resourceCulture);
            }
        }
        
        public static string AST_CAMERA_TITLE {
            get {
                return ResourceManager.GetString("AST_CAMERA_TITLE", resourceCulture);
            }
        }
        
        public static string AST_CAMERA_TYPE {
            get {
                return ResourceManager.GetString("AST_CAMERA_TYPE", resourceCulture);
            }
        }
        
        public static string AST_CANCEL {
            get {
                return ResourceManager.GetString("AST_CANCEL", resourceCulture);
            }
        }
        
        public static string AST_CAPACITY_W {
            get {
                return ResourceManager.GetString("AST_CAPACITY_W", resourceCulture);
            }
        }
        
        public static string AST_CBR {
            get {
                return ResourceManager.GetString("AST_CBR", resourceCulture);
            }
        }
        
        public static string AST_CH1 {
            get {
                return ResourceManager.GetString("AST_CH1", resourceCulture);
            }
        }
        
        public static string AST_CH10 {
            get {
                return ResourceManager.GetString("AST_CH10", resourceCulture);
            }
        }
        
        public static string AST_CH11 {
            get {
                return ResourceManager.GetString("AST_CH11", resourceCulture);
            }
        }
        
        public static string AST_CH12 {
            get {
                return ResourceManager.GetString("AST_CH12", resourceCulture);
            }
        }
        
        public static string AST_CH13 {
            get {
                return ResourceManager.GetString("AST_CH13", resourceCulture);
            }
        }
        
        public static string AST_CH14 {
            get {
                return ResourceManager.GetString("AST_CH14", resourceCulture);
            }
        }
        
        public static string AST_CH15 {
            get {
                return ResourceManager.GetString("AST_CH15", resourceCulture);
            }
        }
        
        public static string AST_CH16 {
            get {
                return ResourceManager.GetString("AST_CH16", resourceCulture);
            }
        }
        
        public static string AST_CH17 {
            get {
                return ResourceManager.GetString("AST_CH17", resourceCulture);
            }
        }
        
        public static string AST_CH18 {
            get {
                return ResourceManager.GetString("AST_CH18", resourceCulture);
            }
        }
    }
}
