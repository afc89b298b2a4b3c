/*
 * Handles the main window's layout and selection events: choosing a display mode on the viewer
 * control, recording the tree-view selection and its ancestors into last_selected, and recomputing
 * grid margins and tab widths when the video grid resizes. Almost every index, offset, divisor and
 * case result is read from BlobReader at a fixed offset rather than written as a literal, so the
 * code shows the shape of the arithmetic but not its numbers. Video_grid_SizeChanged sizes the
 * tabs through SetTabWidth, and SaveTabInfo finds the active tab through
 * maintab_get_current_selected before copying its fields into matchCriteria.
 */
using App.Holders;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Timers;
using System.Windows.Media.Animation;
using System.Windows.Controls.Primitives;
using System.Windows.Interop;
using AxViewOCXLib;


namespace WpfApplication1
{
	/// <summary>
	/// Interaction logic for MainWindow.xaml
	/// </summary>
	public partial class MainWindow : Window
	{
        /// <summary>
        /// Calls InitializeViewer first, then picks a channel value by the difference between mode
        /// and a base value, and passes it to m_view_ocx.SingleResolution. The first value given to
        /// tmp_current_ch is always overwritten, because every case and the default assign it.
        /// </summary>
        private void ApplyLayoutMode(int mode)
        {
            int tmp_current_ch = BlobReader.ReadInt32(16500);
            InitializeViewer(BlobReader.ReadInt32(16504));
            // Offsets rise by 4 per case, but case 15 sits between 5 and 6. So case 0 reads 16512,
            // case 5 reads 16532, case 15 reads 16536 and case 6 reads 16540. Any other
            // difference, negative ones included, falls to the default offset.
            switch (mode - BlobReader.ReadInt32(16508))
            {
                case 0:
                    tmp_current_ch = BlobReader.ReadInt32(16512);
                    break;
                case 1:
                    tmp_current_ch = BlobReader.ReadInt32(16516);
                    break;
                case 2:
                    tmp_current_ch = BlobReader.ReadInt32(16520);
                    break;
                case 3:
                    tmp_current_ch = BlobReader.ReadInt32(16524);
                    break;
                case 4:
                    tmp_current_ch = BlobReader.ReadInt32(16528);
                    break;
                case 5:
                    tmp_current_ch = BlobReader.ReadInt32(16532);
                    break;
                case 15:
                    tmp_current_ch = BlobReader.ReadInt32(16536);
                    break;
                case 6:
                    tmp_current_ch = BlobReader.ReadInt32(16540);
                    break;
                case 7:
                    tmp_current_ch = BlobReader.ReadInt32(16544);
                    break;
                case 8:
                    tmp_current_ch = BlobReader.ReadInt32(16548);
                    break;
                case 9:
                    tmp_current_ch = BlobReader.ReadInt32(16552);
                    break;
                case 10:
                    tmp_current_ch = BlobReader.ReadInt32(16556);
                    break;
                case 11:
                    tmp_current_ch = BlobReader.ReadInt32(16560);
                    break;
                case 12:
                    tmp_current_ch = BlobReader.ReadInt32(16564);
                    break;
                case 13:
                    tmp_current_ch = BlobReader.ReadInt32(16568);
                    break;
                case 14:
                    tmp_current_ch = BlobReader.ReadInt32(16572);
                    break;
                default:
                    tmp_current_ch = BlobReader.ReadInt32(16576);
                    break;

            }
            m_view_ocx.SingleResolution(tmp_current_ch);
        }

        /// <summary>
        /// Stores the new selection in selectedTreeItem, lastSelectedItemUid and several slots of
        /// last_selected. The cast of e.NewValue and the reads of Uid are outside the try block, so
        /// only the parent and grandparent lookups are guarded.
        /// </summary>
        private void treeView1_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            TreeViewItem item = ((TreeViewItem)e.NewValue);
            this.selectedTreeItem = item;
            lastSelectedItemUid = item.Uid;

            last_selected[BlobReader.ReadInt32(16580)] = item.Uid;

            // The Tag, device id and Name entries are written only while currentMode equals
            // "landscape". In other modes those slots keep whatever they held before.
            if (this.currentMode.CompareTo("landscape")==0)
            {
                last_selected[BlobReader.ReadInt32(16584)] = Convert.ToString(item.Tag);
            }
            
            if (this.currentMode.CompareTo("landscape")==0)
            {
                // The device id comes from deviceInfo.GetDeviceId, using the value that
                // FindTreeItemValue returns for the selected Uid, converted to an int.
                last_selected[BlobReader.ReadInt32(16588)] = deviceInfo.GetDeviceId(Convert.ToInt32(FindTreeItemValue(lastSelectedItemUid, BlobReader.ReadInt32(16592))), BlobReader.ReadInt32(16596), "", BlobReader.ReadInt32(16600));

                last_selected[BlobReader.ReadInt32(16604)] = item.Name;
            }

            // ItemsControlFromItemContainer returns the owning ItemsControl. For a top-level item
            // that owner is the TreeView itself, so the cast to TreeViewItem throws and the catch
            // swallows it. Slots written before the failure keep their new values, and the rest
            // keep their old ones.
            try
            {
                var d = (TreeViewItem)(object)ItemsControl.ItemsControlFromItemContainer((TreeViewItem)((TreeView)sender).SelectedItem);

                last_selected[BlobReader.ReadInt32(16608)] = Convert.ToString(d.Tag);
                // The lookup key is read back from last_selected, so it may be the entry written
                // just above.
                last_selected[BlobReader.ReadInt32(16612)] = FindTreeItemValue(last_selected[BlobReader.ReadInt32(16616)], BlobReader.ReadInt32(16620));

                var l = (TreeViewItem)(object)ItemsControl.ItemsControlFromItemContainer(d);

                last_selected[BlobReader.ReadInt32(16624)] = Convert.ToString(l.Tag);

                last_selected[BlobReader.ReadInt32(16628)] = l.Uid;
            }
            catch (Exception ex) { }
            
        }

        /// <summary>
        /// Does nothing when mapGrid's width equals a stored value. Otherwise it fits the video
        /// area into mapGrid beside a side panel of width height_2, and positions the other grids
        /// around it.
        /// </summary>
        private void Video_grid_SizeChanged(object sender, SizeChangedEventArgs e)
        {

            if (this.mapGrid.ActualWidth == BlobReader.ReadDouble(16632))
                return;

            double actual_width, actual_height;
            int height_2;

            if (nStat[BlobReader.ReadInt32(16640)] == BlobReader.ReadInt32(16644))
            {
                height_2 = Convert.ToInt32(this.infoExpander.ActualWidth + BlobReader.ReadDouble(16648));
            }
            else
            {
                height_2 = Convert.ToInt32(this.infoExpander.ActualWidth + BlobReader.ReadDouble(16656));
            }

            // Each ratio is the free space in one dimension divided by a scale value. The smaller
            // ratio drives both dimensions, so the area keeps its proportions. For example, with
            // ratio_width 3 and ratio_height 2, ratio_height is used.
            double ratio_width = (this.mapGrid.ActualWidth - (height_2 + BlobReader.ReadInt32(16664))) / BlobReader.ReadDouble(16668);
            double ratio_height = (this.mapGrid.ActualHeight - BlobReader.ReadDouble(16676) - BlobReader.ReadDouble(16684)) / BlobReader.ReadDouble(16692);

            if (ratio_width >= ratio_height)
            {
                actual_width = ratio_height * BlobReader.ReadDouble(16700);
                actual_height = ratio_height * BlobReader.ReadDouble(16708);
            }
            else if (ratio_width < ratio_height)
            {
                actual_width = ratio_width * BlobReader.ReadDouble(16716);
                actual_height = ratio_width * BlobReader.ReadDouble(16724);
            }
            else
            {
                actual_width = BlobReader.ReadDouble(16732);
                actual_height = BlobReader.ReadDouble(16740);
            }

            // Replaces the fitted size with fixed values when mainGrid2's Width is below either
            // threshold. An unset (NaN) Width fails both comparisons and does not trigger this.
            if (this.mainGrid2.Width < BlobReader.ReadDouble(16748) || this.mainGrid2.Height < BlobReader.ReadDouble(16756))
            {
                actual_width = BlobReader.ReadDouble(16764);
                actual_height = BlobReader.ReadDouble(16772);
            }

            int tang = Convert.ToInt32(this.mapGrid.ActualHeight);
            // tang is the leftover height after subtracting two fixed amounts and actual_height,
            // divided by a divisor. It is added to the top and bottom margins below.
            tang = Convert.ToInt32((tang - BlobReader.ReadInt32(16780) - BlobReader.ReadInt32(16784) - actual_height) / BlobReader.ReadDouble(16788));

            int free_width = Convert.ToInt32(this.mapGrid.ActualWidth);
            free_width = Convert.ToInt32(free_width - BlobReader.ReadInt32(16796) - actual_width);

            int bottom_top = Convert.ToInt32(this.mapGrid.ActualHeight);
            bottom_top = Convert.ToInt32(bottom_top - BlobReader.ReadInt32(16800));

            int half_space_width;
            // half_space_width is the width left beyond the side panel, split by integer division,
            // so it truncates. When no width is left, a fixed fallback is used instead.
            if (free_width > height_2)
            {
                half_space_width = (free_width - height_2) / BlobReader.ReadInt32(16804);
            }
            else
            {
                half_space_width = BlobReader.ReadInt32(16808);
            }

            // gridOffset is given the same left and top offsets that the tab control's margin
            // uses.
            gridOffset.X = BlobReader.ReadInt32(16812) + half_space_width;
            gridOffset.Y = BlobReader.ReadInt32(16816) + tang;

            // The right margins reserve height_2 + half_space_width, so the tab control and grids
            // stay clear of the side panel.
            this.mainTabControl.Margin = new Thickness(BlobReader.ReadInt32(16820) + half_space_width, BlobReader.ReadInt32(16824) + tang, height_2 + half_space_width, BlobReader.ReadInt32(16828) + tang);

            this.mainGrid2.Margin = new Thickness(BlobReader.ReadInt32(16832) + half_space_width, BlobReader.ReadInt32(16836) + tang, height_2 + half_space_width + BlobReader.ReadInt32(16840), BlobReader.ReadInt32(16844) + tang);

            this.mainGrid.Margin = new Thickness(BlobReader.ReadInt32(16848) + half_space_width, BlobReader.ReadInt32(16852) + tang, height_2 + half_space_width + BlobReader.ReadInt32(16856), BlobReader.ReadInt32(16860) + tang);

            this.leftPanelGrid.Margin = new Thickness(BlobReader.ReadInt32(16864) + half_space_width, bottom_top, height_2 + half_space_width, BlobReader.ReadDouble(16868));

            this.toolbarGrid.Height = Convert.ToInt32(this.mapGrid.ActualHeight);

            int head_inwards_space = BlobReader.ReadInt32(16876);
            // Fill is the width left between the left offset and the side panel.
            // head_inwards_space is raised from its default only when Fill exceeds a threshold.
            int Fill = Convert.ToInt32(this.mapGrid.ActualWidth) - (BlobReader.ReadInt32(16880) + half_space_width) - (height_2 + half_space_width);

            if (Fill > BlobReader.ReadInt32(16884))
            {
                head_inwards_space = Fill - BlobReader.ReadInt32(16888);
            }

            this.bottomGrid.Margin = new Thickness(BlobReader.ReadInt32(16892) + half_space_width + head_inwards_space, BlobReader.ReadDouble(16896), height_2 + half_space_width, bottom_top - BlobReader.ReadInt32(16904));

            // The overlay's left margin multiplies half_space_width by a factor, and its right
            // margin omits half_space_width, unlike bottomGrid's.
            this.overlayGrid.Margin = new Thickness(BlobReader.ReadInt32(16908) + BlobReader.ReadInt32(16912) * half_space_width + head_inwards_space, BlobReader.ReadDouble(16916), height_2, bottom_top - BlobReader.ReadInt32(16924));

            // Gives every open tab the same width, derived from mainGrid2.ActualWidth.
            double tab_width = this.mainGrid2.ActualWidth / BlobReader.ReadDouble(16928);
            foreach (CloseableTabItem item in this.mainTabControl.Items)
            {
                SetTabWidth(item, tab_width);
            }
        }

        /// <summary>
        /// When width matches a value read from BlobReader, the tab width is recomputed from
        /// mainGrid2.ActualWidth. Any other value is applied directly.
        /// </summary>
        private void SetTabWidth(CloseableTabItem tab, double width = 0d)
        {
            if (width == BlobReader.ReadDouble(16936))
            {
                tab.Width = this.mainGrid2.ActualWidth / BlobReader.ReadDouble(16944);
                return;
            }
            tab.Width = width;
        }

        /// <summary>
        /// Copies the selected tab's tvItem, DeviceId and layout into a new array and assigns it to
        /// matchCriteria. With no tab selected it shows a message box instead and leaves
        /// matchCriteria unchanged.
        /// </summary>
        private void SaveTabInfo()
        {
            CloseableTabItem model = this.maintab_get_current_selected();

            if (model != null)
            {
                string[] info = new string[BlobReader.ReadInt32(16952)];
                info[BlobReader.ReadInt32(16956)] = model.tvItem;
                info[BlobReader.ReadInt32(16960)] = model.DeviceId;
                info[BlobReader.ReadInt32(16964)] = model.layout;
                this.matchCriteria = info;
                return;
            }

            MessageBox.Show(this, 
                "\u9009\u4e2d\u7684\u89c6\u9891", // 选中的视频
                "\u7a7a");// 空
        }

        /// <summary>
        /// Scans the tabs in order and returns the first selected one, or null when no tab is
        /// selected.
        /// </summary>
        public CloseableTabItem maintab_get_current_selected()
        {
            foreach (CloseableTabItem item in mainTabControl.Items)
            {
                if (item.IsSelected)
                {
                    return item;
                }
            }
            return null;
        }

		/// <summary>
		/// Prepends "0" recursively until the string reaches length, for example "7" with length 3
		/// becomes "07", then "007". A string that is already long enough, or a length of zero or
		/// less, returns the input unchanged.
		/// </summary>
		private string PadLeftToLength(string now, int length)
        {
            if (now.Length >= length)
            {
                return now;
            }

            return PadLeftToLength("0" + now , length);
        }



    }
}
