using System;
using System.Globalization;
using System.Resources;

namespace Localization
{
    /// <summary>
    /// Reader of the program's embedded string table. The table is not shipped and CMSPro has no
    /// reader of its own for it, so every read throws.
    /// </summary>
    internal static class StringTable
    {
        public static string ReadString(int offset)
        {
            throw new NotSupportedException("The CMSPro string table is not shipped (StringTable.ReadString(" + offset + ")).");
        }
    }

    internal static class SharedHolder143
    {
        public static string GetText(ResourceManager manager, string name, CultureInfo culture)
        {
            return manager.GetString(name, culture);
        }
    }

    internal static class SingletonHolder073
    {
        public static ResourceManager GetResourceManager()
        {
            return CMSPro.Properties.Resources.ResourceManager;
        }
    }
}
