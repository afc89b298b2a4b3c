// Call proxies left by the obfuscator for the two embedded tables. StateCodes and
// ResourceUriProvider are second names of the twin readers BlobReader (constants) and
// StringTable (strings); every read goes to the twin, the tables themselves are not shipped.
namespace App.Holders
{
    /// <summary>
    /// Second name of BlobReader (the constant table); Resolve is the same read as ReadInt32.
    /// </summary>
    static class StateCodes
    {
        internal static int ReadInt32(int offset)
        {
            return BlobReader.ReadInt32(offset);
        }

        internal static int Resolve(int offset)
        {
            return BlobReader.ReadInt32(offset);
        }

        internal static double ReadDouble(int offset)
        {
            return BlobReader.ReadDouble(offset);
        }
    }

    /// <summary>
    /// Second name of StringTable (the string table).
    /// </summary>
    static class ResourceUriProvider
    {
        internal static string GetString(int offset)
        {
            return StringTable.GetString(offset);
        }
    }
}

// MainWindow.31 and MainWindow.43 name the proxies through the prefix A (a namespace inside
// WpfApplication1); each forwards to the class of the same name in App.Holders.
namespace WpfApplication1.A
{
    using System.Windows.Media;
    using AxViewOCXLib;

    static class StateCodes
    {
        internal static int ReadInt32(int offset)
        {
            return global::App.Holders.BlobReader.ReadInt32(offset);
        }

        internal static double ReadDouble(int offset)
        {
            return global::App.Holders.BlobReader.ReadDouble(offset);
        }
    }

    static class ResourceUriProvider
    {
        internal static string GetString(int offset)
        {
            return global::App.Holders.StringTable.GetString(offset);
        }
    }

    /// <summary>
    /// imageConverter.ConvertFrom(path).
    /// </summary>
    static class ImageSourceLoader
    {
        internal static object ConvertFrom(ImageSourceConverter converter, string path)
        {
            return converter.ConvertFrom(path);
        }
    }

    /// <summary>
    /// brush.ImageSource = source.
    /// </summary>
    static class BrushImageSetter
    {
        internal static void SetImageSource(ImageBrush brush, ImageSource source)
        {
            brush.ImageSource = source;
        }
    }

    static class TreeItemFinder
    {
        internal static string Invoke(MainWindow window, string uid, int index)
        {
            return global::App.Holders.TreeItemFinder.Invoke(window, uid, index);
        }
    }

    static class LindenHolder
    {
        internal static int Invoke(string value)
        {
            return global::App.Holders.LindenHolder.Invoke(value);
        }
    }

    static class ChannelController
    {
        internal static int Invoke(AxViewOCX ocx, int channel, int status, int audioType, int httpPort)
        {
            return global::App.Holders.ChannelController.Invoke(ocx, channel, status, audioType, httpPort);
        }
    }

    /// <summary>
    /// Makes the given view channel the active one.
    /// </summary>
    static class GroveHolder
    {
        internal static int Invoke(AxViewOCX ocx, int channel)
        {
            return ocx.SetActiveCH(channel);
        }
    }
}
