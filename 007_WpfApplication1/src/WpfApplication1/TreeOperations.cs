using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using App.Holders;

namespace WpfApplication1
{
    // The device-tree helpers MainWindow.tvOP_create (MainWindow.TreeNodeCreate.cs) builds the tree with.

    /// <summary>Names and icon record of the device tree's layers.</summary>
    internal static class globals
    {
        /// <summary>The caption of tvOP_create's error report, the one the camera checks give their alerts (MainWindow.ViewerOcxStatus.cs).</summary>
        public const string splash_title = "CMS";

        /// <summary>The device layer's icon record, which tvOP_create splits to tag a device item.</summary>
        public static string global_tvDeviceLayout_icon
        {
            get
            {
                throw new NotSupportedException("The device layer's icon record (globals.global_tvDeviceLayout_icon) is not in the files.");
            }
        }

        /// <summary>The text tvOP_create takes the sort property of a device layer's children from.</summary>
        public static string global_tvDeviceLayout_titleName_t1
        {
            get
            {
                throw new NotSupportedException("The device layer's title-name text (globals.global_tvDeviceLayout_titleName_t1) is not in the files.");
            }
        }
    }

    internal static class incl_common
    {
        public static int ConvertCustomType_to_Int(string text)
        {
            int value;
            return int.TryParse(text, out value) ? value : 0;
        }

        public static void Thread_sleep(int milliseconds)
        {
            System.Threading.Thread.Sleep(milliseconds);
        }
    }

    internal static class incl_data_handling
    {
        /// <summary>A device's camera rows (title, main stream, sub stream ...).</summary>
        public static string[][] deviceCameraDataReader(Device_info device, int uid)
        {
            return device.get_device_camera_info(uid);
        }

        public static DEVICE_INFO dataC_DEV_OBJ()
        {
            return new DEVICE_INFO();
        }

        /// <summary>
        /// The camera-title watcher's entry of a device (deviceCameraTitle_Watcher.get_data), or a
        /// new entry for it when the watcher has none yet.
        /// </summary>
        public static deviceCameraTitle_Container deviceCameraTitle_findUid(int uid)
        {
            deviceCameraTitle_Container entry = MainWindow.GetInstance().camTitle_watcher.get_data(uid);
            if (entry == null)
            {
                entry = new deviceCameraTitle_Container(uid);
            }
            return entry;
        }

        public static deviceCameraTitle_Container deviceCameraTitle_Container_clear(deviceCameraTitle_Container entry)
        {
            entry.camTitle.Clear();
            entry.lastCamTitle.Clear();
            return entry;
        }
    }

    internal static class incl_tvOP
    {
        public enum tvOp_size_type { item1 = 1 }

        /// <summary>The tree item the operation works under.</summary>
        public static TreeViewItem Return_SelectState(paraContainer values)
        {
            return values.Parent;
        }
    }

    internal static class incl_visual
    {
        public static TreeViewItem tvItem_clear()
        {
            return new TreeViewItem();
        }

        /// <summary>The child layer named name under parent, created when it is missing.</summary>
        public static TreeViewItem Create_DeviceLayer(MainWindow window, TreeViewItem parent, string name)
        {
            if (parent == null)
                return null;
            foreach (object child in parent.Items)
            {
                TreeViewItem item = child as TreeViewItem;
                if (item != null && string.Compare(Convert.ToString(item.Header), name) == 0)
                    return item;
            }
            TreeViewItem layer = new TreeViewItem { Header = name };
            parent.Items.Add(layer);
            return layer;
        }
    }

    internal static class incl_code
    {
        /// <summary>
        /// A device's tree parameter record, split at splitter. tvOP_create reads fields 0 to 19 of
        /// it (active flag, address, user, password, RTSP port, camera count, HTTP port, name,
        /// model ... the end of the camera rows at 19; for a title request the title entry). No
        /// reader of the device store gives such a record (get_device_info gives 10 fields).
        /// </summary>
        public static string[] split_string_to_array(Device_info device, int uid, string splitter, bool delete_last_element_if_epmty)
        {
            throw new NotSupportedException("The device tree's parameter record (tvOP_create's full_para, 20 fields) has no reader in the device store.");
        }

        public static string[] split_string_to_array(string text)
        {
            throw new NotSupportedException("The separator split_string_to_array splits a device layer's record at is not in the files.");
        }

        public static string Remove_separator(string text)
        {
            throw new NotSupportedException("The separator Remove_separator takes out of a device layer's text is not in the files.");
        }

        public static void WriteLoggingFile(MainWindow window, string title, string message)
        {
            new Logger().LogMessage(title, message);
        }

        public static void clear_deviceCameraInfo_list(List<CAMERA_INFO> list)
        {
            list.Clear();
        }

        public static string FindItemByTag(MainWindow window, string uid, int index)
        {
            return window.getTreeValues(uid, index);
        }

        /// <summary>The text a copy of the operation's values is named by (its header), or sets it.</summary>
        public static string glob_StringCopy(paraContainer values)
        {
            return values.Header;
        }

        public static void glob_StringCopy(paraContainer values, string text)
        {
            values.Header = text;
        }

        public static bool glob_ItemAdd(deviceCameraTitle_Watcher watcher, deviceCameraTitle_Container entry)
        {
            return watcher.add_device(entry);
        }

        public static string[] tvOP_create(MainWindow window, TreeViewItem item, incl_tvOP.tvOp_size_type size, paraContainer values)
        {
            return window.tvOP_create(item, (int)size, values);
        }

        public static void tvOP_setHeader(TreeViewItem item, string header)
        {
            item.Header = header;
        }

        /// <summary>Names the selected tree item after the device's stored name.</summary>
        public static void tvOP_setHeader(MainWindow window, int uid, int index)
        {
            TreeViewItem selected = window.treeView.SelectedItem as TreeViewItem;
            if (selected != null)
                selected.Header = window.deviceInfo.GetDeviceName(uid);
        }

        public static string tvOP_getHeader(TreeViewItem item)
        {
            return Convert.ToString(item.Header);
        }

        public static void tvOP_setToolTip(TreeViewItem item, string text)
        {
            item.ToolTip = text;
        }

        public static void tvOP_setBackgroundColor(TreeViewItem item, string color)
        {
            item.Background = (Brush)new BrushConverter().ConvertFromString(color);
        }

        public static void tvOP_addMouseButtonEventHandler_DoubleClick(TreeViewItem item, MouseButtonEventHandler handler)
        {
            item.MouseDoubleClick += handler;
        }

        public static void tvOP_setIsExpanded(TreeViewItem item, bool expanded)
        {
            item.IsExpanded = expanded;
        }

        public static void tvOP_setIsSelected(TreeViewItem item, bool selected)
        {
            item.IsSelected = selected;
        }

        public static void tvOP_setTmpTag(TreeViewItem item, string tag)
        {
            item.Tag = tag;
        }

        public static void tvOP_setTmpTag(MainWindow window, TreeViewItem item, string name, int index)
        {
            item.Header = name;
        }
    }
}
