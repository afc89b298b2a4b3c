namespace CMS_Libs.Properties {
    /// <summary>
    ///   一個強類型的資源類別，用以查詢當地語系化的字串等等。
    /// </summary>
    // 這個類別是自動產生的，其作用類似 StronglyTypedResourceBuilder
    // 類別，這是透過工具例如 ResGen 或 Visual Studio。
    // 若要加入或移除成員，請編輯您的 .ResX 檔然後重新執行 ResGen
    // 利用 /str 選項，或重建您的 VS 專案。
    public partial class Resources {
        public static string AST_CMS_EDIT_DEVICE_NAME {
            get {
                return ResourceManager.GetString("AST_CMS_EDIT_DEVICE_NAME", resourceCulture);
            }
        }
        public static string AST_CMS_EDIT_GROUP_NAME {
            get {
                return ResourceManager.GetString("AST_CMS_EDIT_GROUP_NAME", resourceCulture);
            }
        }
        public static string AST_CMS_EVENT_NO_PLAYBACK {
            get {
                return ResourceManager.GetString("AST_CMS_EVENT_NO_PLAYBACK", resourceCulture);
            }
        }
        public static string AST_CMS_EVENT_SERVER {
            get {
                return ResourceManager.GetString("AST_CMS_EVENT_SERVER", resourceCulture);
            }
        }
        public static string AST_CMS_EVENT_SERVER_PORT {
            get {
                return ResourceManager.GetString("AST_CMS_EVENT_SERVER_PORT", resourceCulture);
            }
        }
        public static string AST_CMS_EVENT_TOTAL {
            get {
                return ResourceManager.GetString("AST_CMS_EVENT_TOTAL", resourceCulture);
            }
        }
        public static string AST_CMS_FATAL_ERROR_1_1 {
            get {
                return ResourceManager.GetString("AST_CMS_FATAL_ERROR_1_1", resourceCulture);
            }
        }
        public static string AST_CMS_FATAL_ERROR_1_2 {
            get {
                return ResourceManager.GetString("AST_CMS_FATAL_ERROR_1_2", resourceCulture);
            }
        }
        public static string AST_CMS_FD_DL_OK {
            get {
                return ResourceManager.GetString("AST_CMS_FD_DL_OK", resourceCulture);
            }
        }
        public static string AST_CMS_FD_DL_WINDOW_TITLE {
            get {
                return ResourceManager.GetString("AST_CMS_FD_DL_WINDOW_TITLE", resourceCulture);
            }
        }
        public static string AST_CMS_FD_NO_PATH {
            get {
                return ResourceManager.GetString("AST_CMS_FD_NO_PATH", resourceCulture);
            }
        }
        public static string AST_CMS_FD_SELECT_PATH {
            get {
                return ResourceManager.GetString("AST_CMS_FD_SELECT_PATH", resourceCulture);
            }
        }
        public static string AST_CMS_FINISH {
            get {
                return ResourceManager.GetString("AST_CMS_FINISH", resourceCulture);
            }
        }
        public static string AST_CMS_FTP_SAVE_FOLDER {
            get {
                return ResourceManager.GetString("AST_CMS_FTP_SAVE_FOLDER", resourceCulture);
            }
        }
        public static string AST_CMS_FTP_SAVE_FOLDER_CUSTOME {
            get {
                return ResourceManager.GetString("AST_CMS_FTP_SAVE_FOLDER_CUSTOME", resourceCulture);
            }
        }
        public static string AST_CMS_FTP_SAVE_FOLDER_DEFAULT {
            get {
                return ResourceManager.GetString("AST_CMS_FTP_SAVE_FOLDER_DEFAULT", resourceCulture);
            }
        }
        public static string AST_CMS_FTP_SERVER_ADDR {
            get {
                return ResourceManager.GetString("AST_CMS_FTP_SERVER_ADDR", resourceCulture);
            }
        }
        public static string AST_CMS_FTP_SERVER_PORT {
            get {
                return ResourceManager.GetString("AST_CMS_FTP_SERVER_PORT", resourceCulture);
            }
        }
        public static string AST_CMS_FTP_SETTING_TITLE {
            get {
                return ResourceManager.GetString("AST_CMS_FTP_SETTING_TITLE", resourceCulture);
            }
        }
        public static string AST_CMS_FTP_TRANS_MODE {
            get {
                return ResourceManager.GetString("AST_CMS_FTP_TRANS_MODE", resourceCulture);
            }
        }
        public static string AST_CMS_FTP_TRANS_MODE_ACTIVE {
            get {
                return ResourceManager.GetString("AST_CMS_FTP_TRANS_MODE_ACTIVE", resourceCulture);
            }
        }
        public static string AST_CMS_FTP_TRANS_MODE_DEFAULT {
            get {
                return ResourceManager.GetString("AST_CMS_FTP_TRANS_MODE_DEFAULT", resourceCulture);
            }
        }
        public static string AST_CMS_FTP_TRANS_MODE_PASSIVE {
            get {
                return ResourceManager.GetString("AST_CMS_FTP_TRANS_MODE_PASSIVE", resourceCulture);
            }
        }
        public static string AST_CMS_G_NO_SELECT_CAM {
            get {
                return ResourceManager.GetString("AST_CMS_G_NO_SELECT_CAM", resourceCulture);
            }
        }
        public static string AST_CMS_G_NO_SELECT_DEVICE {
            get {
                return ResourceManager.GetString("AST_CMS_G_NO_SELECT_DEVICE", resourceCulture);
            }
        }
        public static string AST_CMS_GROUP_EDIT_CONTENT {
            get {
                return ResourceManager.GetString("AST_CMS_GROUP_EDIT_CONTENT", resourceCulture);
            }
        }
        public static string AST_CMS_GROUP_OPEN_STREAM {
            get {
                return ResourceManager.GetString("AST_CMS_GROUP_OPEN_STREAM", resourceCulture);
            }
        }
        public static string AST_CMS_GROUP_SETTING {
            get {
                return ResourceManager.GetString("AST_CMS_GROUP_SETTING", resourceCulture);
            }
        }
        public static string AST_CMS_INVALID_IP_ADDR {
            get {
                return ResourceManager.GetString("AST_CMS_INVALID_IP_ADDR", resourceCulture);
            }
        }
        public static string AST_CMS_INVALID_USER_PASSWD {
            get {
                return ResourceManager.GetString("AST_CMS_INVALID_USER_PASSWD", resourceCulture);
            }
        }
        public static string AST_CMS_INVALID_WEB_PORT {
            get {
                return ResourceManager.GetString("AST_CMS_INVALID_WEB_PORT", resourceCulture);
            }
        }
        public static string AST_CMS_INVALID_WEB_RTSP_PORT {
            get {
                return ResourceManager.GetString("AST_CMS_INVALID_WEB_RTSP_PORT", resourceCulture);
            }
        }
        public static string AST_CMS_IP_NOFOUND {
            get {
                return ResourceManager.GetString("AST_CMS_IP_NOFOUND", resourceCulture);
            }
        }
        public static string AST_CMS_JOYSTICK_ADJUST_CENTER {
            get {
                return ResourceManager.GetString("AST_CMS_JOYSTICK_ADJUST_CENTER", resourceCulture);
            }
        }
        public static string AST_CMS_JOYSTICK_ADJUST_CONFIRM {
            get {
                return ResourceManager.GetString("AST_CMS_JOYSTICK_ADJUST_CONFIRM", resourceCulture);
            }
        }
        public static string AST_CMS_JOYSTICK_ADJUST_CONFIRM_TITLE {
            get {
                return ResourceManager.GetString("AST_CMS_JOYSTICK_ADJUST_CONFIRM_TITLE", resourceCulture);
            }
        }
        public static string AST_CMS_JOYSTICK_ADJUST_DOWN {
            get {
                return ResourceManager.GetString("AST_CMS_JOYSTICK_ADJUST_DOWN", resourceCulture);
            }
        }
        public static string AST_CMS_JOYSTICK_ADJUST_LEFT {
            get {
                return ResourceManager.GetString("AST_CMS_JOYSTICK_ADJUST_LEFT", resourceCulture);
            }
        }
        public static string AST_CMS_JOYSTICK_ADJUST_RIGHT {
            get {
                return ResourceManager.GetString("AST_CMS_JOYSTICK_ADJUST_RIGHT", resourceCulture);
            }
        }
        public static string AST_CMS_JOYSTICK_ADJUST_ROTATE_LEFT {
            get {
                return ResourceManager.GetString("AST_CMS_JOYSTICK_ADJUST_ROTATE_LEFT", resourceCulture);
            }
        }
        public static string AST_CMS_JOYSTICK_ADJUST_ROTATE_RIGHT {
            get {
                return ResourceManager.GetString("AST_CMS_JOYSTICK_ADJUST_ROTATE_RIGHT", resourceCulture);
            }
        }
        public static string AST_CMS_JOYSTICK_ADJUST_UP {
            get {
                return ResourceManager.GetString("AST_CMS_JOYSTICK_ADJUST_UP", resourceCulture);
            }
        }
        public static string AST_CMS_JOYSTICK_ADJUST_WND_TITLE {
            get {
                return ResourceManager.GetString("AST_CMS_JOYSTICK_ADJUST_WND_TITLE", resourceCulture);
            }
        }
        public static string AST_CMS_JOYSTICK_DEVICE_NOT_FOUND {
            get {
                return ResourceManager.GetString("AST_CMS_JOYSTICK_DEVICE_NOT_FOUND", resourceCulture);
            }
        }
        public static string AST_CMS_JOYSTICK_DEVICE_SELECT {
            get {
                return ResourceManager.GetString("AST_CMS_JOYSTICK_DEVICE_SELECT", resourceCulture);
            }
        }
        public static string AST_CMS_JOYSTICK_DEVICE_SETTING {
            get {
                return ResourceManager.GetString("AST_CMS_JOYSTICK_DEVICE_SETTING", resourceCulture);
            }
        }
        public static string AST_CMS_JOYSTICK_READJUST_CONFIRM {
            get {
                return ResourceManager.GetString("AST_CMS_JOYSTICK_READJUST_CONFIRM", resourceCulture);
            }
        }
        public static string AST_CMS_JOYSTICK_READJUST_CONFIRM_TITLE {
            get {
                return ResourceManager.GetString("AST_CMS_JOYSTICK_READJUST_CONFIRM_TITLE", resourceCulture);
            }
        }
        public static string AST_CMS_LANG00 {
            get {
                return ResourceManager.GetString("AST_CMS_LANG00", resourceCulture);
            }
        }
        public static string AST_CMS_LANG01 {
            get {
                return ResourceManager.GetString("AST_CMS_LANG01", resourceCulture);
            }
        }
        public static string AST_CMS_LANG02 {
            get {
                return ResourceManager.GetString("AST_CMS_LANG02", resourceCulture);
            }
        }
        public static string AST_CMS_LANG03 {
            get {
                return ResourceManager.GetString("AST_CMS_LANG03", resourceCulture);
            }
        }
        public static string AST_CMS_LANG04 {
            get {
                return ResourceManager.GetString("AST_CMS_LANG04", resourceCulture);
            }
        }
        public static string AST_CMS_LANG05 {
            get {
                return ResourceManager.GetString("AST_CMS_LANG05", resourceCulture);
            }
        }
        public static string AST_CMS_LANG06 {
            get {
                return ResourceManager.GetString("AST_CMS_LANG06", resourceCulture);
            }
        }
        public static string AST_CMS_LANG07 {
            get {
                return ResourceManager.GetString("AST_CMS_LANG07", resourceCulture);
            }
        }
        public static string AST_CMS_LANG08 {
            get {
                return ResourceManager.GetString("AST_CMS_LANG08", resourceCulture);
            }
        }
        public static string AST_CMS_LANG09 {
            get {
                return ResourceManager.GetString("AST_CMS_LANG09", resourceCulture);
            }
        }
        public static string AST_CMS_LANG10 {
            get {
                return ResourceManager.GetString("AST_CMS_LANG10", resourceCulture);
            }
        }
        public static string AST_CMS_LANG11 {
            get {
                return ResourceManager.GetString("AST_CMS_LANG11", resourceCulture);
            }
        }
        public static string AST_CMS_LANG12 {
            get {
                return ResourceManager.GetString("AST_CMS_LANG12", resourceCulture);
            }
        }
    }
}
