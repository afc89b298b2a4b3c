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

    public static class LangDicID
    {
        public const string DIC_EN = "en-US", DIC_JA = "ja-JP", DIC_ZH = "zh-CN", DIC_RU = "ru-RU", DIC_ES = "es-ES",
            DIC_PT = "pt-PT", DIC_FR = "fr-FR", DIC_DE = "de-DE", DIC_IT = "it-IT", DIC_NL = "nl-NL", DIC_ID = "id-ID",
            DIC_TR = "tr-TR", DIC_SV = "sv-SE", DIC_NO = "nb-NO", DIC_VI = "vi-VN", DIC_TH = "th-TH", DIC_HI = "hi-IN",
            DIC_AR = "ar-SA", DIC_KO = "ko-KR", DIC_MN = "mn-MN", DIC_UZ = "uz-Latn-UZ";
    }

    /// <summary>Main: the login window opens the main window; LoginUI: it only confirms the user to its caller.</summary>
    public enum LoginProcessMode { Main = 0, LoginUI = 1 }

    public enum LoginParts { LoginFail = 0, LoginSuccess = 1, UpdatePasswordSuccess = 2 }

    public enum Process_Result { Fail = 0, Success = 1 }
}

namespace EVO_Common.DAO
{
    using WpfApplication1;

    /// <summary>Sign-in and language setting of the login window, kept in the device store.</summary>
    public static class DAO_Login
    {
        /// <summary>Checks the account against the stored one (Device_info.cmsLoginOP).</summary>
        public static int LogInUser(Device_info device, string user, string password)
        {
            return device.cmsLoginOP(0, user, password) == "ok_login" ? (int)LoginParts.LoginSuccess : (int)LoginParts.LoginFail;
        }

        /// <summary>Stores the chosen language's list position (Device_info.langIDop, mode 1 writes).</summary>
        public static void UpdateSelectLanguageID(Device_info device, int user, string languageId)
        {
            device.langIDop(1, int.Parse(languageId));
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
