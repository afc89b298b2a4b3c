/*
 * Drives the main window's layout behaviour: expander collapse handling, panel visibility, viewer
 * initialisation, layout and tab selection, and tree view clicks that select items and open
 * context menus. Most flags, sizes, indexes and visibility values are read at run time from
 * BlobReader at fixed offsets, and image paths come from StringTable. The methods share the nStat
 * array as status slots, which they both test and overwrite. SelectTab does most of the work: it
 * stamps the selected tab with the layout, then maps the layout through MapCommandIndex and
 * repositions and refreshes the viewer.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Text;
using System.Windows.Threading;
using System.Windows.Forms.Integration;
using App.Holders;

namespace WpfApplication1
{
    /// <summary>
    /// MainWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class MainWindow : Window
    {
        private void Expan_Emap_Collapsed(object sender, RoutedEventArgs e)
        {
            // The e-map expander is reset only when none of the three expanders is still open.
            if (!emapExpander.IsExpanded && !playbackExpander.IsExpanded && !alarmExpander.IsExpanded)
            {
                emapExpander.IsExpanded = BlobReader.ReadInt32(20680) != 0;
            }

            dvrListSuppressed = BlobReader.ReadInt32(20684) != 0;
            System.Windows.Controls.TreeView treeView = this.treeView;
            // Each delta is added to the current rendered height, so repeated collapses keep
            // changing the height from wherever it last ended up.
            treeView.Height = treeView.ActualHeight + BlobReader.ReadDouble(20688);
            StackPanel stackPanel = bottomPanel;
            stackPanel.Height = stackPanel.ActualHeight + BlobReader.ReadDouble(20696);
            // ApplyConfigPanel runs only while the tested nStat slot is zero.
            if (nStat[BlobReader.ReadInt32(20704)] == 0)
            {
                ApplyConfigPanel(BlobReader.ReadInt32(20708) != 0);
            }
        }

        private void Call_Playback_Expanded(object sender, RoutedEventArgs e)
        {
            // Expanding and collapsing make the same call with null arguments, so any difference
            // between the two events has to be decided inside showPlaybackCallPopup.
            showPlaybackCallPopup(this, null, null);
        }

        private void Call_Playback_Collapsed(object sender, RoutedEventArgs e)
        {
            showPlaybackCallPopup(this, null, null);
        }

        private void ApplyPanelVisibility()
        {
            // Each stored integer is cast to the Visibility enum, so it must be 0 (Visible), 1
            // (Hidden) or 2 (Collapsed). Unlike InitializeLayout, this method leaves mainGrid
            // unchanged.
            mainTabControl.Visibility = (Visibility)BlobReader.ReadInt32(20712);
            mainGrid2.Visibility = (Visibility)BlobReader.ReadInt32(20716);
            leftPanelGrid.Visibility = (Visibility)BlobReader.ReadInt32(20724);
            bottomGrid.Visibility = (Visibility)BlobReader.ReadInt32(20728);
            ContentGrid.Visibility = (Visibility)BlobReader.ReadInt32(20732);
            overlayGrid.Visibility = (Visibility)BlobReader.ReadInt32(20736);
        }

        private void InitializeLayout()
        {
            // The wait cursor stays up through viewer setup and is cleared by the last line.
            this.Cursor = System.Windows.Input.Cursors.Wait;
            InitializeViewer(BlobReader.ReadInt32(20740));
            if (nStat[BlobReader.ReadInt32(20744)] == BlobReader.ReadInt32(20748))
            {
                // Only the audio call is skipped when m_view_ocx is null; the rest of the reset
                // branch still runs.
                if (null != m_view_ocx)
                    m_view_ocx.SetTwoWayAudioByCH(BlobReader.ReadInt32(20752), BlobReader.ReadInt32(20756), BlobReader.ReadInt32(20760), BlobReader.ReadInt32(20764));
                errorCode = BlobReader.ReadInt32(20768);
                SetViewValue(BlobReader.ReadInt32(20772));
                nStat[BlobReader.ReadInt32(20776)] = BlobReader.ReadInt32(20780);
                ClearViewerStatus();
                statusLabel.Content = "";
                TimeLabel.Content = "";
            }
            // ConvertFromString turns the table strings into image sources and throws if a string
            // cannot be resolved to an image.
            StatusImage.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(17639));
            detailIconImage.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(722));
            nStat[BlobReader.ReadInt32(20784)] = BlobReader.ReadInt32(20788);

            mainTabControl.Visibility = (Visibility)BlobReader.ReadInt32(20792);
            mainGrid2.Visibility = (Visibility)BlobReader.ReadInt32(20796);
            mainGrid.Visibility = (Visibility)BlobReader.ReadInt32(20800);
            leftPanelGrid.Visibility = (Visibility)BlobReader.ReadInt32(20804);
            bottomGrid.Visibility = (Visibility)BlobReader.ReadInt32(20808);
            ContentGrid.Visibility = (Visibility)BlobReader.ReadInt32(20812);
            overlayGrid.Visibility = (Visibility)BlobReader.ReadInt32(20816);
            this.Cursor = null;
        }

        private int MapCommandIndex(int command)
        {
            // There are 16 keys in this table, and 20852 sits last rather than in numeric order.
            int[] keys =
            {
                20828, 20832, 20836, 20840, 20844, 20848,
                20856, 20860, 20864, 20868, 20872, 20876, 20880, 20884, 20888,
                20852
            };
            // For example, if the base reads as B, then command B+2 reads offset 20836, command
            // B+15 reads 20852, and B-1 or B+16 falls back to the value at 20892.
            int offset = command - BlobReader.ReadInt32(20824);
            if (offset < 0 || offset >= keys.Length)
                return BlobReader.ReadInt32(20892);
            return BlobReader.ReadInt32(keys[offset]);
        }

        private int GetTabIndex(int layout, int subIndex)
        {
            // SelectTab is called for its side effects only; its return value is discarded and a
            // separate stored value is returned.
            SelectTab(layout, subIndex);
            return BlobReader.ReadInt32(20896);
        }

        private int SelectTab(int layout, int subIndex)
        {
            // If the layout is unchanged and the nStat slot matches, the method returns before
            // anything is reset.
            if (LayoutIndex == layout && nStat[BlobReader.ReadInt32(20900)] == BlobReader.ReadInt32(20904))
            {
                return BlobReader.ReadInt32(20908);
            }

            ResetEntries();
            LayoutIndex = layout;
            // The cast below assumes that each tab item is a CloseableTabItem.
            for (int i = BlobReader.ReadInt32(20912); i < mainTabControl.Items.Count; i += BlobReader.ReadInt32(20916))
            {
                CloseableTabItem tab = (CloseableTabItem)mainTabControl.Items[i];
                if (tab.IsSelected)
                {
                    tab.layout = LayoutIndex.ToString();
                }
            }

            // The tabs have already been stamped, so this early exit skips only the viewer update.
            if (nStat[BlobReader.ReadInt32(20920)] == 0)
            {
                return BlobReader.ReadInt32(20924);
            }

            lastState = MapCommandIndex(layout);
            m_view_ocx.SetActiveCH(nStat[BlobReader.ReadInt32(20928)]);
            cameraIndex = nStat[BlobReader.ReadInt32(20932)];
            SetViewerPosition(BlobReader.ReadInt32(20936), BlobReader.ReadInt32(20940));
            ApplyLayoutMode(layout);
            if (layout == BlobReader.ReadInt32(20944))
            {
                ReloadCurrentCamera();
            }
            else
            {
                // The camera is re-selected only when the tested slot matches. All cameras are
                // refreshed whenever the layout is not the one that reloads a single camera.
                if (nStat[BlobReader.ReadInt32(20948)] == BlobReader.ReadInt32(20952))
                {
                    SelectCamera(cameraIndex);
                }
                RefreshAllCameras();
                nStat[BlobReader.ReadInt32(20956)] = BlobReader.ReadInt32(20960);
            }
            return BlobReader.ReadInt32(20964);
        }

        private void Window_LocationChanged(object sender, EventArgs e)
        {
        }

        private void treeView1_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.OriginalSource is TreeViewItem)
            {
                // RightButton and LeftButton are MouseButtonState values, where Released is 0 and
                // Pressed is 1.
                if ((int)e.RightButton == BlobReader.ReadInt32(20968))
                {
                    RootContextMenu.IsOpen = BlobReader.ReadInt32(20972) != 0;
                    GroupContextMenu.IsOpen = BlobReader.ReadInt32(20976) != 0;
                    CameraContextMenu2.IsOpen = BlobReader.ReadInt32(20980) != 0;
                    return;
                }
                if ((int)e.LeftButton == BlobReader.ReadInt32(20984))
                {
                    (e.OriginalSource as TreeViewItem).IsSelected = BlobReader.ReadInt32(20988) != 0;
                    return;
                }
            }
            else
            {
                // Both casts climb from the clicked TextBlock or Image to its StackPanel and then
                // to the owning TreeViewItem. If both casts fail, item stays this new detached
                // instance, and the selection below has no effect on the tree.
                TreeViewItem item = new TreeViewItem();
                try
                {
                    item = (TreeViewItem)((StackPanel)((TextBlock)e.OriginalSource).Parent).Parent;
                }
                catch (Exception)
                {
                    try
                    {
                        item = (TreeViewItem)((StackPanel)((System.Windows.Controls.Image)e.OriginalSource).Parent).Parent;
                    }
                    catch (Exception)
                    {
                    }
                }
                item.IsSelected = BlobReader.ReadInt32(20992) != 0;
            }
        }

        private void treeView1_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            // The placement value is cast to PlacementMode, and the offsets shift the menus from
            // that placement.
            RootContextMenu.Placement = (PlacementMode)BlobReader.ReadInt32(20996);
            RootContextMenu.HorizontalOffset = BlobReader.ReadDouble(21000);
            RootContextMenu.VerticalOffset = BlobReader.ReadDouble(21008);
            GroupContextMenu.Placement = (PlacementMode)BlobReader.ReadInt32(21016);
            GroupContextMenu.HorizontalOffset = BlobReader.ReadDouble(21020);
            GroupContextMenu.VerticalOffset = BlobReader.ReadDouble(21028);

            // int.Parse throws if getTreeValues returns text that is not a number.
            int itemType = int.Parse(this.getTreeValues(lastSelectedItemUid, BlobReader.ReadInt32(21036)));
            int firstType = BlobReader.ReadInt32(21040);
            // For example, if firstType reads 0, then type 0 opens the root menu, type 1 opens the
            // group menu, and any other type opens no menu here.
            if (itemType == firstType)
            {
                RootContextMenu.IsOpen = BlobReader.ReadInt32(21044) != 0;
            }
            else if (itemType == firstType + 1)
            {
                GroupContextMenu.IsOpen = BlobReader.ReadInt32(21048) != 0;
            }
        }
    }
}
