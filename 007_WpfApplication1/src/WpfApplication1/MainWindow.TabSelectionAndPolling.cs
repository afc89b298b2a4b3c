/*
 * Keeps the window's tabs and camera slots in step with the tree selection, and polls camera
 * connections in the background. When the selected node's uid fields qualify,
 * UpdateTabsForSelection refills the shared cameraSqeID and deviceTypeList arrays from deviceInfo
 * rows, starts the refresh loop, then selects a matching CloseableTabItem or opens a new one.
 * RefreshCameraLoop runs until isClosing is set. On each pass it reads cameraSqeID, builds a list
 * of DvrConnection entries with no repeated DeviceKey, and expands it through DeviceTreeBuilder.
 * It then hands each filled slot to the UI thread through the Dispatcher.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using App.Holders;

namespace WpfApplication1
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Acts on the current tree selection in three stages: it may clear the viewer status, then
        /// rebuilds the camera slots for the node's device, then focuses or creates the node's tab;
        /// ReinitializeView may run at the end.
        /// </summary>
        private void UpdateTabsForSelection(int selection)
        {
            // The whole body depends on TreeMode; in the other mode a selection change leaves tabs
            // and slots untouched.
            if (TreeMode != BlobReader.ReadInt32(19624))
            {
                TreeViewItem selectedItem = (TreeViewItem)treeView.SelectedItem;
                // Nothing is selected, so return before lastSelectedItemUid is read or any shared
                // state changes.
                if (selectedItem == null)
                {
                    return;
                }
                string itemUid = selectedItem.Uid;
                // The decisions below read fields of lastSelectedItemUid, not of selectedItem.Uid;
                // the selected item's own Uid is only stored on a newly created tab.
                if (Convert.ToInt32(GetUidField(lastSelectedItemUid, BlobReader.ReadInt32(19628))) == BlobReader.ReadInt32(19632))
                {
                    // The tab lookup uses the text of the first TextBlock in the header, which
                    // must be a StackPanel, otherwise the cast throws InvalidCastException.
                    string nodeName = GetFirstTextBlockText((StackPanel)selectedItem.Header);
                    int state = BlobReader.ReadInt32(19636);
                    if (nStat[BlobReader.ReadInt32(19640)] == 0)
                    {
                        state = BlobReader.ReadInt32(19644);
                    }
                    else
                    {
                        if (nStat[BlobReader.ReadInt32(19648)] == BlobReader.ReadInt32(19652))
                        {
                            // Viewer status is cleared only when this uid field differs from
                            // LastUidValue, so selecting the node already shown does not reset the
                            // viewer.
                            if (LastUidValue != Convert.ToInt32(GetUidField(lastSelectedItemUid, BlobReader.ReadInt32(19656))))
                            {
                                if (Convert.ToInt32(GetUidField(lastSelectedItemUid, BlobReader.ReadInt32(19660))) == BlobReader.ReadInt32(19664))
                                {
                                    ClearViewerStatus();
                                    nStat[BlobReader.ReadInt32(19668)] = BlobReader.ReadInt32(19672);
                                    state = BlobReader.ReadInt32(19676);
                                }
                            }
                        }
                    }
                    int deviceId = Convert.ToInt32(GetUidField(lastSelectedItemUid, BlobReader.ReadInt32(19680)));
                    if (deviceId >= BlobReader.ReadInt32(19684))
                    {
                        // The refresh loop is started before the slot arrays are refilled, so the
                        // poller can see slots while they are being rewritten.
                        StartRefreshLoop();
                        string[][] rows = deviceInfo.GetCameraRows(Convert.ToInt32(GetUidField(lastSelectedItemUid, BlobReader.ReadInt32(19688))));
                        if (rows.Length > BlobReader.ReadInt32(19692))
                        {
                            // Every slot is reset first, so cameras from the previously selected
                            // device do not survive in slots the new rows do not reach.
                            for (int index = BlobReader.ReadInt32(19696); index < cameraSqeID.Length; index += BlobReader.ReadInt32(19700))
                            {
                                cameraSqeID[index] = null;
                                deviceTypeList[index] = StringTable.GetString(6953);
                            }
                            // The loop is bounded by both lengths: with 16 slots and 3 rows at
                            // most 3 slots are refilled, and with 2 slots and 5 rows the extra
                            // rows are ignored.
                            for (int row = BlobReader.ReadInt32(19704); row < cameraSqeID.Length && row < rows.Length; row += BlobReader.ReadInt32(19764))
                            {
                                cameraSqeID[row] = new string[BlobReader.ReadInt32(19708)];
                                cameraSqeID[row][BlobReader.ReadInt32(19712)] = StringTable.GetString(6953);
                                // A row whose two tested fields fall below their limits gets
                                // placeholder text instead of a camera key and channel.
                                if (Convert.ToInt32(rows[row][BlobReader.ReadInt32(19716)]) < BlobReader.ReadInt32(19720) || Convert.ToInt32(rows[row][BlobReader.ReadInt32(19724)]) < BlobReader.ReadInt32(19728))
                                {
                                    cameraSqeID[row][BlobReader.ReadInt32(19732)] = StringTable.GetString(6953);
                                    cameraSqeID[row][BlobReader.ReadInt32(19736)] = StringTable.GetString(6953);
                                    deviceTypeList[row] = StringTable.GetString(6953);
                                }
                                else
                                {
                                    string[][] channelRows = deviceInfo.GetChannelRows(Convert.ToInt32(rows[row][BlobReader.ReadInt32(19740)]));
                                    string deviceName = deviceInfo.GetDeviceName(Convert.ToInt32(rows[row][BlobReader.ReadInt32(19744)]));
                                    // The slot keeps the row's key text as is, while the channel
                                    // goes through Convert.ToInt32, so a non-numeric channel
                                    // throws FormatException here.
                                    cameraSqeID[row][BlobReader.ReadInt32(19748)] = rows[row][BlobReader.ReadInt32(19752)];
                                    int channel = Convert.ToInt32(rows[row][BlobReader.ReadInt32(19760)]);
                                    cameraSqeID[row][BlobReader.ReadInt32(19756)] = channel.ToString();
                                    deviceTypeList[row] = StringTable.GetString(6953);
                                }
                            }
                        }
                        // LastUidValue is only updated after the comparison above, so the next
                        // selection is compared against this one.
                        LastUidValue = Convert.ToInt32(GetUidField(lastSelectedItemUid, BlobReader.ReadInt32(19768)));
                        PendingState = BlobReader.ReadInt32(19772);
                        drop_event = BlobReader.ReadInt32(19776) != 0;
                        string[] tabHeaders = new string[BlobReader.ReadInt32(19780)];
                        int otherTabs = BlobReader.ReadInt32(19784);
                        // Counts the tabs that do not match. A tab is selected only when its
                        // header equals the node name and its tvItem equals the lookup
                        // string.
                        for (int tabIndex = BlobReader.ReadInt32(19788); tabIndex < mainTabControl.Items.Count; tabIndex += BlobReader.ReadInt32(19800))
                        {
                            CloseableTabItem tab = (CloseableTabItem)mainTabControl.Items[tabIndex];
                            tabHeaders[tabIndex] = Convert.ToString(tab.Header);
                            if (tabHeaders[tabIndex] != nodeName || tab.tvItem.CompareTo(StringTable.GetString(7767)) != 0)
                            {
                                otherTabs += BlobReader.ReadInt32(19792);
                            }
                            else
                            {
                                tab.IsSelected = BlobReader.ReadInt32(19796) != 0;
                            }
                        }
                        // When the mismatch count reaches the number of tabs, no existing tab was
                        // selected, so a tab for this node is opened.
                        if (otherTabs == mainTabControl.Items.Count)
                        {
                            // At this tab count one existing tab is removed before the new one is
                            // added, so the total stays at that count.
                            if (mainTabControl.Items.Count == BlobReader.ReadInt32(19804))
                            {
                                CloseableTabItem oldTab = (CloseableTabItem)mainTabControl.Items[BlobReader.ReadInt32(19808)];
                                mainTabControl.Items.Remove(oldTab);
                            }
                            CloseableTabItem addedTab = new CloseableTabItem();
                            addedTab.tvName = nodeName;
                            // The tab keeps the tree item's Uid, the device id and the current
                            // LayoutIndex, so other handlers can map it back to its node and
                            // layout.
                            addedTab.tvItem = itemUid;
                            addedTab.DeviceId = Convert.ToString(deviceId);
                            addedTab.layout = Convert.ToString(LayoutIndex);
                            addedTab.Header = addedTab.tvName;
                            mainTabControl.Items.Add(addedTab);
                            // TabTitles is replaced every time a tab is created and describes only
                            // the newest tab.
                            this.TabTitles = new string[BlobReader.ReadInt32(19812)];
                            this.TabTitles[BlobReader.ReadInt32(19816)] = "";
                            this.TabTitles[BlobReader.ReadInt32(19820)] = StringTable.GetString(7767);
                            this.TabTitles[BlobReader.ReadInt32(19824)] = deviceId.ToString();
                            // Focus handlers are attached only to tabs created here.
                            addedTab.GotFocus += new RoutedEventHandler(newTab_GotFocus);
                            addedTab.LostFocus += new RoutedEventHandler(newTab_LostFocus);
                            addedTab.IsSelected = BlobReader.ReadInt32(19828) != 0;
                            SetTabWidth(addedTab, BlobReader.ReadDouble(19832));
                        }
                        // ReinitializeView runs only when ResolveTabState returns the expected
                        // result for the lookup strings and the uid just saved in LastUidValue.
                        if (ResolveTabState(StringTable.GetString(23825), StringTable.GetString(7767), LastUidValue.ToString()) == BlobReader.ReadInt32(19840))
                        {
                            ReinitializeView();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs as a background poll until the window closes. Each pass sleeps for maxRetries
        /// milliseconds, rebuilds the connection list from cameraSqeID, and pushes the match
        /// results to the UI thread.
        /// </summary>
        private void RefreshCameraLoop(object state)
        {
            List<DvrConnection> connections = new List<DvrConnection>();
            DeviceTreeBuilder builder = new DeviceTreeBuilder();
            bool found = BlobReader.ReadInt32(19844) != 0;
            int deviceIndex = 0;
            ChangeHandler statusHandler = null;
            // isClosing is only checked before the sleep, between expansion and dispatch, and in
            // no other place, so a pass already in progress still runs to its end.
            while (!isClosing)
            {
                Thread.Sleep(maxRetries);
                // While emapExpanded is set the loop keeps sleeping and does no work.
                if (!emapExpanded)
                {
                    // A new list is built on each pass, so devices whose slots were cleared drop
                    // out.
                    connections = new List<DvrConnection>();
                    string[][] cameras = cameraSqeID;
                    for (int index = BlobReader.ReadInt32(19848); index < cameras.Length; index += BlobReader.ReadInt32(19908))
                    {
                        string[] camera = cameras[index];
                        if (camera != null)
                        {
                            if (camera[BlobReader.ReadInt32(19852)].CompareTo(StringTable.GetString(6953)) != 0)
                            {
                                if (!string.IsNullOrEmpty(camera[BlobReader.ReadInt32(19856)]))
                                {
                                    found = BlobReader.ReadInt32(19860) != 0;
                                    // A linear scan for the same DeviceKey keeps each device to
                                    // one lookup per pass; the flag set on the first match decides
                                    // whether the slot is skipped.
                                    foreach (DvrConnection connection in connections)
                                    {
                                        if (camera[BlobReader.ReadInt32(19864)].CompareTo(connection.DeviceKey) == 0)
                                        {
                                            found = BlobReader.ReadInt32(19868) != 0;
                                            break;
                                        }
                                    }
                                    if (!found)
                                    {
                                        // A slot whose index text fails to parse is skipped
                                        // silently, without a record lookup.
                                        if (int.TryParse(camera[BlobReader.ReadInt32(19872)], out deviceIndex))
                                        {
                                            string[] record = deviceInfo.GetDeviceRecord(deviceIndex, BlobReader.ReadInt32(19876), BlobReader.ReadInt32(19880) != 0);
                                            // Records whose tested field equals that string table
                                            // entry are left out and never polled.
                                            if (record[BlobReader.ReadInt32(19884)].CompareTo(StringTable.GetString(5993)) != 0)
                                            {
                                                DvrConnection entry = new DvrConnection();
                                                entry.DeviceKey = camera[BlobReader.ReadInt32(19888)];
                                                entry.Address = record[BlobReader.ReadInt32(19892)];
                                                entry.Port = record[BlobReader.ReadInt32(19896)];
                                                entry.Channel = record[BlobReader.ReadInt32(19900)];
                                                entry.Model = record[BlobReader.ReadInt32(19904)];
                                                connections.Add(entry);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // With no connections the pass ends with no UI call, so the status message is
                    // not shown.
                    if (connections.Count != 0)
                    {
                        // ExpandDevices returns the list used from here on; FindMatchingStatus
                        // searches that list, not the one built above.
                        connections = builder.ExpandDevices(connections);
                        // The expansion can take time, so the window may have started closing;
                        // this check stops the pass before any Dispatcher call.
                        if (!isClosing)
                        {
                            Dispatcher dispatcher = this.Dispatcher;
                            if (statusHandler == null)
                            {
                                // The delegate is created once and reused on later passes.
                                statusHandler = new ChangeHandler(ShowStatusMessage);
                            }
                            // Dispatcher.Invoke is synchronous, so the status message is shown
                            // before any slot is processed.
                            dispatcher.Invoke(statusHandler, new object[BlobReader.ReadInt32(19912)]);
                            // All contexts in this pass share one CounterHolder, so ReadViewState
                            // sees the index of the slot it was created for.
                            CounterHolder counter = new CounterHolder();
                            counter.count = BlobReader.ReadInt32(19916);
                            while (counter.count < cameraSqeID.Length)
                            {
                                CameraRefreshContext context = new CameraRefreshContext();
                                context.counter = counter;
                                context.window = this;
                                string[] slot = cameraSqeID[counter.count];
                                if (slot != null)
                                {
                                    if (!string.IsNullOrEmpty(slot[BlobReader.ReadInt32(19920)]))
                                    {
                                        int viewHandle = BlobReader.ReadInt32(19924);
                                        // The slot's two fields are matched against the expanded
                                        // connections, and the result index is sent to the UI as
                                        // text.
                                        int matchIndex = FindMatchingStatus(slot[BlobReader.ReadInt32(19928)], slot[BlobReader.ReadInt32(19932)], connections);
                                        context.viewHandle = viewHandle;
                                        string[] viewData = new string[BlobReader.ReadInt32(19936)];
                                        viewData[BlobReader.ReadInt32(19940)] = matchIndex.ToString();
                                        context.viewData = viewData;
                                        // Because Invoke blocks until ReadViewState returns, the
                                        // counter is not advanced while the UI thread is still
                                        // reading it.
                                        this.Dispatcher.Invoke(new ChangeHandler(context.ReadViewState), new object[BlobReader.ReadInt32(19944)]);
                                    }
                                }
                                counter.count += BlobReader.ReadInt32(19948);
                            }
                        }
                    }
                }
            }
        }
    }
}
