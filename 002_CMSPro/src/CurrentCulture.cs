using System.Globalization;

namespace CMSPro
{
    /// <summary>
    /// The culture the login window runs in; it starts as the UI culture the program was started
    /// with and follows the language chosen in the window.
    /// </summary>
    public static class CurrentCulture
    {
        public static CultureInfo Current { get; set; } = CultureInfo.CurrentUICulture;
    }
}
