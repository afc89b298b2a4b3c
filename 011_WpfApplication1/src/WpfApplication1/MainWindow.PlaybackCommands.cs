/*
 * Drives the embedded player control through PlayStream commands and keeps the window's status
 * text, state images and timing fields in step with it. The two Sync methods send a pause or
 * resume command depending on isBusy, then map the current pendingAction to a new action, frame
 * delay, status text and state image, and forward the new action only if it changed. StepBackward,
 * StepForward and OnAutoPlayNext refresh the view, report a position through OnTimestampChanged
 * and end with ScheduleCommandDispatch. ScheduleCommandDispatch stores a command string in
 * bannerText and arms a one-shot timer, whose callback DispatchPendingCommand matches the string,
 * queues the matching handler on the window's Dispatcher and clears bannerText.
 */
using System;
using System.Windows;
using Support;
using System.Windows.Input;


namespace WpfApplication1
{
    /// <summary>
    /// MainWindow.xaml 的互動邏輯
    /// </summary>

    public partial class MainWindow : Window
    {
        /// <summary>
        /// Sends pause when not busy and resume when busy, then remaps pendingAction from a table
        /// of stored values and updates frameDelay, the status label and the state images to match.
        /// </summary>
        private void SyncPlaybackState()
        {
            // Snapshot taken before the switch, so the final comparison can tell whether any
            // branch replaced pendingAction.
            int previousAction = pendingAction;
            if (!isBusy) {
                m_view_ocx.PlayStream(pauseCommandId);
                int action = pendingAction;
                // The switch keys on the action's distance from a stored base, so an action three
                // above that base takes case 3; cases 1, 2 and 5 only break and leave every field
                // as it was.
                switch (action - EmbeddedData.ReadInt32(15184)) {
                    case 0:
                        frameDelay = EmbeddedData.ReadInt32(15240);
                        pendingAction = EmbeddedData.ReadInt32(15244);
                        statusLabel.Content = resourceText32;
                        UpdateStateImages(EmbeddedData.ReadInt32(15248));
                        break;
                    case 1:
                    case 2:
                    case 5:
                        break;
                    case 3:
                        frameDelay = EmbeddedData.ReadInt32(15228);
                        pendingAction = EmbeddedData.ReadInt32(15232);
                        statusLabel.Content = resourceText31;
                        UpdateStateImages(EmbeddedData.ReadInt32(15236));
                        break;
                    case 4:
                        pendingAction = EmbeddedData.ReadInt32(15216);
                        statusLabel.Content = readyStatusText;
                        frameDelay = EmbeddedData.ReadInt32(15220);
                        UpdateStateImages(EmbeddedData.ReadInt32(15224));
                        break;
                    case 6:
                        frameDelay = EmbeddedData.ReadInt32(15204);
                        pendingAction = EmbeddedData.ReadInt32(15208);
                        statusLabel.Content = resourceText28;
                        UpdateStateImages(EmbeddedData.ReadInt32(15212));
                        break;
                    default:
                        // Actions below the base or more than six above it reach here; only one
                        // further stored value is recognised, and any other action is left
                        // unchanged.
                        if (action == EmbeddedData.ReadInt32(15188)) {
                            frameDelay = EmbeddedData.ReadInt32(15192);
                            pendingAction = EmbeddedData.ReadInt32(15196);
                            statusLabel.Content = resourceText29;
                            UpdateStateImages(EmbeddedData.ReadInt32(15200));
                        }
                        break;
                }
            } else {
                // The busy path has the same shape with the resume command and its own table: case
                // 1 and unmatched actions keep pendingAction, so nothing more is sent.
                m_view_ocx.PlayStream(resumeCommandId);
                int action = pendingAction;
                switch (action - EmbeddedData.ReadInt32(15252)) {
                    case 0:
                        frameDelay = EmbeddedData.ReadInt32(15284);
                        pendingAction = EmbeddedData.ReadInt32(15288);
                        statusLabel.Content = busyStatusText;
                        UpdateStateImages(EmbeddedData.ReadInt32(15292));
                        break;
                    case 1:
                        break;
                    case 2:
                        frameDelay = EmbeddedData.ReadInt32(15272);
                        pendingAction = EmbeddedData.ReadInt32(15276);
                        statusLabel.Content = resourceText34;
                        UpdateStateImages(EmbeddedData.ReadInt32(15280));
                        break;
                    default:
                        if (action == EmbeddedData.ReadInt32(15256)) {
                            frameDelay = EmbeddedData.ReadInt32(15260);
                            pendingAction = EmbeddedData.ReadInt32(15264);
                            statusLabel.Content = resourceText35;
                            UpdateStateImages(EmbeddedData.ReadInt32(15268));
                        }
                        break;
                }
            }
            // Only a changed action is sent, so a pass that matched nothing sends the player just
            // the pause or resume command.
            if (previousAction != pendingAction) {
                m_view_ocx.PlayStream(pendingAction);
            }
        }

        /// <summary>
        /// Same pause/resume and remap pattern as SyncPlaybackState with a separate table at later
        /// offsets; there is no default branch, so distances not listed (1, 3, 4 or 7 when idle, 2
        /// when busy, and any outside those ranges) leave pendingAction unchanged.
        /// </summary>
        private void SyncPlaybackStateAlt()
        {
            int previousAction = pendingAction;
            if (!isBusy) {
                m_view_ocx.PlayStream(pauseCommandId);
                switch (pendingAction - EmbeddedData.ReadInt32(15296)) {
                    case 0:
                        frameDelay = EmbeddedData.ReadInt32(15300);
                        pendingAction = EmbeddedData.ReadInt32(15304);
                        statusLabel.Content = resourceText31;
                        UpdateStateImages(EmbeddedData.ReadInt32(15308));
                        break;
                    case 2:
                        pendingAction = EmbeddedData.ReadInt32(15312);
                        frameDelay = EmbeddedData.ReadInt32(15316);
                        statusLabel.Content = readyStatusText;
                        UpdateStateImages(EmbeddedData.ReadInt32(15320));
                        break;
                    case 5:
                        frameDelay = EmbeddedData.ReadInt32(15324);
                        pendingAction = EmbeddedData.ReadInt32(15328);
                        statusLabel.Content = resourceText28;
                        UpdateStateImages(EmbeddedData.ReadInt32(15332));
                        break;
                    case 6:
                        frameDelay = EmbeddedData.ReadInt32(15336);
                        pendingAction = EmbeddedData.ReadInt32(15340);
                        statusLabel.Content = resourceText29;
                        UpdateStateImages(EmbeddedData.ReadInt32(15344));
                        break;
                    case 8:
                        frameDelay = EmbeddedData.ReadInt32(15348);
                        pendingAction = EmbeddedData.ReadInt32(15352);
                        statusLabel.Content = resourceText30;
                        UpdateStateImages(EmbeddedData.ReadInt32(15356));
                        break;
                }
            } else {
                m_view_ocx.PlayStream(resumeCommandId);
                switch (pendingAction - EmbeddedData.ReadInt32(15360)) {
                    case 0:
                        frameDelay = EmbeddedData.ReadInt32(15364);
                        pendingAction = EmbeddedData.ReadInt32(15368);
                        statusLabel.Content = resourceText34;
                        UpdateStateImages(EmbeddedData.ReadInt32(15372));
                        break;
                    case 1:
                        frameDelay = EmbeddedData.ReadInt32(15376);
                        pendingAction = EmbeddedData.ReadInt32(15380);
                        statusLabel.Content = resourceText35;
                        UpdateStateImages(EmbeddedData.ReadInt32(15384));
                        break;
                    case 3:
                        frameDelay = EmbeddedData.ReadInt32(15388);
                        pendingAction = EmbeddedData.ReadInt32(15392);
                        statusLabel.Content = resourceText36;
                        UpdateStateImages(EmbeddedData.ReadInt32(15396));
                        break;
                }
            }
            if (previousAction != pendingAction) {
                m_view_ocx.PlayStream(pendingAction);
            }
        }

        /// <summary>
        /// Resets the playback fields to stored defaults whatever their previous values: isBusy and
        /// pendingAction are overwritten, the ready text and images are shown, and the player
        /// receives the pause command followed by one more stored command, so a later Sync call
        /// starts from the stored action.
        /// </summary>
        private void ReadPlayerState()
        {
            isBusy = EmbeddedData.ReadInt32(15400) != 0;
            pendingAction = EmbeddedData.ReadInt32(15404);
            UpdateStateImages(EmbeddedData.ReadInt32(15408));
            statusLabel.Content = readyStatusText;
            m_view_ocx.PlayStream(pauseCommandId);
            m_view_ocx.PlayStream(EmbeddedData.ReadInt32(15412));
        }

        /// <summary>
        /// Resets the player, refreshes the view, moves lastTicks back by a stored step and reports
        /// the new position.
        /// </summary>
        private void StepBackward()
        {
            sessionMode = EmbeddedData.ReadInt32(15416);
            initialized = EmbeddedData.ReadInt32(15420) != 0;
            ReadPlayerState();
            RefreshView();
            // endTicks is tested before it is overwritten below, so the step applies only when the
            // previous endTicks differs from the stored value.
            if (endTicks != EmbeddedData.ReadInt32(15424)) {
                lastTicks -= EmbeddedData.ReadInt32(15428);
            }
            endTicks = EmbeddedData.ReadInt32(15432);
            // The live currentCount is passed on only when ItemCount equals a stored value;
            // otherwise a stored count is reported.
            if (ItemCount == EmbeddedData.ReadInt32(15436)) {
                OnTimestampChanged(lastTicks, currentCount);
            } else {
                OnTimestampChanged(lastTicks, EmbeddedData.ReadInt32(15440));
            }
            // Queues the delayed dispatch which, if bannerText is left alone, restores the arrow
            // cursor.
            ScheduleCommandDispatch();
        }

        /// <summary>
        /// Same sequence as StepBackward, but the stored step is added to lastTicks and every
        /// constant has its own offset.
        /// </summary>
        private void StepForward()
        {
            sessionMode = EmbeddedData.ReadInt32(15444);
            initialized = EmbeddedData.ReadInt32(15448) != 0;
            ReadPlayerState();
            RefreshView();
            if (endTicks != EmbeddedData.ReadInt32(15452)) {
                lastTicks += EmbeddedData.ReadInt32(15456);
            }
            endTicks = EmbeddedData.ReadInt32(15460);
            if (ItemCount == EmbeddedData.ReadInt32(15464)) {
                OnTimestampChanged(lastTicks, currentCount);
            } else {
                OnTimestampChanged(lastTicks, EmbeddedData.ReadInt32(15468));
            }
            ScheduleCommandDispatch();
        }

        /// <summary>
        /// Switches the window's layout: refreshes the view, writes one entry of RowCounts and
        /// applies a stored visibility to six panels. Each integer is cast straight to the
        /// Visibility enum, where WPF defines 0 as Visible, 1 as Hidden and 2 as Collapsed.
        /// </summary>
        private void ApplyControlVisibility()
        {
            RefreshView();
            RowCounts[EmbeddedData.ReadInt32(15472)] = EmbeddedData.ReadInt32(15476);
            PlaybackGrid.Visibility = (Visibility)EmbeddedData.ReadInt32(15480);
            mainTabs.Visibility = (Visibility)EmbeddedData.ReadInt32(15484);
            LayoutGrid.Visibility = (Visibility)EmbeddedData.ReadInt32(15488);
            VideoAreaGrid.Visibility = (Visibility)EmbeddedData.ReadInt32(15492);
            bottomGrid.Visibility = (Visibility)EmbeddedData.ReadInt32(15496);
            detailGrid.Visibility = (Visibility)EmbeddedData.ReadInt32(15500);
            // Runs the size-changed handler directly so the video area is laid out for the new
            // visibility; sender and arguments are null, so the handler must not use them.
            this.Video_grid_SizeChanged(null, null);
        }

        /// <summary>
        /// Timer callback that matches bannerText against four stored strings and queues the
        /// matching handler through Dispatcher.BeginInvoke with an argument array whose length is a
        /// stored count. BeginInvoke moves the handler onto the UI thread, which the cursor changes
        /// need, because System.Timers.Timer raises Elapsed on a thread-pool thread.
        /// </summary>
        private void DispatchPendingCommand()
        {
            string command = bannerText;
            // A null bannerText skips every comparison, and no handler is queued.
            if (command != null) {
                if (command == EmbeddedStrings.ReadString(200)) {
                    this.Dispatcher.BeginInvoke(new DispatcherCallback(OnAutoPlayNext), new object[EmbeddedData.ReadInt32(15504)]);
                } else if (command == EmbeddedStrings.ReadString(106)) {
                    this.Dispatcher.BeginInvoke(new DispatcherCallback(NavigateToNext), new object[EmbeddedData.ReadInt32(15508)]);
                } else if (command == EmbeddedStrings.ReadString(11132)) {
                    this.Dispatcher.BeginInvoke(new DispatcherCallback(NavigateToPrevious), new object[EmbeddedData.ReadInt32(15512)]);
                } else if (command == EmbeddedStrings.ReadString(5327)) {
                    this.Dispatcher.BeginInvoke(new DispatcherCallback(ClearWindowState), new object[EmbeddedData.ReadInt32(15516)]);
                }
            }
            // Cleared in every case, so each stored string is acted on at most once; a string that
            // matches none of the four is dropped.
            bannerText = null;
        }

        /// <summary>
        /// Shows the wait cursor, resets endTicks, reports the position held in
        /// AutoPlayNext_parameter and then schedules the dispatch that brings back the arrow
        /// cursor.
        /// </summary>
        private void OnAutoPlayNext()
        {
            NavigateToPrevious();
            int position = AutoPlayNext_parameter;
            RefreshView();
            // Unlike the step methods, lastTicks is not changed here; the reported position comes
            // straight from AutoPlayNext_parameter.
            endTicks = EmbeddedData.ReadInt32(15520);
            if (ItemCount == EmbeddedData.ReadInt32(15524)) {
                OnTimestampChanged(position, currentCount);
            } else {
                OnTimestampChanged(position, EmbeddedData.ReadInt32(15528));
            }
            ScheduleCommandDispatch();
        }

        /// <summary>
        /// Only sets the wait cursor; OnAutoPlayNext calls it first so the cursor shows work until
        /// the scheduled dispatch restores the arrow.
        /// </summary>
        private void NavigateToPrevious()
        {
            this.Cursor = Cursors.Wait;
        }

        /// <summary>
        /// Only restores the arrow cursor; DispatchPendingCommand queues it when bannerText holds
        /// the string read at index 106.
        /// </summary>
        private void NavigateToNext()
        {
            this.Cursor = Cursors.Arrow;
        }

        private void ScheduleCommandDispatch()
        {
            // Stores the same string, index 106, that the second branch of DispatchPendingCommand
            // tests, so unless bannerText is replaced or cleared before the timer fires, the
            // dispatch queues NavigateToNext.
            bannerText = EmbeddedStrings.ReadString(106);
            // The delay comes from a stored double in milliseconds; the Timer constructor throws
            // ArgumentException for an interval that is zero, negative or larger than
            // Int32.MaxValue.
            MainWindow.setTimeout(EmbeddedData.ReadDouble(15532), new Action(DispatchPendingCommand));
        }

        /// <summary>
        /// Runs action once after interval milliseconds. Each call creates its own timer, so
        /// several pending timeouts can run independently of each other.
        /// </summary>
        public static void setTimeout(double interval, System.Action action)                                                                   //2016_0601
        {                                                                                                                                      //2016_0601
            var aTimer = new System.Timers.Timer(interval);                                                                                    //2016_0601
            // The action runs on a thread-pool thread, so it must marshal any UI work to the
            // Dispatcher itself, as DispatchPendingCommand does.
            aTimer.Elapsed += delegate { action(); };                                                                                          //2016_0601
            // With AutoReset false the timer raises Elapsed only once; setting Enabled then starts
            // the countdown.
            aTimer.AutoReset = false;                                                                                                          //2016_0601
            aTimer.Enabled = true;                                                                                                             //2016_0601
        }                                                                                                                                      //2016_0601
    }
}
