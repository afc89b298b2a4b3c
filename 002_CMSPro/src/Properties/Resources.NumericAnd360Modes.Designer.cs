namespace CMSPro.Properties {
    
    
    public partial class Resources {
        
        public static string AST_29 {
            get {
                return ResourceManager.GetString("AST_29", resourceCulture);
            }
        }

        public static string AST_2CIF {
            get {
                return ResourceManager.GetString("AST_2CIF", resourceCulture);
            }
        }

        public static string AST_2DAY {
            get {
                return ResourceManager.GetString("AST_2DAY", resourceCulture);
            }
        }

        public static string AST_2MBPS {
            get {
                return ResourceManager.GetString("AST_2MBPS", resourceCulture);
            }
        }

        public static string AST_2ND {
            get {
                return ResourceManager.GetString("AST_2ND", resourceCulture);
            }
        }

        public static string AST_2SEC {
            get {
                return ResourceManager.GetString("AST_2SEC", resourceCulture);
            }
        }

        public static string AST_2x2 {
            get {
                return ResourceManager.GetString("AST_2x2", resourceCulture);
            }
        }

        public static string AST_3 {
            get {
                return ResourceManager.GetString("AST_3", resourceCulture);
            }
        }

        public static string AST_30 {
            get {
                return ResourceManager.GetString("AST_30", resourceCulture);
            }
        }

        public static string AST_30MIN {
            get {
                return ResourceManager.GetString("AST_30MIN", resourceCulture);
            }
        }

        public static string AST_30SEC {
            get {
                return ResourceManager.GetString("AST_30SEC", resourceCulture);
            }
        }

        public static string AST_31 {
            get {
                return ResourceManager.GetString("AST_31", resourceCulture);
            }
        }

        public static string AST_32 {
            get {
                return ResourceManager.GetString("AST_32", resourceCulture);
            }
        }

        public static string AST_320x160 {
            get {
                return ResourceManager.GetString("AST_320x160", resourceCulture);
            }
        }

        public static string AST_3322 {
            get {
                return ResourceManager.GetString("AST_3322", resourceCulture);
            }
        }

        public static string AST_360_CAMERA {
            get {
                return ResourceManager.GetString("AST_360_CAMERA", resourceCulture);
            }
        }

        public static string AST_360_MODE1 {
            get {
                return ResourceManager.GetString("AST_360_MODE1", resourceCulture);
            }
        }

        public static string AST_360_MODE10 {
            get {
                return ResourceManager.GetString("AST_360_MODE10", resourceCulture);
            }
        }

        public static string AST_360_MODE11 {
            get {
                return ResourceManager.GetString("AST_360_MODE11", resourceCulture);
            }
        }

        public static string AST_360_MODE12 {
            get {
                return ResourceManager.GetString("AST_360_MODE12", resourceCulture);
            }
        }

        public static string AST_360_MODE13 {
            get {
                return ResourceManager.GetString("AST_360_MODE13", resourceCulture);
            }
        }

        public static string AST_360_MODE14 {
            get {
                return ResourceManager.GetString("AST_360_MODE14", resourceCulture);
            }
        }

        public static string AST_360_MODE15 {
            get {
                return ResourceManager.GetString("AST_360_MODE15", resourceCulture);
            }
        }

        public static string AST_360_MODE16 {
            get {
                return ResourceManager.GetString("AST_360_MODE16", resourceCulture);
            }
        }

        public static string AST_360_MODE17 {
            get {
                return ResourceManager.GetString("AST_360_MODE17", resourceCulture);
            }
        }

        public static string AST_360_MODE18 {
            get {
                return ResourceManager.GetString("AST_360_MODE18", resourceCulture);
            }
        }

        public static string AST_360_MODE2 {
            get {
                return ResourceManager.GetString("AST_360_MODE2", resourceCulture);
            }
        }

        public static string AST_360_MODE3 {
            get {
                return ResourceManager.GetString("AST_360_MODE3", resourceCulture);
            }
        }

        public static string AST_360_MODE4 {
            get {
                return ResourceManager.GetString("AST_360_MODE4", resourceCulture);
            }
        }

        public static string AST_360_MODE5 {
            get {
                return ResourceManager.GetString("AST_360_MODE5", resourceCulture);
            }
        }

        public static string AST_360_MODE6 {
            get {
                return ResourceManager.GetString("AST_360_MODE6", resourceCulture);
            }
        }

        public static string AST_360_MODE7 {
            get {
                return ResourceManager.GetString("AST_360_MODE7", resourceCulture);
            }
        }

        public static string AST_360_MODE8 {
            get {
                return ResourceManager.GetString("AST_360_MODE8", resourceCulture);
            }
        }

        public static string AST_360_MODE9 {
            get {
                return ResourceManager.GetString("AST_360_MODE9", resourceCulture);
            }
        }

        public static string AST_360_WINDOW1 {
            get {
                return ResourceManager.GetString("AST_360_WINDOW1", resourceCulture);
            }
        }

        public static string AST_360_WINDOW2 {
            get {
                return ResourceManager.GetString("AST_360_WINDOW2", resourceCulture);
            }
        }

        public static string AST_360_WINDOW3 {
            get {
                return ResourceManager.GetString("AST_360_WINDOW3", resourceCulture);
            }
        }

        public static string AST_360_WINDOW4 {
            get {
                return ResourceManager.GetString("AST_360_WINDOW4", resourceCulture);
            }
        }

        public static string AST_36UP {
            get {
                return ResourceManager.GetString("AST_36UP", resourceCulture);
            }
        }

        public static string AST_38400 {
            get {
                return ResourceManager.GetString("AST_38400", resourceCulture);
            }
        }

        public static string AST_3DAY {
            get {
                return ResourceManager.GetString("AST_3DAY", resourceCulture);
            }
        }

        public static string AST_3MBPS {
            get {
                return ResourceManager.GetString("AST_3MBPS", resourceCulture);
            }
        }

        public static string AST_3RD {
            get {
                return ResourceManager.GetString("AST_3RD", resourceCulture);
            }
        }

        public static string AST_3SEC {
            get {
                return ResourceManager.GetString("AST_3SEC", resourceCulture);
            }
        }

        public static string AST_3x3 {
            get {
                return ResourceManager.GetString("AST_3x3", resourceCulture);
            }
        }

        public static string AST_4 {
            get {
                return ResourceManager.GetString("AST_4", resourceCulture);
            }
        }

        public static string AST_424x240 {
            get {
                return ResourceManager.GetString("AST_424x240", resourceCulture);
            }
        }

        public static string AST_45MIN {
            get {
                return ResourceManager.GetString("AST_45MIN", resourceCulture);
            }
        }

        public static string AST_45SEC {
            get {
                return ResourceManager.GetString("AST_45SEC", resourceCulture);
            }
        }

        public static string AST_4800 {
            get {
                return ResourceManager.GetString("AST_4800", resourceCulture);
            }
        }

        public static string AST_480x270 {
            get {
                return ResourceManager.GetString("AST_480x270", resourceCulture);
            }
        }

        public static string AST_4MBPS {
            get {
                return ResourceManager.GetString("AST_4MBPS", resourceCulture);
            }
        }

        public static string AST_4SEC {
            get {
                return ResourceManager.GetString("AST_4SEC", resourceCulture);
            }
        }

        public static string AST_4TH {
            get {
                return ResourceManager.GetString("AST_4TH", resourceCulture);
            }
        }

        public static string AST_4UP {
            get {
                return ResourceManager.GetString("AST_4UP", resourceCulture);
            }
        }

        public static string AST_4x4 {
            get {
                return ResourceManager.GetString("AST_4x4", resourceCulture);
            }
        }

        public static string AST_5 {
            get {
                return ResourceManager.GetString("AST_5", resourceCulture);
            }
        }

        public static string AST_512KBPS {
            get {
                return ResourceManager.GetString("AST_512KBPS", resourceCulture);
            }
        }

        public static string AST_57600 {
            get {
                return ResourceManager.GetString("AST_57600", resourceCulture);
            }
        }

        public static string AST_5MBPS {
            get {
                return ResourceManager.GetString("AST_5MBPS", resourceCulture);
            }
        }

        public static string AST_5MIN {
            get {
                return ResourceManager.GetString("AST_5MIN", resourceCulture);
            }
        }

        public static string AST_5SEC {
            get {
                return ResourceManager.GetString("AST_5SEC", resourceCulture);
            }
        }

        public static string AST_6 {
            get {
                return ResourceManager.GetString("AST_6", resourceCulture);
            }
        }

        public static string AST_60MIN {
            get {
                return ResourceManager.GetString("AST_60MIN", resourceCulture);
            }
        }

        public static string AST_60SEC {
            get {
                return ResourceManager.GetString("AST_60SEC", resourceCulture);
            }
        }

        public static string AST_60W {
            get {
                return ResourceManager.GetString("AST_60W", resourceCulture);
            }
        }
    }
}
