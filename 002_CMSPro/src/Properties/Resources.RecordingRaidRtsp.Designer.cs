namespace CMSPro.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resources {
        
        /// <summary>
        ///   Looks up a localized string similar to Q960H.
        /// </summary>
        public static string Q960H {
            get {
                return ResourceManager.GetString("AST_Q960H", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Q960H(PAL).
        /// </summary>
        public static string Q960HPal {
            get {
                return ResourceManager.GetString("AST_Q960H_PAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to QCIF.
        /// </summary>
        public static string Qcif {
            get {
                return ResourceManager.GetString("AST_QCIF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to QFHD(960*540).
        /// </summary>
        public static string Qfhd960x540 {
            get {
                return ResourceManager.GetString("AST_QFHD_960x540", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to QHD(640*320).
        /// </summary>
        public static string Qhd640x320 {
            get {
                return ResourceManager.GetString("AST_QHD_640x320", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quality.
        /// </summary>
        public static string AST_QUALITY {
            get {
                return ResourceManager.GetString("AST_QUALITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quick Preset.
        /// </summary>
        public static string AST_QUICK_PRESET {
            get {
                return ResourceManager.GetString("AST_QUICK_PRESET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rate Control.
        /// </summary>
        public static string R {
            get {
                return ResourceManager.GetString("AST_R", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RAID.
        /// </summary>
        public static string AST_RAID {
            get {
                return ResourceManager.GetString("AST_RAID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RAID Type.
        /// </summary>
        public static string AST_RAID_TYPE {
            get {
                return ResourceManager.GetString("AST_RAID_TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RAID 0.
        /// </summary>
        public static string AST_RAID0 {
            get {
                return ResourceManager.GetString("AST_RAID0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RAID 1.
        /// </summary>
        public static string AST_RAID1 {
            get {
                return ResourceManager.GetString("AST_RAID1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RAID 5.
        /// </summary>
        public static string AST_RAID5 {
            get {
                return ResourceManager.GetString("AST_RAID5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Range.
        /// </summary>
        public static string AST_RANGE {
            get {
                return ResourceManager.GetString("AST_RANGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ratio.
        /// </summary>
        public static string AST_RATIO {
            get {
                return ResourceManager.GetString("AST_RATIO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Confirm device reboot?.
        /// </summary>
        public static string AST_REBOOT_CONFIRM1 {
            get {
                return ResourceManager.GetString("AST_REBOOT_CONFIRM1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This operation is going to reboot system, are you sure to continue ?.
        /// </summary>
        public static string AST_REBOOT_CONFIRM2 {
            get {
                return ResourceManager.GetString("AST_REBOOT_CONFIRM2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reboot System.
        /// </summary>
        public static string AST_REBOOT_SYSTEM {
            get {
                return ResourceManager.GetString("AST_REBOOT_SYSTEM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rebuild.
        /// </summary>
        public static string AST_REBUILD {
            get {
                return ResourceManager.GetString("AST_REBUILD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not Recommended.
        /// </summary>
        public static string AST_REC_EXPIRED {
            get {
                return ResourceManager.GetString("AST_REC_EXPIRED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Recording schedule map indicator.
        /// </summary>
        public static string AST_REC_MAP {
            get {
                return ResourceManager.GetString("AST_REC_MAP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Record.
        /// </summary>
        public static string AST_RECORD {
            get {
                return ResourceManager.GetString("AST_RECORD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Always.
        /// </summary>
        public static string AST_RECORD_ALWAYS {
            get {
                return ResourceManager.GetString("AST_RECORD_ALWAYS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Record Audio.
        /// </summary>
        public static string AST_RECORD_AUDIO {
            get {
                return ResourceManager.GetString("AST_RECORD_AUDIO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deactivated.
        /// </summary>
        public static string AST_RECORD_DISABLED {
            get {
                return ResourceManager.GetString("AST_RECORD_DISABLED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Duration.
        /// </summary>
        public static string AST_RECORD_DURATION {
            get {
                return ResourceManager.GetString("AST_RECORD_DURATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Event Triggered.
        /// </summary>
        public static string AST_RECORD_EVENT_ONLY {
            get {
                return ResourceManager.GetString("AST_RECORD_EVENT_ONLY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Main Stream.
        /// </summary>
        public static string AST_RECORD_MAIN {
            get {
                return ResourceManager.GetString("AST_RECORD_MAIN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Main and Sub Stream.
        /// </summary>
        public static string AST_RECORD_MAIN_AND_SUB {
            get {
                return ResourceManager.GetString("AST_RECORD_MAIN_AND_SUB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mode.
        /// </summary>
        public static string AST_RECORD_MODE_W {
            get {
                return ResourceManager.GetString("AST_RECORD_MODE_W", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to None.
        /// </summary>
        public static string AST_RECORD_NONE {
            get {
                return ResourceManager.GetString("AST_RECORD_NONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stream.
        /// </summary>
        public static string AST_RECORD_STREAM {
            get {
                return ResourceManager.GetString("AST_RECORD_STREAM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sub Stream.
        /// </summary>
        public static string AST_RECORD_SUB {
            get {
                return ResourceManager.GetString("AST_RECORD_SUB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Timestamp.
        /// </summary>
        public static string AST_RECORD_TIMESTAMP {
            get {
                return ResourceManager.GetString("AST_RECORD_TIMESTAMP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type.
        /// </summary>
        public static string AST_RECORD_TYPE {
            get {
                return ResourceManager.GetString("AST_RECORD_TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Recording.
        /// </summary>
        public static string AST_RECORDING {
            get {
                return ResourceManager.GetString("AST_RECORDING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Refresh.
        /// </summary>
        public static string AST_REFRESH {
            get {
                return ResourceManager.GetString("AST_REFRESH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to refresh host’s storage information to whole system!.
        /// </summary>
        public static string AST_REFRESH_FAIL {
            get {
                return ResourceManager.GetString("AST_REFRESH_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Refreshing host’s status.
        /// </summary>
        public static string AST_REFRESHING {
            get {
                return ResourceManager.GetString("AST_REFRESHING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reject.
        /// </summary>
        public static string AST_REJECT {
            get {
                return ResourceManager.GetString("AST_REJECT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remove.
        /// </summary>
        public static string AST_REMOVE {
            get {
                return ResourceManager.GetString("AST_REMOVE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rescan.
        /// </summary>
        public static string AST_RESCAN {
            get {
                return ResourceManager.GetString("AST_RESCAN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Resolution.
        /// </summary>
        public static string AST_RESOLUTION {
            get {
                return ResourceManager.GetString("AST_RESOLUTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Restore.
        /// </summary>
        public static string AST_RESTORE {
            get {
                return ResourceManager.GetString("AST_RESTORE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please make sure backup file is correct, do you want to perform restore default settings?.
        /// </summary>
        public static string AST_RESTORE_DEFAULT_SETTING {
            get {
                return ResourceManager.GetString("AST_RESTORE_DEFAULT_SETTING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Restore Factory Default.
        /// </summary>
        public static string AST_RESTORE_FACTORY_DEFAULT {
            get {
                return ResourceManager.GetString("AST_RESTORE_FACTORY_DEFAULT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Right.
        /// </summary>
        public static string AST_RIGHT {
            get {
                return ResourceManager.GetString("AST_RIGHT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RS232.
        /// </summary>
        public static string Rs232 {
            get {
                return ResourceManager.GetString("AST_RS232", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RS485 over NetWork PTZ.
        /// </summary>
        public static string AST_RS485_OVER_NETWORK_PTZ {
            get {
                return ResourceManager.GetString("AST_RS485_OVER_NETWORK_PTZ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RS485 PTZ.
        /// </summary>
        public static string Rs485Ptz {
            get {
                return ResourceManager.GetString("AST_RS485_PTZ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RTC failed.
        /// </summary>
        public static string AST_RTC_FAILED {
            get {
                return ResourceManager.GetString("AST_RTC_FAILED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RTSP Port.
        /// </summary>
        public static string AST_RTSP_PORT {
            get {
                return ResourceManager.GetString("AST_RTSP_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RTSP URL.
        /// </summary>
        public static string AST_RTSP_URL {
            get {
                return ResourceManager.GetString("AST_RTSP_URL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hints: Replace MAC with MAC address.
        /// </summary>
        public static string AST_RTSP_URL_HINT1 {
            get {
                return ResourceManager.GetString("AST_RTSP_URL_HINT1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Replace RTSPports with RTSP port.
        /// </summary>
        public static string AST_RTSP_URL_HINT2 {
            get {
                return ResourceManager.GetString("AST_RTSP_URL_HINT2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RTSP URL 1.
        /// </summary>
        public static string AST_RTSP_URL1 {
            get {
                return ResourceManager.GetString("AST_RTSP_URL1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RTSP URL 2.
        /// </summary>
        public static string AST_RTSP_URL2 {
            get {
                return ResourceManager.GetString("AST_RTSP_URL2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RTSP URL 3.
        /// </summary>
        public static string AST_RTSP_URL3 {
            get {
                return ResourceManager.GetString("AST_RTSP_URL3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RTSP URL 4.
        /// </summary>
        public static string AST_RTSP_URL4 {
            get {
                return ResourceManager.GetString("AST_RTSP_URL4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Run.
        /// </summary>
        public static string AST_RUN_W {
            get {
                return ResourceManager.GetString("AST_RUN_W", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Русский.
        /// </summary>
        public static string AST_RUSSIAN {
            get {
                return ResourceManager.GetString("AST_RUSSIAN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to S.
        /// </summary>
        public static string S {
            get {
                return ResourceManager.GetString("AST_S", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add.
        /// </summary>
        public static string AST_S_ADD {
            get {
                return ResourceManager.GetString("AST_S_ADD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Back.
        /// </summary>
        public static string AST_S_BACK {
            get {
                return ResourceManager.GetString("AST_S_BACK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 简体中文.
        /// </summary>
        public static string AST_S_CHINESE {
            get {
                return ResourceManager.GetString("AST_S_CHINESE", resourceCulture);
            }
        }
    }
}
