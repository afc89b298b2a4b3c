namespace CMS_Libs.Properties {
    using System;
    
    
    public partial class Resources {
        
        public static string AST_PORTUGUESE {
            get {
                return ResourceManager.GetString("AST_PORTUGUESE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 End of recording 的當地語系化字串。
        /// </summary>
        public static string AST_POST_RECORD {
            get {
                return ResourceManager.GetString("AST_POST_RECORD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Power Up 的當地語系化字串。
        /// </summary>
        public static string AST_POWER_UP {
            get {
                return ResourceManager.GetString("AST_POWER_UP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 PPPoE 的當地語系化字串。
        /// </summary>
        public static string AST_PPPOE {
            get {
                return ResourceManager.GetString("AST_PPPOE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Pre-Record 的當地語系化字串。
        /// </summary>
        public static string AST_PRE_RECORD {
            get {
                return ResourceManager.GetString("AST_PRE_RECORD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Prepare Shutdown 的當地語系化字串。
        /// </summary>
        public static string AST_PREPARE_SHUTDOWN {
            get {
                return ResourceManager.GetString("AST_PREPARE_SHUTDOWN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Preset 的當地語系化字串。
        /// </summary>
        public static string AST_PRESET {
            get {
                return ResourceManager.GetString("AST_PRESET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Preview 的當地語系化字串。
        /// </summary>
        public static string AST_PREVIEW {
            get {
                return ResourceManager.GetString("AST_PREVIEW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Previous Page 的當地語系化字串。
        /// </summary>
        public static string AST_PREVIOUS_PAGE {
            get {
                return ResourceManager.GetString("AST_PREVIOUS_PAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Previous Ten Page 的當地語系化字串。
        /// </summary>
        public static string AST_PREVIOUSTEN_PAGE {
            get {
                return ResourceManager.GetString("AST_PREVIOUSTEN_PAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Privacy mask settings 的當地語系化字串。
        /// </summary>
        public static string AST_PRIVACY_MASK_SETTINGS {
            get {
                return ResourceManager.GetString("AST_PRIVACY_MASK_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Privilege 的當地語系化字串。
        /// </summary>
        public static string AST_PRIVILEGE {
            get {
                return ResourceManager.GetString("AST_PRIVILEGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Probe 的當地語系化字串。
        /// </summary>
        public static string AST_PROBE {
            get {
                return ResourceManager.GetString("AST_PROBE", resourceCulture);
            }
        }
        
        public static string AST_PROCESSING {
            get {
                return ResourceManager.GetString("AST_PROCESSING", resourceCulture);
            }
        }
        
        public static string AST_PROTECT_RECORDINGS {
            get {
                return ResourceManager.GetString("AST_PROTECT_RECORDINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Protocol 的當地語系化字串。
        /// </summary>
        public static string AST_PROTOCOL {
            get {
                return ResourceManager.GetString("AST_PROTOCOL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Pan&amp;Tilt&amp;Zoom 的當地語系化字串。
        /// </summary>
        public static string AST_PTZ {
            get {
                return ResourceManager.GetString("AST_PTZ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 PTZ Action 的當地語系化字串。
        /// </summary>
        public static string AST_PTZ_ACTION {
            get {
                return ResourceManager.GetString("AST_PTZ_ACTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Continuous PTZ 的當地語系化字串。
        /// </summary>
        public static string AST_PTZ_ACTION_CONTI {
            get {
                return ResourceManager.GetString("AST_PTZ_ACTION_CONTI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Stepping PTZ 的當地語系化字串。
        /// </summary>
        public static string AST_PTZ_ACTION_STEP {
            get {
                return ResourceManager.GetString("AST_PTZ_ACTION_STEP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 PTZ Protocol 的當地語系化字串。
        /// </summary>
        public static string AST_PTZ_PROTOCOL {
            get {
                return ResourceManager.GetString("AST_PTZ_PROTOCOL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 PTZ Type 的當地語系化字串。
        /// </summary>
        public static string AST_PTZ_TYPE {
            get {
                return ResourceManager.GetString("AST_PTZ_TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Push Mobile Notification 的當地語系化字串。
        /// </summary>
        public static string AST_PUSH_MOBILE {
            get {
                return ResourceManager.GetString("AST_PUSH_MOBILE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Q 的當地語系化字串。
        /// </summary>
        public static string AST_Q {
            get {
                return ResourceManager.GetString("AST_Q", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Q960H 的當地語系化字串。
        /// </summary>
        public static string AST_Q960H {
            get {
                return ResourceManager.GetString("AST_Q960H", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Q960H-PAL 的當地語系化字串。
        /// </summary>
        public static string AST_Q960H_PAL {
            get {
                return ResourceManager.GetString("AST_Q960H_PAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 QCIF 的當地語系化字串。
        /// </summary>
        public static string AST_QCIF {
            get {
                return ResourceManager.GetString("AST_QCIF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 QFHD 960x540 的當地語系化字串。
        /// </summary>
        public static string AST_QFHD_960x540 {
            get {
                return ResourceManager.GetString("AST_QFHD_960x540", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 QHD 640x320 的當地語系化字串。
        /// </summary>
        public static string AST_QHD_640x320 {
            get {
                return ResourceManager.GetString("AST_QHD_640x320", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Quality 的當地語系化字串。
        /// </summary>
        public static string AST_QUALITY {
            get {
                return ResourceManager.GetString("AST_QUALITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Quick Preset 的當地語系化字串。
        /// </summary>
        public static string AST_QUICK_PRESET {
            get {
                return ResourceManager.GetString("AST_QUICK_PRESET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 R 的當地語系化字串。
        /// </summary>
        public static string AST_R {
            get {
                return ResourceManager.GetString("AST_R", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 RAID 的當地語系化字串。
        /// </summary>
        public static string AST_RAID {
            get {
                return ResourceManager.GetString("AST_RAID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Raid Type 的當地語系化字串。
        /// </summary>
        public static string AST_RAID_TYPE {
            get {
                return ResourceManager.GetString("AST_RAID_TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 RAID0 的當地語系化字串。
        /// </summary>
        public static string AST_RAID0 {
            get {
                return ResourceManager.GetString("AST_RAID0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 RAID1 的當地語系化字串。
        /// </summary>
        public static string AST_RAID1 {
            get {
                return ResourceManager.GetString("AST_RAID1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 RAID5 的當地語系化字串。
        /// </summary>
        public static string AST_RAID5 {
            get {
                return ResourceManager.GetString("AST_RAID5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Range 的當地語系化字串。
        /// </summary>
        public static string AST_RANGE {
            get {
                return ResourceManager.GetString("AST_RANGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Ratio 的當地語系化字串。
        /// </summary>
        public static string AST_RATIO {
            get {
                return ResourceManager.GetString("AST_RATIO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Start a reboot ? 的當地語系化字串。
        /// </summary>
        public static string AST_REBOOT_CONFIRM1 {
            get {
                return ResourceManager.GetString("AST_REBOOT_CONFIRM1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Reboot process requires few minites to start.\nClick &apos;Check&apos; button to check status. 的當地語系化字串。
        /// </summary>
        public static string AST_REBOOT_CONFIRM2 {
            get {
                return ResourceManager.GetString("AST_REBOOT_CONFIRM2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Reboot System 的當地語系化字串。
        /// </summary>
        public static string AST_REBOOT_SYSTEM {
            get {
                return ResourceManager.GetString("AST_REBOOT_SYSTEM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Rebuild 的當地語系化字串。
        /// </summary>
        public static string AST_REBUILD {
            get {
                return ResourceManager.GetString("AST_REBUILD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Recording is no longer available.
        ///Please select another recording. 的當地語系化字串。
        /// </summary>
        public static string AST_REC_EXPIRED {
            get {
                return ResourceManager.GetString("AST_REC_EXPIRED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 REC MAP 的當地語系化字串。
        /// </summary>
        public static string AST_REC_MAP {
            get {
                return ResourceManager.GetString("AST_REC_MAP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Record 的當地語系化字串。
        /// </summary>
        public static string AST_RECORD {
            get {
                return ResourceManager.GetString("AST_RECORD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Record always 的當地語系化字串。
        /// </summary>
        public static string AST_RECORD_ALWAYS {
            get {
                return ResourceManager.GetString("AST_RECORD_ALWAYS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Audio 的當地語系化字串。
        /// </summary>
        public static string AST_RECORD_AUDIO {
            get {
                return ResourceManager.GetString("AST_RECORD_AUDIO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Audio : DISABLED 的當地語系化字串。
        /// </summary>
        public static string AST_RECORD_DISABLED {
            get {
                return ResourceManager.GetString("AST_RECORD_DISABLED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Duration 的當地語系化字串。
        /// </summary>
        public static string AST_RECORD_DURATION {
            get {
                return ResourceManager.GetString("AST_RECORD_DURATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Record event only 的當地語系化字串。
        /// </summary>
        public static string AST_RECORD_EVENT_ONLY {
            get {
                return ResourceManager.GetString("AST_RECORD_EVENT_ONLY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Main Stream 的當地語系化字串。
        /// </summary>
        public static string AST_RECORD_MAIN {
            get {
                return ResourceManager.GetString("AST_RECORD_MAIN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Main stream and Sub stream 的當地語系化字串。
        /// </summary>
        public static string AST_RECORD_MAIN_AND_SUB {
            get {
                return ResourceManager.GetString("AST_RECORD_MAIN_AND_SUB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Record mode : W,M,S,B 的當地語系化字串。
        /// </summary>
        public static string AST_RECORD_MODE_W {
            get {
                return ResourceManager.GetString("AST_RECORD_MODE_W", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 None 的當地語系化字串。
        /// </summary>
        public static string AST_RECORD_NONE {
            get {
                return ResourceManager.GetString("AST_RECORD_NONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Record stream 的當地語系化字串。
        /// </summary>
        public static string AST_RECORD_STREAM {
            get {
                return ResourceManager.GetString("AST_RECORD_STREAM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Sub Stream 的當地語系化字串。
        /// </summary>
        public static string AST_RECORD_SUB {
            get {
                return ResourceManager.GetString("AST_RECORD_SUB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Time Stamp 的當地語系化字串。
        /// </summary>
        public static string AST_RECORD_TIMESTAMP {
            get {
                return ResourceManager.GetString("AST_RECORD_TIMESTAMP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Record Type 的當地語系化字串。
        /// </summary>
        public static string AST_RECORD_TYPE {
            get {
                return ResourceManager.GetString("AST_RECORD_TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Recording 的當地語系化字串。
        /// </summary>
        public static string AST_RECORDING {
            get {
                return ResourceManager.GetString("AST_RECORDING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Refresh 的當地語系化字串。
        /// </summary>
        public static string AST_REFRESH {
            get {
                return ResourceManager.GetString("AST_REFRESH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Refresh failed! 的當地語系化字串。
        /// </summary>
        public static string AST_REFRESH_FAIL {
            get {
                return ResourceManager.GetString("AST_REFRESH_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Refreshing 的當地語系化字串。
        /// </summary>
        public static string AST_REFRESHING {
            get {
                return ResourceManager.GetString("AST_REFRESHING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Reject 的當地語系化字串。
        /// </summary>
        public static string AST_REJECT {
            get {
                return ResourceManager.GetString("AST_REJECT", resourceCulture);
            }
        }
    }
}
