namespace CMSPro.Properties {
    public partial class Resources {
        
        /// <summary>
        ///   並非所有 時段 發署，  將刪除 的概料如下，您確定是否要繼續? 的當地語系化字串。
        /// </summary>
        public static string AST_OVERLAP_TIME_WILL_DELET2 {
            get {
                return ResourceManager.GetString("AST_OVERLAP_TIME_WILL_DELET2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   與 超過的時段 排程留下 發署規畫。是否要繼續？ 類似的當地語系化字串。
        /// </summary>
        public static string AST_OVERLAP_TIME_WILL_DELET3 {
            get {
                return ResourceManager.GetString("AST_OVERLAP_TIME_WILL_DELET3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 覆寫 的當地語系化字串。
        /// </summary>
        public static string AST_OVERWRITE {
            get {
                return ResourceManager.GetString("AST_OVERWRITE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 P 的當地語系化字串。
        /// </summary>
        public static string AST_P {
            get {
                return ResourceManager.GetString("AST_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 分頁 的當地語系化字串。
        /// </summary>
        public static string AST_PAGE {
            get {
                return ResourceManager.GetString("AST_PAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 調色盤 的當地語系化字串。
        /// </summary>
        public static string AST_PAL {
            get {
                return ResourceManager.GetString("AST_PAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 國際牌W (PTZ中心) 的當地語系化字串。
        /// </summary>
        public static string AST_PANASONIC_W {
            get {
                return ResourceManager.GetString("AST_PANASONIC_W", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 同位 的當地語系化字串。
        /// </summary>
        public static string AST_PARITY {
            get {
                return ResourceManager.GetString("AST_PARITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 執行此操作需要您的密碼。 密碼 的當地語系化字串。
        /// </summary>
        public static string AST_PASSWORD {
            get {
                return ResourceManager.GetString("AST_PASSWORD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   與 您輸入的密碼不一致，請重新輸入。 類似的當地語系化字串。
        /// </summary>
        public static string AST_PASSWORD_MISMATCH {
            get {
                return ResourceManager.GetString("AST_PASSWORD_MISMATCH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 路徑 的當地語系化字串。
        /// </summary>
        public static string AST_PATH {
            get {
                return ResourceManager.GetString("AST_PATH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 PATROL 的當地語系化字串。
        /// </summary>
        public static string AST_PATROL {
            get {
                return ResourceManager.GetString("AST_PATROL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 暫停 的當地語系化字串。
        /// </summary>
        public static string AST_PAUSE {
            get {
                return ResourceManager.GetString("AST_PAUSE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 PDNS 的當地語系化字串。
        /// </summary>
        public static string AST_PDNS {
            get {
                return ResourceManager.GetString("AST_PDNS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 齊亮 的當地語系化字串。
        /// </summary>
        public static string AST_PEANUTHULL {
            get {
                return ResourceManager.GetString("AST_PEANUTHULL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 PELCO-D (W系列) 的當地語系化字串。
        /// </summary>
        public static string AST_PELCO_D_W {
            get {
                return ResourceManager.GetString("AST_PELCO_D_W", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 PELCO-P (W系列) 的當地語系化字串。
        /// </summary>
        public static string AST_PELCO_P_W {
            get {
                return ResourceManager.GetString("AST_PELCO_P_W", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 PELCO-D 的當地語系化字串。
        /// </summary>
        public static string AST_PELCOD {
            get {
                return ResourceManager.GetString("AST_PELCOD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 PELCO-P 的當地語系化字串。
        /// </summary>
        public static string AST_PELCOP {
            get {
                return ResourceManager.GetString("AST_PELCOP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 實體Disk 的當地語系化字串。
        /// </summary>
        public static string AST_PHYSICAL_DISK {
            get {
                return ResourceManager.GetString("AST_PHYSICAL_DISK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 PIP 的當地語系化字串。
        /// </summary>
        public static string AST_PIP {
            get {
                return ResourceManager.GetString("AST_PIP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 播放 的當地語系化字串。
        /// </summary>
        public static string AST_PLAY {
            get {
                return ResourceManager.GetString("AST_PLAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 回放 的當地語系化字串。
        /// </summary>
        public static string AST_PLAYBACK {
            get {
                return ResourceManager.GetString("AST_PLAYBACK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 回放倒放 的當地語系化字串。
        /// </summary>
        public static string AST_PLAYBACK_BACKWARD {
            get {
                return ResourceManager.GetString("AST_PLAYBACK_BACKWARD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 快進 的當地語系化字串。
        /// </summary>
        public static string AST_PLAYBACK_FAST {
            get {
                return ResourceManager.GetString("AST_PLAYBACK_FAST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 快退 的當地語系化字串。
        /// </summary>
        public static string AST_PLAYBACK_FAST_BACKWARD {
            get {
                return ResourceManager.GetString("AST_PLAYBACK_FAST_BACKWARD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 回放下一個 的當地語系化字串。
        /// </summary>
        public static string AST_PLAYBACK_NEXT {
            get {
                return ResourceManager.GetString("AST_PLAYBACK_NEXT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 放單窗格 的當地語系化字串。
        /// </summary>
        public static string AST_PLAYBACK_PLAYMODE_1X1 {
            get {
                return ResourceManager.GetString("AST_PLAYBACK_PLAYMODE_1X1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 放 4 個窗格 的當地語系化字串。
        /// </summary>
        public static string AST_PLAYBACK_PLAYMODE_2X2 {
            get {
                return ResourceManager.GetString("AST_PLAYBACK_PLAYMODE_2X2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 多窗格 的當地語系化字串。
        /// </summary>
        public static string AST_PLAYBACK_PLAYMODE_MULTI {
            get {
                return ResourceManager.GetString("AST_PLAYBACK_PLAYMODE_MULTI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 回放上一個 的當地語系化字串。
        /// </summary>
        public static string AST_PLAYBACK_PREV {
            get {
                return ResourceManager.GetString("AST_PLAYBACK_PREV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 播放慢速 的當地語系化字串。
        /// </summary>
        public static string AST_PLAYBACK_SPEED_DOWN {
            get {
                return ResourceManager.GetString("AST_PLAYBACK_SPEED_DOWN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 播放加速 的當地語系化字串。
        /// </summary>
        public static string AST_PLAYBACK_SPEED_UP {
            get {
                return ResourceManager.GetString("AST_PLAYBACK_SPEED_UP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 播放下一格 的當地語系化字串。
        /// </summary>
        public static string AST_PLAYBACK_STEP {
            get {
                return ResourceManager.GetString("AST_PLAYBACK_STEP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 回放模式 的當地語系化字串。
        /// </summary>
        public static string AST_PLAYBACKMODE {
            get {
                return ResourceManager.GetString("AST_PLAYBACKMODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 目前顯示模式為多窗格，不支援數位變焦
        ///功能。 的當地語系化字串。
        /// </summary>
        public static string AST_PLAYMODE_NOT_SUPPORT_DIGI_ZOOM {
            get {
                return ResourceManager.GetString("AST_PLAYMODE_NOT_SUPPORT_DIGI_ZOOM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 PLS-SEL-W 的當地語系化字串。
        /// </summary>
        public static string AST_PLS_SEL_W {
            get {
                return ResourceManager.GetString("AST_PLS_SEL_W", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 POE 埠啟用 的當地語系化字串。
        /// </summary>
        public static string AST_POE_PORT_ENABLED {
            get {
                return ResourceManager.GetString("AST_POE_PORT_ENABLED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 POE 埠的狀態 的當地語系化字串。
        /// </summary>
        public static string AST_POE_PORT_STATUS {
            get {
                return ResourceManager.GetString("AST_POE_PORT_STATUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 POE 節電模式 的當地語系化字串。
        /// </summary>
        public static string AST_POE_POWER_CONSUMPTION {
            get {
                return ResourceManager.GetString("AST_POE_POWER_CONSUMPTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 波蘭語 的當地語系化字串。
        /// </summary>
        public static string AST_POLISH {
            get {
                return ResourceManager.GetString("AST_POLISH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 葡萄牙 的當地語系化字串。
        /// </summary>
        public static string AST_PORTUGUESE {
            get {
                return ResourceManager.GetString("AST_PORTUGUESE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 後錄 的當地語系化字串。
        /// </summary>
        public static string AST_POST_RECORD {
            get {
                return ResourceManager.GetString("AST_POST_RECORD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 開機 的當地語系化字串。
        /// </summary>
        public static string AST_POWER_UP {
            get {
                return ResourceManager.GetString("AST_POWER_UP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 寬頻撥接 的當地語系化字串。
        /// </summary>
        public static string AST_PPPOE {
            get {
                return ResourceManager.GetString("AST_PPPOE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 預錄 的當地語系化字串。
        /// </summary>
        public static string AST_PRE_RECORD {
            get {
                return ResourceManager.GetString("AST_PRE_RECORD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 準備關閉 的當地語系化字串。
        /// </summary>
        public static string AST_PREPARE_SHUTDOWN {
            get {
                return ResourceManager.GetString("AST_PREPARE_SHUTDOWN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 預置 的當地語系化字串。
        /// </summary>
        public static string AST_PRESET {
            get {
                return ResourceManager.GetString("AST_PRESET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 預覽 的當地語系化字串。
        /// </summary>
        public static string AST_PREVIEW {
            get {
                return ResourceManager.GetString("AST_PREVIEW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 上一頁 的當地語系化字串。
        /// </summary>
        public static string AST_PREVIOUS_PAGE {
            get {
                return ResourceManager.GetString("AST_PREVIOUS_PAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 上十頁 的當地語系化字串。
        /// </summary>
        public static string AST_PREVIOUSTEN_PAGE {
            get {
                return ResourceManager.GetString("AST_PREVIOUSTEN_PAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 隱私區設定 的當地語系化字串。
        /// </summary>
        public static string AST_PRIVACY_MASK_SETTINGS {
            get {
                return ResourceManager.GetString("AST_PRIVACY_MASK_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 廳通知權 的當地語系化字串。
        /// </summary>
        public static string AST_PRIVILEGE {
            get {
                return ResourceManager.GetString("AST_PRIVILEGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 探測 的當地語系化字串。
        /// </summary>
        public static string AST_PROBE {
            get {
                return ResourceManager.GetString("AST_PROBE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 處理中 的當地語系化字串。
        /// </summary>
        public static string AST_PROCESSING {
            get {
                return ResourceManager.GetString("AST_PROCESSING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 保護錄影資料 的當地語系化字串。
        /// </summary>
        public static string AST_PROTECT_RECORDINGS {
            get {
                return ResourceManager.GetString("AST_PROTECT_RECORDINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 協議 的當地語系化字串。
        /// </summary>
        public static string AST_PROTOCOL {
            get {
                return ResourceManager.GetString("AST_PROTOCOL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 PTZ 的當地語系化字串。
        /// </summary>
        public static string AST_PTZ {
            get {
                return ResourceManager.GetString("AST_PTZ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 PTZ 動作 的當地語系化字串。
        /// </summary>
        public static string AST_PTZ_ACTION {
            get {
                return ResourceManager.GetString("AST_PTZ_ACTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 PTZ 連續動作 的當地語系化字串。
        /// </summary>
        public static string AST_PTZ_ACTION_CONTI {
            get {
                return ResourceManager.GetString("AST_PTZ_ACTION_CONTI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 PTZ 步進動作 的當地語系化字串。
        /// </summary>
        public static string AST_PTZ_ACTION_STEP {
            get {
                return ResourceManager.GetString("AST_PTZ_ACTION_STEP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 PTZ 協議 的當地語系化字串。
        /// </summary>
        public static string AST_PTZ_PROTOCOL {
            get {
                return ResourceManager.GetString("AST_PTZ_PROTOCOL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 PTZ 類型 的當地語系化字串。
        /// </summary>
        public static string AST_PTZ_TYPE {
            get {
                return ResourceManager.GetString("AST_PTZ_TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 手機推播 的當地語系化字串。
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
    }
}
