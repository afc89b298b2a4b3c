/*
 * Handles two MainWindow events: editing the selected device's settings in a modal Window1 dialog,
 * and starting a drag of a device tree item. The edit handler reads the device's fields with
 * GetDeviceInfo and fills the dialog. If the dialog sets is_edit, it packs the edited values into
 * a jagged string array and passes it to WriteDevSettingInfo. The integer returned then picks the
 * follow-up: updating the camera-title watcher, refreshing or reinserting tree items, reloading
 * device info and rebuilding the tree, or showing a failure message.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using CMSLive;
using App.Holders;

namespace WpfApplication1
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Does nothing unless the selected index differs from a value read from BlobReader, so
        /// every dialog and write below depends on that check.
        /// </summary>
        private void Menu_SettingDevice_Click(object sender, RoutedEventArgs e)
        {
            Window1 addDeviceGUI = new Window1(deviceInfo);
            // The dialog receives a delegate wrapping chkUserPassForLocal rather than a direct
            // reference to this window's method.
            addDeviceGUI.OcxHandler = new Window1.ocxFromMain(chkUserPassForLocal);
            // Setting Owner keeps the modal dialog above the main window and ties its lifetime to
            // it.
            addDeviceGUI.Owner = this;
            if (GetSelectedIndex() != BlobReader.ReadInt32(21552))
            {
                int curIndex = GetSelectedIndex();
                // InitializeConfigOcx runs before GetDeviceInfo reads the device fields.
                InitializeConfigOcx();
                string[] devInfo = GetDeviceInfo(deviceInfo, curIndex, BlobReader.ReadInt32(21556), BlobReader.ReadInt32(21560) != 0);
                // One entry of the returned array is used as a flag, and zero skips the dialog.
                // Convert.ToInt32 turns a null entry into 0, but non-numeric text throws out of
                // the handler.
                if (Convert.ToInt32(devInfo[BlobReader.ReadInt32(21564)]) != 0)
                {
                    string uid = (string)devInfo[BlobReader.ReadInt32(21568)];
                    addDeviceGUI.AddressBox.Text = devInfo[BlobReader.ReadInt32(21572)];
                    addDeviceGUI.UserBox.Text = devInfo[BlobReader.ReadInt32(21576)];
                    addDeviceGUI.PasswordInput.Password = devInfo[BlobReader.ReadInt32(21580)];
                    addDeviceGUI.PortBox.Text = devInfo[BlobReader.ReadInt32(21584)];
                    addDeviceGUI.CodeBox.Text = devInfo[BlobReader.ReadInt32(21588)];
                    // Records the code exactly as loaded, before the user can change CodeBox in
                    // the dialog.
                    addDeviceGUI.oName = (string)addDeviceGUI.CodeBox.Text;
                    // ShowDialog blocks until the dialog closes. Its result is not consulted,
                    // because is_edit alone decides whether anything is written.
                    Nullable<bool> isAddDeviceResult = addDeviceGUI.ShowDialog();
                    if (addDeviceGUI.is_edit == true)
                    {
                        // The outer and inner array sizes and every slot position come from
                        // BlobReader. Each slot is filled from a dialog field, from the original
                        // devInfo, or from the selected index.
                        string[][] tempFilterReturn = new string[BlobReader.ReadInt32(21592)][];
                        tempFilterReturn[BlobReader.ReadInt32(21596)] = new string[BlobReader.ReadInt32(21600)];
                        tempFilterReturn[BlobReader.ReadInt32(21604)] = new string[BlobReader.ReadInt32(21608)];
                        tempFilterReturn[BlobReader.ReadInt32(21612)][BlobReader.ReadInt32(21616)] = StringTable.GetString(7779);
                        tempFilterReturn[BlobReader.ReadInt32(21620)][BlobReader.ReadInt32(21624)] = (string)addDeviceGUI.AddressBox.Text;
                        tempFilterReturn[BlobReader.ReadInt32(21628)][BlobReader.ReadInt32(21632)] = (string)addDeviceGUI.UserBox.Text;
                        tempFilterReturn[BlobReader.ReadInt32(21636)][BlobReader.ReadInt32(21640)] = (string)addDeviceGUI.PasswordInput.Password;
                        // This slot is copied from the original device info, not from the dialog,
                        // so this field passes through unchanged.
                        tempFilterReturn[BlobReader.ReadInt32(21644)][BlobReader.ReadInt32(21648)] = devInfo[BlobReader.ReadInt32(21652)];
                        tempFilterReturn[BlobReader.ReadInt32(21656)][BlobReader.ReadInt32(21660)] = (string)addDeviceGUI.PortBox.Text;
                        // The selection is read again after the dialog has closed. That value, not
                        // curIndex, is written into the settings array.
                        int currentIndex = GetSelectedIndex();
                        tempFilterReturn[BlobReader.ReadInt32(21664)][BlobReader.ReadInt32(21668)] = currentIndex.ToString();
                        tempFilterReturn[BlobReader.ReadInt32(21672)][BlobReader.ReadInt32(21676)] = (string)addDeviceGUI.CodeBox.Text;
                        // Captured before the write so later lookups use the same tree item. The
                        // direct cast throws if the selection is not a TreeViewItem.
                        TreeViewItem selItemTemp = (TreeViewItem)treeView.SelectedItem;
                        // root holds the parsed index and tRoot. It is later passed to
                        // insertTreeviewItemTemplated, and one branch first adds an extra value to
                        // it.
                        paraContainer root = new paraContainer();
                        root.Add(Convert.ToInt32(tempFilterReturn[BlobReader.ReadInt32(21680)][BlobReader.ReadInt32(21684)]));
                        root.Add(tRoot);
                        System.Windows.MessageBoxResult dlgResult;
                        // ret is compared with several values read from BlobReader. At or above
                        // the first threshold it counts as success, one exact value shows
                        // update_fail2, and anything else shows update_fail.
                        int ret = WriteDevSettingInfo(deviceInfo, tempFilterReturn);

                        if (ret >= BlobReader.ReadInt32(21688))
                        {
                            paraContainer nameParam = new paraContainer();
                            nameParam.Add((string)addDeviceGUI.CodeBox.Text);
                            string[] test1 = getItemInTVByUID(this, selItemTemp, BlobReader.ReadInt32(21692), nameParam);
                            // A lookup by the new name that returns this status only triggers a
                            // warning box. Processing still continues into the watcher updates.
                            if (string.Compare(test1[BlobReader.ReadInt32(21696)], StringTable.GetString(5993)) == 0)
                            {
                                System.Windows.MessageBox.Show(this, StringTable.GetString(8042), StringTable.GetString(25857));
                            }
                            // add device to main uid list
                            deviceCameraTitle_Watcher camWatcherTemp = camTitle_watcher;
                            // The watcher container is found by curIndex, the index taken before
                            // the dialog opened.
                            deviceCameraTitle_Container temp = getCameraTitle_WatcherWith_ocxindex(curIndex);
                            addDevice_CamTitle_WatcherTo(temp, tempFilterReturn[BlobReader.ReadInt32(21700)][BlobReader.ReadInt32(21704)]);
                            addCamera_CamTitle_WatcherTo(temp, tempFilterReturn[BlobReader.ReadInt32(21708)][BlobReader.ReadInt32(21712)]);
                            addDevice_CamTitle_Watcher(camWatcherTemp, temp);
                            // A second threshold decides whether the device tree item is updated
                            // in place.
                            if (ret >= BlobReader.ReadInt32(21716))
                            {
                                updateDeviceTreeViewItem(this, null, null);
                            }
                            // On this exact result the device is re-read using the index stored in
                            // the settings array. A zero flag returns early, skipping the reload
                            // and rebuild.
                            if (ret == BlobReader.ReadInt32(21720))
                            {
                                string[] tup = GetDeviceInfo(deviceInfo, Convert.ToInt32(tempFilterReturn[BlobReader.ReadInt32(21724)][BlobReader.ReadInt32(21728)]), BlobReader.ReadInt32(21732), BlobReader.ReadInt32(21736) != 0);
                                if (Convert.ToInt32(tup[BlobReader.ReadInt32(21740)]) == 0)
                                    return;
                                string[] test7 = getHeaderNameByTvItem(this, selItemTemp, BlobReader.ReadInt32(21744), null);
                                if (string.Compare(test7[BlobReader.ReadInt32(21748)], StringTable.GetString(7779)) == 0)
                                {
                                    // If the re-read value matches the selected item's header, the
                                    // item's children are cleared and rebuilt under the same node.
                                    if (string.Compare(tup[BlobReader.ReadInt32(21752)], test7[BlobReader.ReadInt32(21756)]) == 0)
                                    {
                                        selItemTemp.Items.Clear();
                                        string[] test5 = insertTreeviewItemTemplated(this, selItemTemp, BlobReader.ReadInt32(21760), root);
                                        if (string.Compare(test5[BlobReader.ReadInt32(21764)], StringTable.GetString(7779)) != 0)
                                        {
                                            dlgResult = System.Windows.MessageBox.Show(this, Message.update_fail);
                                        }
                                    }
                                    else
                                    {
                                        // The as-cast yields null when the parent is not a
                                        // TreeViewItem, for example a top-level node directly
                                        // under the TreeView.
                                        TreeViewItem tvt = selItemTemp.Parent as TreeViewItem;
                                        string[] test6 = getItemInTVByHeaderName(this, selItemTemp, BlobReader.ReadInt32(21768), null);
                                        if (string.Compare(test6[BlobReader.ReadInt32(21772)], StringTable.GetString(7779)) == 0)
                                        {
                                            string[] test2Result = getTvItemByHeaderNameItemTvt(this, tvt, BlobReader.ReadInt32(21776), null);
                                            if (string.Compare(test2Result[BlobReader.ReadInt32(21780)], StringTable.GetString(5993)) == 0)
                                            {
                                                System.Windows.MessageBox.Show(this, StringTable.GetString(8042), StringTable.GetString(25743));
                                            }
                                            // Only this branch appends the re-read device value to
                                            // root before insertion.
                                            root.Add(tup[BlobReader.ReadInt32(21784)]);
                                            string[] deletechk3 = insertTreeviewItemTemplated(this, selItemTemp, BlobReader.ReadInt32(21788), root);
                                            if (string.Compare(deletechk3[BlobReader.ReadInt32(21792)], StringTable.GetString(7779)) != 0)
                                            {
                                                dlgResult = System.Windows.MessageBox.Show(this, Message.update_fail);
                                            }
                                        }
                                        else
                                        {
                                            dlgResult = System.Windows.MessageBox.Show(this, Message.update_fail);
                                        }
                                    }
                                    // Both branches reach this point even after a failure message.
                                    // Device info is reloaded, the watcher is refreshed and the
                                    // tree is rebuilt.
                                    int ii = LoadDeviceInfo();
                                    camTitle_watcher.refresh();
                                    RebuildTree();
                                    return;
                                }
                                // Reached when the header lookup status does not match, so nothing
                                // is reloaded.
                                dlgResult = System.Windows.MessageBox.Show(this, Message.update_fail);
                                return;
                            }
                            // Other successful results reload and rebuild the tree without
                            // refreshing camTitle_watcher.
                            int indexTemp = LoadDeviceInfo();
                            RebuildTree();
                            return;
                        }
                        if (ret == BlobReader.ReadInt32(21796))
                        {
                            dlgResult = System.Windows.MessageBox.Show(this, Message.update_fail2);
                            return;
                        }
                        dlgResult = System.Windows.MessageBox.Show(this, Message.update_fail);
                    }
                }
            }
        }

        /// <summary>
        /// Starts a move drag of the selected tree item while the left button is held. The outer
        /// catch swallows every exception, so a failure here never surfaces.
        /// </summary>
        private void treeView1_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            try
            {
                if (e.Source is TreeViewItem)
                {
                    switch (e.LeftButton)
                    {
                        case MouseButtonState.Pressed:
                            {
                                // The id is looked up from lastSelectedItemUid, not from e.Source,
                                // so it describes the last selected item.
                                string id = getTreeviewItemValueByUID(this, lastSelectedItemUid, BlobReader.ReadInt32(21804));
                                // An id equal to this string sets Handled from a BlobReader value
                                // and returns without dragging.
                                if (string.Compare(id, StringTable.GetString(7772)) == 0)
                                {
                                    e.Handled = BlobReader.ReadInt32(21808) != 0;
                                    return;
                                }
                                int result;
                                // A non-numeric id, a failed lookup, or a zero flag all return
                                // here without starting a drag.
                                try
                                {
                                    result = Convert.ToInt32(id);
                                    if (deviceFlags[result] == 0)
                                        return; // item doesn't have all properties.
                                }
                                catch (Exception)
                                {
                                    return; // item doesn't have all properties.
                                }
                                // DoDragDrop blocks until the drop completes. It drags
                                // treeView.SelectedItem, and the returned effect is not used.
                                DragDropEffects objDragDropReturn = DragDrop.DoDragDrop(treeView, treeView.SelectedItem, DragDropEffects.Move);
                                break;
                            }
                    }
                }
            }
            catch (Exception)
            { }
        }
    }
}
