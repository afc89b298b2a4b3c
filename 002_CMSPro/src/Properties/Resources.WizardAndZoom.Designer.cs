namespace CMSPro.Properties {
    /// <summary>
    ///   一個強類型的資源類別，用於查詢當地語系化的字串等等。
    /// </summary>
    // 這個類別是被 StronglyTypedResourceBuilder
    // 類別透過類似 ResGen 或 Visual Studio 的工具自動產生。
    // 若要加入或移除成員，請編輯您的 .ResX 檔，然後重新執行 ResGen
    // (利用 /str 選項)，或重建您的 VS 專案。
    public partial class Resources {

        public static string AST_WIZARD_BACK {
            get {
                return ResourceManager.GetString("AST_WIZARD_BACK", resourceCulture);
            }
        }

        public static string AST_WIZARD_CAMERA_INSTALL {
            get {
                return ResourceManager.GetString("AST_WIZARD_CAMERA_INSTALL", resourceCulture);
            }
        }

        public static string AST_WIZARD_CONFIG_WILL_DEFAULT {
            get {
                return ResourceManager.GetString("AST_WIZARD_CONFIG_WILL_DEFAULT", resourceCulture);
            }
        }

        public static string AST_WIZARD_DATETIME_SETTINGS {
            get {
                return ResourceManager.GetString("AST_WIZARD_DATETIME_SETTINGS", resourceCulture);
            }
        }

        public static string AST_WIZARD_DEVICE_SETTINGS {
            get {
                return ResourceManager.GetString("AST_WIZARD_DEVICE_SETTINGS", resourceCulture);
            }
        }

        public static string AST_WIZARD_DHCP_SERVER_WILL_ON {
            get {
                return ResourceManager.GetString("AST_WIZARD_DHCP_SERVER_WILL_ON", resourceCulture);
            }
        }

        public static string AST_WIZARD_DO_YOU_WANT_AUTO_INATLL {
            get {
                return ResourceManager.GetString("AST_WIZARD_DO_YOU_WANT_AUTO_INATLL", resourceCulture);
            }
        }

        public static string AST_WIZARD_DO_YOU_WANT_WIZARD {
            get {
                return ResourceManager.GetString("AST_WIZARD_DO_YOU_WANT_WIZARD", resourceCulture);
            }
        }

        public static string AST_WIZARD_HINT1 {
            get {
                return ResourceManager.GetString("AST_WIZARD_HINT1", resourceCulture);
            }
        }

        public static string AST_WIZARD_HINT2 {
            get {
                return ResourceManager.GetString("AST_WIZARD_HINT2", resourceCulture);
            }
        }

        public static string AST_WIZARD_NETWORK_SETTINGS {
            get {
                return ResourceManager.GetString("AST_WIZARD_NETWORK_SETTINGS", resourceCulture);
            }
        }

        public static string AST_WIZARD_NEXT {
            get {
                return ResourceManager.GetString("AST_WIZARD_NEXT", resourceCulture);
            }
        }

        public static string AST_WRONG_EMAIL_FORMAT {
            get {
                return ResourceManager.GetString("AST_WRONG_EMAIL_FORMAT", resourceCulture);
            }
        }

        public static string AST_WRONG_SERVER_FORMAT {
            get {
                return ResourceManager.GetString("AST_WRONG_SERVER_FORMAT", resourceCulture);
            }
        }

        public static string AST_X {
            get {
                return ResourceManager.GetString("AST_X", resourceCulture);
            }
        }

        public static string AST_Y {
            get {
                return ResourceManager.GetString("AST_Y", resourceCulture);
            }
        }

        public static string AST_YES {
            get {
                return ResourceManager.GetString("AST_YES", resourceCulture);
            }
        }

        public static string AST_YYYY_MM_DD {
            get {
                return ResourceManager.GetString("AST_YYYY_MM_DD", resourceCulture);
            }
        }

        public static string AST_Z {
            get {
                return ResourceManager.GetString("AST_Z", resourceCulture);
            }
        }

        public static string AST_ZOOM {
            get {
                return ResourceManager.GetString("AST_ZOOM", resourceCulture);
            }
        }

        public static string AST_ZOOM_IN {
            get {
                return ResourceManager.GetString("AST_ZOOM_IN", resourceCulture);
            }
        }

        public static string AST_ZOOM_OUT {
            get {
                return ResourceManager.GetString("AST_ZOOM_OUT", resourceCulture);
            }
        }

        public static string ASTMAX_REC_PROTECTED {
            get {
                return ResourceManager.GetString("ASTMAX_REC_PROTECTED", resourceCulture);
            }
        }

        public static string 以下為CMS新增 {
            get {
                return ResourceManager.GetString("以下為CMS新增", resourceCulture);
            }
        }

        public static string 以下為Player新增 {
            get {
                return ResourceManager.GetString("以下為Player新增", resourceCulture);
            }
        }
    }
}
