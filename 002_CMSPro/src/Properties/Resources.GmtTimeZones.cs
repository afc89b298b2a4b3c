#pragma warning disable 1591

namespace CMSPro.Properties {
    
    
    /// <summary>
    ///   一個強類型的資源類別，用以尋找當地語系化的字串等等。
    /// </summary>
    // 這個類別是由 StronglyTypedResourceBuilder
    // 類別透過類似 ResGen 或 Visual Studio 的工具自動產生。
    // 若要加入或移除成員，請編輯您的 .ResX 檔，然後再重新執行 ResGen
    // (以 /str 作為命令選項)，或重建您的 VS 專案。
    public partial class Resources {
        
        /// <summary>
        ///   查詢類似 E-MAIL ADDR 的當地語系化字串。
        /// </summary>
        public static string AST_FROM_EMAIL_ADDRESS {
            get {
                // The string literal is the lookup key and must match the name in the .resx file
                // exactly, including case. If the key is renamed in the .resx but not here,
                // GetString finds nothing and returns null instead of throwing. Each read queries
                // the ResourceManager again, so the text follows whichever culture is in effect at
                // that moment. When resourceCulture is null, GetString uses the thread's current
                // UI culture and falls back through parent cultures to the neutral resources.
                return ResourceManager.GetString("AST_FROM_EMAIL_ADDRESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 FULL AUTO INSTALL 的當地語系化字串。
        /// </summary>
        public static string AST_FULL_AUTO_INSTALL {
            get {
                return ResourceManager.GetString("AST_FULL_AUTO_INSTALL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 FUNCTION 的當地語系化字串。
        /// </summary>
        public static string AST_FUNCTION {
            get {
                return ResourceManager.GetString("AST_FUNCTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 FW VERSION 的當地語系化字串。
        /// </summary>
        public static string AST_FW_VERSION_W {
            get {
                // This key ends in _W and AST_FW_VERSION has no separate entry here, so callers
                // must use this exact name. A missing key yields null rather than an error.
                return ResourceManager.GetString("AST_FW_VERSION_W", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 G = {0:####}g 的當地語系化字串。
        /// </summary>
        public static string AST_G {
            get {
                // The neutral text is a composite format string, so it must be passed through
                // string.Format with at least one argument, or a FormatException results. Each '#'
                // is an optional digit, and non-integers are rounded to whole numbers: 1234 gives
                // "G = 1234g", 12.6 gives "G = 13g", and 0 gives "G = g", because '#' prints no
                // insignificant zero.
                return ResourceManager.GetString("AST_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 GAIN 的當地語系化字串。
        /// </summary>
        public static string AST_GAIN {
            get {
                return ResourceManager.GetString("AST_GAIN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 GATEWAY 的當地語系化字串。
        /// </summary>
        public static string AST_GATEWAY {
            get {
                return ResourceManager.GetString("AST_GATEWAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 MELNEBEX 的當地語系化字串。
        /// </summary>
        public static string AST_MELNEBEX {
            get {
                return ResourceManager.GetString("AST_MELNEBEX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 GENERAL 的當地語系化字串。
        /// </summary>
        public static string AST_GENERAL {
            get {
                return ResourceManager.GetString("AST_GENERAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 GENERAL LAN 的當地語系化字串。
        /// </summary>
        public static string AST_GENERAL_LAN {
            get {
                return ResourceManager.GetString("AST_GENERAL_LAN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 GERMAN 的當地語系化字串。
        /// </summary>
        public static string AST_GERMAN {
            get {
                return ResourceManager.GetString("AST_GERMAN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Get device details failed. Task is stopped. 的當地語系化字串。
        /// </summary>
        public static string AST_GET_DETAIL_FAIL {
            get {
                // The text tells the user the task has stopped. This getter only returns that
                // text; stopping the task is left to the caller.
                return ResourceManager.GetString("AST_GET_DETAIL_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 GMT+0 London 的當地語系化字串。
        /// </summary>
        public static string AST_GMT_0 {
            get {
                return ResourceManager.GetString("AST_GMT_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 GMT-1 London 的當地語系化字串。
        /// </summary>
        public static string AST_GMT_M1 {
            get {
                return ResourceManager.GetString("AST_GMT_M1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 GMT-10 Honolulu 的當地語系化字串。
        /// </summary>
        public static string AST_GMT_M10 {
            get {
                return ResourceManager.GetString("AST_GMT_M10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 GMT-11 Solomon Is的當地語系化字串。
        /// </summary>
        public static string AST_GMT_M11 {
            get {
                return ResourceManager.GetString("AST_GMT_M11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 GMT-12 Eniwetok, Kwajalein的當地語系化字串。
        /// </summary>
        public static string AST_GMT_M12 {
            get {
                return ResourceManager.GetString("AST_GMT_M12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 GMT-2 Mid-Atlantic 的當地語系化字串。
        /// </summary>
        public static string AST_GMT_M2 {
            get {
                return ResourceManager.GetString("AST_GMT_M2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 GMT-3 Brasilia 的當地語系化字串。
        /// </summary>
        public static string AST_GMT_M3 {
            get {
                return ResourceManager.GetString("AST_GMT_M3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 GMT-3.5 St. Johns 的當地語系化字串。
        /// </summary>
        public static string AST_GMT_M3H {
            get {
                // The neutral text gives -3.5, which is 3 h 30 min behind GMT. Like AST_GMT_M4H,
                // it is a half-hour zone kept under its own key.
                return ResourceManager.GetString("AST_GMT_M3H", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 GMT-4 Atlantic Time 的當地語系化字串。
        /// </summary>
        public static string AST_GMT_M4 {
            get {
                return ResourceManager.GetString("AST_GMT_M4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 GMT-4.5 Caracas 的當地語系化字串。
        /// </summary>
        public static string AST_GMT_M4H {
            get {
                return ResourceManager.GetString("AST_GMT_M4H", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 GMT-5 New York 的當地語系化字串。
        /// </summary>
        public static string AST_GMT_M5 {
            get {
                return ResourceManager.GetString("AST_GMT_M5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 GMT-6 Chicago 的當地語系化字串。
        /// </summary>
        public static string AST_GMT_M6 {
            get {
                return ResourceManager.GetString("AST_GMT_M6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 GMT-7 Mountain Time 的當地語系化字串。
        /// </summary>
        public static string AST_GMT_M7 {
            get {
                return ResourceManager.GetString("AST_GMT_M7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 GMT-8 Pacific Time 的當地語系化字串。
        /// </summary>
        public static string AST_GMT_M8 {
            get {
                return ResourceManager.GetString("AST_GMT_M8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 GMT-9 Alaska 的當地語系化字串。
        /// </summary>
        public static string AST_GMT_M9 {
            get {
                return ResourceManager.GetString("AST_GMT_M9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 GMT+1 Berlin的當地語系化字串。
        /// </summary>
        public static string AST_GMT_P1 {
            get {
                return ResourceManager.GetString("AST_GMT_P1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 GMT+10 Guam, Sydney 的當地語系化字串。
        /// </summary>
        public static string AST_GMT_P10 {
            get {
                return ResourceManager.GetString("AST_GMT_P10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 GMT+11 Magadan 的當地語系化字串。
        /// </summary>
        public static string AST_GMT_P11 {
            get {
                return ResourceManager.GetString("AST_GMT_P11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 GMT+12 Auckland 的當地語系化字串。
        /// </summary>
        public static string AST_GMT_P12 {
            get {
                return ResourceManager.GetString("AST_GMT_P12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 GMT+2 Finland 的當地語系化字串。
        /// </summary>
        public static string AST_GMT_P2 {
            get {
                return ResourceManager.GetString("AST_GMT_P2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 GMT+3 Moscow, Kuwait 的當地語系化字串。
        /// </summary>
        public static string AST_GMT_P3 {
            get {
                return ResourceManager.GetString("AST_GMT_P3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 GMT+3.5 Tehran 的當地語系化字串。
        /// </summary>
        public static string AST_GMT_P3H {
            get {
                return ResourceManager.GetString("AST_GMT_P3H", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 GMT+4 Abu Dhabi, Muscat 的當地語系化字串。
        /// </summary>
        public static string AST_GMT_P4 {
            get {
                return ResourceManager.GetString("AST_GMT_P4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 GMT+4.5 Kabul 的當地語系化字串。
        /// </summary>
        public static string AST_GMT_P4H {
            get {
                return ResourceManager.GetString("AST_GMT_P4H", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 GMT+5 Islamabad, Karachi 的當地語系化字串。
        /// </summary>
        public static string AST_GMT_P5 {
            get {
                return ResourceManager.GetString("AST_GMT_P5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 GMT+5.75 Katmandu 的當地語系化字串。
        /// </summary>
        public static string AST_GMT_P545 {
            get {
                // The neutral text shows +5.75 hours, which is 5 h 45 min (45 / 60 = 0.75). The
                // key's digits 545 follow hours and minutes, not the decimal shown in the text.
                return ResourceManager.GetString("AST_GMT_P545", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 GMT+5.5 Calcutta, Madras 的當地語系化字串。
        /// </summary>
        public static string AST_GMT_P5H {
            get {
                // The neutral text gives a half-hour offset: +5.5 is 5 h 30 min ahead of GMT.
                return ResourceManager.GetString("AST_GMT_P5H", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 GMT+6 Almaty, Dhaka 的當地語系化字串。
        /// </summary>
        public static string AST_GMT_P6 {
            get {
                return ResourceManager.GetString("AST_GMT_P6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 GMT+6.5 Rangoon 的當地語系化字串。
        /// </summary>
        public static string AST_GMT_P6H {
            get {
                return ResourceManager.GetString("AST_GMT_P6H", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 GMT+7 Bangkok, Jakarta 的當地語系化字串。
        /// </summary>
        public static string AST_GMT_P7 {
            get {
                return ResourceManager.GetString("AST_GMT_P7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 GMT+8 Beijing, Hong Kong 的當地語系化字串。
        /// </summary>
        public static string AST_GMT_P8 {
            get {
                return ResourceManager.GetString("AST_GMT_P8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 GMT+9 Tokyo, Seoul 的當地語系化字串。
        /// </summary>
        public static string AST_GMT_P9 {
            get {
                return ResourceManager.GetString("AST_GMT_P9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 GMT+9.5 Adelaide 的當地語系化字串。
        /// </summary>
        public static string AST_GMT_P9H {
            get {
                // The neutral text gives +9.5, which is 9 h 30 min ahead of GMT.
                return ResourceManager.GetString("AST_GMT_P9H", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 GO 的當地語系化字串。
        /// </summary>
        public static string AST_GO {
            get {
                return ResourceManager.GetString("AST_GO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 GREEK 的當地語系化字串。
        /// </summary>
        public static string AST_GREEK {
            get {
                return ResourceManager.GetString("AST_GREEK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 GRID EDIT 的當地語系化字串。
        /// </summary>
        public static string AST_GRID_EDIT_W {
            get {
                return ResourceManager.GetString("AST_GRID_EDIT_W", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 GROUP 的當地語系化字串。
        /// </summary>
        public static string AST_GROUP {
            get {
                return ResourceManager.GetString("AST_GROUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 GROUP DISK 的當地語系化字串。
        /// </summary>
        public static string AST_GROUP_DISK {
            get {
                return ResourceManager.GetString("AST_GROUP_DISK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Group Name： 的當地語系化字串。
        /// </summary>
        public static string AST_GROUP_NAME {
            get {
                return ResourceManager.GetString("AST_GROUP_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 GUEST LEVEL：
        ///○Full Authority：All right.
        ///○Limited Access：Not allow to execute some tasks.
        ///○Browse Only：Not allow to execute any tasks. 的當地語系化字串。
        /// </summary>
        public static string AST_GUEST_DESCRIPTION1 {
            get {
                // The neutral text spans four lines with embedded line breaks and describes three
                // guest levels. A control showing it needs to allow multiple lines or wrapping, or
                // only the first line is visible.
                return ResourceManager.GetString("AST_GUEST_DESCRIPTION1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 GUEST LEVEL 的當地語系化字串。
        /// </summary>
        public static string AST_GUEST_W {
            get {
                return ResourceManager.GetString("AST_GUEST_W", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 H = {0:####}mm 的當地語系化字串。
        /// </summary>
        public static string AST_H {
            get {
                // This uses the same "{0:####}" pattern as AST_G, with a "mm" suffix. 250 gives "H
                // = 250mm", and 0 prints no digits at all, giving "H = mm". A format argument is
                // required.
                return ResourceManager.GetString("AST_H", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 HALF 960H 的當地語系化字串。
        /// </summary>
        public static string AST_HALF960H {
            get {
                return ResourceManager.GetString("AST_HALF960H", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 HALF 960H(704x288) 的當地語系化字串。
        /// </summary>
        public static string AST_HALF960H_PAL {
            get {
                // The size 704x288 appears only in this key's text. AST_HALF960H carries no size,
                // so the two strings are not interchangeable when a size must be shown.
                return ResourceManager.GetString("AST_HALF960H_PAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 HARDWARE 的當地語系化字串。
        /// </summary>
        public static string AST_HARDWARE {
            get {
                return ResourceManager.GetString("AST_HARDWARE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 HD 1280x720 的當地語系化字串。
        /// </summary>
        public static string AST_HD_1280x720 {
            get {
                // 1280x720 is 16:9, since 1280 / 16 = 80 and 720 / 9 = 80.
                return ResourceManager.GetString("AST_HD_1280x720", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 HDMI OUTPUT 的當地語系化字串。
        /// </summary>
        public static string AST_HDMI_OUTPUT {
            get {
                return ResourceManager.GetString("AST_HDMI_OUTPUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 HDMI RESOLUTION 的當地語系化字串。
        /// </summary>
        public static string AST_HDMI_RESOLUTION {
            get {
                return ResourceManager.GetString("AST_HDMI_RESOLUTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 HDMI RESOLUTION 的當地語系化字串。
        /// </summary>
        public static string AST_HDMI_RESOLUTION_W {
            get {
                // The neutral text is the same as AST_HDMI_RESOLUTION, but this is a separate key,
                // so each culture can translate the two differently. Merging them requires
                // checking every culture's .resx first.
                return ResourceManager.GetString("AST_HDMI_RESOLUTION_W", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 HEBREW 的當地語系化字串。
        /// </summary>
        public static string AST_HEBREW {
            get {
                return ResourceManager.GetString("AST_HEBREW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 HFHD 480x270(HD 16:9) 的當地語系化字串。
        /// </summary>
        public static string AST_HFHD_480x270 {
            get {
                // 480x270 is 16:9, since 480 / 16 = 30 and 270 / 9 = 30. It is one quarter of
                // 1920x1080 in each dimension.
                return ResourceManager.GetString("AST_HFHD_480x270", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 HHD 320x160(HD 16:9) 的當地語系化字串。
        /// </summary>
        public static string AST_HHD_320x160 {
            get {
                return ResourceManager.GetString("AST_HHD_320x160", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 HIDE 的當地語系化字串。
        /// </summary>
        public static string AST_HIDE {
            get {
                return ResourceManager.GetString("AST_HIDE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 HIGH 的當地語系化字串。
        /// </summary>
        public static string AST_HIGH {
            get {
                return ResourceManager.GetString("AST_HIGH", resourceCulture);
            }
        }
    }
}
