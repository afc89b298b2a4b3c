/*
 * Manages an ActiveX viewer control held in sub_view_ocx and reacts to its events inside a WPF
 * window. DisposeViewer and DetachViewer close the control and unhook its handlers; the panel
 * methods switch between the content grid and the toolbar grid. OnPlayTime turns playback
 * timestamps into label text, and OnViewerStatus dispatches on the event's nType code to update
 * channel state, run menu commands or open the context menu. Window_Loaded starts the background
 * loop, the viewer and a raw window-message hook, and GetSplitPart picks one alarm field out of a
 * comma-separated string.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using AxViewOCXLib;
using System.Threading;
using System.Windows.Interop;
using App.Holders;

namespace WpfApplication1
{
   public partial class sub_live_window:
        Window
    {
        /// <summary>
        /// Closes the control, removes all four event handlers, disposes it and clears the field so
        /// that every later null check skips it. Removing a freshly created delegate works because
        /// delegates compare equal by target and method.
        /// </summary>
        private void DisposeViewer()
        {
            if (sub_view_ocx != null)
            {
                int status = sub_view_ocx.View_Ocx_Close();

                sub_view_ocx.ViewerStatus -= new _DViewOCXEvents_ViewerStatusEventHandler(OnViewerStatus);
                sub_view_ocx.PlayTime -= new _DViewOCXEvents_PlayTimeEventHandler(OnPlayTime);
                sub_view_ocx.ViewSnapshotEvent -= new _DViewOCXEvents_ViewSnapshotEventEventHandler(OnViewSnapshot);
                sub_view_ocx.ViewerStringStatus -= new _DViewOCXEvents_ViewerStringStatusEventHandler(sub_view_ocx_ViewerStringStatus);
                sub_view_ocx.Dispose();
                sub_view_ocx = null;
                GC.Collect();
            }
        }
        
        /// <summary>
        /// With remove_event false, this only closes the control and keeps the instance and its
        /// subscriptions. With true, it unhooks ViewerStatus and PlayTime, disposes the control and
        /// clears the field.
        /// </summary>
        private void DetachViewer(bool remove_event = true)
        {
            if (sub_view_ocx != null)
            {
                int status = sub_view_ocx.View_Ocx_Close();
                if (remove_event)
                {
                    sub_view_ocx.ViewerStatus -= new _DViewOCXEvents_ViewerStatusEventHandler(OnViewerStatus);
                    sub_view_ocx.PlayTime -= new _DViewOCXEvents_PlayTimeEventHandler(OnPlayTime);
                    sub_view_ocx.Dispose();
                    sub_view_ocx = null;
                }
            }
        }

        private void ShowLivePanels()
        {
            bool focused = Focus();
            this.contentGrid.Visibility = Visibility.Visible;
            this.toolbarGrid.Visibility = Visibility.Hidden;
            if (sub_view_ocx != null)
            {
                sub_view_ocx.View_Ocx_Zoom();
            }
        }
        
        /// <summary>
        /// Asks the viewer for a snapshot first, then hides the content grid and shows the toolbar,
        /// the reverse of ShowLivePanels.
        /// </summary>
        private void ShowPlaybackPanels()
        {
            if (sub_view_ocx != null)
            {
                sub_view_ocx.View_Snapshot();
            }
            this.contentGrid.Visibility = Visibility.Hidden;
            this.toolbarGrid.Visibility = Visibility.Visible;
        }

        private void CheckViewerState()
        {
            if (sub_view_ocx != null)
            {
                // A disconnected channel only closes the control; the instance stays in the field.
                if (!sub_view_ocx.View_Channel_Is_Connected())
                {
                    int status = sub_view_ocx.View_Ocx_Close();
                }
            }
        }
  
        void OnPlayTime(object sender, _DViewOCXEvents_PlayTimeEvent e)
        {
            // The event is stored on every call, even when the label is not updated below.
            PlayTimeSource = e;
            // The epoch is built with Local kind, so ToLocalTime leaves it unchanged and
            // e.localTime counts seconds from local midnight, 1 Jan 1970. For example, 86400 gives
            // 2 Jan 1970 00:00:00.
            DateTime startDate = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Local);
            startDate = startDate.ToLocalTime();
            startDate = startDate.AddSeconds(e.localTime);
            string Str_date = startDate.Date.ToString();
            string Str_time = PadToLength(startDate.TimeOfDay.ToString(), 8);
            string Str_weekday = PadToLength(startDate.DayOfWeek.ToString(), 8);
            string timeText = "";
            
            // The text is the FormatDate result followed by the FormatTime result for the day,
            // month and year.
            timeText = FormatDate(Str_date, Str_time, Str_weekday, 21);
            timeText += FormatTime(startDate.Day.ToString(), startDate.Month.ToString(), startDate.Year.ToString(), 7);
            // The label shows the time only while ItemStates[1] marks this window as a playback
            // window.
            if (ItemStates[1] == (int)AlarmListWindowType.PlaybackWindow)
            {
                channelLabel.Content = timeText;
            }
        }

        #region EVENTS

        /// <summary>
        /// This event is used for SDK function notify about viewer status changes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnViewerStatus(object sender, _DViewOCXEvents_ViewerStatusEvent e)
        {
            if (e.nType == 0x02)
            {
                // When ActiveKindB is 0xff, the channel status is checked and a modal reconnect
                // message blocks this handler until it is dismissed.
                if (ActiveKindB == 0xff)
                {
                    CheckChannelStatus();
                    MessageBoxResult result;
                    result = MessageBox.Show(this, Lang_res.reconnect);

                }
                
                // The value is stored in ItemStates[8] unless ChannelCount is 0xff; it is passed
                // to the control in either case.
                if (ChannelCount != 0xff)
                {
                    ItemStates[8] = e.nData;
                }
                int live_callback_status = sub_view_ocx.View_Ocx_Set_ChannelStatus_Of_Archive(e.nData);
                // The hash code of the PlayerViewState serves as the identifier for the status
                // icon and is remembered in lastChannel.
                PlayerViewState hold = GetOrCreateChannel();
                UpdateStatusIcon(hold.GetHashCode());
                lastChannel = hold.GetHashCode();
            }
            else if (e.nType == 0x03)
            {
                // Types 0x03 to 0x06 are ignored, as are any codes without a branch.
                return;
            }
            else if (e.nType == 0x04)
            {
                return;
            }
            else if (e.nType == 0x05)
            {
                return;
            }
            else if (e.nType == 0x06)
            {
                return;
            }
            else if (e.nType == 0x07)
            {
                // The wait cursor is shown while the menu command runs; setting Cursor to null
                // restores the default.
                this.Cursor = Cursors.Wait;
                // When ItemStates[2] is 0, the old currentStep is kept in fontSize. The new step
                // is the truncated square root of ItemStates[3], so 9 and 10 both give 3, and
                // command 1 runs.
                if (ItemStates[2] == 0)
                {
                    fontSize = currentStep;
                    currentStep = (int)Math.Sqrt(ItemStates[3]);
                    RunMenuCommand(1);
                }
                else
                {
                    RunMenuCommand(currentStep);
                }
                this.Cursor = null;
            }
            else if (e.nType == 0x09)
            {
                // The value is saved in ItemStates[9] before sending, through the link handler
                // when m_tvName is empty and otherwise through the schedule handler.
                ItemStates[9] = e.nData;
                if (m_tvName == "")
                {
                    Sub_LinkMessageHandler_Send(null, null);
                }
                else
                {
                    MessageSchedule_Send(null, null);
                }
            }
            else if (e.nType == 0x0a)
            {
                if (m_tvName == "")
                {
                    closeMenuItem.Visibility = Visibility.Visible;
                }
                else
                {
                    closeMenuItem.Visibility = Visibility.Collapsed;
                }
                // ChannelTable is indexed by nData. The menu opens at the mouse only when that
                // entry exists, its first element is non-empty and ControlPanel is visible.
                if (ChannelTable[e.nData] != null)
                {
                    if (!string.IsNullOrEmpty(ChannelTable[e.nData][0]))
                    {
                        if (ChannelTable[e.nData][0] != "")
                        {
                            if (ControlPanel.IsVisible)
                            {
                                contextMenu.Placement = PlacementMode.MousePoint;
                                contextMenu.IsOpen = true;
                            }
                        }
                    }
                }
            }
        }
           
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            isPaused = false;
            // The stop event is set and the discovery loop is queued on the thread pool with the
            // cancellation token before the viewer is initialized.
            bool retval = stopEvent.Set();
            bool status = ThreadPool.QueueUserWorkItem(new WaitCallback(RunDiscoveryLoop), cancelSource.Token);
            InitializeViewer();
            StartTimeUpdater();
            playbackProcesses = new List<playback_process_info>();
            // The window handle exists once Loaded fires, so the hook can attach here and pass raw
            // Win32 messages to ProcessWindowMessage.
            WindowInteropHelper helper = new WindowInteropHelper(this);
            HwndSource source = HwndSource.FromHwnd(helper.Handle);
            source.AddHook(new HwndSourceHook(ProcessWindowMessage));
        }

        private string GetSplitPart(string alarmString, int index)
        {
            // A null or empty string yields the no-alarm text for any index.
            if (alarmString == null || alarmString.Equals(""))
            {
                return Lang_res.no_alarm;
            }
            // The number of comma-separated fields decides which indexes map to a field.
            // SOUNDSENSOR always yields no-alarm, and 4 fields or more than 5 fall through to
            // no-alarm for every index.
            string[] alarmStrings = alarmString.Split(',');
            if (alarmStrings.Length == 1)
            {
                switch (index)
                {
                    case (int)player_grid_dev_alarm_info_index_type.VIDEO_LOSS:
                        return alarmStrings[0];
                    case (int)player_grid_dev_alarm_info_index_type.SOUNDSENSOR:
                        return Lang_res.no_alarm;
                    default:
                        return Lang_res.no_alarm;
                }
            }
            else if (alarmStrings.Length == 2)
            {
                switch (index)
                {
                    case (int)player_grid_dev_alarm_info_index_type.VIDEO_LOSS:
                        return alarmStrings[0];
                    case (int)player_grid_dev_alarm_info_index_type.VIDEO_MOTION:
                        return alarmStrings[1];
                    case (int)player_grid_dev_alarm_info_index_type.SOUNDSENSOR:
                        return Lang_res.no_alarm;
                    default:
                        return Lang_res.no_alarm;
                }
            }
            else if (alarmStrings.Length == 3)
            {
                switch (index)
                {
                    case (int)player_grid_dev_alarm_info_index_type.VIDEO_LOSS:
                        return alarmStrings[0];
                    case (int)player_grid_dev_alarm_info_index_type.VIDEO_MOTION:
                        return alarmStrings[1];
                    case (int)player_grid_dev_alarm_info_index_type.VIDEO_BLIND:
                        return alarmStrings[2];
                    case (int)player_grid_dev_alarm_info_index_type.SOUNDSENSOR:
                        return Lang_res.no_alarm;
                    default:
                        return Lang_res.no_alarm;
                }
            }
            else if (alarmStrings.Length == 5)
            {
                // With five fields, S_UNKNOWN returns the fifth field and the fourth field is
                // never returned. For example, "a,b,c,d,e" gives "e".
                switch (index)
                {
                    case (int)player_grid_dev_alarm_info_index_type.VIDEO_LOSS:
                        return alarmStrings[0];
                    case (int)player_grid_dev_alarm_info_index_type.VIDEO_MOTION:
                        return alarmStrings[1];
                    case (int)player_grid_dev_alarm_info_index_type.VIDEO_BLIND:
                        return alarmStrings[2];
                    case (int)player_grid_dev_alarm_info_index_type.SOUNDSENSOR:
                        return Lang_res.no_alarm;
                    case (int)player_grid_dev_alarm_info_index_type.S_UNKNOWN:
                        return alarmStrings[4];
                    default:
                        return Lang_res.no_alarm;
                }
            }
            return Lang_res.no_alarm;
        }
        #endregion

    }
}
