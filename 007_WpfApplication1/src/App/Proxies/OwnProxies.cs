// Call proxies left by the obfuscator for the program's own members: the device store
// (Device_info), the main and sub live windows, the e-map icon model, the list entries and the
// localized texts (Properties.Resources). Each forwards to the member of the same shape.
namespace App.Holders
{
    using System.Collections.Generic;
    using System.Windows.Controls;
    using UsbLibrary;
    using WpfApplication1;
    using Resources = WpfApplication1.Properties.Resources;

    // ---- device store (Device_info) ----

    /// <summary>deviceInfo.get_device_info(id, getXml, forceRenew).</summary>
    static class InstanceHolder0872
    {
        internal static string[] Invoke(Device_info deviceInfo, int id, int getXml, bool forceRenew)
        {
            return deviceInfo.get_device_info(id, getXml, forceRenew);
        }

        internal static string[] Call(Device_info deviceInfo, int id, int getXml, bool forceRenew)
        {
            return deviceInfo.get_device_info(id, getXml, forceRenew);
        }

        internal static string[] ReadDeviceSettings(Device_info deviceInfo, int id, int getXml, bool forceRenew)
        {
            return deviceInfo.get_device_info(id, getXml, forceRenew);
        }
    }

    /// <summary>deviceInfo.get_device_camera_info(id).</summary>
    static class HolderA098
    {
        internal static string[][] Invoke(Device_info deviceInfo, int id)
        {
            return deviceInfo.get_device_camera_info(id);
        }

        internal static string[][] Call(Device_info deviceInfo, int id)
        {
            return deviceInfo.get_device_camera_info(id);
        }
    }

    /// <summary>deviceInfo.get_device_camera_title(id).</summary>
    static class SingletonHolder083
    {
        internal static string[][] Invoke(Device_info deviceInfo, int id)
        {
            return deviceInfo.get_device_camera_title(id);
        }
    }

    /// <summary>deviceInfo.get_group_info(groupId).</summary>
    static class InstanceHolder19
    {
        internal static string[][] Invoke(Device_info deviceInfo, int groupId)
        {
            return deviceInfo.get_group_info(groupId);
        }
    }

    /// <summary>deviceInfo.get_group_list().</summary>
    static class GroupIdReader
    {
        internal static string[] Invoke(Device_info deviceInfo)
        {
            return deviceInfo.get_group_list();
        }
    }

    /// <summary>deviceInfo.get_device_type_list().</summary>
    static class ChannelTableLoader
    {
        internal static string[][][] Invoke(Device_info deviceInfo)
        {
            return deviceInfo.get_device_type_list();
        }
    }

    /// <summary>deviceInfo.group_device_name_op(id, mode, name, type).</summary>
    static class SingletonHolder1183
    {
        internal static string Invoke(Device_info deviceInfo, int id, int mode, string name, int type)
        {
            return deviceInfo.group_device_name_op(id, mode, name, type);
        }

        internal static string Call(Device_info deviceInfo, int id, int mode, string name, int type)
        {
            return deviceInfo.group_device_name_op(id, mode, name, type);
        }
    }

    /// <summary>deviceInfo.getDvUidByDid(id).</summary>
    static class SingletonHolder057
    {
        internal static string Invoke(Device_info deviceInfo, int id)
        {
            return deviceInfo.getDvUidByDid(id);
        }
    }

    /// <summary>deviceInfo.getDeviceCountInReg().</summary>
    static class DeviceCounter
    {
        internal static int Invoke(Device_info deviceInfo)
        {
            return deviceInfo.getDeviceCountInReg();
        }
    }

    /// <summary>deviceInfo.reSortReg().</summary>
    static class DeviceReleaser
    {
        internal static void Invoke(Device_info deviceInfo)
        {
            deviceInfo.reSortReg();
        }
    }

    /// <summary>deviceInfo.chk_cms_auto_login(login).</summary>
    static class ConfigReader
    {
        internal static string[] Invoke(Device_info deviceInfo, string login)
        {
            return deviceInfo.chk_cms_auto_login(login);
        }
    }

    /// <summary>deviceInfo.save(rows).</summary>
    static class HolderA043
    {
        internal static int Call(Device_info deviceInfo, string[][] rows)
        {
            return deviceInfo.save(rows);
        }
    }

    /// <summary>deviceInfo.dateTimeFormatOP(mode, id).</summary>
    static class InstanceHolder1152
    {
        internal static int Invoke(Device_info deviceInfo, int mode, int id)
        {
            return deviceInfo.dateTimeFormatOP(mode, id);
        }
    }

    /// <summary>deviceInfo.deviceStatOp(id, type, stat).</summary>
    static class InstanceHolder018
    {
        internal static int Invoke(Device_info deviceInfo, int id, int type, int stat)
        {
            return deviceInfo.deviceStatOp(id, type, stat);
        }
    }

    /// <summary>deviceInfo.get_RegSettings(key, encrypt).</summary>
    static class InstanceHolder0802
    {
        internal static string Invoke(Device_info deviceInfo, string key, int encrypt)
        {
            return deviceInfo.get_RegSettings(key, encrypt);
        }

        internal static string Call(Device_info deviceInfo, string key, int encrypt)
        {
            return deviceInfo.get_RegSettings(key, encrypt);
        }

        internal static string Run(Device_info deviceInfo, string key, int encrypt)
        {
            return deviceInfo.get_RegSettings(key, encrypt);
        }

        internal static string ReadSetting(Device_info deviceInfo, string key, int encrypt)
        {
            return deviceInfo.get_RegSettings(key, encrypt);
        }
    }

    /// <summary>deviceInfo.set_RegSettings(key, value, encrypt).</summary>
    static class HolderA005
    {
        internal static bool Invoke(Device_info deviceInfo, string key, string value, int encrypt)
        {
            return deviceInfo.set_RegSettings(key, value, encrypt);
        }

        internal static bool Call(Device_info deviceInfo, string key, string value, int encrypt)
        {
            return deviceInfo.set_RegSettings(key, value, encrypt);
        }

        internal static bool Run(Device_info deviceInfo, string key, string value, int encrypt)
        {
            return deviceInfo.set_RegSettings(key, value, encrypt);
        }
    }

    /// <summary>Global.getDestinationAddressPort(address, port, ref host, ref hostPort).</summary>
    static class HolderA104
    {
        internal static bool Invoke(string address, int port, ref string host, ref int hostPort)
        {
            return Global.getDestinationAddressPort(address, port, ref host, ref hostPort);
        }

        internal static bool Call(string address, int port, ref string host, ref int hostPort)
        {
            return Global.getDestinationAddressPort(address, port, ref host, ref hostPort);
        }

        internal static bool Execute(string address, int port, ref string host, ref int hostPort)
        {
            return Global.getDestinationAddressPort(address, port, ref host, ref hostPort);
        }
    }

    // ---- main window ----

    /// <summary>window.RtspPort_toLog(type, message): a line for the log.</summary>
    static class MessageBoxShower
    {
        internal static void Invoke(MainWindow window, string type, string message)
        {
            window.RtspPort_toLog(type, message);
        }

        internal static void Call(MainWindow window, string type, string message)
        {
            window.RtspPort_toLog(type, message);
        }
    }

    /// <summary>window.getTreeValues(uid, index): one field of a tree item's uid.</summary>
    static class TreeItemFinder
    {
        internal static string Invoke(MainWindow window, string uid, int index)
        {
            return window.getTreeValues(uid, index);
        }
    }

    /// <summary>window.addIconTreeview(item, text, iconType).</summary>
    static class TreeItemBinder
    {
        internal static void Invoke(MainWindow window, TreeViewItem item, string text, int iconType)
        {
            window.addIconTreeview(item, text, iconType);
        }

        internal static void Run(MainWindow window, TreeViewItem item, string text, int iconType)
        {
            window.addIconTreeview(item, text, iconType);
        }
    }

    /// <summary>window.tvOP_create(item, mode, para).</summary>
    static class InstanceHolder10
    {
        internal static string[] Invoke(MainWindow window, TreeViewItem item, int mode, paraContainer para)
        {
            return window.tvOP_create(item, mode, para);
        }
    }

    /// <summary>window.tvOP_delete(item, mode, para).</summary>
    static class NodeLocator
    {
        internal static string[] Invoke(MainWindow window, TreeViewItem item, int mode, paraContainer para)
        {
            return window.tvOP_delete(item, mode, para);
        }
    }

    /// <summary>window.tvOP_checkDvChild(item, mode, para).</summary>
    static class SingletonHolder098
    {
        internal static string[] Invoke(MainWindow window, TreeViewItem item, int mode, paraContainer para)
        {
            return window.tvOP_checkDvChild(item, mode, para);
        }
    }

    /// <summary>window.maintab_get_current_selected().</summary>
    static class InstanceHolder058
    {
        internal static CloseableTabItem Invoke(MainWindow window)
        {
            return window.maintab_get_current_selected();
        }
    }

    /// <summary>window.camDroptoGP(sender, channel).</summary>
    static class SingletonHolder064
    {
        internal static void Invoke(MainWindow window, object sender, int channel)
        {
            window.camDroptoGP(sender, channel);
        }
    }

    /// <summary>window.Init_setParaToOcx(ip, port, user, password, name, deviceId).</summary>
    static class CameraTitleApplier
    {
        internal static void Invoke(MainWindow window, string ip, string port, string user, string password, string name, int deviceId)
        {
            window.Init_setParaToOcx(ip, port, user, password, name, deviceId);
        }
    }

    /// <summary>usbPort.CheckDevicePresent().</summary>
    static class DeltaHolder
    {
        internal static void Invoke(UsbHidPort usbPort)
        {
            usbPort.CheckDevicePresent();
        }
    }

    // ---- sub live window ----

    /// <summary>window.logInfo(type, message).</summary>
    static class HolderA050
    {
        internal static void Invoke(sub_live_window window, string type, string message)
        {
            window.logInfo(type, message);
        }

        internal static void Call(sub_live_window window, string type, string message)
        {
            window.logInfo(type, message);
        }
    }

    /// <summary>window.sub_do_open(...).</summary>
    static class SingletonHolder065
    {
        internal static void Call(sub_live_window window, int[] indexes, string[] ips, string[] urls, int[] ports, string[] users, string[] passwords, int count, string[][] cameras)
        {
            window.sub_do_open(indexes, ips, urls, ports, users, passwords, count, cameras);
        }
    }

    /// <summary>window.sub_do_open2(...).</summary>
    static class InstanceHolder63
    {
        internal static void Call(sub_live_window window, int[] indexes, string[] ips, string[] urls, int[] ports, string[] users, string[] passwords, int count, string[][] cameras)
        {
            window.sub_do_open2(indexes, ips, urls, ports, users, passwords, count, cameras);
        }
    }

    /// <summary>window.SetDeviceData(states, urls, title).</summary>
    static class InstanceHolder24
    {
        internal static void Invoke(sub_live_window window, int[] states, string[] urls, string title)
        {
            window.SetDeviceData(states, urls, title);
        }
    }

    /// <summary>window.sub_open_group(id).</summary>
    static class ElmHolder
    {
        internal static void Invoke(sub_live_window window, string id)
        {
            window.sub_open_group(id);
        }
    }

    // ---- list entries ----

    /// <summary>new List&lt;sub_live_wiondows_info&gt;().</summary>
    static class QuillHolder
    {
        internal static List<sub_live_wiondows_info> Invoke()
        {
            return new List<sub_live_wiondows_info>();
        }
    }

    /// <summary>new List&lt;playback_process_info&gt;().</summary>
    static class InstanceHolder107
    {
        internal static List<playback_process_info> Invoke()
        {
            return new List<playback_process_info>();
        }
    }

    /// <summary>windows.ToArray().</summary>
    static class SingletonHolder1452
    {
        internal static sub_live_wiondows_info[] Invoke(List<sub_live_wiondows_info> windows)
        {
            return windows.ToArray();
        }

        internal static sub_live_wiondows_info[] Call(List<sub_live_wiondows_info> windows)
        {
            return windows.ToArray();
        }
    }

    /// <summary>processes.ToArray().</summary>
    static class HarvestHolder
    {
        internal static playback_process_info[] Call(List<playback_process_info> processes)
        {
            return processes.ToArray();
        }
    }

    /// <summary>info.pSubWin.</summary>
    static class InstanceHolder0342
    {
        internal static sub_live_window Invoke(sub_live_wiondows_info info)
        {
            return info.pSubWin;
        }

        internal static sub_live_window Call(sub_live_wiondows_info info)
        {
            return info.pSubWin;
        }
    }

    /// <summary>info.pSubWin = window.</summary>
    static class SingletonHolder1082
    {
        internal static void Invoke(sub_live_wiondows_info info, sub_live_window window)
        {
            info.pSubWin = window;
        }
    }

    /// <summary>info.dvID.</summary>
    static class WindowIdGetter
    {
        internal static int Invoke(sub_live_wiondows_info info)
        {
            return info.dvID;
        }
    }

    /// <summary>info.dvID = id.</summary>
    static class InstanceHolder76
    {
        internal static void Invoke(sub_live_wiondows_info info, int id)
        {
            info.dvID = id;
        }
    }

    /// <summary>info.gpID.</summary>
    static class WindowIdReader
    {
        internal static int Call(sub_live_wiondows_info info)
        {
            return info.gpID;
        }
    }

    /// <summary>info.gpID = id.</summary>
    static class DeviceIdSetter
    {
        internal static void Invoke(sub_live_wiondows_info info, int id)
        {
            info.gpID = id;
        }
    }

    /// <summary>process.pInfo.</summary>
    static class HolderA087
    {
        internal static System.Diagnostics.Process Call(playback_process_info process)
        {
            return process.pInfo;
        }
    }

    /// <summary>process.dvID.</summary>
    static class SingletonHolder81
    {
        internal static int Call(playback_process_info process)
        {
            return process.dvID;
        }
    }

    /// <summary>entries.Clear().</summary>
    static class SingletonHolder036
    {
        internal static void Invoke(List<PlayerViewState> entries)
        {
            entries.Clear();
        }
    }

    /// <summary>entry.playCH.</summary>
    static class InstanceHolder1122
    {
        internal static int Invoke(PlayerViewState entry)
        {
            return entry.playCH;
        }
    }

    /// <summary>entry.zoomRatio.</summary>
    static class CameraIdReader
    {
        internal static int Invoke(PlayerViewState entry)
        {
            return entry.zoomRatio;
        }
    }

    /// <summary>row.Is_acknowledged = value.</summary>
    static class InstanceHolder1453
    {
        internal static void Invoke(EventListObj row, bool value)
        {
            row.Is_acknowledged = value;
        }
    }

    /// <summary>camera.Enabled.</summary>
    static class LarchHolder
    {
        internal static bool Invoke(Camera camera)
        {
            return camera.Enabled;
        }
    }

    /// <summary>callback(index, get, set).</summary>
    static class InstanceHolder121
    {
        internal static int Invoke(DevicePoller.DeviceCallback callback, int index, int get, int set)
        {
            return callback(index, get, set);
        }
    }

    // ---- paraContainer (tree operation parameters) ----

    /// <summary>para.Add(item).</summary>
    static class SingletonHolder0852
    {
        internal static void Invoke(paraContainer para, TreeViewItem item)
        {
            para.Add(item);
        }
    }

    /// <summary>para.Add(text).</summary>
    static class HolderA031
    {
        internal static void Invoke(paraContainer para, string text)
        {
            para.Add(text);
        }
    }

    /// <summary>para.Add(value).</summary>
    static class ItemAppender
    {
        internal static void Invoke(paraContainer para, int value)
        {
            para.Add(value);
        }
    }

    // ---- e-map icon model (EmapIconLiveControl) ----

    /// <summary>model.appendGrid.</summary>
    static class InstanceHolder59
    {
        internal static Grid Invoke(EmapIconLiveControl model)
        {
            return model.appendGrid;
        }
    }

    /// <summary>model.wpContain.</summary>
    static class SingletonHolder026
    {
        internal static StackPanel Invoke(EmapIconLiveControl model)
        {
            return model.wpContain;
        }
    }

    /// <summary>model.wpContain = panel.</summary>
    static class InstanceHolder0352
    {
        internal static void Invoke(EmapIconLiveControl model, StackPanel panel)
        {
            model.wpContain = panel;
        }
    }

    /// <summary>model.camIcon_direction.</summary>
    static class UrnHolder
    {
        internal static int Invoke(EmapIconLiveControl model)
        {
            return model.camIcon_direction;
        }
    }

    /// <summary>model.camIcon_direction = direction.</summary>
    static class DriftHolder
    {
        internal static void Invoke(EmapIconLiveControl model, int direction)
        {
            model.camIcon_direction = direction;
        }
    }

    /// <summary>model.camName.</summary>
    static class InstanceHolder1153
    {
        internal static string Invoke(EmapIconLiveControl model)
        {
            return model.camName;
        }
    }

    // ---- localized texts (Properties.Resources) ----

    static class InstanceHolder048
    {
        internal static string Invoke()
        {
            return Resources.TWOWAY_CONNECT_FAILED_MSG;
        }
    }

    static class InstanceHolder080
    {
        internal static string Invoke()
        {
            return Resources.NO_CAMERA_MSG;
        }

        internal static string Call()
        {
            return Resources.NO_CAMERA_MSG;
        }
    }

    static class SingletonHolder1032
    {
        internal static string Invoke()
        {
            return Resources.SELECT_CHANNEL_MSG;
        }

        internal static string Call()
        {
            return Resources.SELECT_CHANNEL_MSG;
        }
    }

    static class InstanceHolder0462
    {
        internal static string Invoke()
        {
            return Resources.PTZ_NOT_SUPPORTED_MSG;
        }
    }

    static class SingletonHolder0462
    {
        internal static string Invoke()
        {
            return Resources.SINGLE_CAMERA_TAB_MSG;
        }
    }

    static class InstanceHolder0542
    {
        internal static string Invoke()
        {
            return Resources.APP_START_FAILED_MSG;
        }
    }

    static class HazelHolder
    {
        internal static string Execute()
        {
            return Resources.NO_LICENSE_MSG;
        }
    }

    static class InstanceHolder1023
    {
        internal static string Invoke()
        {
            return Resources.DELETE_DEVICE_MSG;
        }
    }

    static class WarningTexts
    {
        internal static string Invoke()
        {
            return Resources.DELETE_WARNING_MSG;
        }
    }

    static class SingletonHolder0132
    {
        internal static string Invoke()
        {
            return Resources.DELETE_WARNING2_MSG;
        }
    }

    static class HolderA078
    {
        internal static string Invoke()
        {
            return Resources.DELETE_CONFIRM_MSG;
        }
    }

    static class SingletonHolder124
    {
        internal static string Invoke()
        {
            return Resources.msg_title_general;
        }
    }

    static class InstanceHolder1252
    {
        internal static string Invoke()
        {
            return Resources.DELETE_FAILED_MSG;
        }
    }

    static class CloverHolder
    {
        internal static string Invoke()
        {
            return Resources.DEVICE_PASSWORD_ERROR_MSG;
        }
    }

    static class SingletonHolder067
    {
        internal static string Invoke()
        {
            return Resources.DEVICE_LOAD_FAILED_MSG;
        }
    }

    static class InstanceHolder145
    {
        internal static string Invoke()
        {
            return Resources.MEMORY_USAGE_LBL;
        }

        internal static string GetText()
        {
            return Resources.MEMORY_USAGE_LBL;
        }
    }

    static class InstanceHolder0972
    {
        internal static string Invoke()
        {
            return Resources.CPU_USAGE_LBL;
        }

        internal static string GetText()
        {
            return Resources.CPU_USAGE_LBL;
        }
    }
}

namespace WpfApplication1
{
    /// <summary>Global.getDestinationAddressPort(address, port, ref host, ref hostPort).</summary>
    static class AddressResolver
    {
        internal static bool Resolve(string address, int port, ref string host, ref int hostPort)
        {
            return Global.getDestinationAddressPort(address, port, ref host, ref hostPort);
        }
    }
}
