using System;
using System.Windows;
using System.Windows.Controls;
using Support;

namespace WpfApplication1
{
    /// <summary>
    /// The MainWindow members the other parts use and no file declared. The methods whose work
    /// cannot be derived from their callers (the search and archive requests are built from
    /// hidden-table values) throw NotSupportedException and say so; they are the open links of
    /// the search, archive and tab jobs.
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// The number of video slots the last ComputeLayout call laid out.
        /// </summary>
        private int slotCount;
        private int preChannelNumber;
        /// <summary>
        /// One marker per search channel checkbox (BuildControls, ck_checked).
        /// </summary>
        private string[] itemStates;
        private bool g_bActivation;
        private int archiveInitialized;
        /// <summary>
        /// One marker per archive channel checkbox (BuildArchivePanel).
        /// </summary>
        private string[] archiveChannels;
        /// <summary>
        /// Set while BuildArchiveCalendar steps the archive calendar a month ahead, so
        /// archiveCalenderSearchDiskMap_DisplayDateChanged skips that change.
        /// </summary>
        private int min_step_day_d;
        /// <summary>
        /// The external archive player callArchivePlayer starts; nothing in the sources sets it.
        /// </summary>
        private string archivePlayerPath;
        /// <summary>
        /// The list tvOP_update (mode 1) rebinds to a container's view.
        /// </summary>
        private ItemsControl WindowList;

        /// <summary>
        /// One row of the archive list; EventGrid's columns bind NAME, UID and VTAG
        /// (SetupGridColumns).
        /// </summary>
        public class MyArchiveData
        {
            public int NAME { get; set; }
            public string UID { get; set; }
            public string VTAG { get; set; }
        }

        /// <summary>
        /// The part of an active-channel change (m_view_ocx_ViewerStatus) that runs on the
        /// window's dispatcher with the record of the new channel.
        /// </summary>
        private class ItemClosure
        {
            public MainWindow owner;
            public ViewOptions currentItem;

            public void Execute()
            {
                throw NotDetermined("ItemClosure.Execute");
            }
        }

        /// <summary>
        /// Checked/Unchecked of a search channel checkbox: its slot in itemStates gets the marker
        /// rb_checked gives a chosen entry, or the one it gives the others.
        /// </summary>
        private void ck_checked(object sender, RoutedEventArgs e)
        {
            CheckBox box = (CheckBox)sender;
            itemStates[Array.IndexOf(checkBoxes, box)] = MarkerOf(box);
        }

        /// <summary>
        /// Click of a time-part checkbox: its slot in timeParts (read by GetOffsetString) gets the
        /// marker for its state. BuildControls stores the slot index in the checkbox's Uid.
        /// </summary>
        private void ckb_Click(object sender, RoutedEventArgs e)
        {
            CheckBox box = (CheckBox)sender;
            timeParts[Convert.ToInt32(box.Uid)] = MarkerOf(box);
        }

        private static string MarkerOf(CheckBox box)
        {
            return box.IsChecked == true ? EmbeddedStrings.ReadString(106) : EmbeddedStrings.ReadString(200);
        }

        // Search button, first step (search_btn_Click, Window_Loaded, BuildControls): takes the
        // channel selection into the search request.
        internal void DoCheckBoxClick(object sender, RoutedEventArgs e)
        {
            throw NotDetermined("DoCheckBoxClick");
        }

        // Search button, second step; also the auto-play start (Window_Loaded).
        internal void ApplyChannelSelection(object sender, RoutedEventArgs e)
        {
            throw NotDetermined("ApplyChannelSelection");
        }

        // Search button, last step.
        private void refresh_combobox()
        {
            throw NotDetermined("refresh_combobox");
        }

        // The archive search button (BuildArchivePanel).
        private void archiveSearch_btn_Click(object sender, RoutedEventArgs e)
        {
            throw NotDetermined("archiveSearch_btn_Click");
        }

        // ProcessArchiveSearch, before the archive calendar is built.
        private void ResetArchiveView()
        {
            throw NotDetermined("ResetArchiveView");
        }

        // CloseTab, after a tab is removed.
        private void RefreshTabList(object sender, RoutedEventArgs e)
        {
            throw NotDetermined("RefreshTabList");
        }

        // CloseTab, after a tab is removed.
        private void RefreshScreenLayout(object sender, RoutedEventArgs e)
        {
            throw NotDetermined("RefreshScreenLayout");
        }

        // System_item_Expanded, for one RowCounts state.
        private void sytemConfigReportMenu(object sender, RoutedEventArgs e)
        {
            throw NotDetermined("sytemConfigReportMenu");
        }

        private static NotSupportedException NotDetermined(string member)
        {
            return new NotSupportedException("MainWindow." + member + " is called but not in the sources, and its work cannot be derived from its callers.");
        }
    }
}
