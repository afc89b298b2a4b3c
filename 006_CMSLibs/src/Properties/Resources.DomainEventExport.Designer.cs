namespace CMS_Libs.Properties {
    public partial class Resources {
        
        public static string AST_DO_YOU_WANT_EXPORT_WEB {
            get {
                return ResourceManager.GetString("AST_DO_YOU_WANT_EXPORT_WEB", resourceCulture);
            }
        }
        public static string AST_DO_YOU_WANT_IMPORT {
            get {
                return ResourceManager.GetString("AST_DO_YOU_WANT_IMPORT", resourceCulture);
            }
        }
        public static string AST_DO_YOU_WANT_IMPORT_WEB {
            get {
                return ResourceManager.GetString("AST_DO_YOU_WANT_IMPORT_WEB", resourceCulture);
            }
        }
        public static string AST_DO_YOU_WANT_KEEP_MONITOR_SETTING {
            get {
                return ResourceManager.GetString("AST_DO_YOU_WANT_KEEP_MONITOR_SETTING", resourceCulture);
            }
        }
        public static string AST_DO_YOU_WANT_RESTORE {
            get {
                return ResourceManager.GetString("AST_DO_YOU_WANT_RESTORE", resourceCulture);
            }
        }
        public static string AST_DO_YOU_WANT_RUN_FACTORY_SCRIPT {
            get {
                return ResourceManager.GetString("AST_DO_YOU_WANT_RUN_FACTORY_SCRIPT", resourceCulture);
            }
        }
        public static string AST_DO_YOU_WANT_SAVE {
            get {
                return ResourceManager.GetString("AST_DO_YOU_WANT_SAVE", resourceCulture);
            }
        }
        public static string AST_DOMAIN_DUPLICATE {
            get {
                return ResourceManager.GetString("AST_DOMAIN_DUPLICATE", resourceCulture);
            }
        }
        public static string AST_DOMAIN_FORMAT1 {
            get {
                return ResourceManager.GetString("AST_DOMAIN_FORMAT1", resourceCulture);
            }
        }
        public static string AST_DOMAIN_FORMAT2 {
            get {
                return ResourceManager.GetString("AST_DOMAIN_FORMAT2", resourceCulture);
            }
        }
        public static string AST_DOMAIN_LENGTH {
            get {
                return ResourceManager.GetString("AST_DOMAIN_LENGTH", resourceCulture);
            }
        }
        public static string AST_DOMAIN_NAME {
            get {
                return ResourceManager.GetString("AST_DOMAIN_NAME", resourceCulture);
            }
        }
        public static string AST_DONT_INCLUDE_DATETIME_SETTINGS {
            get {
                return ResourceManager.GetString("AST_DONT_INCLUDE_DATETIME_SETTINGS", resourceCulture);
            }
        }
        public static string AST_DONT_INCLUDE_IP_SETTINGS {
            get {
                return ResourceManager.GetString("AST_DONT_INCLUDE_IP_SETTINGS", resourceCulture);
            }
        }
        public static string AST_DONT_INCLUDE_LANGUAGE_SETTINGS {
            get {
                return ResourceManager.GetString("AST_DONT_INCLUDE_LANGUAGE_SETTINGS", resourceCulture);
            }
        }
        public static string AST_DONT_INCLUDE_USER_SETTINGS {
            get {
                return ResourceManager.GetString("AST_DONT_INCLUDE_USER_SETTINGS", resourceCulture);
            }
        }
        public static string AST_DONT_SAVE {
            get {
                return ResourceManager.GetString("AST_DONT_SAVE", resourceCulture);
            }
        }
        public static string AST_DOWN {
            get {
                return ResourceManager.GetString("AST_DOWN", resourceCulture);
            }
        }
        public static string AST_DST {
            get {
                return ResourceManager.GetString("AST_DST", resourceCulture);
            }
        }
        public static string AST_DST_BIAS {
            get {
                return ResourceManager.GetString("AST_DST_BIAS", resourceCulture);
            }
        }
        public static string AST_DUPLICATE_W {
            get {
                return ResourceManager.GetString("AST_DUPLICATE_W", resourceCulture);
            }
        }
        public static string AST_DUTCH {
            get {
                return ResourceManager.GetString("AST_DUTCH", resourceCulture);
            }
        }
        public static string AST_DWELL {
            get {
                return ResourceManager.GetString("AST_DWELL", resourceCulture);
            }
        }
        public static string AST_DYNDNS {
            get {
                return ResourceManager.GetString("AST_DYNDNS", resourceCulture);
            }
        }
        public static string AST_E {
            get {
                return ResourceManager.GetString("AST_E", resourceCulture);
            }
        }
        public static string AST_EDIT {
            get {
                return ResourceManager.GetString("AST_EDIT", resourceCulture);
            }
        }
        public static string AST_EDIT_USER_W {
            get {
                return ResourceManager.GetString("AST_EDIT_USER_W", resourceCulture);
            }
        }
        public static string AST_EMAIL_NOTIFY {
            get {
                return ResourceManager.GetString("AST_EMAIL_NOTIFY", resourceCulture);
            }
        }
        public static string AST_EMAP_MAX_CAM {
            get {
                return ResourceManager.GetString("AST_EMAP_MAX_CAM", resourceCulture);
            }
        }
        public static string AST_EMPTY_DOMAIN {
            get {
                return ResourceManager.GetString("AST_EMPTY_DOMAIN", resourceCulture);
            }
        }
        public static string AST_EMPTY_SENDER_EMAIL {
            get {
                return ResourceManager.GetString("AST_EMPTY_SENDER_EMAIL", resourceCulture);
            }
        }
        public static string AST_EMPTY_SMTP_SERVER {
            get {
                return ResourceManager.GetString("AST_EMPTY_SMTP_SERVER", resourceCulture);
            }
        }
        public static string AST_EMPTY_USERNAME {
            get {
                return ResourceManager.GetString("AST_EMPTY_USERNAME", resourceCulture);
            }
        }
        public static string AST_ENABLE {
            get {
                return ResourceManager.GetString("AST_ENABLE", resourceCulture);
            }
        }
        public static string AST_ENABLE_AUDIO {
            get {
                return ResourceManager.GetString("AST_ENABLE_AUDIO", resourceCulture);
            }
        }
        public static string AST_ENABLE_AUTHENTICATION {
            get {
                return ResourceManager.GetString("AST_ENABLE_AUTHENTICATION", resourceCulture);
            }
        }
        public static string AST_ENABLE_MANUAL_RECORD {
            get {
                return ResourceManager.GetString("AST_ENABLE_MANUAL_RECORD", resourceCulture);
            }
        }
        public static string AST_ENABLE_PWD_W {
            get {
                return ResourceManager.GetString("AST_ENABLE_PWD_W", resourceCulture);
            }
        }
        public static string AST_ENABLE_REFRESH {
            get {
                return ResourceManager.GetString("AST_ENABLE_REFRESH", resourceCulture);
            }
        }
        public static string AST_END_TIME {
            get {
                return ResourceManager.GetString("AST_END_TIME", resourceCulture);
            }
        }
        public static string AST_ENGLISH {
            get {
                return ResourceManager.GetString("AST_ENGLISH", resourceCulture);
            }
        }
        public static string AST_ENSURE_INTERNET {
            get {
                return ResourceManager.GetString("AST_ENSURE_INTERNET", resourceCulture);
            }
        }
        public static string AST_ENTER {
            get {
                return ResourceManager.GetString("AST_ENTER", resourceCulture);
            }
        }
        public static string AST_ENTER_USERNAME_PWD {
            get {
                return ResourceManager.GetString("AST_ENTER_USERNAME_PWD", resourceCulture);
            }
        }
        public static string AST_ESATA_FOR {
            get {
                return ResourceManager.GetString("AST_ESATA_FOR", resourceCulture);
            }
        }
        public static string AST_EVEN {
            get {
                return ResourceManager.GetString("AST_EVEN", resourceCulture);
            }
        }
        public static string AST_EVENT {
            get {
                return ResourceManager.GetString("AST_EVENT", resourceCulture);
            }
        }
        public static string AST_EVENT_MESSAGE {
            get {
                return ResourceManager.GetString("AST_EVENT_MESSAGE", resourceCulture);
            }
        }
        public static string AST_EVENT_ONLY_RECORD {
            get {
                return ResourceManager.GetString("AST_EVENT_ONLY_RECORD", resourceCulture);
            }
        }
        public static string AST_EVENT_RECORD {
            get {
                return ResourceManager.GetString("AST_EVENT_RECORD", resourceCulture);
            }
        }
        public static string AST_EVENT_RECORD_SETTING {
            get {
                return ResourceManager.GetString("AST_EVENT_RECORD_SETTING", resourceCulture);
            }
        }
        public static string AST_EVENT_SEARCH {
            get {
                return ResourceManager.GetString("AST_EVENT_SEARCH", resourceCulture);
            }
        }
        public static string AST_EVENT_W {
            get {
                return ResourceManager.GetString("AST_EVENT_W", resourceCulture);
            }
        }
        public static string AST_EVNETLIST {
            get {
                return ResourceManager.GetString("AST_EVNETLIST", resourceCulture);
            }
        }
        public static string AST_EX {
            get {
                return ResourceManager.GetString("AST_EX", resourceCulture);
            }
        }
        public static string AST_EXCEPTION {
            get {
                return ResourceManager.GetString("AST_EXCEPTION", resourceCulture);
            }
        }
        public static string AST_EXCEPTION_TYPE {
            get {
                return ResourceManager.GetString("AST_EXCEPTION_TYPE", resourceCulture);
            }
        }
        public static string AST_EXIT {
            get {
                return ResourceManager.GetString("AST_EXIT", resourceCulture);
            }
        }
        public static string AST_EXPORT {
            get {
                return ResourceManager.GetString("AST_EXPORT", resourceCulture);
            }
        }
        public static string AST_EXPORT_CONFIG {
            get {
                return ResourceManager.GetString("AST_EXPORT_CONFIG", resourceCulture);
            }
        }
        public static string AST_EXPORT_PLAYER {
            get {
                return ResourceManager.GetString("AST_EXPORT_PLAYER", resourceCulture);
            }
        }
        public static string AST_EXPORT_PLAYER_FAIL {
            get {
                return ResourceManager.GetString("AST_EXPORT_PLAYER_FAIL", resourceCulture);
            }
        }
        public static string AST_EXPORT_PLAYER_SUCCESS {
            get {
                return ResourceManager.GetString("AST_EXPORT_PLAYER_SUCCESS", resourceCulture);
            }
        }
    }
}
