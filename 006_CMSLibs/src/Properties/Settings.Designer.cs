using System.CodeDom.Compiler;
using System.Configuration;
using System.Diagnostics;
namespace CMS_Libs.Properties
{
    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    public sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)SettingsBase.Synchronized(new Settings());
        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("en-US")]
        [DebuggerNonUserCode]
        public System.Globalization.CultureInfo DefaultCulture
        {
            get
            {
                return (System.Globalization.CultureInfo)(this["DefaultCulture"]);
            }
            set
            {
                this["DefaultCulture"] = (value);
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("en-US")]
        [DebuggerNonUserCode]
        public System.Globalization.CultureInfo Culture
        {
            get
            {
                return (System.Globalization.CultureInfo)(this["Culture"]);
            }
            set
            {
                this["Culture"] = (value);
            }
        }
    }
}
