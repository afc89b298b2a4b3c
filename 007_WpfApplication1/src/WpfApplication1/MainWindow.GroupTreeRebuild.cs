/*
 * Rebuilds the window's group tree from the device data in deviceInfo, and also handles download
 * progress, reads and writes device settings, and marks drag events on the root node as handled or
 * not. RebuildTree asks deviceInfo for the group id list, makes one node per group, and fills each
 * with the camera rows that pass its filters. The shared field retryCount selects between creating
 * rootItem and clearing its children. It also decides whether rootItem is attached to treeView, so
 * rootItem must exist before the clearing branch runs.
 */
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Resources;
using AxConfigOcxLib;
using AxViewOCXLib;
using AxWinProLib;
using AlarmServerModule;
using System.Net;

using System.Media;
using System.Windows.Threading;

using App.Holders;

namespace WpfApplication1
{
	/// <summary>
	/// MainWindow.xaml の相互作用ロジック
	/// </summary>
	public partial class MainWindow : System.Windows.Window
	{

        private void OnDownloadProgressChanged(DownloadProgressChangedEventArgs e)
        {
            // Shows the percentage as text on the bar, then moves the bar itself to the same
            // value.
            ProgressBar bar = progressBar;
            int percent = e.ProgressPercentage;
            bar.Set_tb_Content(percent.ToString());

            progressBar.Set_Progress(e.ProgressPercentage);

            // The bar closes once the reported percentage reaches a threshold read from
            // BlobReader, so later progress events still write to a closed bar.
            if (e.ProgressPercentage >= BlobReader.ReadInt32(17768))
            {
                progressBar.Close();
            }
        }

        string ReadDeviceSetting(string name)
        {
            string result = null;
            // The setting is looked up by name together with an integer read from BlobReader, and
            // the string that deviceInfo returns is passed through unchanged.
            result = deviceInfo.get_RegSettings(name, BlobReader.ReadInt32(17772));
            return result;
        }

        bool WriteDeviceSetting(string name, string value)
        {
            bool result = BlobReader.ReadInt32(17776) != 0;
            // The result is whatever set_RegSettings returns for this name, value and BlobReader
            // integer.
            result = deviceInfo.set_RegSettings(name, value, BlobReader.ReadInt32(17780));
            return result;
        }

        private void RebuildTree()
        {
            // retryCount picks the mode. In one state a new root node is built with its header,
            // icon, Uid and handlers. In another state the existing root's children are cleared so
            // the groups can be re-added without duplicates.
            if (retryCount == BlobReader.ReadInt32(17784))
            {
                rootItem = new TreeViewItem();
                rootItem.Header = StringTable.GetString(14181);
                this.addIconTreeview(rootItem, StringTable.GetString(14181), BlobReader.ReadInt32(17788));
                rootItem.IsExpanded = BlobReader.ReadInt32(17792) != 0;
                rootItem.MouseRightButtonUp += new MouseButtonEventHandler(tRoot_MouseRightButtonUp);
                rootItem.DragOver += new DragEventHandler(GpTRoot_DragOver);
                rootItem.Uid = StringTable.GetString(6953);
                rootItem.MouseMove += new MouseEventHandler(GpTRoot_MouseMove);
            }
            else if (retryCount == BlobReader.ReadInt32(17796))
            {
                rootItem.Items.Clear();
            }


            // Each entry is a group id as a string. It is parsed with int.Parse several times
            // below, so a non-numeric id throws.
            string[] ids = deviceInfo.get_group_list();

            if (ids.Length > BlobReader.ReadInt32(17800))
            {
                // The start index and step of this loop are both read from BlobReader.
                for (int i = BlobReader.ReadInt32(17804); i < ids.Length; i += BlobReader.ReadInt32(17928))
                {
                    TreeViewItem gp = new TreeViewItem();
                    string gpHeader;

                    // The header string becomes the tooltip. The icon text on the next line comes
                    // from a second call to the same method with different BlobReader arguments.
                    gpHeader = deviceInfo.group_device_name_op(int.Parse(ids[i]), BlobReader.ReadInt32(17808), "", BlobReader.ReadInt32(17812));

                    this.addIconTreeview(gp, deviceInfo.group_device_name_op(int.Parse(ids[i]), BlobReader.ReadInt32(17816), "", BlobReader.ReadInt32(17820)), BlobReader.ReadInt32(17824));
                    gp.ToolTip = gpHeader;
                    gp.Uid = ids[i];
                    gp.Name = StringTable.GetString(7767);
                    gp.AllowDrop = BlobReader.ReadInt32(17828) != 0;
                    gp.Drop += new DragEventHandler(gp_Drop);
                    // The parsed group id is kept in TabIndex as well as in Uid, so handlers can
                    // read it as a number.
                    gp.TabIndex = int.Parse(ids[i]);
                    gp.MouseDoubleClick += new MouseButtonEventHandler(gp_MouseDoubleClick);
                    // Each row describes one member of the group. The columns read below are
                    // chosen by BlobReader indexes.
                    string[][] params_cameraitems = deviceInfo.get_group_info(int.Parse(ids[i]));
                    if (params_cameraitems.Length > BlobReader.ReadInt32(17832))
                    {
                        for (int j = BlobReader.ReadInt32(17836); j < params_cameraitems.Length; j += BlobReader.ReadInt32(17924))
                        {
                            // A row is skipped unless two of its columns differ from given
                            // BlobReader values.
                            if (int.Parse(params_cameraitems[j][BlobReader.ReadInt32(17840)]) != BlobReader.ReadInt32(17844))
                            {
                                if (int.Parse(params_cameraitems[j][BlobReader.ReadInt32(17848)]) != BlobReader.ReadInt32(17852))
                                {

                                    string[][] name = deviceInfo.get_device_camera_title(int.Parse(params_cameraitems[j][BlobReader.ReadInt32(17856)]));
                                    string name_grp = deviceInfo.getDvUidByDid(int.Parse(params_cameraitems[j][BlobReader.ReadInt32(17860)]));

                                    TreeViewItem gpinfo = new TreeViewItem();

                                    // If the device uid equals the string used as rootItem's Uid,
                                    // the Tag gets a different table string instead.
                                    if (string.Compare(name_grp, StringTable.GetString(6953)) != 0)
                                    {
                                        gpinfo.Tag = name_grp;
                                    }
                                    else
                                    {

                                        gpinfo.Tag = StringTable.GetString(23596);
                                    }


                                    int option_index = name.Length;
                                    int index = int.Parse(params_cameraitems[j][BlobReader.ReadInt32(17864)]);
                                    // The title index from the row is checked against the length
                                    // of the title array before it is used, so an out-of-range
                                    // index only drops this row.
                                    if (index < option_index)
                                    {
                                        // Rows whose title entry is null add no child node, but
                                        // the group node is still added below.
                                        if (name[int.Parse(params_cameraitems[j][BlobReader.ReadInt32(17868)])][BlobReader.ReadInt32(17872)] != null)
                                        {
                                            gpinfo.Header = name[int.Parse(params_cameraitems[j][BlobReader.ReadInt32(17876)])][BlobReader.ReadInt32(17880)];
                                            TreeViewItem root_temp = gpinfo;
                                            // The group id, two row columns, the row index j and
                                            // three copies of one separator string are put into
                                            // slots chosen by BlobReader. string.Concat joins them
                                            // in slot order, treating any unset slot as empty. The
                                            // resulting Uid lets a double-click handler recover
                                            // the group and row from the node.
                                            string[] IRtag = new string[BlobReader.ReadInt32(17884)];
                                            IRtag[BlobReader.ReadInt32(17888)] = ids[i];
                                            IRtag[BlobReader.ReadInt32(17892)] = StringTable.GetString(8589);
                                            IRtag[BlobReader.ReadInt32(17896)] = params_cameraitems[j][BlobReader.ReadInt32(17900)];
                                            IRtag[BlobReader.ReadInt32(17904)] = StringTable.GetString(8589);
                                            IRtag[BlobReader.ReadInt32(17908)] = params_cameraitems[j][BlobReader.ReadInt32(17912)];
                                            IRtag[BlobReader.ReadInt32(17916)] = StringTable.GetString(8589);
                                            IRtag[BlobReader.ReadInt32(17920)] = j.ToString();
                                            root_temp.Uid = string.Concat(IRtag);
                                            gpinfo.TabIndex = j;
                                            gpinfo.MouseDoubleClick += new MouseButtonEventHandler(tvGinfo_MouseDoubleClick);
                                            gpinfo.Name = StringTable.GetString(7767);
                                            gpinfo.ToolTip = gpinfo.Header;
                                            int t_root_temp_index = gp.Items.Add(gpinfo);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Every group node is added to the root, even one with no camera children.
                    int t_root_index = rootItem.Items.Add(gp);
                }
            }
            // The root is attached to treeView only in this retryCount state. Attaching it again
            // on a later rebuild would add it twice.
            if (retryCount == BlobReader.ReadInt32(17932))
            {
                int t_root_index = treeView.Items.Add(rootItem);
            }
            // The counter is set to a BlobReader value, and that value decides which branch at the
            // top the next call takes.
            retryCount = BlobReader.ReadInt32(17936);
        }

        //************************************************************************************
        //*	ドラッグ中のマウスポインタ・カーソルが移動したとき
        //************************************************************************************
        private void GpTRoot_MouseMove(object sender, MouseEventArgs e)
        {
          // A BlobReader flag decides whether the event is marked handled. When it is true, WPF
          // skips later handlers along the route unless they were registered with
          // handledEventsToo.
          e.Handled = BlobReader.ReadInt32(17940) != 0;
        }

        //************************************************************************************
        //*	ドラッグ中
        //************************************************************************************
        private void GpTRoot_DragOver(object sender, DragEventArgs e)
        {
          // The same BlobReader flag rule sets Handled for DragOver on the root node.
          e.Handled = BlobReader.ReadInt32(17944) != 0;
        }
    }
}
