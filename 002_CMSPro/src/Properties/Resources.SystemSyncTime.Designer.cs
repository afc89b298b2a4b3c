namespace CMSPro.Properties {
    
    
    public partial class Resources {

        /// <summary>
        ///   Looks up a localized string similar to Español.
        /// </summary>
        public static string AST_SPANISH {
            get {
                return ResourceManager.GetString("AST_SPANISH", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Special group.
        /// </summary>
        public static string AST_SPECIAL_GROUP {
            get {
                return ResourceManager.GetString("AST_SPECIAL_GROUP", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to High Speed.
        /// </summary>
        public static string AST_SPEED_HIGH {
            get {
                return ResourceManager.GetString("AST_SPEED_HIGH", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Higher Speed.
        /// </summary>
        public static string AST_SPEED_HIGHER {
            get {
                return ResourceManager.GetString("AST_SPEED_HIGHER", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Low Speed.
        /// </summary>
        public static string AST_SPEED_LOW {
            get {
                return ResourceManager.GetString("AST_SPEED_LOW", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Lower Speed.
        /// </summary>
        public static string AST_SPEED_LOWER {
            get {
                return ResourceManager.GetString("AST_SPEED_LOWER", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Middle Speed.
        /// </summary>
        public static string AST_SPEED_MIDDLE {
            get {
                return ResourceManager.GetString("AST_SPEED_MIDDLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Spot Monitor.
        /// </summary>
        public static string AST_SPOT_ON_CALL_MONITOR {
            get {
                return ResourceManager.GetString("AST_SPOT_ON_CALL_MONITOR", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Spot Monitor (Play only if available).
        /// </summary>
        public static string AST_SPOT_ON_MAIN_MONITOR {
            get {
                return ResourceManager.GetString("AST_SPOT_ON_MAIN_MONITOR", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SSL.
        /// </summary>
        public static string AST_SSL {
            get {
                return ResourceManager.GetString("AST_SSL", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Upgrade via remote.
        /// </summary>
        public static string AST_ST_FW_UPGRADE_VIA_REMOTE {
            get {
                return ResourceManager.GetString("AST_ST_FW_UPGRADE_VIA_REMOTE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Import config via remote.
        /// </summary>
        public static string AST_ST_IMPORT_CONFIG_VIA_REMOTE {
            get {
                return ResourceManager.GetString("AST_ST_IMPORT_CONFIG_VIA_REMOTE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Restore to factory default.
        /// </summary>
        public static string AST_ST_RESTORE_FACTORY_DEFAULT {
            get {
                return ResourceManager.GetString("AST_ST_RESTORE_FACTORY_DEFAULT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Restore to user configuration.
        /// </summary>
        public static string AST_ST_RESTORE_USER_CONFIGURATION {
            get {
                return ResourceManager.GetString("AST_ST_RESTORE_USER_CONFIGURATION", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to On.
        /// </summary>
        public static string AST_START {
            get {
                return ResourceManager.GetString("AST_START", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Start recording.
        /// </summary>
        public static string AST_START_MANUAL_RECORD {
            get {
                return ResourceManager.GetString("AST_START_MANUAL_RECORD", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Start time.
        /// </summary>
        public static string AST_START_TIME {
            get {
                return ResourceManager.GetString("AST_START_TIME", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to StartTLS.
        /// </summary>
        public static string AST_STARTTLS {
            get {
                return ResourceManager.GetString("AST_STARTTLS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Status.
        /// </summary>
        public static string AST_STATUS {
            get {
                return ResourceManager.GetString("AST_STATUS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Off.
        /// </summary>
        public static string AST_STOP {
            get {
                return ResourceManager.GetString("AST_STOP", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Stop alarm.
        /// </summary>
        public static string AST_STOP_ALARM {
            get {
                return ResourceManager.GetString("AST_STOP_ALARM", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Stop Bits.
        /// </summary>
        public static string AST_STOP_BIT {
            get {
                return ResourceManager.GetString("AST_STOP_BIT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Stop recording.
        /// </summary>
        public static string AST_STOP_MANUAL_RECORD {
            get {
                return ResourceManager.GetString("AST_STOP_MANUAL_RECORD", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Stream profile.
        /// </summary>
        public static string AST_STREAM_PROFILES {
            get {
                return ResourceManager.GetString("AST_STREAM_PROFILES", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Sun.
        /// </summary>
        public static string AST_SU {
            get {
                return ResourceManager.GetString("AST_SU", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Sub profile.
        /// </summary>
        public static string AST_SUB_PROFILE {
            get {
                return ResourceManager.GetString("AST_SUB_PROFILE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Sub stream.
        /// </summary>
        public static string AST_SUB_STREAM {
            get {
                return ResourceManager.GetString("AST_SUB_STREAM", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Subject.
        /// </summary>
        public static string AST_SUBJECT {
            get {
                return ResourceManager.GetString("AST_SUBJECT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Subnet Mask.
        /// </summary>
        public static string AST_SUBNET_MASK {
            get {
                return ResourceManager.GetString("AST_SUBNET_MASK", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Success.
        /// </summary>
        public static string AST_SUCCESS {
            get {
                return ResourceManager.GetString("AST_SUCCESS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Sunday.
        /// </summary>
        public static string AST_SUN {
            get {
                return ResourceManager.GetString("AST_SUN", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Swedish.
        /// </summary>
        public static string AST_SWEDISH {
            get {
                return ResourceManager.GetString("AST_SWEDISH", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Switch display mode.
        /// </summary>
        public static string AST_SWITCH_DISPLAY_MODE {
            get {
                return ResourceManager.GetString("AST_SWITCH_DISPLAY_MODE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Sync Interval.
        /// </summary>
        public static string AST_SYNC_INTERVAL {
            get {
                return ResourceManager.GetString("AST_SYNC_INTERVAL", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Sync with IP device.
        /// </summary>
        public static string AST_SYNC_IP_DEV {
            get {
                return ResourceManager.GetString("AST_SYNC_IP_DEV", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Sync now.
        /// </summary>
        public static string AST_SYNC_NOW {
            get {
                return ResourceManager.GetString("AST_SYNC_NOW", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Sync via NTP.
        /// </summary>
        public static string AST_SYNC_VIA_NTP {
            get {
                return ResourceManager.GetString("AST_SYNC_VIA_NTP", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to System.
        /// </summary>
        public static string AST_SYSTEM {
            get {
                return ResourceManager.GetString("AST_SYSTEM", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to System Configuration.
        /// </summary>
        public static string AST_SYSTEM_CONFIGURATION {
            get {
                return ResourceManager.GetString("AST_SYSTEM_CONFIGURATION", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to System Info.
        /// </summary>
        public static string AST_SYSTEM_INFO {
            get {
                return ResourceManager.GetString("AST_SYSTEM_INFO", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to System shutdown.
        /// </summary>
        public static string AST_SYSTEM_SHUTDOWN {
            get {
                return ResourceManager.GetString("AST_SYSTEM_SHUTDOWN", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to System will reboot soon.
        /// </summary>
        public static string AST_SYSTEM_WILL_REBOOT {
            get {
                return ResourceManager.GetString("AST_SYSTEM_WILL_REBOOT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Thursday.
        /// </summary>
        public static string AST_T {
            get {
                return ResourceManager.GetString("AST_T", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Chinese Traditional.
        /// </summary>
        public static string AST_T_CHINESE {
            get {
                return ResourceManager.GetString("AST_T_CHINESE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Talk to server.
        /// </summary>
        public static string AST_TALK_TO_SERVER {
            get {
                return ResourceManager.GetString("AST_TALK_TO_SERVER", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Talk to server - I&apos;m busy.
        /// </summary>
        public static string AST_TALK_TO_SERVER_BUSY {
            get {
                return ResourceManager.GetString("AST_TALK_TO_SERVER_BUSY", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Target IP.
        /// </summary>
        public static string AST_TARGET {
            get {
                return ResourceManager.GetString("AST_TARGET", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to T (ms).
        /// </summary>
        public static string AST_TEMP_W {
            get {
                return ResourceManager.GetString("AST_TEMP_W", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Test Mail Success!.
        /// </summary>
        public static string AST_TEST_MAIL_SUCCESS {
            get {
                return ResourceManager.GetString("AST_TEST_MAIL_SUCCESS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Please confirm  &quot;{0}&quot;  is correct, then try again.
        ///Or, check your &quot;My Email Address&quot; is being allowed by &quot;{0}&quot; (Some SMTP servers only allow senders from local domain.)
        ///Otherwise, please verify the configuration with your system administrator..
        /// </summary>
        public static string AST_TESTMAIL_FAIL {
            get {
                return ResourceManager.GetString("AST_TESTMAIL_FAIL", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Great, it seems the configuration is correct! Please check your mailbox for the testing email. Also don&apos;t forget to save the changes.
        ///If you don&apos;t receive the email, please verify the configuration with your system administrator.
        /// </summary>
        public static string AST_TESTMAIL_OK {
            get {
                return ResourceManager.GetString("AST_TESTMAIL_OK", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Thai.
        /// </summary>
        public static string AST_TH {
            get {
                return ResourceManager.GetString("AST_TH", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Thai.
        /// </summary>
        public static string AST_THAI {
            get {
                return ResourceManager.GetString("AST_THAI", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Thursday.
        /// </summary>
        public static string AST_THU {
            get {
                return ResourceManager.GetString("AST_THU", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Time.
        /// </summary>
        public static string AST_TIME {
            get {
                return ResourceManager.GetString("AST_TIME", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Time changed.
        /// </summary>
        public static string AST_TIME_CHANGED {
            get {
                return ResourceManager.GetString("AST_TIME_CHANGED", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to TD (ms).
        /// </summary>
        public static string AST_TIME_DURATION_W {
            get {
                return ResourceManager.GetString("AST_TIME_DURATION_W", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Time format.
        /// </summary>
        public static string AST_TIME_FORMAT {
            get {
                return ResourceManager.GetString("AST_TIME_FORMAT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to TM (day).
        /// </summary>
        public static string AST_TIME_MINUTE_W {
            get {
                return ResourceManager.GetString("AST_TIME_MINUTE_W", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Time second.
        /// </summary>
        public static string AST_TIME_SECOND {
            get {
                return ResourceManager.GetString("AST_TIME_SECOND", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to TP (ms).
        /// </summary>
        public static string AST_TIME_STAMP_POSITION_W {
            get {
                return ResourceManager.GetString("AST_TIME_STAMP_POSITION_W", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to TS (ms).
        /// </summary>
        public static string AST_TIME_STAMP_W {
            get {
                return ResourceManager.GetString("AST_TIME_STAMP_W", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Time Zone.
        /// </summary>
        public static string AST_TIME_ZONE {
            get {
                return ResourceManager.GetString("AST_TIME_ZONE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Time out.
        /// </summary>
        public static string AST_TIMEOUT {
            get {
                return ResourceManager.GetString("AST_TIMEOUT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to To Email Address1.
        /// </summary>
        public static string AST_TO_EMAIL_ARRDESS1 {
            get {
                return ResourceManager.GetString("AST_TO_EMAIL_ARRDESS1", resourceCulture);
            }
        }
    }
}
