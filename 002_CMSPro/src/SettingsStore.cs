using System.Configuration;

namespace CMSPro
{
    /// <summary>
    /// Name/value settings of the launcher, read from the appSettings of CMSPro.exe.config; an
    /// absent name gives null.
    /// </summary>
    public class SettingsStore
    {
        public string GetValue(string name)
        {
            return ConfigurationManager.AppSettings[name];
        }
    }
}
