// Call proxies left by the obfuscator for the live-view control: each forwards one member of
// the AxViewOCX wrapper (004_AxViewOCXLib), the way the code reaches the control.
namespace App.Holders
{
    using AxViewOCXLib;

    /// <summary>ocx.OpenStream(channel, ip, url, port, user, password).</summary>
    static class SingletonHolder09
    {
        internal static int Invoke(AxViewOCX ocx, int channel, object ip, object url, int port, object user, object password)
        {
            return ocx.OpenStream(channel, ip, url, port, user, password);
        }

        internal static int Call(AxViewOCX ocx, int channel, object ip, object url, int port, object user, object password)
        {
            return ocx.OpenStream(channel, ip, url, port, user, password);
        }
    }

    /// <summary>ocx.SetLayoutInfo(layoutIndex, channel).</summary>
    static class InstanceHolder105
    {
        internal static int Invoke(AxViewOCX ocx, int layoutIndex, int channel)
        {
            return ocx.SetLayoutInfo(layoutIndex, channel);
        }

        internal static int Call(AxViewOCX ocx, int layoutIndex, int channel)
        {
            return ocx.SetLayoutInfo(layoutIndex, channel);
        }
    }

    /// <summary>ocx.SetDisplayLayout(mode).</summary>
    static class OcxHelper
    {
        internal static int Invoke(AxViewOCX ocx, int mode)
        {
            return ocx.SetDisplayLayout(mode);
        }

        internal static int Call(AxViewOCX ocx, int mode)
        {
            return ocx.SetDisplayLayout(mode);
        }
    }

    /// <summary>ocx.PlayStream(playType).</summary>
    static class InstanceHolder024
    {
        internal static int Invoke(AxViewOCX ocx, int playType)
        {
            return ocx.PlayStream(playType);
        }

        internal static int Call(AxViewOCX ocx, int playType)
        {
            return ocx.PlayStream(playType);
        }
    }

    /// <summary>ocx.StopStream().</summary>
    static class SingletonHolder35
    {
        internal static int Invoke(AxViewOCX ocx)
        {
            return ocx.StopStream();
        }
    }

    /// <summary>ocx.StopStreamByCH(channel).</summary>
    static class ViewCloser
    {
        internal static int Invoke(AxViewOCX ocx, int channel)
        {
            return ocx.StopStreamByCH(channel);
        }

        internal static int Call(AxViewOCX ocx, int channel)
        {
            return ocx.StopStreamByCH(channel);
        }
    }

    /// <summary>ocx.GetStreamStatus(channel).</summary>
    static class SingletonHolder054
    {
        internal static int Invoke(AxViewOCX ocx, int channel)
        {
            return ocx.GetStreamStatus(channel);
        }
    }

    /// <summary>ocx.SetAudioVolume(volume).</summary>
    static class SingletonHolder1163
    {
        internal static int Invoke(AxViewOCX ocx, int volume)
        {
            return ocx.SetAudioVolume(volume);
        }

        internal static int Call(AxViewOCX ocx, int volume)
        {
            return ocx.SetAudioVolume(volume);
        }
    }

    /// <summary>ocx.SetTwoWayAudioByCH(channel, status, audioType, httpPort).</summary>
    static class ChannelController
    {
        internal static int Invoke(AxViewOCX ocx, int channel, int status, int audioType, int httpPort)
        {
            return ocx.SetTwoWayAudioByCH(channel, status, audioType, httpPort);
        }
    }

    /// <summary>ocx.SetDigitalZoomIn(channel, zoomIn).</summary>
    static class SingletonHolder105
    {
        internal static int Invoke(AxViewOCX ocx, int channel, int zoomIn)
        {
            return ocx.SetDigitalZoomIn(channel, zoomIn);
        }
    }

    /// <summary>ocx.SetOsdOverlay(status).</summary>
    static class SingletonHolder038
    {
        internal static int Invoke(AxViewOCX ocx, int status)
        {
            return ocx.SetOsdOverlay(status);
        }
    }

    /// <summary>ocx.IsDisposed.</summary>
    static class InstanceHolder104
    {
        internal static bool Invoke(AxViewOCX ocx)
        {
            return ocx.IsDisposed;
        }
    }

    /// <summary>ocx.Width = width.</summary>
    static class InstanceHolder1492
    {
        internal static void Invoke(AxViewOCX ocx, int width)
        {
            ocx.Width = width;
        }
    }

    /// <summary>ocx.Height = height.</summary>
    static class InstanceHolder1193
    {
        internal static void Invoke(AxViewOCX ocx, int height)
        {
            ocx.Height = height;
        }
    }

    /// <summary>ocx.Show().</summary>
    static class RavenHolder
    {
        internal static void Invoke(AxViewOCX ocx)
        {
            ocx.Show();
        }
    }

    /// <summary>ocx.Refresh().</summary>
    static class OasisHolder
    {
        internal static void Invoke(AxViewOCX ocx)
        {
            ocx.Refresh();
        }

        internal static void Call(AxViewOCX ocx)
        {
            ocx.Refresh();
        }
    }
}
