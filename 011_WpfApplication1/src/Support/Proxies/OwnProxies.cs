namespace Support
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using AxConfigOcxLib;
    using AxViewOCXLib;
    using WpfApplication1;
    using Resources = WpfApplication1.Properties.Resources;

    // Call proxies of the obfuscated build that reach this program's own members, its localized
    // texts and the ActiveX wrappers (AxViewOCX, AxConfigOcx). The form names are the ones the
    // call sites use.

    // Device store.
    internal static class DeviceInfoFactory
    {
        internal static Device_info Invoke(int storageMethod)
        {
            return new Device_info(storageMethod);
        }
    }

    internal static class Holder011
    {
        internal static int Invoke(Device_info info)
        {
            return info.load();
        }
    }

    internal static class Holder112
    {
        internal static string[] Apply(Device_info info, int id, int getXml, bool forceRenew)
        {
            return info.get_device_info(id, getXml, forceRenew);
        }

        internal static string[] Invoke(Device_info info, int id, int getXml, bool forceRenew)
        {
            return info.get_device_info(id, getXml, forceRenew);
        }

        internal static string[] Run(Device_info info, int id, int getXml, bool forceRenew)
        {
            return info.get_device_info(id, getXml, forceRenew);
        }

        internal static string[] c84388c5b6a6fa17a9a37c6153b8efcc9(Device_info info, int id, int getXml, bool forceRenew)
        {
            return info.get_device_info(id, getXml, forceRenew);
        }
    }

    internal static class RowGroupReader
    {
        internal static string[][] Invoke(Device_info info, int id)
        {
            return info.get_device_camera_info(id);
        }

        internal static string[][] Run(Device_info info, int id)
        {
            return info.get_device_camera_info(id);
        }
    }

    internal static class Token36
    {
        internal static string[][][] Invoke(Device_info info)
        {
            return info.get_device_type_list();
        }
    }

    internal static class SingletonHolder0532
    {
        internal static int Invoke(Device_info info)
        {
            return info.getDeviceCountInReg();
        }
    }

    internal static class DeviceStateReader
    {
        internal static int Invoke(Device_info info, int id, int type, int stat)
        {
            return info.deviceStatOp(id, type, stat);
        }
    }

    internal static class Holder041
    {
        internal static string Call(Device_info info, string key)
        {
            return info.chk_appkey(key);
        }
    }

    internal static class SingletonHolder1452
    {
        internal static int Apply(Device_info info, int mode, int id)
        {
            return info.dateTimeFormatOP(mode, id);
        }

        internal static int Invoke(Device_info info, int mode, int id)
        {
            return info.dateTimeFormatOP(mode, id);
        }
    }

    internal static class DeviceNameReader
    {
        internal static string Invoke(Device_info info, int id, string name, int encrypt)
        {
            return info.get_RegDV(id, name, encrypt);
        }
    }

    internal static class Holder126
    {
        internal static string Invoke(Device_info info, int id, string name, int encrypt)
        {
            return info.get_RegGP(id, name, encrypt);
        }
    }

    internal static class Token45
    {
        internal static bool Call(string address, int port, ref string host, ref int hostPort)
        {
            return Global.getDestinationAddressPort(address, port, ref host, ref hostPort);
        }

        internal static bool c4b4115dd4790e53f534b5dc9b0835ef0(string address, int port, ref string host, ref int hostPort)
        {
            return Global.getDestinationAddressPort(address, port, ref host, ref hostPort);
        }
    }

    // Device tree and camera titles.
    internal static class Token81
    {
        internal static void Invoke(MainWindow window, string type, string message)
        {
            window.logInfo(type, message);
        }

        internal static void InvokeOn(MainWindow window, string type, string message)
        {
            window.logInfo(type, message);
        }
    }

    internal static class Token01
    {
        internal static void Invoke(MainWindow window, TreeViewItem item, string text, int iconType)
        {
            window.addIconTreeview(item, text, iconType);
        }
    }

    internal static class Holder051
    {
        internal static void Invoke(MainWindow window, int id, int stat)
        {
            window.setDeviceStat(id, stat);
        }
    }

    internal static class SingletonHolder042
    {
        internal static void Invoke(MainWindow window, int id)
        {
            window.chk_using_device(id);
        }
    }

    internal static class SingletonHolder0932
    {
        internal static string[] InvokeOn(MainWindow window, TreeViewItem item, int mode, paraContainer para)
        {
            return window.tvOP_create(item, mode, para);
        }
    }

    internal static class Token05
    {
        internal static string[] Call(MainWindow window, TreeViewItem item, int mode, paraContainer para)
        {
            return window.tvOP_update(item, mode, para);
        }
    }

    internal static class SingletonHolder122
    {
        internal static paraContainer Invoke()
        {
            return new paraContainer();
        }
    }

    internal static class Token12
    {
        internal static void InvokeOn(paraContainer para, TreeViewItem tree)
        {
            para.tRoot = tree;
        }
    }

    internal static class SingletonHolder014
    {
        internal static void InvokeOn(paraContainer para, string name)
        {
            para.headName = name;
        }
    }

    internal static class SingletonHolder1192
    {
        internal static void InvokeOn(paraContainer para, int id)
        {
            para.dvid = id;
        }
    }

    internal static class SingletonHolder1262
    {
        internal static void Invoke(paraContainer para, deviceCameraTitle_Container titles)
        {
            para.camTitle = titles;
        }
    }

    internal static class WatcherLookup
    {
        internal static deviceCameraTitle_Container Invoke(deviceCameraTitle_Watcher_Play watcher, int id)
        {
            return watcher.get_data(id);
        }
    }

    // View options per channel.
    internal static class ChannelKeyAccessor
    {
        internal static int Invoke(ViewOptions options)
        {
            return options.playCH;
        }
    }

    internal static class SingletonHolder0072
    {
        internal static void Invoke(ViewOptions options, int channel)
        {
            options.playCH = channel;
        }
    }

    internal static class Token46
    {
        internal static void Invoke(ViewOptions options, int ratio)
        {
            options.zoomRatio = ratio;
        }
    }

    internal static class SingletonHolder017
    {
        internal static void Invoke(ViewOptions options, int zoom)
        {
            options.checkZoom = zoom;
        }
    }

    internal static class ChannelIdReader
    {
        internal static int Call(ViewOptions options)
        {
            return options.checkZoom;
        }
    }

    // Record calendar.
    internal static class Token77
    {
        internal static RedLetterDayConverter c4b4115dd4790e53f534b5dc9b0835ef0()
        {
            return new RedLetterDayConverter();
        }
    }

    internal static class SingletonHolder1392
    {
        internal static void c84388c5b6a6fa17a9a37c6153b8efcc9(RedLetterDayConverter converter)
        {
            converter.clearDict();
        }
    }

    internal static class SingletonHolder086
    {
        internal static void c84388c5b6a6fa17a9a37c6153b8efcc9(RedLetterDayConverter converter, System.DateTime day, string text)
        {
            converter.setDict(day, text);
        }
    }

    // Main window steps and handlers run from code.
    internal static class StateMarkerFourteen
    {
        internal static void Execute(double interval, System.Action action)
        {
            MainWindow.setTimeout(interval, action);
        }

        internal static void Invoke(double interval, System.Action action)
        {
            MainWindow.setTimeout(interval, action);
        }
    }

    internal static class Holder023
    {
        internal static void Invoke(MainWindow window)
        {
            window.RebuildView();
        }
    }

    internal static class Holder141
    {
        internal static void Invoke(MainWindow window, object sender, SizeChangedEventArgs e)
        {
            window.Video_grid_SizeChanged(sender, e);
        }
    }

    internal static class Holder075
    {
        internal static void Execute(MainWindow window, object sender, SizeChangedEventArgs e)
        {
            window.Video_grid_SizeChanged(sender, e);
        }
    }

    internal static class Holder113
    {
        internal static void Invoke(MainWindow window, object sender, MouseButtonEventArgs e)
        {
            window.img_back_MouseDown(sender, e);
        }
    }

    internal static class Holder082
    {
        internal static void c4b4115dd4790e53f534b5dc9b0835ef0(MainWindow window, object sender, RoutedEventArgs e)
        {
            window.DoCheckBoxClick(sender, e);
        }
    }

    internal static class SingletonHolder1212
    {
        internal static void Call(MainWindow window, object sender, RoutedEventArgs e)
        {
            window.bto_Click(sender, e);
        }
    }

    internal static class Holder006
    {
        internal static void c4b4115dd4790e53f534b5dc9b0835ef0(MainWindow window, object sender, RoutedEventArgs e)
        {
            window.ApplyChannelSelection(sender, e);
        }
    }

    internal static class Holder073
    {
        internal static void Invoke(MainWindow window, object sender, RoutedEventArgs e)
        {
            window.archive_bto_Click(sender, e);
        }
    }

    internal static class SingletonHolder0302
    {
        internal static void Invoke(MainWindow window, object sender, RoutedEventArgs e)
        {
            window.page_btn_click(sender, e);
        }
    }

    internal static class StateMarkerOne
    {
        internal static void Invoke(MainWindow window, object sender, MouseButtonEventArgs e)
        {
            window.img4ch_MouseDown(sender, e);
        }
    }

    internal static class SingletonHolder075
    {
        internal static void Invoke(MainWindow window, object sender, MouseButtonEventArgs e)
        {
            window.img9ch_MouseDown(sender, e);
        }
    }

    internal static class StateMarkerThree
    {
        internal static void Invoke(MainWindow window, object sender, MouseButtonEventArgs e)
        {
            window.img16ch_MouseDown(sender, e);
        }
    }

    // The viewer and config controls (003/004 wrappers).
    internal static class SingletonHolder043
    {
        internal static int Apply(AxViewOCX ocx, int dateFormat, int timeFormat)
        {
            return ocx.SetDateTimeFormat(dateFormat, timeFormat);
        }

        internal static int Invoke(AxViewOCX ocx, int dateFormat, int timeFormat)
        {
            return ocx.SetDateTimeFormat(dateFormat, timeFormat);
        }
    }

    internal static class SingletonHolder0912
    {
        internal static int Invoke(AxViewOCX ocx, int layoutIndex, int channel)
        {
            return ocx.SetLayoutInfo(layoutIndex, channel);
        }
    }

    internal static class Holder134
    {
        internal static int Invoke(AxViewOCX ocx, int channel, string ip, string url, int port, string user, string password)
        {
            return ocx.OpenStream(channel, ip, url, port, user, password);
        }
    }

    internal static class StateMarkerFive
    {
        internal static int Invoke(AxViewOCX ocx, int viewChannel, int deviceChannel, string ip, string url, int port, string user, string password)
        {
            return ocx.OpenDeviceStream(viewChannel, deviceChannel, ip, url, port, user, password);
        }
    }

    internal static class SingletonHolder0102
    {
        internal static int Invoke(AxViewOCX ocx, int playType)
        {
            return ocx.PlayStream(playType);
        }
    }

    internal static class SingletonHolder138
    {
        internal static int Invoke(AxViewOCX ocx, int volume)
        {
            return ocx.SetAudioVolume(volume);
        }
    }

    internal static class SingletonHolder1442
    {
        internal static int Call(AxViewOCX ocx, int channel)
        {
            return ocx.SetActiveCH(channel);
        }
    }

    internal static class Token91
    {
        internal static bool Apply(AxViewOCX ocx)
        {
            return ocx.IsDisposed;
        }
    }

    internal static class SingletonHolder018
    {
        internal static void Apply(AxViewOCX ocx, bool visible)
        {
            ocx.Visible = visible;
        }
    }

    internal static class SingletonHolder0772
    {
        internal static void Call(AxViewOCX ocx)
        {
            ocx.Refresh();
        }
    }

    internal static class SingletonHolder016
    {
        internal static int Run(AxConfigOcx ocx, int searchType, ref object elementSize, ref object elements)
        {
            return ocx.SearchRecordData(searchType, ref elementSize, ref elements);
        }
    }

    // Localized texts (Properties.Resources).
    internal static class SingletonHolder0992
    {
        internal static System.Globalization.CultureInfo Invoke()
        {
            return Resources.Culture;
        }
    }

    internal static class SingletonHolder109
    {
        internal static void Invoke(System.Globalization.CultureInfo culture)
        {
            Resources.Culture = culture;
        }
    }

    internal static class SingletonHolder0552
    {
        internal static string Invoke()
        {
            return Resources.firstColumnHeader;
        }
    }

    internal static class TextSourceTwo
    {
        internal static string Invoke()
        {
            return Resources.ipColumnHeader;
        }
    }

    internal static class SingletonHolder057
    {
        internal static string Invoke()
        {
            return Resources.statusColumnHeader;
        }
    }

    internal static class SingletonHolder093
    {
        internal static string Invoke()
        {
            return Resources.logicalNumberHeader;
        }
    }

    internal static class StateMarkerFifteen
    {
        internal static string Invoke()
        {
            return Resources.codeNumberHeader;
        }
    }

    internal static class TextSourceSeven
    {
        internal static string Invoke()
        {
            return Resources.openText;
        }
    }

    internal static class SingletonHolder1162
    {
        internal static string Invoke()
        {
            return Resources.closeText;
        }
    }

    internal static class TextSourceNine
    {
        internal static string Invoke()
        {
            return Resources.searchText;
        }
    }

    internal static class SingletonHolder040
    {
        internal static string Invoke()
        {
            return Resources.noSelectionMessage;
        }
    }

    internal static class TextSourceThirteen
    {
        internal static string Invoke()
        {
            return Resources.conditionOneText;
        }
    }

    internal static class SingletonHolder0062
    {
        internal static string Invoke()
        {
            return Resources.conditionTwoText;
        }
    }

    internal static class SingletonHolder148
    {
        internal static string Invoke()
        {
            return Resources.conditionThreeText;
        }
    }

    internal static class Holder025
    {
        internal static string Invoke()
        {
            return Resources.conditionFourText;
        }
    }

    internal static class SingletonHolder116
    {
        internal static string Call()
        {
            return Resources.conditionFiveText;
        }

        internal static string Invoke()
        {
            return Resources.conditionFiveText;
        }
    }

    internal static class Holder137
    {
        internal static string Invoke()
        {
            return Resources.defaultStatusText;
        }
    }

    internal static class SingletonHolder123
    {
        internal static string Invoke()
        {
            return Resources.downloadTitle;
        }
    }

    internal static class Holder106
    {
        internal static string Invoke()
        {
            return Resources.downloadCompleted;
        }
    }

    internal static class Token48
    {
        internal static string Invoke()
        {
            return Resources.downloadFailed;
        }
    }

    internal static class SingletonHolder060
    {
        internal static string Invoke()
        {
            return Resources.downloadMessage;
        }
    }

    internal static class Holder016
    {
        internal static string Call()
        {
            return Resources.layoutLabelText;
        }
    }

    internal static class SingletonHolder088
    {
        internal static string Call()
        {
            return Resources.autoPlayText;
        }
    }

    internal static class TimeSearchTextProvider
    {
        internal static string Call()
        {
            return Resources.timeSearchText;
        }
    }

    internal static class Token13
    {
        internal static string Call()
        {
            return Resources.playText;
        }
    }

    internal static class Holder049
    {
        internal static string Invoke()
        {
            return Resources.connectErrorMessage;
        }
    }

    internal static class SingletonHolder0422
    {
        internal static string Invoke()
        {
            return Resources.loginErrorMessage;
        }
    }

    internal static class Holder097
    {
        internal static string Invoke()
        {
            return Resources.archivePlayerError;
        }
    }

    internal static class SingletonHolder0282
    {
        internal static string Call()
        {
            return Resources.notPlayingMessage;
        }
    }

    internal static class Holder143
    {
        internal static string Invoke()
        {
            return Resources.statusSuffixText;
        }
    }

    internal static class SingletonHolder129
    {
        internal static string Invoke()
        {
            return Resources.resultPrefixText;
        }
    }

    internal static class MessagePrefix
    {
        internal static string Get()
        {
            return Resources.decodeErrorPrefix;
        }
    }
}
