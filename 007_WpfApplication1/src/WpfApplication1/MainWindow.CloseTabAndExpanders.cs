/*
 * Closes document tabs in the main window and keeps the side-panel expanders and arrow images in
 * step with each other. CloseTab takes the tab from the routed event's source or, when called with
 * null args, finds it with FindTabItem by matching the tree node last selected
 * (lastSelectedItemUid) against each CloseableTabItem's tvItem and DeviceId. When mainTabControl
 * becomes empty, the viewer control is shown again and every viewer slot is reset. The expander
 * handlers set the other expanders' IsExpanded flags and, depending on entries of the shared nStat
 * array, refresh panels and arrow images.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Forms.Integration;
using System.Configuration.Assemblies;
using System.IO.Ports;
using System.Media; // SoundPlayer
using App.Holders;

namespace WpfApplication1
{
    /// <summary>
    /// MainWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Returns the tab whose tvItem equals the tag picked from the selected node's device type
        /// and whose DeviceId parses to the matching source id, or null when none matches. If
        /// several tabs match, the last one in Items order is returned because the loop keeps
        /// overwriting tab. A device type matching neither branch leaves tag empty, so only a
        /// tvItem comparing equal to an empty string can match.
        /// </summary>
        private TabItem FindTabItem(TabControl tabControl)
        {
            TabItem tab = new TabItem();
            bool res = false;
            string tag = "";
            int sourceID = BlobReader.ReadInt32(20396);
            // Int32.Parse throws on a null or non-numeric node value, so the selected node must
            // carry a number under this key.
            int deviceType = Int32.Parse(CMSLiveCommon.GetNodeValue(this, lastSelectedItemUid, BlobReader.ReadInt32(20392)));

            if (deviceType == BlobReader.ReadInt32(20400))
            {
                tag = StringTable.GetString(7767);
                sourceID = Int32.Parse(CMSLiveCommon.GetNodeValue(this, lastSelectedItemUid, BlobReader.ReadInt32(20404)));
            }
            else if (deviceType == BlobReader.ReadInt32(20408))
            {
                tag = StringTable.GetString(7762);
                sourceID = Int32.Parse(CMSLiveCommon.GetNodeValue(this, lastSelectedItemUid, BlobReader.ReadInt32(20412)));
            }

            // The foreach casts each item to CloseableTabItem, so every tab in the control must be
            // of that type.
            foreach (CloseableTabItem item in tabControl.Items)
            {
                if (String.Compare(tag, item.tvItem) == 0)
                {
                    // DeviceId is parsed only for tabs whose tag matches, and it must be numeric
                    // there.
                    if (Int32.Parse(item.DeviceId) == sourceID)
                    {
                        tab = item;
                        res = true;
                    }
                }
            }

            if (res == false) return null;

            return tab;
        }

        /// <summary>
        /// Serves both as an event handler and as a direct call: null args means the tab is chosen
        /// from the tree selection instead of the event source. The wait cursor stays set through
        /// removal and any viewer reset, and is cleared by assigning null.
        /// </summary>
        private void CloseTab(object source, RoutedEventArgs args)
        {
            this.Cursor = Cursors.Wait;
            InitializeViewer(BlobReader.ReadInt32(20420));

            TabItem tab = new TabItem();

            // If FindTabItem finds nothing, tab keeps the new unparented TabItem; its Parent is
            // null, so nothing is removed.
            if (null == args)
            {
                TabItem ret = FindTabItem(this.mainTabControl);
                if (ret != null)
                {
                    tab = ret;
                }
            }
            else
            {
                // A Source that is not a TabItem gives null here and the removal is skipped.
                tab = args.Source as TabItem;
            }

            if (null != tab)
            {
                // Removal goes through the tab's own parent TabControl, which need not be
                // mainTabControl.
                TabControl parentdocumentgroup = tab.Parent as TabControl;
                if (null != parentdocumentgroup)
                {
                    // close tab
                    parentdocumentgroup.Items.Remove(tab);
                }
            }

            // The viewer is restored only when mainTabControl is empty after the removal.
            if (0 == this.mainTabControl.Items.Count)
            {
                this.drop_event = BlobReader.ReadInt32(20424) != 0;

                m_view_ocx.Show();
                ApplyViewSetting((ClipboardCommand)BlobReader.ReadInt32(20428));

                // camera_count limits which slots get their camera info cleared; slots at or
                // beyond it still have cameraSqeID and deviceTypeList reset.
                int camera_count = MapCommandIndex(LayoutIndex);

                for (int i = BlobReader.ReadInt32(20432); i < BlobReader.ReadInt32(20456); i += BlobReader.ReadInt32(20452))
                {
                    this.cameraSqeID[i] = new string[BlobReader.ReadInt32(20436)];
                    this.deviceTypeList[i] = null;

                    // Per slot: a viewer value equal to the first constant skips the slot;
                    // otherwise SelectCamera runs unless it equals the second constant, and
                    // ShowCameraInfo clears labels only for slots below camera_count.
                    int real_device_type_id = GetViewerValue(i);
                    if (real_device_type_id != BlobReader.ReadInt32(20440))
                    {
                        if (real_device_type_id != BlobReader.ReadInt32(20444))
                            SelectCamera(i);

                        if (i < camera_count)
                            ShowCameraInfo(i, "", BlobReader.ReadInt32(20448), "", "", "");
                    }
                }

                // Layout is applied and the control refreshed only after every slot has been
                // reset.
                m_view_ocx.SetDisplayLayout(LayoutIndex);
                m_view_ocx.Refresh();

                TimeLabel.Content = "";
                statusLabel.Content = "";

                // Writes an nStat entry; nStat is also read by the expander and arrow handlers
                // below.
                this.nStat[BlobReader.ReadInt32(20460)] = BlobReader.ReadInt32(20464);
            }

            this.Cursor = null;
        }

        /// <summary>
        /// The sender == e.Source check ignores Expanded events bubbling up from nested expanders,
        /// so only this expander's own toggles change images and nStat.
        /// </summary>
        private void Main_Expanded(object sender, RoutedEventArgs e)
        {
            if (sender == e.Source)
            {
                // Images are swapped only when the nStat entry equals this value; the nStat update
                // below runs either way.
                if (this.nStat[BlobReader.ReadInt32(20468)] == BlobReader.ReadInt32(20472))
                {
                    this.mainArrowImage.Source = (ImageSource)this.imageConverter.ConvertFrom(StringTable.GetString(24735));
                    this.arrowImage.Source = (ImageSource)this.imageConverter.ConvertFrom(StringTable.GetString(24840));
                }

                this.nStat[BlobReader.ReadInt32(20476)] = BlobReader.ReadInt32(20480);
            }
        }


        /// <summary>
        /// Counterpart of Main_Expanded with the same bubbling guard; images change only when the
        /// nStat entry is zero.
        /// </summary>
        private void Main_Collapsed(object sender, RoutedEventArgs e)
        {
            if (sender == e.Source)
            {
                if (this.nStat[BlobReader.ReadInt32(20484)] == 0)
                {
                    this.mainArrowImage.Source = (ImageSource)this.imageConverter.ConvertFrom(StringTable.GetString(24935));
                    this.arrowImage.Source = (ImageSource)this.imageConverter.ConvertFrom(StringTable.GetString(25042));
                }

                this.nStat[BlobReader.ReadInt32(20488)] = BlobReader.ReadInt32(20492);
            }
        }

        /// <summary>
        /// Restores the resting arrow image, picked by whether the nStat entry is zero; these are
        /// the same two images Main_Expanded and Main_Collapsed give arrowImage.
        /// </summary>
        private void imgArrow_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (this.nStat[BlobReader.ReadInt32(20496)] == 0)
            {
                this.arrowImage.Source = (ImageSource)this.imageConverter.ConvertFrom(StringTable.GetString(24840));
                return;
            }
            else
                this.arrowImage.Source = (ImageSource)this.imageConverter.ConvertFrom(StringTable.GetString(25042));
        }

        /// <summary>
        /// Pressed-state image, chosen the same way by whether the nStat entry is zero.
        /// </summary>
        private void imgArrow_MouseDown(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (this.nStat[BlobReader.ReadInt32(20500)] == 0)
            {
                this.arrowImage.Source = (ImageSource)this.imageConverter.ConvertFrom(StringTable.GetString(25135));
                return;
            }

            this.arrowImage.Source = (ImageSource)this.imageConverter.ConvertFrom(StringTable.GetString(25214));
        }

        /// <summary>
        /// Hover image chosen the same way; it is reassigned on every mouse move event.
        /// </summary>
        private void imgArrow_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (this.nStat[BlobReader.ReadInt32(20504)] == 0)
            {
                this.arrowImage.Source = (ImageSource)this.imageConverter.ConvertFrom(StringTable.GetString(25293));
                return;
            }

            this.arrowImage.Source = (ImageSource)this.imageConverter.ConvertFrom(StringTable.GetString(25392));
        }

        /// <summary>
        /// Expanders change only when playbackExpander and alarmExpander both exist;
        /// ApplyPanelVisibility runs only while the nStat entry is zero and dvrListSuppressed is
        /// false.
        /// </summary>
        private void DVR_List_Expanded(object sender, RoutedEventArgs e)
        {
            if (null != this.playbackExpander)
            {
                if (null != this.alarmExpander)
                {
                    this.emapExpander.IsExpanded      = BlobReader.ReadInt32(20508) != 0;
                    this.playbackExpander.IsExpanded  = BlobReader.ReadInt32(20512) != 0;
                    this.alarmExpander.IsExpanded     = BlobReader.ReadInt32(20516) != 0;

                    if ((this.nStat[BlobReader.ReadInt32(20520)] == 0) && (this.dvrListSuppressed == false))
                    {
                        this.ApplyPanelVisibility();
                    }

                }
            }


        }

        /// <summary>
        /// Expects playbackExpander and alarmExpander to be set. When both are collapsed it updates
        /// dvrListSuppressed and the config and emap expanders, calling ApplyConfigPanel if the
        /// nStat entry is zero; otherwise it only updates dvrListSuppressed.
        /// </summary>
        private void DVR_List_Collapsed(object sender, RoutedEventArgs e)
        {
            if (false == this.playbackExpander.IsExpanded && false == this.alarmExpander.IsExpanded)
            {
                this.dvrListSuppressed = BlobReader.ReadInt32(20524) != 0;
                this.configExpander.IsExpanded = BlobReader.ReadInt32(20528) != 0;

                if (this.nStat[BlobReader.ReadInt32(20532)] == 0)
                {
                    this.ApplyConfigPanel(BlobReader.ReadInt32(20536) != 0);
                }

                this.emapExpander.IsExpanded = BlobReader.ReadInt32(20540) != 0;
                return;
            }

            this.dvrListSuppressed = BlobReader.ReadInt32(20544) != 0;
        }


        /// <summary>
        /// Resolves a device id from four fields of the selected tree item's info, so the returned
        /// array must cover all four indexes and the second field must be numeric.
        /// </summary>
        private void PTZ_Control_Expanded(object sender, RoutedEventArgs e)
        {

            int selected_device_real_type_id = GetSelectedIndex();

            string[] SelectedDeviceGroupUid = deviceInfo.search_tree_item_info(selected_device_real_type_id, BlobReader.ReadInt32(20548), BlobReader.ReadInt32(20552) != 0);

            int device_type = CMSLiveCommon.GetDeviceID(this, SelectedDeviceGroupUid[BlobReader.ReadInt32(20556)]
                , int.Parse(SelectedDeviceGroupUid[BlobReader.ReadInt32(20560)]), SelectedDeviceGroupUid[BlobReader.ReadInt32(20564)], SelectedDeviceGroupUid[BlobReader.ReadInt32(20568)]);
            // A device id below this threshold sets playbackExpander, shows a message box and
            // returns before the other expanders are touched.
            if (device_type < BlobReader.ReadInt32(20572))
            {
                this.playbackExpander.IsExpanded = BlobReader.ReadInt32(20576) != 0;
                MessageBoxResult result = MessageBox.Show(this, "Alram Server에 연결할 수 없습니다.");
                return;
            }

            this.configExpander.IsExpanded = BlobReader.ReadInt32(20580) != 0;
            this.emapExpander.IsExpanded = BlobReader.ReadInt32(20584) != 0;
            this.playbackExpander.IsExpanded = BlobReader.ReadInt32(20588) != 0;
            this.alarmExpander.IsExpanded = BlobReader.ReadInt32(20592) != 0;

            if (this.nStat[BlobReader.ReadInt32(20596)] == 0)
            {
                this.ApplyConfigPanel(BlobReader.ReadInt32(20600) != 0);
            }

        }

        /// <summary>
        /// Changes playbackExpander only when the emap, alarm and config expanders are all
        /// collapsed.
        /// </summary>
        private void PTZ_Control_Collapsed(object sender, RoutedEventArgs e)
        {
            if (false == this.emapExpander.IsExpanded && false == this.alarmExpander.IsExpanded && false == this.configExpander.IsExpanded)
            {
                this.playbackExpander.IsExpanded = BlobReader.ReadInt32(20604) != 0;
            }
        }

        /// <summary>
        /// Same steps as the success path of PTZ_Control_Expanded: all four expanders are set, then
        /// ApplyConfigPanel runs when the nStat entry is zero.
        /// </summary>
        private void System_item_Expanded(object sender, RoutedEventArgs e)
        {
            this.configExpander.IsExpanded = BlobReader.ReadInt32(20608) != 0;
            this.emapExpander.IsExpanded = BlobReader.ReadInt32(20612) != 0;
            this.playbackExpander.IsExpanded = BlobReader.ReadInt32(20616) != 0;
            this.alarmExpander.IsExpanded = BlobReader.ReadInt32(20620) != 0;

            if (this.nStat[BlobReader.ReadInt32(20624)] == 0)
            {
                this.ApplyConfigPanel(BlobReader.ReadInt32(20628) != 0);
            }

        }

        private void System_item_Collapsed(object sender, RoutedEventArgs e)
        {
            // Changes alarmExpander only when the emap, playback and config expanders are all
            // collapsed.
            if (false == this.emapExpander.IsExpanded && false == this.playbackExpander.IsExpanded && false == this.configExpander.IsExpanded)
            {
                this.alarmExpander.IsExpanded = BlobReader.ReadInt32(20632) != 0;
            }
        }

        /// <summary>
        /// Besides setting the expanders, shrinks treeView and bottomPanel by fixed amounts and
        /// updates the flags read elsewhere.
        /// </summary>
        private void Expan_Emap_Expanded(object sender, RoutedEventArgs e)
        {
            this.configExpander.IsExpanded = BlobReader.ReadInt32(20636) != 0;
            this.emapExpander.IsExpanded = BlobReader.ReadInt32(20640) != 0;
            this.playbackExpander.IsExpanded = BlobReader.ReadInt32(20644) != 0;
            this.alarmExpander.IsExpanded = BlobReader.ReadInt32(20648) != 0;

            this.IconScroller.VerticalScrollBarVisibility = (ScrollBarVisibility)BlobReader.ReadInt32(20652);

            // Height is reduced from its current value, so each call subtracts again; an unset WPF
            // Height is NaN and stays NaN.
            double tmp_Size = this.treeView.Height;
            this.treeView.Height = tmp_Size - BlobReader.ReadDouble(20656);

            tmp_Size = this.bottomPanel.Height;
            this.bottomPanel.Height = tmp_Size - BlobReader.ReadDouble(20664);


            // These flags are set before ApplySelectedConfig and cb_reset run, so any reads in
            // those calls see the new values.
            this.dvrListSuppressed = BlobReader.ReadInt32(20672) != 0;
            this.emapExpanded = BlobReader.ReadInt32(20676) != 0;

            ApplySelectedConfig();

            cb_reset();
        }
    }
}
