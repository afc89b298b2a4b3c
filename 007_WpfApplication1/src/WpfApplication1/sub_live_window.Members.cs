using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Input;

namespace WpfApplication1
{
    /// <summary>
    /// The live window's members its partial files call and no file holds: the alarm fields of a
    /// view's alarm text, the playback bar, the device web pages and the scan's queued calls.
    /// </summary>
    public partial class sub_live_window
    {
        /// <summary>Positions in a view's comma-separated alarm text.</summary>
        private enum player_grid_dev_alarm_info_index_type
        {
            VIDEO_LOSS = 0,
            VIDEO_MOTION = 1,
            VIDEO_BLIND = 2,
            SOUNDSENSOR = 3,
            S_UNKNOWN = 4,
        }

        /// <summary>The tab source whose channels share one device row (PopulateRows).</summary>
        private static TABSOURCE_TYPE SourceTabType
        {
            get
            {
                throw new NotSupportedException("The tab source whose channels share one device row (TABSOURCE_TYPE.SOURCE) is not in the files: sub_live_window.g.cs gives only DEVICE and GROUP, and the live window sets its source from the hidden table.");
            }
        }

        /// <summary>
        /// Non-zero: the snapshot upload keeps the program running until it ends, as the main
        /// window's twin upload does (MainWindow.OnViewSnapshot sets IsBackground from 1 == 1).
        /// </summary>
        private int uploadEnable = 1;

        [DllImport("user32.dll")]
        private static extern bool IsWindow(IntPtr hWnd);

        private void EmptyHandler()
        {
        }

        /// <summary>
        /// The tool bar's handlers the generated code leaves unattached: the snapshot, zoom, audio
        /// and two-way audio buttons' own press, hover and leave handlers (each body draws on its
        /// button), and the release of the function keys that have no handler set of their own.
        /// The audio button's hover and leave pictures are drawn by the generated func_key
        /// handlers (by ActiveKindC), so only its press is attached here.
        /// </summary>
        private void AttachToolHandlers()
        {
            SnapshotImage.MouseDown += sub_img_snapshot_MouseDown;
            SnapshotImage.MouseMove += sub_img_snapshot_MouseMove;
            SnapshotImage.MouseLeave += sub_img_snapshot_MouseLeave;
            Channel8Image.MouseDown += sub_img_zoom_MouseDown;
            Channel8Image.MouseMove += sub_img_zoom_MouseMove;
            Channel8Image.MouseLeave += sub_img_zoom_MouseLeave;
            volumeImage.MouseDown += sub_img_audio_MouseDown;
            BackImage.MouseDown += sub_img_2way_MouseDown;
            BackImage.MouseMove += sub_img_2way_MouseMove;
            BackImage.MouseLeave += sub_img_2way_MouseLeave;
            functionKeyImage1.MouseUp += func_key_MouseUp;
            forwardImage.MouseUp += func_key_MouseUp;
            backwardImage.MouseUp += func_key_MouseUp;
        }

        /// <summary>A cell's schedule address and channel count from its type and batch size; the files hold no such address form.</summary>
        private bool make_selectwindow_schedule_url(string type, int batchSize, out string url, out int channelCount)
        {
            throw new NotSupportedException("The schedule address of a live window's cell (sub_live_window.make_selectwindow_schedule_url) is not in the files.");
        }

        // ---- the playback bar: pages and play state ----
        // The pages the page buttons go to and the play types the play button gives PlayStream
        // are not in the files.

        private void PlaybackBarNotInFiles(string what)
        {
            throw new NotSupportedException("The live window's playback bar: " + what + " is not in the files.");
        }

        private void first_MouseDown(object sender, MouseButtonEventArgs e)
        {
            PlaybackBarNotInFiles("the page its first button goes to (sub_live_window.first_MouseDown)");
        }

        private void prev_MouseDown(object sender, MouseButtonEventArgs e)
        {
            PlaybackBarNotInFiles("the page its previous button goes to (sub_live_window.prev_MouseDown)");
        }

        private void next_MouseDown(object sender, MouseButtonEventArgs e)
        {
            PlaybackBarNotInFiles("the page its next button goes to (sub_live_window.next_MouseDown)");
        }

        private void last_MouseDown(object sender, MouseButtonEventArgs e)
        {
            PlaybackBarNotInFiles("the page its last button goes to (sub_live_window.last_MouseDown)");
        }

        private void play_or_pause_MouseDown(object sender, MouseButtonEventArgs e)
        {
            PlaybackBarNotInFiles("the play types its play/pause button gives PlayStream (sub_live_window.play_or_pause_MouseDown)");
        }

        private void stop_MouseDown(object sender, MouseButtonEventArgs e)
        {
            sub_view_ocx.StopStream();
        }

        internal void play_or_pause_MouseMove(object sender, MouseEventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        internal void play_or_pause_MouseLeave(object sender, MouseEventArgs e)
        {
            Cursor = null;
        }

        // ---- the selected device's page, by the menu of its maker ----
        // Each maker's menu opens that maker's page of the device; the files hold none of these
        // pages.

        private void OpenMakerPage(string menu)
        {
            throw new NotSupportedException("The device page the live window's " + menu + " menu opens is not in the files.");
        }

        private void menu_pict_item_goto_UNV_Si_right_Click(object sender, RoutedEventArgs e)
        {
            OpenMakerPage("UNV_Si");
        }

        private void menu_pict_item_goto_UNV_Multy_right_Click(object sender, RoutedEventArgs e)
        {
            OpenMakerPage("UNV_Multy");
        }

        private void menu_pict_item_goto_UNV_WisenetX_right_Click(object sender, RoutedEventArgs e)
        {
            OpenMakerPage("UNV_WisenetX");
        }

        private void menu_pict_item_goto_UNV_Wisenet5_right_Click(object sender, RoutedEventArgs e)
        {
            OpenMakerPage("UNV_Wisenet5");
        }

        private void menu_pict_item_goto_UNV_Echo_right_Click(object sender, RoutedEventArgs e)
        {
            OpenMakerPage("UNV_Echo");
        }

        private void menu_pict_item_goto_UNV_Hw_right_Click(object sender, RoutedEventArgs e)
        {
            OpenMakerPage("UNV_Hw");
        }

        private void menu_pict_item_goto_UNV_Hazeon_right_Click(object sender, RoutedEventArgs e)
        {
            OpenMakerPage("UNV_Hazeon");
        }

        // ---- the linked view a notification names becomes the active one ----

        private void Sub_LinkMessageHandler_Send(object sender, EventArgs e)
        {
            sub_view_ocx.SetActiveCH(ItemStates[9]);
        }

        private void MessageSchedule_Send(object sender, EventArgs e)
        {
            sub_view_ocx.SetActiveCH(ItemStates[9]);
        }

        /// <summary>The loop counter the scan's queued calls share.</summary>
        private sealed class CounterScope
        {
            public int Counter;
        }

        /// <summary>One queued call of the scan: logs the row's agent and event channels.</summary>
        private sealed class CallbackScope
        {
            public CounterScope counterScope;
            public sub_live_window owner;
            public string stringValue;
            public string secondValue;

            public void QueryOcxPage()
            {
                owner.logInfo(stringValue, secondValue);
            }
        }
    }
}
