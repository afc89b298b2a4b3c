namespace Support
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Globalization;
    using System.Runtime.InteropServices;
    using System.Security.Cryptography;
    using System.Threading;
    using System.Windows;
    using Microsoft.Win32;

    // Call proxies of the obfuscated build: each forwards one framework call for the registry,
    // hashing, cultures, the application object, processes and collections.

    // Registry (the calls 007's Device_info.7.cs makes at the same places).
    internal static class Holder035
    {
        internal static RegistryKey Call(RegistryKey key, string name)
        {
            return key.OpenSubKey(name);
        }
    }

    internal static class Holder098
    {
        internal static RegistryKey Call(RegistryKey key, string name, bool writable)
        {
            return key.OpenSubKey(name, writable);
        }
    }

    internal static class Token43
    {
        internal static object Call(RegistryKey key, string name)
        {
            return key.GetValue(name);
        }
    }

    internal static class SingletonHolder107
    {
        internal static string[] Call(RegistryKey key)
        {
            return key.GetValueNames();
        }
    }

    internal static class RegistryWriter
    {
        internal static void Call(RegistryKey key, string name, object value, RegistryValueKind kind)
        {
            key.SetValue(name, value, kind);
        }
    }

    internal static class Md5Factory
    {
        internal static MD5 Invoke()
        {
            return new MD5CryptoServiceProvider();
        }
    }

    internal static class SingletonHolder1462
    {
        internal static byte[] Call(HashAlgorithm algorithm, byte[] bytes)
        {
            return algorithm.ComputeHash(bytes);
        }
    }

    // Application properties and cultures.
    internal static class Holder067
    {
        internal static Application Invoke()
        {
            return Application.Current;
        }
    }

    internal static class SingletonHolder124
    {
        internal static IDictionary Call(Application application)
        {
            return application.Properties;
        }

        internal static IDictionary c4b4115dd4790e53f534b5dc9b0835ef0(Application application)
        {
            return application.Properties;
        }
    }

    internal static class SingletonHolder1152
    {
        internal static object Call(IDictionary dictionary, object key)
        {
            return dictionary[key];
        }
    }

    internal static class SingletonHolder130
    {
        internal static void c84388c5b6a6fa17a9a37c6153b8efcc9(IDictionary dictionary, object key, object value)
        {
            dictionary[key] = value;
        }
    }

    internal static class Holder007
    {
        internal static CultureInfo Invoke(string name)
        {
            return new CultureInfo(name);
        }
    }

    internal static class Holder003
    {
        internal static bool Call(CultureInfo culture, object other)
        {
            return culture.Equals(other);
        }
    }

    internal static class SingletonHolder092
    {
        internal static Thread Invoke()
        {
            return Thread.CurrentThread;
        }
    }

    internal static class SingletonHolder0162
    {
        internal static void Call(Thread thread, CultureInfo culture)
        {
            thread.CurrentCulture = culture;
        }
    }

    internal static class Token65
    {
        internal static void Call(Thread thread, CultureInfo culture)
        {
            thread.CurrentUICulture = culture;
        }
    }

    internal static class Holder102
    {
        internal static string Invoke()
        {
            return Environment.CurrentDirectory;
        }
    }

    internal static class Holder055
    {
        internal static string Invoke()
        {
            return System.Windows.Forms.Application.StartupPath;
        }
    }

    // The archive player process.
    internal static class SingletonHolder1332
    {
        internal static ProcessStartInfo Invoke(string fileName)
        {
            return new ProcessStartInfo(fileName);
        }
    }

    internal static class SingletonHolder0292
    {
        internal static void Call(ProcessStartInfo info, bool useShellExecute)
        {
            info.UseShellExecute = useShellExecute;
        }
    }

    internal static class SingletonHolder0522
    {
        internal static Process Invoke(ProcessStartInfo info)
        {
            return Process.Start(info);
        }
    }

    internal static class Holder100
    {
        internal static bool Call(Process process)
        {
            return process.HasExited;
        }
    }

    internal static class Holder068
    {
        internal static IntPtr Call(Process process)
        {
            return process.MainWindowHandle;
        }
    }

    internal static class SingletonHolder034
    {
        internal static int Invoke(ref IntPtr handle)
        {
            return handle.ToInt32();
        }
    }

    // Collections, COM arguments and housekeeping.
    internal static class SingletonHolder024
    {
        internal static List<int> GetList()
        {
            return new List<int>();
        }
    }

    internal static class SingletonHolder029
    {
        internal static List<ViewOptions>.Enumerator Invoke(List<ViewOptions> list)
        {
            return list.GetEnumerator();
        }
    }

    internal static class Holder074
    {
        internal static bool Call(ref List<ViewOptions>.Enumerator enumerator)
        {
            return enumerator.MoveNext();
        }
    }

    internal static class Holder088
    {
        internal static ViewOptions Call(ref List<ViewOptions>.Enumerator enumerator)
        {
            return enumerator.Current;
        }
    }

    internal static class ListAdder
    {
        internal static void Invoke(List<ViewOptions> list, ViewOptions item)
        {
            list.Add(item);
        }
    }

    internal static class SingletonHolder111
    {
        internal static VariantWrapper Invoke(object value)
        {
            return new VariantWrapper(value);
        }

        internal static VariantWrapper c4b4115dd4790e53f534b5dc9b0835ef0(object value)
        {
            return new VariantWrapper(value);
        }
    }

    internal static class SingletonHolder0232
    {
        internal static void Invoke()
        {
            GC.Collect();
        }
    }

    internal static class ViewReset
    {
        internal static void Invoke()
        {
            System.Windows.Forms.Application.DoEvents();
        }

        internal static void c4b4115dd4790e53f534b5dc9b0835ef0()
        {
            System.Windows.Forms.Application.DoEvents();
        }
    }
}
