/*
 * Polls a Device_info registry forever and keeps the main window's device tree and its per-device
 * arrays (deviceStat, deviceIpStat, deviceNameStat) in step with it. RunRefreshLoop waits, checks
 * whether the device count grew, grows the arrays and then either adds one device subtree or
 * rebuilds the whole tree. It then reads each device's state and info and passes changes to
 * UpdateDeviceIp and UpdateDeviceState. The loop blocks with Thread.Sleep and never returns, so it
 * has to run on a worker thread. Every tree change is marshalled to the UI thread through a
 * synchronous Dispatcher.Invoke on a parameterless delegate, while the main window's arrays are
 * written from the loop thread.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Controls;
using System.Windows.Input;
using WpfApplication1;

namespace Support
{
    internal class DeviceTreeLoader
    {
        private MainWindow mainWindow;
        private Device_info deviceInfo;
        private TreeViewItem rootItem;
        /// <summary>
        /// One slot per registry device; its length is the device count seen on the last poll and
        /// is what growth is detected against.
        /// </summary>
        private int[] knownStates;
        /// <summary>
        /// Milliseconds between polls; the default of 10000 is ten seconds.
        /// </summary>
        private int interval;

        /// <summary>
        /// Parameterless, so Dispatcher.Invoke can run it; the lambdas below capture their
        /// arguments instead of passing them.
        /// </summary>
        private delegate void UpdateDelegate();

        /// <summary>
        /// Sizes knownStates from the registry's current device count and fills it using a start,
        /// step and value read from EmbeddedData; a count of zero gives an empty array and the loop
        /// does not run.
        /// </summary>
        public DeviceTreeLoader(MainWindow mainWindow, Device_info deviceInfo, TreeViewItem rootItem, int interval = 10000)
        {
            this.mainWindow = mainWindow;
            this.deviceInfo = deviceInfo;
            this.interval = interval;
            this.rootItem = rootItem;
            int count = this.deviceInfo.getDeviceCountInReg();
            knownStates = new int[count];
            for (int i = EmbeddedData.ReadInt32(244); i < count; i += EmbeddedData.ReadInt32(252))
            {
                knownStates[i] = EmbeddedData.ReadInt32(248);
            }
        }

        public void RunRefreshLoop()
        {
            // An extra delay before the first regular interval.
            Thread.Sleep(EmbeddedData.ReadInt32(0));
            while (true)
            {
                Thread.Sleep(interval);
                int count = deviceInfo.getDeviceCountInReg();
                // Only growth is acted on; when the count drops, the arrays keep their old length
                // and the device loop below runs only up to the new count.
                if (count > knownStates.Length)
                {
                    int mode;
                    // Picks the mode by whether the count grew by exactly the step read from
                    // EmbeddedData; the mode then chooses between adding one subtree and a full
                    // rebuild.
                    if (knownStates.Length + EmbeddedData.ReadInt32(8) == count)
                    {
                        mode = EmbeddedData.ReadInt32(12);
                    }
                    else
                    {
                        mode = EmbeddedData.ReadInt32(16);
                    }
                    // Array.Resize keeps the existing entries and default-fills the new tail, so
                    // growing from 3 to 5 keeps slots 0 to 2. Only one slot, at an offset from the
                    // end, is then set explicitly.
                    Array.Resize(ref knownStates, count);
                    knownStates[count - EmbeddedData.ReadInt32(20)] = EmbeddedData.ReadInt32(24);
                    // The window's three arrays are resized to the same count because they are
                    // indexed by the same device index as knownStates. Passing them by ref works
                    // only because they are fields.
                    Array.Resize(ref mainWindow.deviceStat, count);
                    mainWindow.deviceStat[count - EmbeddedData.ReadInt32(28)] = EmbeddedData.ReadInt32(32);
                    Array.Resize(ref mainWindow.deviceIpStat, count);
                    mainWindow.deviceIpStat[count - EmbeddedData.ReadInt32(36)] = "";
                    Array.Resize(ref mainWindow.deviceNameStat, count);
                    mainWindow.deviceNameStat[count - EmbeddedData.ReadInt32(40)] = null;
                    if (mode == EmbeddedData.ReadInt32(44))
                    {
                        RebuildDeviceSubtree(count - EmbeddedData.ReadInt32(48));
                    }
                    else
                    {
                        // Runs RebuildTree on the UI thread and blocks until it finishes.
                        mainWindow.Dispatcher.Invoke(new UpdateDelegate(RebuildTree), new object[EmbeddedData.ReadInt32(52)]);
                    }
                }

                for (int index = EmbeddedData.ReadInt32(60); index < count; index += EmbeddedData.ReadInt32(96))
                {
                    // A result equal to the EmbeddedData sentinel is only logged, and no device
                    // info is read for it.
                    int state = deviceInfo.deviceStatOp(index, EmbeddedData.ReadInt32(64), EmbeddedData.ReadInt32(68));
                    if (state == EmbeddedData.ReadInt32(72))
                    {
                        mainWindow.logInfo(EmbeddedStrings.ReadString(30), EmbeddedStrings.ReadString(41));
                    }
                    else
                    {
                        string[] fields = deviceInfo.get_device_info(index, EmbeddedData.ReadInt32(76), EmbeddedData.ReadInt32(80) != 0);
                        // Only when this field matches the embedded string are the IP and name
                        // trusted; otherwise the state is applied with a null name.
                        if (string.Compare(fields[EmbeddedData.ReadInt32(84)], EmbeddedStrings.ReadString(106)) == 0)
                        {
                            UpdateDeviceIp(index, fields[EmbeddedData.ReadInt32(88)]);
                            UpdateDeviceState(index, state, fields[EmbeddedData.ReadInt32(92)]);
                        }
                        else
                        {
                            mainWindow.logInfo(EmbeddedStrings.ReadString(30), EmbeddedStrings.ReadString(109));
                            UpdateDeviceState(index, state, null);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing when the IP is unchanged; string.Compare treats two nulls as equal.
        /// Otherwise it rebuilds the tree on the UI thread first and stores the new IP afterwards,
        /// so during the rebuild deviceIpStat still holds the old value.
        /// </summary>
        private void UpdateDeviceIp(int deviceIndex, string ip)
        {
            string currentIp = mainWindow.deviceIpStat[deviceIndex];
            if (string.Compare(currentIp, ip) == 0)
            {
                return;
            }
            mainWindow.Dispatcher.Invoke(new UpdateDelegate(() => ApplyIpAndRebuild(deviceIndex)), new object[EmbeddedData.ReadInt32(100)]);
            mainWindow.deviceIpStat[deviceIndex] = ip;
        }

        /// <summary>
        /// Compares the new state and name against what the main window holds. With the same state,
        /// a different name re-applies one of two statuses. With a different state, only three
        /// transitions are recorded through setDeviceStat and applied, and any other change is
        /// ignored. An unchanged state and name does nothing.
        /// </summary>
        private void UpdateDeviceState(int deviceIndex, int state, string name)
        {
            string knownName = mainWindow.deviceNameStat[deviceIndex];
            int knownState = mainWindow.deviceStat[deviceIndex];
            if (knownState == state)
            {
                if (string.Compare(knownName, name) != 0)
                {
                    if (state == EmbeddedData.ReadInt32(104))
                    {
                        ApplyStatus(EmbeddedData.ReadInt32(108), deviceIndex);
                        return;
                    }
                    ApplyStatus(EmbeddedData.ReadInt32(112), deviceIndex);
                    return;
                }
            }
            else
            {
                if (state == EmbeddedData.ReadInt32(116))
                {
                    mainWindow.setDeviceStat(deviceIndex, EmbeddedData.ReadInt32(120));
                    ApplyStatus(EmbeddedData.ReadInt32(124), deviceIndex);
                    return;
                }
                // A change to 0 is acted on only when coming from the one known state read from
                // EmbeddedData.
                if (state == 0 && knownState == EmbeddedData.ReadInt32(128))
                {
                    mainWindow.setDeviceStat(deviceIndex, EmbeddedData.ReadInt32(132));
                    ApplyStatus(EmbeddedData.ReadInt32(136), deviceIndex);
                    return;
                }
                if (state == EmbeddedData.ReadInt32(140) && knownState == 0)
                {
                    mainWindow.setDeviceStat(deviceIndex, EmbeddedData.ReadInt32(144));
                    ApplyStatus(EmbeddedData.ReadInt32(148), deviceIndex);
                }
            }
        }

        /// <summary>
        /// Applies the status on the UI thread and swallows any exception, so a failure there never
        /// reaches RunRefreshLoop and ends polling.
        /// </summary>
        private void ApplyStatus(int status, int deviceIndex)
        {
            try
            {
                rootItem.Dispatcher.Invoke(new UpdateDelegate(() => ApplyStatusToItems(status, deviceIndex)), new object[EmbeddedData.ReadInt32(152)]);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Adds one device to the tree on the UI thread unless its count field is zero. The fields
        /// and target group name are captured by the lambda and reused by BuildChildItems.
        /// </summary>
        private void RebuildDeviceSubtree(int deviceIndex)
        {
            string[] fields = deviceInfo.get_device_info(deviceIndex, EmbeddedData.ReadInt32(156), EmbeddedData.ReadInt32(160) != 0);
            if (Convert.ToInt32(fields[EmbeddedData.ReadInt32(164)]) == 0)
            {
                return;
            }
            string targetName = fields[EmbeddedData.ReadInt32(168)];
            try
            {
                rootItem.Dispatcher.Invoke(new UpdateDelegate(() => BuildChildItems(deviceIndex, fields, targetName)), new object[EmbeddedData.ReadInt32(172)]);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns the Text of the last child whose ToString contains the embedded marker past the
        /// EmbeddedData threshold, or null when none matches. A matching child must be a TextBlock
        /// or the cast throws.
        /// </summary>
        private string GetHeaderText(StackPanel panel)
        {
            string text = null;
            foreach (object child in panel.Children)
            {
                if (child.ToString().IndexOf(EmbeddedStrings.ReadString(166)) > EmbeddedData.ReadInt32(176))
                {
                    text = ((TextBlock)child).Text;
                }
            }
            return text;
        }

        /// <summary>
        /// Rebuilds the tree from the device type list. Each group gets an item whose Uid is its
        /// index, and each device in the group is filled by a DeviceTreeBuilder on its own thread,
        /// so the tree may be incomplete when this returns.
        /// </summary>
        private void RebuildTree()
        {
            string selectedUid = null;
            try
            {
                // With nothing selected, the as-cast gives null and reading Uid throws; the catch
                // turns that into a null selectedUid.
                selectedUid = (mainWindow.DeviceTreeView.SelectedItem as TreeViewItem).Uid;
            }
            catch (Exception)
            {
                selectedUid = null;
            }
            rootItem.Items.Clear();
            // Stores the previous selection on the window before clearing so it can be found again
            // after the rebuild.
            mainWindow.lastSelectedItemUid = selectedUid;
            string[][][] groups = deviceInfo.get_device_type_list();
            for (int group = EmbeddedData.ReadInt32(188); group < groups.Length; group += EmbeddedData.ReadInt32(240))
            {
                TreeViewItem groupItem = new TreeViewItem();
                mainWindow.addIconTreeview(groupItem, groups[group][EmbeddedData.ReadInt32(192)][EmbeddedData.ReadInt32(196)], EmbeddedData.ReadInt32(200));
                groupItem.Uid = group.ToString();
                groupItem.ToolTip = groups[group][EmbeddedData.ReadInt32(204)][EmbeddedData.ReadInt32(208)];
                // Each device gets a freshly constructed and loaded Device_info rather than
                // sharing this loader's instance.
                Device_info[] devices = new Device_info[groups[group][EmbeddedData.ReadInt32(212)].Length];
                for (int device = EmbeddedData.ReadInt32(216); device < groups[group][EmbeddedData.ReadInt32(232)].Length; device += EmbeddedData.ReadInt32(228))
                {
                    devices[device] = new Device_info(EmbeddedData.ReadInt32(220));
                    devices[device].load();
                    DeviceTreeBuilder builder = new DeviceTreeBuilder(groupItem, devices[device], Convert.ToInt32(groups[group][EmbeddedData.ReadInt32(224)][device]), group, mainWindow, new TreeViewItem());
                    Thread thread = new Thread(new ThreadStart(builder.Refresh));
                    // The threads are started and never joined; each builder adds its items to
                    // groupItem on its own schedule.
                    thread.Start();
                }
                rootItem.Items.Add(groupItem);
                // Appended on every group pass, so SortDescriptions gains one entry per group per
                // rebuild.
                rootItem.Items.SortDescriptions.Add(new SortDescription(EmbeddedStrings.ReadString(185), (ListSortDirection)EmbeddedData.ReadInt32(236)));
            }
        }

        /// <summary>
        /// Called on the UI thread; chk_using_device runs before the full rebuild.
        /// </summary>
        private void ApplyIpAndRebuild(int deviceIndex)
        {
            mainWindow.chk_using_device(deviceIndex);
            RebuildTree();
        }

        /// <summary>
        /// Finds the device item whose Uid has a part equal to deviceIndex and changes it in place.
        /// One status hides it by removing the handler, setting a tooltip and icon and clearing its
        /// children; another restores the handler and recreates its camera rows; a third marks it
        /// for removal; anything else is logged. Device info is fetched again for every item
        /// visited.
        /// </summary>
        private void ApplyStatusToItems(int status, int deviceIndex)
        {
            TreeViewItem root = rootItem;
            TreeViewItem removedItem = null;
            TreeViewItem removedParent = null;
            foreach (TreeViewItem groupItem in root.Items)
            {
                foreach (TreeViewItem deviceItem in groupItem.Items)
                {
                    string[] fields = deviceInfo.get_device_info(deviceIndex, EmbeddedData.ReadInt32(17680), EmbeddedData.ReadInt32(17684) != 0);
                    string uid = deviceItem.Uid;
                    char[] separators = new char[EmbeddedData.ReadInt32(17688)];
                    separators[EmbeddedData.ReadInt32(17692)] = (char)EmbeddedData.ReadInt32(17696);
                    string[] uidParts = uid.Split(separators);
                    // A zero count field overrides the requested status, and the override also
                    // holds for every later item and the removal check after the loops.
                    if (Convert.ToInt32(fields[EmbeddedData.ReadInt32(17700)]) == 0)
                    {
                        status = EmbeddedData.ReadInt32(17704);
                    }
                    if (Convert.ToInt32(uidParts[EmbeddedData.ReadInt32(17708)]) != deviceIndex)
                    {
                        continue;
                    }
                    // Removal is deferred until after the loops, because removing from Items while
                    // it is being enumerated would throw.
                    if (status == EmbeddedData.ReadInt32(17712))
                    {
                        removedParent = groupItem;
                        removedItem = deviceItem;
                        continue;
                    }
                    if (status == 0)
                    {
                        try
                        {
                            deviceItem.MouseDoubleClick -= new MouseButtonEventHandler(mainWindow.tDvt_MouseDoubleClick);
                            deviceItem.ToolTip = EmbeddedStrings.ReadString(16429);
                            mainWindow.addIconTreeview(deviceItem, fields[EmbeddedData.ReadInt32(17716)], EmbeddedData.ReadInt32(17720));
                            deviceItem.Items.Clear();
                        }
                        catch (Exception)
                        {
                        }
                        continue;
                    }
                    if (status == EmbeddedData.ReadInt32(17724))
                    {
                        deviceItem.MouseDoubleClick += new MouseButtonEventHandler(mainWindow.tDvt_MouseDoubleClick);
                        deviceItem.ToolTip = fields[EmbeddedData.ReadInt32(17728)];
                        mainWindow.addIconTreeview(deviceItem, fields[EmbeddedData.ReadInt32(17732)], EmbeddedData.ReadInt32(17736));
                        deviceItem.Items.Clear();
                        string[][] rows = deviceInfo.get_device_camera_info(deviceIndex);
                        if (rows[EmbeddedData.ReadInt32(17740)] != null)
                        {
                            int row = EmbeddedData.ReadInt32(17744);
                            // The number of camera rows comes from the fields; each child's Uid is
                            // the embedded prefix, the device index, the separator and the row
                            // number.
                            while (row < Convert.ToInt32(fields[EmbeddedData.ReadInt32(17760)]))
                            {
                                TreeViewItem child = new TreeViewItem();
                                child.Header = rows[row][EmbeddedData.ReadInt32(17748)];
                                child.Uid = EmbeddedStrings.ReadString(3020) + deviceIndex.ToString() + EmbeddedStrings.ReadString(1940) + row.ToString();
                                child.Tag = rows[row][EmbeddedData.ReadInt32(17752)];
                                child.Name = EmbeddedStrings.ReadString(16411);
                                child.MouseDoubleClick += new MouseButtonEventHandler(mainWindow.tDvCamera_MouseDoubleClick);
                                deviceItem.Items.Add(child);
                                row += EmbeddedData.ReadInt32(17756);
                            }
                        }
                    }
                    else
                    {
                        mainWindow.logInfo(EmbeddedStrings.ReadString(30), EmbeddedStrings.ReadString(56646));
                    }
                }
            }
            // If no item matched, removedParent is null; the resulting exception is caught and
            // nothing is removed.
            if (status == EmbeddedData.ReadInt32(17764))
            {
                try
                {
                    removedParent.Items.Remove(removedItem);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Adds a device under the group whose header text equals targetName, with the last match
        /// winning, or under a new group appended at the end. It then builds the device item with
        /// its camera rows, re-sorts the root and sets the group's expansion.
        /// </summary>
        private void BuildChildItems(int deviceIndex, string[] fields, string targetName)
        {
            TreeViewItem root = rootItem;
            TreeViewItem matchedItem = null;
            foreach (TreeViewItem groupItem in root.Items)
            {
                if (string.Compare(GetHeaderText((StackPanel)groupItem.Header), targetName) == 0)
                {
                    matchedItem = groupItem;
                }
            }
            if (matchedItem == null)
            {
                matchedItem = new TreeViewItem();
                int position = root.Items.Count;
                // The new group's Uid is its position at insertion, matching the index Uids that
                // RebuildTree assigns.
                matchedItem.Uid = position.ToString();
                mainWindow.addIconTreeview(matchedItem, targetName, EmbeddedData.ReadInt32(17768));
                matchedItem.ToolTip = targetName;
                root.Items.Add(matchedItem);
            }
            TreeViewItem deviceItem = new TreeViewItem();
            mainWindow.setDeviceStat(deviceIndex, EmbeddedData.ReadInt32(17776));
            mainWindow.addIconTreeview(deviceItem, fields[EmbeddedData.ReadInt32(17780)], EmbeddedData.ReadInt32(17784));
            // The device Uid is the group Uid, the separator and the device index;
            // ApplyStatusToItems splits on that separator to find the index.
            deviceItem.Uid = matchedItem.Uid + EmbeddedStrings.ReadString(1940) + deviceIndex.ToString();
            deviceItem.Tag = fields[EmbeddedData.ReadInt32(17788)];
            deviceItem.Name = EmbeddedStrings.ReadString(16411);
            deviceItem.ToolTip = fields[EmbeddedData.ReadInt32(17792)];
            deviceItem.MouseDoubleClick += new MouseButtonEventHandler(mainWindow.tDvt_MouseDoubleClick);
            string[][] rows = deviceInfo.get_device_camera_info(deviceIndex);
            int row = EmbeddedData.ReadInt32(17796);
            while (row < Convert.ToInt32(fields[EmbeddedData.ReadInt32(17836)]))
            {
                TreeViewItem child = new TreeViewItem();
                child.Header = rows[row][EmbeddedData.ReadInt32(17800)];
                // The array is filled with the group Uid, the separator, the device index, the
                // separator again and the row number at positions read from EmbeddedData, then
                // concatenated into the child Uid.
                string[] uidParts = new string[EmbeddedData.ReadInt32(17804)];
                uidParts[EmbeddedData.ReadInt32(17808)] = matchedItem.Uid;
                uidParts[EmbeddedData.ReadInt32(17812)] = EmbeddedStrings.ReadString(1940);
                uidParts[EmbeddedData.ReadInt32(17816)] = deviceIndex.ToString();
                uidParts[EmbeddedData.ReadInt32(17820)] = EmbeddedStrings.ReadString(1940);
                uidParts[EmbeddedData.ReadInt32(17824)] = row.ToString();
                child.Uid = string.Concat(uidParts);
                child.Tag = rows[row][EmbeddedData.ReadInt32(17828)];
                child.Name = EmbeddedStrings.ReadString(16411);
                child.MouseDoubleClick += new MouseButtonEventHandler(mainWindow.tDvCamera_MouseDoubleClick);
                deviceItem.Items.Add(child);
                row += EmbeddedData.ReadInt32(17832);
            }
            matchedItem.Items.Add(deviceItem);
            root.Items.SortDescriptions.Add(new SortDescription(EmbeddedStrings.ReadString(185), (ListSortDirection)EmbeddedData.ReadInt32(17840)));
            matchedItem.IsExpanded = EmbeddedData.ReadInt32(17844) != 0;
        }
    }
}
