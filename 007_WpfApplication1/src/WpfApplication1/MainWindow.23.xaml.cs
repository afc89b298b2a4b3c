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
            ProgressBar bar = progressBar;
            int percent = SingletonHolder145.Invoke(e);
            // percent is a local copy, so whatever the call does through ref does not affect the
            // value read from e for the bar below.
            ProgressBarLabelSetter.Invoke(bar, SingletonHolder0532.Run(ref percent));

            HolderA060.Invoke(progressBar, SingletonHolder145.Invoke(e));

            // Once the reported progress reaches this threshold, the bar is passed to the final
            // call. Lower values only update the label and the bar.
            if (SingletonHolder145.Invoke(e) >= BlobReader.ReadInt32(17768))
            {
                SingletonHolder019.Invoke(progressBar);
            }
        }

        string ReadDeviceSetting(string name)
        {
            string result = null;
            result = InstanceHolder0802.Invoke(deviceInfo, name, BlobReader.ReadInt32(17772));
            return result;
        }

        bool WriteDeviceSetting(string name, string value)
        {
            bool result = BlobReader.ReadInt32(17776) != 0;
            result = HolderA005.Invoke(deviceInfo, name, value, BlobReader.ReadInt32(17780));
            return result;
        }

        private void RebuildTree()
        {
            // The root item is created and its handlers attached only on this value of retryCount.
            // On the second value below the existing root is reused, so its handlers are not
            // attached twice.
            if (retryCount == BlobReader.ReadInt32(17784))
            {
                rootItem = HolderA032.Run();
                BrineHolder.Invoke(rootItem, StringTable.GetString(14181));
                TreeItemBinder.Run(this, rootItem, StringTable.GetString(14181), BlobReader.ReadInt32(17788));
                InstanceHolder046.Invoke(rootItem, BlobReader.ReadInt32(17792) != 0);
                SingletonHolder0302.Invoke(rootItem, new MouseButtonEventHandler(tRoot_MouseRightButtonUp));
                SingletonHolder1313.Invoke(rootItem, new DragEventHandler(GpTRoot_DragOver));
                InstanceHolder0652.Invoke(rootItem, StringTable.GetString(6953));
                CrestHolder.Invoke(rootItem, new MouseEventHandler(GpTRoot_MouseMove));
            }
            else if (retryCount == BlobReader.ReadInt32(17796))
            {
                InstanceHolder032.Invoke(KnollHolder.Invoke(rootItem));
            }


            string[] ids = GroupIdReader.Invoke(deviceInfo);

            // With too few group ids the tree keeps only the root item.
            if (ids.Length > BlobReader.ReadInt32(17800))
            {
                for (int i = BlobReader.ReadInt32(17804); i < ids.Length; i += BlobReader.ReadInt32(17928))
                {
                    TreeViewItem gp = HolderA032.Run();
                    string gpHeader;

                    gpHeader = SingletonHolder1183.Invoke(deviceInfo, LindenHolder.Run(ids[i]), BlobReader.ReadInt32(17808), "", BlobReader.ReadInt32(17812));

                    TreeItemBinder.Run(this, gp, SingletonHolder1183.Invoke(deviceInfo, LindenHolder.Run(ids[i]), BlobReader.ReadInt32(17816), "", BlobReader.ReadInt32(17820)), BlobReader.ReadInt32(17824));
                    SingletonHolder1362.Invoke(gp, gpHeader);
                    InstanceHolder0652.Invoke(gp, ids[i]);
                    HolderA079.Invoke(gp, StringTable.GetString(7767));
                    SingletonHolder0952.Invoke(gp, BlobReader.ReadInt32(17828) != 0);
                    InstanceHolder1202.Invoke(gp, new DragEventHandler(gp_Drop));
                    HolderA023.Invoke(gp, LindenHolder.Run(ids[i]));
                    MouseDoubleClickBinder.Invoke(gp, new MouseButtonEventHandler(gp_MouseDoubleClick));
                    string[][] params_cameraitems = InstanceHolder19.Invoke(deviceInfo, LindenHolder.Run(ids[i]));
                    if (params_cameraitems.Length > BlobReader.ReadInt32(17832))
                    {
                        for (int j = BlobReader.ReadInt32(17836); j < params_cameraitems.Length; j += BlobReader.ReadInt32(17924))
                        {
                            // A camera row is skipped when either of these two fields equals its
                            // excluded value.
                            if (LindenHolder.Run(params_cameraitems[j][BlobReader.ReadInt32(17840)]) != BlobReader.ReadInt32(17844))
                            {
                                if (LindenHolder.Run(params_cameraitems[j][BlobReader.ReadInt32(17848)]) != BlobReader.ReadInt32(17852))
                                {

                                    string[][] name = SingletonHolder083.Invoke(deviceInfo, LindenHolder.Run(params_cameraitems[j][BlobReader.ReadInt32(17856)]));
                                    string name_grp = SingletonHolder057.Invoke(deviceInfo, LindenHolder.Run(params_cameraitems[j][BlobReader.ReadInt32(17860)]));

                                    TreeViewItem gpinfo = HolderA032.Run();

                                    // A group name equal to the string given to the root item at
                                    // setup is replaced by a different fixed string, so a camera
                                    // never carries that value as its tag.
                                    if (StringComparer.Run(name_grp, StringTable.GetString(6953)) != 0)
                                    {
                                        TreeItemTagSetter.Invoke(gpinfo, name_grp);
                                    }
                                    else
                                    {

                                        TreeItemTagSetter.Invoke(gpinfo, StringTable.GetString(23596));
                                    }


                                    int option_index = name.Length;
                                    int index = LindenHolder.Run(params_cameraitems[j][BlobReader.ReadInt32(17864)]);
                                    // Only rows whose index is below name.Length may index into
                                    // name. Rows outside that range get no header, tag or handler,
                                    // and are not added under the group.
                                    if (index < option_index)
                                    {
                                        if (name[LindenHolder.Run(params_cameraitems[j][BlobReader.ReadInt32(17868)])][BlobReader.ReadInt32(17872)] != null)
                                        {
                                            BrineHolder.Invoke(gpinfo, name[LindenHolder.Run(params_cameraitems[j][BlobReader.ReadInt32(17876)])][BlobReader.ReadInt32(17880)]);
                                            TreeViewItem root_temp = gpinfo;
                                            // The tag holds the group id, two fields of the camera
                                            // row and the loop index j, with the same fixed string
                                            // placed between each pair. Code that reads the tag
                                            // back depends on this order.
                                            string[] IRtag = new string[BlobReader.ReadInt32(17884)];
                                            IRtag[BlobReader.ReadInt32(17888)] = ids[i];
                                            IRtag[BlobReader.ReadInt32(17892)] = StringTable.GetString(8589);
                                            IRtag[BlobReader.ReadInt32(17896)] = params_cameraitems[j][BlobReader.ReadInt32(17900)];
                                            IRtag[BlobReader.ReadInt32(17904)] = StringTable.GetString(8589);
                                            IRtag[BlobReader.ReadInt32(17908)] = params_cameraitems[j][BlobReader.ReadInt32(17912)];
                                            IRtag[BlobReader.ReadInt32(17916)] = StringTable.GetString(8589);
                                            // j is the loop counter of the camera loop and is
                                            // passed by ref here. Any change the call makes to it
                                            // alters which rows the loop visits next.
                                            IRtag[BlobReader.ReadInt32(17920)] = SingletonHolder0532.Run(ref j);
                                            InstanceHolder0652.Invoke(root_temp, InstanceHolder0382.Run(IRtag));
                                            HolderA023.Invoke(gpinfo, j);
                                            MouseDoubleClickBinder.Invoke(gpinfo, new MouseButtonEventHandler(tvGinfo_MouseDoubleClick));
                                            HolderA079.Invoke(gpinfo, StringTable.GetString(7767));
                                            SingletonHolder1362.Invoke(gpinfo, InstanceHolder0402.Invoke(gpinfo));
                                            int t_root_temp_index = InstanceHolder053.Invoke(KnollHolder.Invoke(gp), gpinfo);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    int t_root_index = InstanceHolder053.Invoke(KnollHolder.Invoke(rootItem), gp);
                }
            }
            // The root is added to treeView only on this value of retryCount. In the other cases
            // it is expected to be in the tree already.
            if (retryCount == BlobReader.ReadInt32(17932))
            {
                int t_root_index = InstanceHolder053.Invoke(KnollHolder.Invoke(treeView), rootItem);
            }
            // retryCount is overwritten at the end of every call, so the next call's branch
            // depends on this stored value rather than on how this call began.
            retryCount = BlobReader.ReadInt32(17936);
        }

        //************************************************************************************
        //*	ドラッグ中のマウスポインタ・カーソルが移動したとき
        //************************************************************************************
        private void GpTRoot_MouseMove(object sender, MouseEventArgs e)
        {
          PrairieHolder.Invoke(e, BlobReader.ReadInt32(17940) != 0);
        }

        //************************************************************************************
        //*	ドラッグ中
        //************************************************************************************
        private void GpTRoot_DragOver(object sender, DragEventArgs e)
        {
          PrairieHolder.Invoke(e, BlobReader.ReadInt32(17944) != 0);
        }
    }
}
