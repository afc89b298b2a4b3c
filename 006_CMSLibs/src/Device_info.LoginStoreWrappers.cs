using System;

namespace CMS_Libs
{
    public partial class Device_info
    {
        // Result codes of the group, option and account calls (Device_info_registry_save_gp_oper.cs).
        // A credential mismatch returns RESULT_SUCCESS_STR, so a match ("1") must differ from it.
        const int RESULT_SUCCESS = 0;
        const int RESULT_FAILED = 2;
        const string RESULT_SUCCESS_STR = "0";
        const string RESULT_FAILED_STR = "3";
        /// <summary>
        /// The log tag of the group, option and setting calls' error entries. The live and
        /// playback programs read it from their hidden string tables; CMS_Libs's is not shipped
        /// (CMS_Libs knows no index of it).
        /// </summary>
        static string METHOD_NAME_DIRECT_DO_GP_OP
        {
            get
            {
                throw new NotSupportedException("The CMS_Libs string table is not shipped (the log tag of the group, option and setting calls).");
            }
        }
        /// <summary>
        /// Parent of the per-device NOn keys that hold IP_UI and IP_CTRL. Its name is in the
        /// hidden string table, which is not shipped (CMS_Libs knows no index of it).
        /// </summary>
        static string REGEDIT_MAIN_DV_SETTING_PATH
        {
            get
            {
                throw new NotSupportedException("The CMS_Libs string table is not shipped (the name of the device settings key).");
            }
        }
        /// <summary>getDvIPFromReg mode that returns the display address.</summary>
        const int GET_TO_UI_VAL = 0;

        //---> CMSPro (002) creates Device_info(0), which loads nothing; these calls open the
        //---> user store (mode 2) themselves.

        /// <summary>
        /// Login check: "1" when the pair matches one stored in the user store (the rule of
        /// chk_cms_user_passwd), RESULT_SUCCESS_STR on a mismatch, RESULT_FAILED_STR when the store
        /// cannot be opened.
        /// </summary>
        public string PassCheck(string user, string passwd)
        {
            Device_info store = new Device_info(2);
            if (store.load() != 1)
            {
                return RESULT_FAILED_STR;
            }
            return store.chk_cms_user_passwd(user, passwd);
        }

        /// <summary>
        /// Saved login: [0] the ID and [1] the password when automatic login is on
        /// (chk_cms_auto_login), otherwise [0] is "empty". The path is not used.
        /// </summary>
        public string[] fileRead(string path)
        {
            Device_info store = new Device_info(2);
            store.load();
            string[] saved = store.chk_cms_auto_login("1");
            if (saved[0] == "false")
            {
                saved[0] = "empty";
            }
            return saved;
        }

        /// <summary>
        /// Stores a property; property 0 is the language id (langIDop). Any other property returns
        /// RESULT_FAILED.
        /// </summary>
        public int setprop(int prop, string value)
        {
            if (prop != 0)
            {
                return RESULT_FAILED;
            }
            Device_info store = new Device_info(2);
            store.load();
            return store.langIDop(1, Convert.ToInt32(value));
        }

        /// <summary>The platform the library runs on (PlatformID as a number).</summary>
        public int ToOSType
        {
            get { return (int)Environment.OSVersion.Platform; }
        }
    }
}
