/*
 * Builds and queries a WPF tree of device groups, devices and device cameras for the window.
 * tvOP_create mode 1 is the main path. It resolves the group name for a device and uses tvOP_read
 * mode 1 to check whether that group already sits under paraC.tRoot, creating it with mode 2 if it
 * does not. It then adds an offline or online device node and, for online devices, fills in camera
 * children with mode 0. Groups are found by findTvItemByHeaderName, which compares the text of a
 * TextBlock inside each child's StackPanel header. Both tvOP methods return string arrays whose
 * first element is "ok" or "fail", and they turn exceptions into "fail" instead of throwing.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace WpfApplication1
{
    /// <summary>
    /// MainWindow.xaml 的互動邏輯
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// 顯示樹狀圖 or 更新樹狀圖
        /// </summary>
        /// <param name="tv">TreeViewItem</param>
        /// <param name="mode"></param>
        public string[] tvOP_create(TreeViewItem tv, int mode, paraContainer paraC = null)
        {
            // Only result[0] carries the outcome. result[1] keeps "fail" on every path, so callers
            // should test result[0].
            string[] result = new string[2];
            result[1] = "fail"; //return msg

            try
            {
                switch (mode)
                {
                    case 0: //顯示節點(根目錄)
                        // paraC must be non-null. A null paraC, or a count that cannot be parsed,
                        // throws and ends in "fail" through the outer catch.
                        string[] deviceType = deviceInfo.get_device_info(paraC.dvid, 0, false);
                        string[][] deviceName = deviceInfo.get_device_camera_info(paraC.dvid);

                        // deviceType[1] holds the camera count. deviceName needs at least that
                        // many rows, each with a header at index 2 and a tag at index 3, or the
                        // indexing throws and the nodes added so far stay in tv.
                        for (int i = 0; i < Int32.Parse(deviceType[1]); i++)
                        {
                            TreeViewItem tvItem_device = new TreeViewItem();
                            tvItem_device.Header = deviceName[i][2];
                            // The camera Uid joins the first part of lastSelectedItemUid, the
                            // device id and the camera index. For example, dvid 7 gives the
                            // suffixes "-7-0", "-7-1" and so on.
                            tvItem_device.Uid = GetSplitPart(lastSelectedItemUid, 0) + "-" + paraC.dvid.ToString() + "-" + i.ToString();
                            tvItem_device.Tag = deviceName[i][3];
                            tvItem_device.Name = "tvDevice";
                            tvItem_device.PreviewMouseDoubleClick += new MouseButtonEventHandler(tDvCamera_MouseDoubleClick);
                            tv.Items.Add(tvItem_device);
                        }
                        result[0] = "ok";
                        break;
                    case 1: //顯示設備樹
                        string[] dtStatus = deviceInfo.get_device_info(paraC.dvid, 1, false);
                        // An empty headName is filled from the device status, using index 2 unless
                        // it reads "fail", in which case index 3 is used. This name is also the
                        // group header searched for below.
                        if (paraC.headName == "")
                        {
                            if (dtStatus[2] == "fail")
                            {
                                paraC.headName = dtStatus[3];
                            }
                            else
                            {
                                paraC.headName = dtStatus[2];
                            }
                        }

                        // Mode 1 of tvOP_read puts "ok" in [0] whenever the search runs, and [1]
                        // says whether a group with headName exists. [0] is "fail" only if the
                        // lookup threw, for example on a null tRoot.
                        string[] groupStatus = tvOP_read(paraC.tRoot, 1, paraC);
                        if (groupStatus[0] == "ok")
                        {
                            if (groupStatus[1] == "fail")
                            {
                                // The tv argument can be null here because mode 2 only adds to
                                // paraC.tRoot. The group is then looked up again by header below.
                                tvOP_create(null, 2, paraC);
                            }

                            // The group is looked up again because mode 2 does not return the node
                            // it created.
                            TreeViewItem group = findTvItemByHeaderName(paraC.tRoot, paraC.headName);
                            if (group != null)
                            {
                                TreeViewItem tmp = new TreeViewItem();
                                // A status of 0 builds an offline node with no Tag, Name or camera
                                // children. Any other number builds an online node.
                                if (int.Parse(dtStatus[1]) == 0)
                                {
                                    // Errors while setting up the offline node are swallowed here,
                                    // so a partly built node is still added to the group.
                                    try
                                    {
                                        setDeviceStat(paraC.dvid, 0);
                                        addIconTreeview(tmp, dtStatus[2], 0);
                                        tmp.Uid = group.Uid + "-" + paraC.dvid.ToString();
                                        tmp.ToolTip = "offline";
                                        tmp.PreviewMouseDoubleClick += new MouseButtonEventHandler(tDvt_MouseDoubleClick);
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }
                                else
                                {
                                    setDeviceStat(paraC.dvid, 1);
                                    addIconTreeview(tmp, dtStatus[2], 1);
                                    // The Uid is the group Uid plus the device id; for example,
                                    // group "3" and dvid 7 give "3-7".
                                    tmp.Uid = group.Uid + "-" + paraC.dvid.ToString();
                                    tmp.Tag = dtStatus[3];
                                    tmp.Name = "tvDevice";
                                    tmp.ToolTip = dtStatus[4];
                                    tmp.PreviewMouseDoubleClick += new MouseButtonEventHandler(tDvt_MouseDoubleClick);
                                    // Adds one child per camera to the device node. The result of
                                    // this call is ignored, so a camera failure does not stop the
                                    // device node from being added.
                                    tvOP_create(tmp, 0, paraC);
                                }

                                // Reselects the node that was selected before the tree was
                                // rebuilt, matching it by Uid.
                                if (lastSelectedItemUid != null)
                                {
                                    if (lastSelectedItemUid.Equals(tmp.Uid))
                                    {
                                        tmp.IsSelected = true;
                                    }
                                }
                                group.Items.Add(tmp);
                                group.IsExpanded = true;
                                result[0] = "ok";
                            }
                            else
                            {
                                // The group is still missing, for example because mode 2 failed
                                // without throwing, so nothing is added.
                                result[0] = "fail";
                            }
                        }
                        else
                        {
                            result[0] = "fail";
                        }
                        break;
                    case 2:
                        {
                            TreeViewItem tmp = new TreeViewItem();
                            // The Uid counts tRoot's items but the node is added to paraC.tRoot.
                            // Uids are strings, so the ascending sort puts "10" before "2".
                            tmp.Uid = tRoot.Items.Count.ToString();
                            tmp.ToolTip = paraC.headName;
                            addIconTreeview(tmp, paraC.headName, 2);
                            paraC.tRoot.Items.Add(tmp);
                            // Orders the group nodes under tRoot by their Uid strings.
                            paraC.tRoot.Items.SortDescriptions.Add(new SortDescription("Uid", ListSortDirection.Ascending));
                            result[0] = "ok";
                        }
                        break;

                    default:
                        result[0] = "fail";
                        break;
                }
            }
            catch (Exception)
            {
                // Any exception is turned into "fail", and items added before the throw stay in
                // the tree.
                result[0] = "fail";
            }
            return result;
        }

        /// <summary>
        /// 讀取樹狀圖
        /// </summary>
        /// <param name="tv"></param>
        /// <param name="mode"></param>
        public string[] tvOP_read(TreeViewItem tv, int mode, paraContainer paraC = null)
        {
            // The result grows per mode, to 3 elements for mode 0 and 2 for mode 1. A throw after
            // the resize leaves the larger array with "fail" in [0].
            string[] result = new string[1];
            result[0] = "fail"; //return msg
            try
            {
                // This runs for every mode, so a null tv throws and returns "fail" even in mode 1,
                // which never uses tvd.
                TreeViewItem tvd = tv.Parent as TreeViewItem;
                switch (mode)
                {
                    case 0: //頂層設備節點
                        Array.Resize(ref result, 3);
                        // Mode 0 reads the parent's header, not tv's own. If the parent is not a
                        // TreeViewItem, or its header is not a StackPanel, this throws and the
                        // result is "fail".
                        StackPanel sp = (StackPanel)tvd.Header;
                        foreach (var item in sp.Children)
                        {
                            // Matches children whose ToString contains the TextBlock type name.
                            // When several match, the last one's text wins, and result[1] stays
                            // null.
                            if (item.ToString().IndexOf("System.Windows.Controls.TextBlock") > -1)
                            {
                                result[0] = "ok";
                                result[2] = ((TextBlock)item).Text;
                            }
                        }
                        break;

                    case 1:
                        Array.Resize(ref result, 2);
                        // Only the direct children of tv are searched.
                        TreeViewItem tvItem_rtu = findTvItemByHeaderName(tv, paraC.headName);
                        if (tvItem_rtu != null)
                        {
                            result[0] = "ok";
                            result[1] = "ok";
                        }
                        else
                        {
                            result[0] = "ok";
                            result[1] = "fail";
                        }
                        break;

                    default:
                        result[0] = "fail";
                        break;
                }
            }
            catch (Exception)
            {
                result[0] = "fail";
            }
            return result;
        }

        /// <summary>
        /// Returns the direct child of mainTV whose StackPanel header holds a TextBlock with text
        /// exactly equal to Name, using a case-sensitive match. It returns null if there is none,
        /// and with duplicates the last match wins; grandchildren are not searched.
        /// </summary>
        public TreeViewItem findTvItemByHeaderName(TreeViewItem mainTV, string Name)
        {
            TreeViewItem result = null;
            foreach (TreeViewItem item in mainTV.Items)
            {
                // Every direct child must have a StackPanel header. Any other header, such as a
                // plain string, throws InvalidCastException, which the tvOP callers turn into
                // "fail"; a null mainTV also throws.
                StackPanel sp = (StackPanel)item.Header;
                foreach (var item1 in sp.Children)
                {
                    if (item1.ToString().IndexOf("System.Windows.Controls.TextBlock") > -1)
                    {
                        if (((TextBlock)item1).Text.Equals(Name))
                        {
                            result = item;
                        }
                    }
                }
            }
            return result;
        }
    }
}
