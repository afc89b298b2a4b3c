/*
 * Handles two device-tree menu commands: deleting the selected device and re-sorting the children
 * of the selected tree node. Deletion asks for confirmation and writes the removal through
 * deviceInfo.save. After a successful save it closes the views, removes the tree node, and clears
 * the camera slots that referenced the device. It then reloads device data and rebuilds the tree.
 * Each failed step shows the same delete-failed message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Threading;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Interop;
using System.Security.Cryptography;
using App.Holders;
namespace WpfApplication1
{
    /// <summary>
    /// MainWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class MainWindow : Window
    {
        #region EventHandlers

        private void MenuDeleteDeviceClick(object sender, RoutedEventArgs e)
        {
            // The tree value of the last selected item is parsed with int.Parse before the try
            // block, so a non-numeric value throws out of this handler.
            String deviceName = deviceInfo.group_device_name_op(int.Parse(this.getTreeValues(lastSelectedItemUid, BlobReader.ReadInt32(21368))), BlobReader.ReadInt32(21372), "", BlobReader.ReadInt32(21376));
            // The pieces are joined with string.Concat, which adds no separators, so any spacing
            // or line breaks in the dialog come from the pieces themselves.
            String[] message = new String[BlobReader.ReadInt32(21380)];
            message[BlobReader.ReadInt32(21384)] = Properties.Resources.DELETE_DEVICE_MSG;
            message[BlobReader.ReadInt32(21388)] = StringTable.GetString(13081);
            message[BlobReader.ReadInt32(21392)] = deviceName;
            message[BlobReader.ReadInt32(21396)] = StringTable.GetString(12328);
            message[BlobReader.ReadInt32(21400)] = Properties.Resources.DELETE_WARNING_MSG;
            message[BlobReader.ReadInt32(21404)] = StringTable.GetString(25738);
            message[BlobReader.ReadInt32(21408)] = Properties.Resources.DELETE_WARNING2_MSG;
            message[BlobReader.ReadInt32(21412)] = StringTable.GetString(25738);
            message[BlobReader.ReadInt32(21416)] = Properties.Resources.DELETE_CONFIRM_MSG;
            message[BlobReader.ReadInt32(21420)] = StringTable.GetString(452);
            // The button result is cast to int so it can be compared with a table value in the
            // next check.
            int result = (int)MessageBox.Show(this, string.Concat(message), Properties.Resources.msg_title_general, (MessageBoxButton)BlobReader.ReadInt32(21424));
            
            // Every other dialog result leaves the device, the tree and the camera slots
            // unchanged.
            if(result == BlobReader.ReadInt32(21428))
            {
                // The selected index is taken before the tree is changed. It is later written into
                // the last save parameter and used to match camera slots.
                int deviceSeq = GetSelectedIndex();
                String[][] Param = new String[BlobReader.ReadInt32(21432)][];
                Param[BlobReader.ReadInt32(21436)] = new String[BlobReader.ReadInt32(21440)];
                Param[BlobReader.ReadInt32(21444)] = new String[BlobReader.ReadInt32(21448)];
                Param[BlobReader.ReadInt32(21452)][BlobReader.ReadInt32(21456)] = StringTable.GetString(7782);
                Param[BlobReader.ReadInt32(21460)][BlobReader.ReadInt32(21464)] = "";
                Param[BlobReader.ReadInt32(21468)][BlobReader.ReadInt32(21472)] = "";
                Param[BlobReader.ReadInt32(21476)][BlobReader.ReadInt32(21480)] = "";
                Param[BlobReader.ReadInt32(21484)][BlobReader.ReadInt32(21488)] = "";
                Param[BlobReader.ReadInt32(21492)][BlobReader.ReadInt32(21496)] = "";
                Param[BlobReader.ReadInt32(21500)][BlobReader.ReadInt32(21504)] = deviceSeq.ToString();


                // If save returns anything other than this code, only the failure message is shown
                // and nothing in the UI changes.
                if (deviceInfo.save(Param) == BlobReader.ReadInt32(21508))
                {
                    try
                    {
                        // The close handler is called directly with null sender and arguments.
                        this.imgVclose_all_MouseDown(null, null);
                        UpdateIconsByType(deviceSeq);
                        // The parent container is read before tvOP_delete removes the selected
                        // node. After the removal it can no longer be reached through the
                        // selection.
                        var selectedItem = ItemsControl.ItemsControlFromItemContainer(treeView.SelectedItem as TreeViewItem) as TreeViewItem;
                        String[] item = this.tvOP_delete((TreeViewItem)treeView.SelectedItem, BlobReader.ReadInt32(21512), null);

                        // A different status shows the failure message even though save has
                        // already succeeded.
                        if (string.Compare(item[BlobReader.ReadInt32(21516)], StringTable.GetString(7779)) == 0)
                        {
                            // Slots set to null, here or earlier, are skipped by the null check
                            // below.
                            for (int i = BlobReader.ReadInt32(21520); i < cameraSqeID.Length; i += BlobReader.ReadInt32(21532))
                            {
                                if (cameraSqeID[i] != null)
                                {
                                    // A non-numeric stored id makes int.Parse throw, which the
                                    // catch below turns into the failure message.
                                    if (int.Parse(cameraSqeID[i][BlobReader.ReadInt32(21524)]) == deviceSeq)
                                    {
                                        cameraSqeID[i] = null;
                                        deviceTypeList[i] = null;
                                        // Only slots with an index below this nStat entry get
                                        // their view reset. Slots at or above it are just cleared.
                                        if (i < nStat[BlobReader.ReadInt32(21528)])
                                        {
                                            ResetCameraView(i);
                                        }
                                    }
                                }
                            }
                            
                            // The parent's remaining children are checked after the deletion. A
                            // matching status writes one log entry.
                            string[] item2 = this.tvOP_checkDvChild(selectedItem, BlobReader.ReadInt32(21536), null);
                            if (string.Compare(item2[BlobReader.ReadInt32(21540)], StringTable.GetString(5993)) == 0)
                            {
                                this.RtspPort_toLog(StringTable.GetString(8042), StringTable.GetString(25743));
                            }
                            // Device data is reloaded before RebuildTree runs, so the rebuilt tree
                            // reflects the saved deletion.
                            int nRows = LoadDeviceInfo();
                            RebuildTree();
                        }
                        else
                        {
                            MessageBoxResult result2 = MessageBox.Show(this, Properties.Resources.DELETE_FAILED_MSG);
                        }
                    }
                    catch (Exception ex)
                    {
                        // An exception during cleanup is reported, but the save that already
                        // succeeded is not reversed.
                        MessageBoxResult result2 = MessageBox.Show(this, Properties.Resources.DELETE_FAILED_MSG);
                    }
                }
                else
                {
                    MessageBoxResult result2 = MessageBox.Show(this, Properties.Resources.DELETE_FAILED_MSG);
                }

            }
        }

        private void Menu_MoveDeviceUp_Click(object sender, RoutedEventArgs e)
        {
            TreeViewItem selectedItem = (TreeViewItem)treeView.SelectedItem;
            selectedItem.Items.SortDescriptions.Clear();
            // Clearing first leaves a single sort rule. This reorders the selected node's children
            // by the named property, not the node's place among its siblings.
            selectedItem.Items.SortDescriptions.Add(new SortDescription(StringTable.GetString(25850), (ListSortDirection)BlobReader.ReadInt32(21544)));
        }

        private void Menu_MoveDeviceDown_Click(object sender, RoutedEventArgs e)
        {
            TreeViewItem selectedItem = (TreeViewItem)treeView.SelectedItem;
            selectedItem.Items.SortDescriptions.Clear();
            // This matches the move-up handler except that the sort direction comes from a
            // different table entry.
            selectedItem.Items.SortDescriptions.Add(new SortDescription(StringTable.GetString(25850), (ListSortDirection)BlobReader.ReadInt32(21548)));
        }

        #endregion //Tree List Item Control Event Handlers

    }
}
