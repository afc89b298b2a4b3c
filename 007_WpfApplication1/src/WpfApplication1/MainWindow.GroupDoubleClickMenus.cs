/*
 * Handles three tree view actions in the main window: double-clicking a group node, releasing the
 * right button on a tree item, and the add-group menu command. The double-click path reads
 * attributes of the node held in lastSelectedItemUid through getTreeValues. It may refresh the
 * channel list, then rebuilds the cameraSqeID and deviceTypeList slots from read_cmssv_setting. It
 * then scans mainTabControl and opens a new CloseableTabItem when no open tab matched. The
 * right-click handler only toggles IsEnabled on context menus, and the add-group handler inserts a
 * record through deviceInfo and adds a tree node wired back to gp_Drop and gp_MouseDoubleClick.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using App.Holders;

namespace WpfApplication1
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Opens or refreshes the tab for a group node, with LastUidValue, nStat and the tab list
        /// carrying state from one double-click to the next.
        /// </summary>
        private void gp_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // In the TreeMode that matches the stored value, the double-click does nothing at all.
            if (TreeMode == BlobReader.ReadInt32(18492)) return;

            // Nothing selected means nothing to open, so the handler returns before any state
            // changes.
            TreeViewItem choice = (TreeViewItem)treeView.SelectedItem;
            if (choice == null) return;

            // The selected item's Uid becomes the tvItem of a newly created tab; every other
            // attribute below is read through lastSelectedItemUid instead.
            string uid = choice.Uid;

            // Convert.ToInt32 throws if getTreeValues returns text that is not a number, so the
            // whole branch relies on the node's stored values being numeric.
            if (Convert.ToInt32(this.getTreeValues(lastSelectedItemUid, BlobReader.ReadInt32(18496))) == BlobReader.ReadInt32(18500))
            {
                // The header must be a StackPanel or the cast throws; the extracted name is used
                // both to match existing tab headers and to title a new tab.
                string this_name = GetNodeName((StackPanel)choice.Header);
                // The channel list is refreshed only when the nStat flag is set, the node's value
                // differs from LastUidValue, and a further attribute matches; nStat is then
                // overwritten so later clicks see the new state.
                if (nStat[BlobReader.ReadInt32(18504)] == BlobReader.ReadInt32(18508))
                {
                    if (LastUidValue != Convert.ToInt32(this.getTreeValues(lastSelectedItemUid, BlobReader.ReadInt32(18512))))
                    {
                        if (Convert.ToInt32(this.getTreeValues(lastSelectedItemUid, BlobReader.ReadInt32(18516))) == BlobReader.ReadInt32(18520))
                        {
                            RefreshChannelList();
                            nStat[BlobReader.ReadInt32(18524)] = BlobReader.ReadInt32(18528);
                        }
                    }
                }
                int iDeviceID = Convert.ToInt32(this.getTreeValues(lastSelectedItemUid, BlobReader.ReadInt32(18532)));
                // A device id below the stored threshold ends the handler before the refresh loop
                // starts and before any tab is touched.
                if (iDeviceID < BlobReader.ReadInt32(18536)) return;

                StartRefreshLoop();
                // The camera rows for this node's setting are read only after the refresh loop has
                // been started.
                string[][] cameraList = read_cmssv_setting(deviceInfo, Convert.ToInt32(this.getTreeValues(lastSelectedItemUid, BlobReader.ReadInt32(18540))));
                // The slot arrays are rebuilt only when enough rows came back; otherwise the
                // previous cameraSqeID and deviceTypeList contents stay as they were.
                if (cameraList.Length > BlobReader.ReadInt32(18544))
                {
                    for (int j = BlobReader.ReadInt32(18548); j < cameraSqeID.Length; j += BlobReader.ReadInt32(18552))
                    {
                        cameraSqeID[j] = null;
                        deviceTypeList[j] = StringTable.GetString(6953);
                    }
                    // cameraList[k] is read for each index of cameraSqeID that has a matching row in
                    // cameraList; slots without a row keep the values set in the loop above.
                    for (int k = BlobReader.ReadInt32(18556); k < this.cameraSqeID.Length && k < cameraList.Length; k += BlobReader.ReadInt32(18616))
                    {
                        // Each matched slot gets a fresh array, so nothing left over from the
                        // previous node survives in it.
                        this.cameraSqeID[k] = new string[BlobReader.ReadInt32(18560)];
                        this.cameraSqeID[k][BlobReader.ReadInt32(18564)] = StringTable.GetString(6953);
                        // If either of the two checked columns parses below its threshold, the
                        // slot is filled with placeholder strings instead of camera data.
                        if (Convert.ToInt32(cameraList[k][BlobReader.ReadInt32(18568)]) < BlobReader.ReadInt32(18572) || Convert.ToInt32(cameraList[k][BlobReader.ReadInt32(18576)]) < BlobReader.ReadInt32(18580))
                        {
                            this.cameraSqeID[k][BlobReader.ReadInt32(18584)] = StringTable.GetString(6953);
                            this.cameraSqeID[k][BlobReader.ReadInt32(18588)] = StringTable.GetString(6953);
                            this.deviceTypeList[k] = StringTable.GetString(6953);
                        }
                        else
                        {
                            string[][] devType = deviceInfo.cacuCarmeType(Convert.ToInt32(cameraList[k][BlobReader.ReadInt32(18592)]));
                            string cameraName = deviceInfo.cfDevName(Convert.ToInt32(cameraList[k][BlobReader.ReadInt32(18596)]));
                            this.cameraSqeID[k][BlobReader.ReadInt32(18600)] = cameraList[k][BlobReader.ReadInt32(18604)];
                            // The sequence number is parsed and written back as text, which
                            // normalizes it: a column value "007" is stored as "7".
                            int seqNo = Convert.ToInt32(cameraList[k][BlobReader.ReadInt32(18612)]);
                            this.cameraSqeID[k][BlobReader.ReadInt32(18608)] = seqNo.ToString();
                            this.deviceTypeList[k] = StringTable.GetString(6953);
                        }
                    }
                }

                // Recording the node's value here is what the LastUidValue comparison above checks
                // on the next double-click.
                LastUidValue = Convert.ToInt32(this.getTreeValues(lastSelectedItemUid, BlobReader.ReadInt32(18620)));
                PendingState = BlobReader.ReadInt32(18624);

                drop_event = BlobReader.ReadInt32(18628) != 0;

                string[] tTabheader = new string[BlobReader.ReadInt32(18632)];
                // Counts tabs that do not belong to this node; the count decides below whether a
                // new tab is needed.
                int closedTabs = BlobReader.ReadInt32(18636);
                for (int i = BlobReader.ReadInt32(18640); i < mainTabControl.Items.Count; i += BlobReader.ReadInt32(18652))
                {
                    var tabitem = (CloseableTabItem)mainTabControl.Items[i];
                    tTabheader[i] = Convert.ToString(tabitem.Header);
                    // Tabs that do not carry this item's name, or whose tvItem differs from the
                    // compared string, are counted; every other tab has its loaded flag reset.
                    if (tTabheader[i] != this_name || string.Compare(tabitem.tvItem, StringTable.GetString(7767)) != 0)
                    {
                        closedTabs += BlobReader.ReadInt32(18644);
                    }
                    else
                    {
                        bool tmp_bool = (tabitem.tabLoaded);
                        tabitem.tabLoaded = BlobReader.ReadInt32(18648) != 0;
                    }
                }
                // Only when the counter equals the number of tabs, meaning no open tab matched, is
                // a new tab created.
                if (closedTabs == mainTabControl.Items.Count)
                {
                    // When the tab count has reached the stored value, one tab is removed first,
                    // so removing and then adding leaves the count unchanged.
                    if (mainTabControl.Items.Count == BlobReader.ReadInt32(18656))
                    {
                        var _tabitem = (CloseableTabItem)mainTabControl.Items[BlobReader.ReadInt32(18660)];
                        mainTabControl.Items.Remove(_tabitem);
                    }
                    var newTab = new CloseableTabItem();
                    newTab.tvName = this_name;
                    newTab.tvItem = uid;
                    newTab.DeviceId = Convert.ToString(iDeviceID);
                    newTab.layout = Convert.ToString(LayoutIndex);
                    // The header is set to the node name, so a later scan of the tabs compares it
                    // against this_name and finds this tab.
                    newTab.Header = newTab.tvName;
                    int _index = mainTabControl.Items.Add(newTab);
                    bool loaded = newTab.tabLoaded;
                    // TabTitles is replaced with a new array holding an empty string, the compared
                    // name string and the device id.
                    string[] titles = new string[BlobReader.ReadInt32(18664)];
                    titles[BlobReader.ReadInt32(18668)] = "";
                    titles[BlobReader.ReadInt32(18672)] = StringTable.GetString(7767);
                    titles[BlobReader.ReadInt32(18676)] = iDeviceID.ToString();
                    TabTitles = titles;
                    // Focus handlers are attached only to tabs created here, not to the tabs
                    // already open.
                    newTab.GotFocus += new RoutedEventHandler(newTab_GotFocus);
                    newTab.LostFocus += new RoutedEventHandler(newTab_LostFocus);
                    newTab.tabLoaded = BlobReader.ReadInt32(18680) != 0;
                    SetTabWidth(newTab, BlobReader.ReadDouble(18684));
                }
                // ResolveTabState is asked about the tab for LastUidValue, and its result decides
                // whether the view is rebuilt.
                if (ResolveTabState(StringTable.GetString(23825), StringTable.GetString(7767), LastUidValue.ToString()) == BlobReader.ReadInt32(18692))
                {
                    ReinitializeView();
                }
            }
        }

        #region 右クリックを許可しない　ツリーアイテム
        /// <summary>
        /// Sets which context menus are enabled according to TreeMode and the kind of node last
        /// selected.
        /// </summary>
        private void tRoot_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            // In this TreeMode all seven menus take stored flags and the node attributes are never
            // read.
            if (TreeMode == BlobReader.ReadInt32(18696))
            {
                RootContextMenu.IsEnabled = BlobReader.ReadInt32(18700) != 0;
                GroupContextMenu.IsEnabled = BlobReader.ReadInt32(18704) != 0;
                DeviceContextMenu.IsEnabled = BlobReader.ReadInt32(18708) != 0;
                AddGroupMenu.IsEnabled = BlobReader.ReadInt32(18712) != 0;
                ItemContextMenu.IsEnabled = BlobReader.ReadInt32(18716) != 0;
                EmptyContextMenu.IsEnabled = BlobReader.ReadInt32(18720) != 0;
                CameraContextMenu2.IsEnabled = BlobReader.ReadInt32(18724) != 0;
                return;
            }
            // The node attribute read here picks which single menu is switched; the other menus
            // keep their current state.
            int nlastSelectedItemUid = Convert.ToInt32(this.getTreeValues(lastSelectedItemUid, BlobReader.ReadInt32(18728)));
            // Inside this case a second attribute chooses between enabling AddGroupMenu and
            // ItemContextMenu.
            if (nlastSelectedItemUid == BlobReader.ReadInt32(18732))
            {
                int nSelectedItemUid = Convert.ToInt32(this.getTreeValues(lastSelectedItemUid, BlobReader.ReadInt32(18740)));
                if (nSelectedItemUid == BlobReader.ReadInt32(18744))
                {
                    AddGroupMenu.IsEnabled = BlobReader.ReadInt32(18748) != 0;
                    return;
                }
                ItemContextMenu.IsEnabled = BlobReader.ReadInt32(18752) != 0;
                return;
            }
            // Any other attribute value leaves every menu as it was.
            if (nlastSelectedItemUid != BlobReader.ReadInt32(18736))
            {
                return;
            }
            EmptyContextMenu.IsEnabled = BlobReader.ReadInt32(18756) != 0;
        }
        #endregion

        #region 新規フォルダの追加
        /// <summary>
        /// Inserts a new group record and, on success, adds a matching node under the selected tree
        /// item.
        /// </summary>
        private void MenuAddGroup_rClick(object sender, RoutedEventArgs e)
        {
            // AddGroupMenu is switched first, before the insert is attempted, whatever the
            // outcome.
            AddGroupMenu.IsEnabled = BlobReader.ReadInt32(18760) != 0;

            // Builds the jagged record for cfInsertDevice: one named field from the string table,
            // the rest empty strings.
            string[][] sArray1 = new string[BlobReader.ReadInt32(18764)][];
            sArray1[BlobReader.ReadInt32(18768)] = new string[BlobReader.ReadInt32(18772)];
            sArray1[BlobReader.ReadInt32(18776)] = new string[BlobReader.ReadInt32(18780)];
            sArray1[BlobReader.ReadInt32(18784)][BlobReader.ReadInt32(18788)] = StringTable.GetString(5993);
            sArray1[BlobReader.ReadInt32(18792)][BlobReader.ReadInt32(18796)] = "";
            sArray1[BlobReader.ReadInt32(18800)][BlobReader.ReadInt32(18804)] = "";
            sArray1[BlobReader.ReadInt32(18808)][BlobReader.ReadInt32(18812)] = "";
            sArray1[BlobReader.ReadInt32(18816)][BlobReader.ReadInt32(18820)] = "";

            // The returned id selects the outcome: at or above the threshold is success, one
            // specific value shows its own message, anything else a system error.
            int devId = deviceInfo.cfInsertDevice(sArray1);
            if (devId >= BlobReader.ReadInt32(18824))
            {
                try
                {
                    var itemNew = new TreeViewItem();
                    // The header and the label passed at the ToolTip assignment are built
                    // the same way from devId.
                    this.addIconTreeview(itemNew, StringTable.GetString(14566) + string.Format(StringTable.GetString(8136), devId + BlobReader.ReadInt32(18828)), BlobReader.ReadInt32(18832));
                    // Uid holds the id as text and Tag holds it as an int, so both lookups of the
                    // node resolve to the new record.
                    itemNew.Uid = devId.ToString();
                    itemNew.Tag = devId;
                    itemNew.ToolTip = StringTable.GetString(14566) + string.Format(StringTable.GetString(8136), devId + BlobReader.ReadInt32(18836));
                    itemNew.Name = StringTable.GetString(7767);
                    // Drop and double-click wiring makes the new node behave like the existing
                    // group nodes.
                    itemNew.AllowDrop = BlobReader.ReadInt32(18840) != 0;
                    itemNew.Drop += new System.Windows.DragEventHandler(this.gp_Drop);
                    itemNew.MouseDoubleClick += new System.Windows.Input.MouseButtonEventHandler(this.gp_MouseDoubleClick);
                    // If nothing is selected, parent is null and Add throws; the catch then
                    // reports a system error after the record was already inserted.
                    TreeViewItem parent = treeView.SelectedItem as TreeViewItem;
                    int _index = parent.Items.Add(itemNew);
                    // The sort description goes onto rootItem, not onto parent, and each call adds
                    // one more description to its list.
                    rootItem.Items.SortDescriptions.Add(new System.ComponentModel.SortDescription(StringTable.GetString(23830), (System.ComponentModel.ListSortDirection)BlobReader.ReadInt32(18844)));
                    // Reloads device info so that in-memory data includes the inserted record.
                    int dataRet = LoadDeviceInfo();
                }
                catch (Exception)
                {
                    // Any exception thrown while building or attaching the node ends in this
                    // generic error message.
                    System.Windows.MessageBoxResult r = System.Windows.MessageBox.Show(this, Resource1.system_error);
                }
            }
            else if (devId == BlobReader.ReadInt32(18848))
            {
                System.Windows.MessageBoxResult r = System.Windows.MessageBox.Show(this, StringTable.GetString(23847));
            }
            else
            {
                System.Windows.MessageBoxResult r = System.Windows.MessageBox.Show(this, Resource1.system_error);
            }
        }
        #endregion
    }
}
