namespace CMSPro.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resources {

        /// <summary>
        ///   Looks up a localized string similar to Failed to copy update files. Application will shut down!.
        /// </summary>
        public static string AST_CMS_FATAL_ERROR_1_2 {
            // Nothing is cached here, so every read repeats the lookup. If resourceCulture
            // changes, or the current UI culture changes while resourceCulture is null, the next
            // read returns text for the new culture without restarting.
            get {
                // The key passed to GetString is a separate literal from the property name.
                // Renaming the property leaves the lookup unchanged, but renaming or mistyping the
                // literal makes it miss. When no culture, including the neutral fallback, holds
                // the key, GetString returns null, so callers get null rather than an exception.
                return ResourceManager.GetString("AST_CMS_FATAL_ERROR_1_2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Download successfully.
        /// </summary>
        public static string AST_CMS_FD_DL_OK {
            // The neutral text is used as-is with no placeholders. It does not name the file or
            // the path.
            get {
                return ResourceManager.GetString("AST_CMS_FD_DL_OK", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to File download.
        /// </summary>
        public static string AST_CMS_FD_DL_WINDOW_TITLE {
            get {
                return ResourceManager.GetString("AST_CMS_FD_DL_WINDOW_TITLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Please select save path..
        /// </summary>
        public static string AST_CMS_FD_NO_PATH {
            get {
                return ResourceManager.GetString("AST_CMS_FD_NO_PATH", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to File save path.
        /// </summary>
        public static string AST_CMS_FD_SELECT_PATH {
            get {
                return ResourceManager.GetString("AST_CMS_FD_SELECT_PATH", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Finish.
        /// </summary>
        public static string AST_CMS_FINISH {
            get {
                return ResourceManager.GetString("AST_CMS_FINISH", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to FTP save folder.
        /// </summary>
        public static string AST_CMS_FTP_SAVE_FOLDER {
            get {
                return ResourceManager.GetString("AST_CMS_FTP_SAVE_FOLDER", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Custom.
        /// </summary>
        public static string AST_CMS_FTP_SAVE_FOLDER_CUSTOME {
            get {
                // The key keeps the spelling CUSTOME. It must match the resource entry letter for
                // letter, or the lookup returns null.
                return ResourceManager.GetString("AST_CMS_FTP_SAVE_FOLDER_CUSTOME", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Default.
        /// </summary>
        public static string AST_CMS_FTP_SAVE_FOLDER_DEFAULT {
            get {
                // The text Default also appears under AST_CMS_FTP_TRANS_MODE_DEFAULT. Keeping two
                // keys lets a translation use different wording for the folder choice and the
                // transfer mode choice.
                return ResourceManager.GetString("AST_CMS_FTP_SAVE_FOLDER_DEFAULT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Server Address.
        /// </summary>
        public static string AST_CMS_FTP_SERVER_ADDR {
            get {
                return ResourceManager.GetString("AST_CMS_FTP_SERVER_ADDR", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Server Port.
        /// </summary>
        public static string AST_CMS_FTP_SERVER_PORT {
            get {
                return ResourceManager.GetString("AST_CMS_FTP_SERVER_PORT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to FTP Setting.
        /// </summary>
        public static string AST_CMS_FTP_SETTING_TITLE {
            get {
                return ResourceManager.GetString("AST_CMS_FTP_SETTING_TITLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Transmission mode.
        /// </summary>
        public static string AST_CMS_FTP_TRANS_MODE {
            get {
                return ResourceManager.GetString("AST_CMS_FTP_TRANS_MODE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Active.
        /// </summary>
        public static string AST_CMS_FTP_TRANS_MODE_ACTIVE {
            get {
                return ResourceManager.GetString("AST_CMS_FTP_TRANS_MODE_ACTIVE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Default.
        /// </summary>
        public static string AST_CMS_FTP_TRANS_MODE_DEFAULT {
            get {
                // This key shares its neutral text with AST_CMS_FTP_SAVE_FOLDER_DEFAULT but stays
                // a separate entry, so the two can be translated apart.
                return ResourceManager.GetString("AST_CMS_FTP_TRANS_MODE_DEFAULT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Passive.
        /// </summary>
        public static string AST_CMS_FTP_TRANS_MODE_PASSIVE {
            get {
                return ResourceManager.GetString("AST_CMS_FTP_TRANS_MODE_PASSIVE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to No camera selected!.
        /// </summary>
        public static string AST_CMS_G_NO_SELECT_CAM {
            get {
                return ResourceManager.GetString("AST_CMS_G_NO_SELECT_CAM", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to No video device selected!.
        /// </summary>
        public static string AST_CMS_G_NO_SELECT_DEVICE {
            get {
                return ResourceManager.GetString("AST_CMS_G_NO_SELECT_DEVICE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Group content.
        /// </summary>
        public static string AST_CMS_GROUP_EDIT_CONTENT {
            get {
                return ResourceManager.GetString("AST_CMS_GROUP_EDIT_CONTENT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Open stream.
        /// </summary>
        public static string AST_CMS_GROUP_OPEN_STREAM {
            get {
                return ResourceManager.GetString("AST_CMS_GROUP_OPEN_STREAM", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Group setting.
        /// </summary>
        public static string AST_CMS_GROUP_SETTING {
            get {
                return ResourceManager.GetString("AST_CMS_GROUP_SETTING", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Please input a valid IP address.
        /// </summary>
        public static string AST_CMS_INVALID_IP_ADDR {
            // The message carries no example address or format hint. Any rule about which
            // addresses count as valid is not stated in the text.
            get {
                return ResourceManager.GetString("AST_CMS_INVALID_IP_ADDR", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Username/Password cannot be blank..
        /// </summary>
        public static string AST_CMS_INVALID_USER_PASSWD {
            // One message covers a blank username and a blank password alike, so the text cannot
            // say which field is empty.
            get {
                return ResourceManager.GetString("AST_CMS_INVALID_USER_PASSWD", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The web port number should be between 1 and 65535 (defaults to 80).
        /// </summary>
        public static string AST_CMS_INVALID_WEB_PORT {
            // The text states the accepted range (1 to 65535) and the default (80) as literal
            // words with no format placeholders. A change to either value has to be edited into
            // the neutral text and every translation.
            get {
                return ResourceManager.GetString("AST_CMS_INVALID_WEB_PORT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The rtsp port number should be between 1 and 65535 (defaults to 554).
        /// </summary>
        public static string AST_CMS_INVALID_WEB_RTSP_PORT {
            // This text repeats the same 1 to 65535 range with a default of 554. It has no
            // placeholders, so the numbers stay fixed in each translation. The key keeps WEB in
            // its name even though the message is about the rtsp port.
            get {
                return ResourceManager.GetString("AST_CMS_INVALID_WEB_RTSP_PORT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to No server IP address is found.
        ///Please check your server IP address setting..
        /// </summary>
        public static string AST_CMS_IP_NOFOUND {
            // The neutral text holds a line break between its two sentences. A translation that
            // drops the break runs both sentences onto one line.
            get {
                return ResourceManager.GetString("AST_CMS_IP_NOFOUND", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Adjust center.
        /// </summary>
        public static string AST_CMS_JOYSTICK_ADJUST_CENTER {
            get {
                return ResourceManager.GetString("AST_CMS_JOYSTICK_ADJUST_CENTER", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Please adjust the Joystick center first, then press OK to apply..
        /// </summary>
        public static string AST_CMS_JOYSTICK_ADJUST_CONFIRM {
            // The message asks for the center to be adjusted before OK is pressed. It does not
            // name the direction keys below, so changing their wording does not affect this text.
            get {
                return ResourceManager.GetString("AST_CMS_JOYSTICK_ADJUST_CONFIRM", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Please confirm.
        /// </summary>
        public static string AST_CMS_JOYSTICK_ADJUST_CONFIRM_TITLE {
            get {
                // The title Please confirm is also stored under
                // AST_CMS_JOYSTICK_READJUST_CONFIRM_TITLE. Each dialog reads its own key, so
                // changing one translation leaves the other as it is.
                return ResourceManager.GetString("AST_CMS_JOYSTICK_ADJUST_CONFIRM_TITLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Adjust down.
        /// </summary>
        public static string AST_CMS_JOYSTICK_ADJUST_DOWN {
            get {
                return ResourceManager.GetString("AST_CMS_JOYSTICK_ADJUST_DOWN", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Adjust left.
        /// </summary>
        public static string AST_CMS_JOYSTICK_ADJUST_LEFT {
            get {
                return ResourceManager.GetString("AST_CMS_JOYSTICK_ADJUST_LEFT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Adjust right.
        /// </summary>
        public static string AST_CMS_JOYSTICK_ADJUST_RIGHT {
            get {
                return ResourceManager.GetString("AST_CMS_JOYSTICK_ADJUST_RIGHT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Adjust rotate left.
        /// </summary>
        public static string AST_CMS_JOYSTICK_ADJUST_ROTATE_LEFT {
            get {
                return ResourceManager.GetString("AST_CMS_JOYSTICK_ADJUST_ROTATE_LEFT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Adjust rotate right.
        /// </summary>
        public static string AST_CMS_JOYSTICK_ADJUST_ROTATE_RIGHT {
            get {
                return ResourceManager.GetString("AST_CMS_JOYSTICK_ADJUST_ROTATE_RIGHT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Adjust up.
        /// </summary>
        public static string AST_CMS_JOYSTICK_ADJUST_UP {
            get {
                return ResourceManager.GetString("AST_CMS_JOYSTICK_ADJUST_UP", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Adjust.
        /// </summary>
        public static string AST_CMS_JOYSTICK_ADJUST_WND_TITLE {
            get {
                return ResourceManager.GetString("AST_CMS_JOYSTICK_ADJUST_WND_TITLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Joystick not found.
        /// </summary>
        public static string AST_CMS_JOYSTICK_DEVICE_NOT_FOUND {
            get {
                return ResourceManager.GetString("AST_CMS_JOYSTICK_DEVICE_NOT_FOUND", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Device select.
        /// </summary>
        public static string AST_CMS_JOYSTICK_DEVICE_SELECT {
            get {
                return ResourceManager.GetString("AST_CMS_JOYSTICK_DEVICE_SELECT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Joystick setting.
        /// </summary>
        public static string AST_CMS_JOYSTICK_DEVICE_SETTING {
            get {
                return ResourceManager.GetString("AST_CMS_JOYSTICK_DEVICE_SETTING", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Have you adjusted the Joystick center?.
        /// </summary>
        public static string AST_CMS_JOYSTICK_READJUST_CONFIRM {
            // This question is separate from the AST_CMS_JOYSTICK_ADJUST_CONFIRM instruction. The
            // two need to stay consistent in each language, since both refer to adjusting the
            // center.
            get {
                return ResourceManager.GetString("AST_CMS_JOYSTICK_READJUST_CONFIRM", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Please confirm.
        /// </summary>
        public static string AST_CMS_JOYSTICK_READJUST_CONFIRM_TITLE {
            get {
                // This key duplicates the neutral text of AST_CMS_JOYSTICK_ADJUST_CONFIRM_TITLE on
                // purpose. Editing one does not change the other.
                return ResourceManager.GetString("AST_CMS_JOYSTICK_READJUST_CONFIRM_TITLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to English.
        /// </summary>
        public static string AST_CMS_LANG00 {
            get {
                // Language keys run as two-digit numbers from 00 to 21, and only the number sets
                // one entry apart from another. Some names are written in English and some in
                // their own language or script, exactly as stored.
                return ResourceManager.GetString("AST_CMS_LANG00", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Arabic.
        /// </summary>
        public static string AST_CMS_LANG01 {
            get {
                return ResourceManager.GetString("AST_CMS_LANG01", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Azerbaijani.
        /// </summary>
        public static string AST_CMS_LANG02 {
            get {
                return ResourceManager.GetString("AST_CMS_LANG02", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Czech.
        /// </summary>
        public static string AST_CMS_LANG03 {
            get {
                return ResourceManager.GetString("AST_CMS_LANG03", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Dansk.
        /// </summary>
        public static string AST_CMS_LANG04 {
            get {
                return ResourceManager.GetString("AST_CMS_LANG04", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Deutsch.
        /// </summary>
        public static string AST_CMS_LANG05 {
            get {
                return ResourceManager.GetString("AST_CMS_LANG05", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Danish.
        /// </summary>
        public static string AST_CMS_LANG06 {
            get {
                return ResourceManager.GetString("AST_CMS_LANG06", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Greek.
        /// </summary>
        public static string AST_CMS_LANG07 {
            get {
                return ResourceManager.GetString("AST_CMS_LANG07", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Spanish.
        /// </summary>
        public static string AST_CMS_LANG08 {
            get {
                return ResourceManager.GetString("AST_CMS_LANG08", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Estonian.
        /// </summary>
        public static string AST_CMS_LANG09 {
            get {
                return ResourceManager.GetString("AST_CMS_LANG09", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to پارسی.
        /// </summary>
        public static string AST_CMS_LANG10 {
            get {
                return ResourceManager.GetString("AST_CMS_LANG10", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Finnish.
        /// </summary>
        public static string AST_CMS_LANG11 {
            get {
                return ResourceManager.GetString("AST_CMS_LANG11", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to French.
        /// </summary>
        public static string AST_CMS_LANG12 {
            get {
                return ResourceManager.GetString("AST_CMS_LANG12", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Italian.
        /// </summary>
        public static string AST_CMS_LANG13 {
            get {
                return ResourceManager.GetString("AST_CMS_LANG13", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 日本語.
        /// </summary>
        public static string AST_CMS_LANG14 {
            get {
                return ResourceManager.GetString("AST_CMS_LANG14", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Korea.
        /// </summary>
        public static string AST_CMS_LANG15 {
            get {
                return ResourceManager.GetString("AST_CMS_LANG15", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Lithuanian.
        /// </summary>
        public static string AST_CMS_LANG16 {
            get {
                return ResourceManager.GetString("AST_CMS_LANG16", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Macedonian.
        /// </summary>
        public static string AST_CMS_LANG17 {
            get {
                return ResourceManager.GetString("AST_CMS_LANG17", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Burmese.
        /// </summary>
        public static string AST_CMS_LANG18 {
            get {
                return ResourceManager.GetString("AST_CMS_LANG18", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Norwegian.
        /// </summary>
        public static string AST_CMS_LANG19 {
            get {
                return ResourceManager.GetString("AST_CMS_LANG19", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Dutch.
        /// </summary>
        public static string AST_CMS_LANG20 {
            get {
                return ResourceManager.GetString("AST_CMS_LANG20", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Portuguese.
        /// </summary>
        public static string AST_CMS_LANG21 {
            get {
                return ResourceManager.GetString("AST_CMS_LANG21", resourceCulture);
            }
        }
    }
}
