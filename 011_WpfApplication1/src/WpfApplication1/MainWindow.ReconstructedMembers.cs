using System;
using System.Windows;
using System.Windows.Controls;
using Support;

namespace WpfApplication1
{
    /// <summary>
    /// The MainWindow members the other parts use and no file declared, written from their
    /// callers and from the members beside them that nothing else calls. Those whose work or
    /// data no file gives throw NotSupportedException, naming what is missing.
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
        /// The external archive player callArchivePlayer starts. No file names that program or
        /// says where it lies, and nothing in the sources sets the path.
        /// </summary>
        private string archivePlayerPath
        {
            get
            {
                throw new NotSupportedException("The archive player's path is not in the files: no file names the program callArchivePlayer starts or its folder.");
            }
        }
        /// <summary>
        /// The list tvOP_update (mode 1) rebinds to a container's view. The window's elements
        /// (MainWindow.g.i.cs) hold no such list, and nothing fills a container's view, so
        /// tvOP_update answers "nulldata" before it gets here.
        /// </summary>
        private ItemsControl WindowList
        {
            get
            {
                throw new NotSupportedException("MainWindow has no WindowList element: MainWindow.g.i.cs connects no list for tvOP_update (mode 1) to show paraContainer.datavies in.");
            }
        }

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

            // The zoom button shows the zoom state recorded for the channel now active, as
            // RefreshChannels resets it through SetStatusImage.
            public void Execute()
            {
                owner.SetStatusImage(currentItem.checkZoom);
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

        // Search button, first step, and once at start-up (Window_Loaded): the channel
        // checkboxes' markers (ck_checked) become one channel mask, as rb_checked makes one of the
        // layout buttons, and the time-part checkboxes (ckb_Click) become the offset
        // GetOffsetString adds up; both go into the rowStates slots BuildControls resets for them.
        internal void DoCheckBoxClick(object sender, RoutedEventArgs e)
        {
            // A start-up that closes the window has built no search controls.
            if (itemStates == null)
            {
                return;
            }
            rowStates[EmbeddedData.ReadInt32(13448)] = ComputeWeightedSum(itemStates).ToString();
            rowStates[EmbeddedData.ReadInt32(13452)] = GetOffsetString();
        }

        // Search button, second step; also the start of an auto-play that names a channel
        // (Window_Loaded): the record search goes to the recorder. No file gives its request:
        // the request's length, its date, and the places and forms of the search mode, the
        // selections in rowStates and the search range, so the search is not sent.
        internal void ApplyChannelSelection(object sender, RoutedEventArgs e)
        {
            throw new NotSupportedException("The record search request is not in the files: no file gives the request's length, its date, or the places and forms of the search mode, the channel and time selections (rowStates) and the search range.");
        }

        // Search button, last step: the hit list is drawn again from its items, as the expanders'
        // handlers do after a search.
        private void refresh_combobox()
        {
            PageGrid.Items.Refresh();
        }

        // The archive search button (BuildArchivePanel). The archive channel checkboxes become
        // their markers. The record list request (GetRecordData, whose answer LoadArchiveItems
        // lists) is in no file: the archive calendar's query (BuildArchiveCalendar) shows how
        // the recorder takes a year and month, but nothing gives this request's length, order or
        // the forms of its day, start time, duration and channel mask, so it is not sent.
        private void archiveSearch_btn_Click(object sender, RoutedEventArgs e)
        {
            for (int i = 0; i < channelCheckBoxes.Length; i++)
            {
                archiveChannels[i] = MarkerOf(channelCheckBoxes[i]);
            }
            throw new NotSupportedException("The archive record request is not in the files: no file gives the length or order of the request GetRecordData is sent for the archive list, nor the forms of its date, start time, duration and channel mask.");
        }

        // ProcessArchiveSearch, once deviceId holds the selected device and before the archive
        // calendar is built: its marked days are dropped (setDict refuses a day it holds, and
        // BuildArchiveCalendar adds every day again), the old file list is cleared, and the
        // archive search controls are built for that device.
        private void ResetArchiveView()
        {
            new ArchiveRedLetterDayConverter().clearDict();
            EventGrid.Items.Clear();
            BuildArchivePanel();
        }

        // CloseTab, after the tab is removed: the playback it showed is closed as the back
        // button (and the viewer's matching status, m_view_ocx_ViewerStatus) closes it.
        private void RefreshTabList(object sender, RoutedEventArgs e)
        {
            img_back_MouseDown(sender, null);
        }

        // CloseTab, after the tab is removed: the video windows are placed again for the layout
        // now shown.
        private void RefreshScreenLayout(object sender, RoutedEventArgs e)
        {
            int placed = UpdateVideoWindowPositions();
        }

        // System_item_Expanded, in one RowCounts state, before the archive search takes the
        // screen: a playback still shown is closed as the back button closes it.
        private void sytemConfigReportMenu(object sender, RoutedEventArgs e)
        {
            img_back_MouseDown(sender, null);
        }

        // The paging panels are told apart by their Name (page_btn_click; page_value_KeyDown
        // names its panel the same way); the names are in the string table, so they are set here.
        private void NamePagePanels()
        {
            FPagePanel.Name = EmbeddedStrings.ReadString(11699);
            PrevPagePanel.Name = EmbeddedStrings.ReadString(11710);
            GoPagePanel.Name = EmbeddedStrings.ReadString(11466);
            NextPagePanel.Name = EmbeddedStrings.ReadString(11727);
            LastPagePanel.Name = EmbeddedStrings.ReadString(11744);
        }
    }
}
