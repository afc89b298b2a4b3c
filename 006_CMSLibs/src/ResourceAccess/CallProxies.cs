using System;
using Microsoft.Win32;
using System.Resources;
using System.Globalization;

namespace ResourceAccess
{
    // One-line call forwarders used by Device_Info.5.cs, Device_info.2.cs and the Resources pieces;
    // each is the plain framework or library call its callers need.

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

    internal static class Bastion
    {
        public static int Invoke(string value)
        {
            return Convert.ToInt32(value);
        }
    }

    internal static class Marsh
    {
        public static RegistryKey Call(RegistryKey key, string name)
        {
            return key.OpenSubKey(name);
        }
    }

    internal static class Parapet
    {
        public static RegistryKey Call(RegistryKey key, string name, bool writable)
        {
            return key.OpenSubKey(name, writable);
        }
    }

    internal static class Estuary
    {
        public static RegistryKey Call(RegistryKey key, string name)
        {
            return key.CreateSubKey(name);
        }
    }

    internal static class Kestrel
    {
        public static object Call(RegistryKey key, string name)
        {
            return key.GetValue(name);
        }
    }

    internal static class Quarry
    {
        public static string Call(object value)
        {
            return Convert.ToString(value);
        }
    }

    internal static class Outcrop
    {
        public static void Call(RegistryKey key, string name, object value, RegistryValueKind kind)
        {
            key.SetValue(name, value, kind);
        }
    }

    internal static class Inlet
    {
        public static void Call(RegistryKey key)
        {
            key.Close();
        }
    }

    internal static class Dais
    {
        public static string Invoke(string first, string second)
        {
            return string.Concat(first, second);
        }
    }

    internal static class Juniper
    {
        public static string Invoke(string first, string second, string third)
        {
            return string.Concat(first, second, third);
        }
    }

    internal static class Beacon
    {
        public static string Invoke(string format, int value)
        {
            return string.Format(format, value);
        }
    }

    internal static class Rill
    {
        public static string Invoke(ref int value)
        {
            return value.ToString();
        }
    }

    internal static class Buttress
    {
        public static string[] Call(string value, char[] separators)
        {
            return value.Split(separators);
        }
    }

    internal static class Hearth
    {
        public static bool Invoke(string first, string second)
        {
            return first == second;
        }
    }

    internal static class Falcon
    {
        public static string Call(Exception ex)
        {
            return Convert.ToString(ex);
        }
    }

    internal static class Plinth
    {
        /// <summary>Reads back a device password stored by encrypt_data.</summary>
        public static string Invoke(CMS_Libs.encrypt crypto, string value)
        {
            return crypto.decode(value);
        }
    }

    internal static class Xenon
    {
        /// <summary>Head of the message shown when a device password cannot be read back.</summary>
        public static string Invoke()
        {
            return CMS_Libs.Properties.Resources.AST_CMS_DV_PASSWD_ERROR;
        }
    }
}
