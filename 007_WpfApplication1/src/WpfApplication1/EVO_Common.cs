using System.Globalization;
using System.Threading;

namespace EVO_Common
{
    /// <summary>The login window's languages: list position (LangID) and culture name (LangDicID).</summary>
    public static class LangID
    {
        public const int LAN_EN = 0, LAN_JA = 1, LAN_ZH = 2, LAN_RU = 3, LAN_ES = 4, LAN_PT = 5, LAN_FR = 6,
            LAN_DE = 7, LAN_IT = 8, LAN_NL = 9, LAN_ID = 10, LAN_TR = 11, LAN_SV = 12, LAN_NO = 13, LAN_VI = 14,
            LAN_TH = 15, LAN_HI = 16, LAN_AR = 17, LAN_KO = 18, LAN_MN = 19, LAN_UZ = 20;
    }

    /// <summary>
    /// The culture names stand as the main window names them (ApplyLanguage, MainWindow.LanguageWindowEvents): the
    /// language at list position N is "CULTURE_N".
    /// </summary>
    public static class LangDicID
    {
        public const string DIC_EN = "CULTURE_0", DIC_JA = "CULTURE_1", DIC_ZH = "CULTURE_2",
            DIC_RU = "CULTURE_3", DIC_ES = "CULTURE_4", DIC_PT = "CULTURE_5", DIC_FR = "CULTURE_6",
            DIC_DE = "CULTURE_7", DIC_IT = "CULTURE_8", DIC_NL = "CULTURE_9", DIC_ID = "CULTURE_10",
            DIC_TR = "CULTURE_11", DIC_SV = "CULTURE_12", DIC_NO = "CULTURE_13", DIC_VI = "CULTURE_14",
            DIC_TH = "CULTURE_15", DIC_HI = "CULTURE_16", DIC_AR = "CULTURE_17", DIC_KO = "CULTURE_18",
            DIC_MN = "CULTURE_19", DIC_UZ = "CULTURE_20";
    }

    /// <summary>Main: the login window opens the main window; LoginUI: it only confirms the user to its caller.</summary>
    public enum LoginProcessMode { Main = 0, LoginUI = 1 }

    public enum LoginParts { LoginFail = 0, LoginSuccess = 1, UpdatePasswordSuccess = 2 }

    public enum Process_Result { Fail = 0, Success = 1 }
}

namespace EVO_Common.DAO
{
    using WpfApplication1;

    /// <summary>
    /// Sign-in and language setting of the login window, kept in the device store. The login
    /// window's own store (Device_info(2)) opens no registry root (load gives -1 for that mode),
    /// so the account is checked in the store the program loaded: the main window's
    /// (MainWindow.LoadDeviceInfo). The login window opens over the main window (the camera
    /// panel lock, closing while locked, the live window's lock).
    /// </summary>
    public static class DAO_Login
    {
        /// <summary>Checks the account against the stored one (Device_info.cmsLoginOP, mode 0).</summary>
        public static int LogInUser(Device_info device, string user, string password)
        {
            Device_info store = MainWindow.GetInstance().deviceInfo;
            return store.cmsLoginOP(0, user, password) == "ok_login" ? (int)LoginParts.LoginSuccess : (int)LoginParts.LoginFail;
        }

        /// <summary>
        /// Stores the chosen language's list position in the loaded store (Device_info.langIDop, with
        /// the write operation its writer, AccessDwordValue, tests for).
        /// </summary>
        public static void UpdateSelectLanguageID(Device_info device, int user, string languageId)
        {
            Device_info store = MainWindow.GetInstance().deviceInfo;
            store.langIDop(global::App.Holders.BlobReader.ReadInt32(11992), int.Parse(languageId));
        }
    }

    public static class DAO_Language
    {
        /// <summary>Switches the texts to the culture.</summary>
        public static void L_Res(CultureInfo culture)
        {
            WpfApplication1.Properties.Resources.Culture = culture;
        }
    }

    public static class PostQueryGetDaoData
    {
        /// <summary>Loads the device store; the result is Device_info.load's.</summary>
        public static int GetDeviceInfo(Device_info device)
        {
            return device.load();
        }
    }
}
