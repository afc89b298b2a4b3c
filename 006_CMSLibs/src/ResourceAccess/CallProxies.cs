using System.Resources;
using System.Globalization;

namespace ResourceAccess
{
    // One-line call forwarders used by the Resources pieces; each is the plain framework call its
    // callers need.

    internal static class Ingot
    {
        public static string GetString(ResourceManager manager, string name, CultureInfo culture)
        {
            return manager.GetString(name, culture);
        }
    }

    internal static class Basalt
    {
        public static ResourceManager GetResourceManager()
        {
            return CMS_Libs.Properties.Resources.ResourceManager;
        }
    }
}
