/*
 * Part of the main window that runs a background loop with a loading indicator, checks a
 * remembered selection, turns the view control's play-time events into a date/time label, sums an
 * offset from parsed time parts, and shows or hides two channel images. StartPolling writes the
 * shared fields displayMode and timeoutMilliseconds before it queues PollLoop, which reads them on
 * a worker thread and sends every UI change back through Dispatcher.Invoke. OnPlayTime keeps
 * lastTicks, endTicks and sessionMode across events. Most thresholds, indexes and separators are
 * looked up through EmbeddedData and EmbeddedStrings rather than written as literals.
 */
using System;
using System.Windows;
using System.Threading;
using AxViewOCXLib;
using Support;

namespace WpfApplication1
{
    public partial class MainWindow : Window
    {
        #region Previous Data

        /// <summary>
        /// Both arguments are stored before the work item is queued, so PollLoop sees them when it
        /// starts. With the default onAirLength of 15000, a count-up run ends once totalTime passes
        /// 15000.
        /// </summary>
        private void StartPolling(Int32 totalPeriodLength = -999, Int32 onAirLength = 15000)
        {
            displayMode = totalPeriodLength;
            timeoutMilliseconds = onAirLength;

            System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(PollLoop));
        }

        /// <summary>
        /// Each pass sleeps for interval and then takes one of two paths. In count-up mode it adds
        /// interval to totalTime. Otherwise it lowers displayMode by interval and breaks once
        /// displayMode is at or below a stored floor.
        /// </summary>
        private void PollLoop(object state)
        {
            Int32 totalTime = EmbeddedData.ReadInt32(11736);
            Int32 interval = EmbeddedData.ReadInt32(11740);

            // Dispatcher.Invoke blocks this worker until the UI thread has run ShowLoading, so the
            // indicator is up before the first sleep.
            this.Dispatcher.Invoke(new PortChangedCallback(ShowLoading), new Object[0]);

            // The test is <=, so a pass still runs when totalTime equals the timeout. In countdown
            // mode totalTime never changes, and only the break ends the loop.
            while (totalTime <= timeoutMilliseconds)
            {
                System.Threading.Thread.Sleep(interval);
                if (displayMode == EmbeddedData.ReadInt32(11748)) totalTime += interval;
                else if (displayMode <= EmbeddedData.ReadInt32(11752)) break;
                else displayMode -= interval;

                // ResetView runs on the UI thread after every pass that does not break, in both
                // modes.
                this.Dispatcher.Invoke(new PortChangedCallback(ResetView), new Object[0]);
            }

            // Reached through either the loop condition or the break, so the indicator is hidden
            // on both paths.
            this.Dispatcher.Invoke(new PortChangedCallback(HideLoading), new Object[0]);

        }
        #endregion
        #region Log Setting
      
        /// <summary>
        /// Converts one split part of lastSelectedItemUid to an int and compares it with a stored
        /// value. A mismatch shows a message, resets the three expanders and returns one stored
        /// code. A match returns another.
        /// </summary>
        private int ValidateSelection()
        {
            int selectedValue = Convert.ToInt32(GetSplitPart(lastSelectedItemUid, EmbeddedData.ReadInt32(12204)));
            if (selectedValue != EmbeddedData.ReadInt32(12208))
            {
                // MessageBox.Show is modal, so the expanders change only after the user closes the
                // message.
                MessageBoxResult messageBoxResult = MessageBox.Show(noSelectionMessage);
                expanderPlayback.IsExpanded = EmbeddedData.ReadInt32(12212) != 0;
                detailsExpander.IsExpanded = EmbeddedData.ReadInt32(12216) != 0;
                expanderSettings.IsExpanded = EmbeddedData.ReadInt32(12220) != 0;
                return EmbeddedData.ReadInt32(12224);
            }
            return EmbeddedData.ReadInt32(12228);
        }

        private void OnPlayTime(object sender, AxViewOCXLib._DViewOCXEvents_PlayTimeEvent e)
        {
            basePath = e.utcTime.ToString();

            // On the first event, or when sessionMode holds the stored trigger value, the current
            // utcTime becomes the start mark in lastTicks and sessionMode is moved off the
            // trigger.
            if (endTicks == EmbeddedData.ReadInt32(12232) || sessionMode == EmbeddedData.ReadInt32(12236))
            {
                lastTicks = e.utcTime;
                sessionMode = EmbeddedData.ReadInt32(12240);
            }

            // endTicks is updated after the check above, so that check always sees the previous
            // event's value.
            endTicks = e.utcTime;

            int dateFormat = deviceInfo.dateTimeFormatOP(EmbeddedData.ReadInt32(12272), EmbeddedData.ReadInt32(12276));
            int hourFormat = deviceInfo.dateTimeFormatOP(EmbeddedData.ReadInt32(12280), EmbeddedData.ReadInt32(12284));

            // The base instant is built from stored parts and converted to local time. The event's
            // localTime is then added as seconds.
            DateTime epoch = new DateTime(EmbeddedData.ReadInt32(12288), EmbeddedData.ReadInt32(12292), EmbeddedData.ReadInt32(12296), EmbeddedData.ReadInt32(12300), EmbeddedData.ReadInt32(12304), EmbeddedData.ReadInt32(12308), (DateTimeKind)EmbeddedData.ReadInt32(12312));
            DateTime displayTime = epoch.ToLocalTime();
            displayTime = displayTime.AddSeconds(e.localTime);

            var yearText = Convert.ToString(displayTime.Year);
            var monthText = PadToLength(Convert.ToString(displayTime.Month), EmbeddedData.ReadInt32(12316));
            var dayText = PadToLength(Convert.ToString(displayTime.Day), EmbeddedData.ReadInt32(12320));
            var hourText = "";
            var hourSuffix = "";
            String[] hourParts;

            // If hourFormat matches neither this stored value nor 0, hourText stays empty and the
            // label has no hour.
            if (hourFormat == EmbeddedData.ReadInt32(12324))
            {
                hourText = PadToLength(Convert.ToString(displayTime.Hour), EmbeddedData.ReadInt32(12328));
            }
            else if (hourFormat == 0)
            {
                // BuildLabelPair splits the hour into a display part and a suffix. The suffix is
                // added at the end of the label further down.
                hourParts = BuildLabelPair(Convert.ToString(displayTime.Hour));
                hourSuffix = hourParts[EmbeddedData.ReadInt32(12332)];
                hourText = PadToLength(hourParts[EmbeddedData.ReadInt32(12336)].Trim(), EmbeddedData.ReadInt32(12340));
            }
            
            var displayDateTime = "";

            // 1 gives month-day-year, 2 gives day-month-year, and 0 or any other value gives
            // year-month-day. All three join the parts with the same separator string.
            switch (dateFormat)
            {
                case 1:
                    displayDateTime = displayDateTime + monthText + EmbeddedStrings.ReadString(4165) + dayText + EmbeddedStrings.ReadString(4165) + yearText;
                    break;
                case 2:
                    displayDateTime = displayDateTime + dayText + EmbeddedStrings.ReadString(4165) + monthText + EmbeddedStrings.ReadString(4165) + yearText;
                    break;
                case 0:
                default:
                    displayDateTime = displayDateTime + yearText + EmbeddedStrings.ReadString(4165) + monthText + EmbeddedStrings.ReadString(4165) + dayText;
                    break;
            }

            displayDateTime = displayDateTime
                + EmbeddedStrings.ReadString(9667)
                + hourText
                + EmbeddedStrings.ReadString(4214)
                + PadToLength(Convert.ToString(displayTime.Minute), EmbeddedData.ReadInt32(12452))
                + EmbeddedStrings.ReadString(4214)
                + PadToLength(Convert.ToString(displayTime.Second), EmbeddedData.ReadInt32(12464));

            // The suffix is added only in the hourFormat 0 branch, after the seconds.
            if (hourFormat == 0)
            {
                displayDateTime = string.Concat(displayDateTime, EmbeddedStrings.ReadString(9667), hourSuffix);
            }

            infoLabelThree.Content = displayDateTime;

            // The format is pushed to the control only when the pair differs from the last one
            // applied, so repeated events do not call SetDateTimeFormat again.
            if (lastChannel != dateFormat || lastSubChannel != hourFormat)
            {
                var thisResult = m_view_ocx.SetDateTimeFormat(dateFormat, hourFormat);
                lastChannel = dateFormat;
                lastSubChannel = hourFormat;
            }
            
            // Visibility is set only on a control that is not disposed, and only when the indexed
            // RowCounts entry equals the stored value.
            if (!m_view_ocx.IsDisposed)
            {
                if (RowCounts[EmbeddedData.ReadInt32(12468)] == EmbeddedData.ReadInt32(12472))
                {
                    m_view_ocx.Visible = EmbeddedData.ReadInt32(12476) != 0;
                }
            }
            
        }

        /// <summary>
        /// Starts from a stored base and walks timeParts from a stored start index with a stored
        /// step. Each part whose number equals a stored marker adds an amount chosen by its index:
        /// index 0 or one of two other stored indexes. A marker at any other index adds nothing. A
        /// part that is not numeric makes Convert.ToInt32 throw.
        /// </summary>
        private String GetOffsetString()
        {
            var commTimeShift = EmbeddedData.ReadInt32(12480);
            for (int i = EmbeddedData.ReadInt32(12484); i < timeParts.Length; i = i + EmbeddedData.ReadInt32(12512))
            {
                if (Convert.ToInt32(timeParts[i]) == EmbeddedData.ReadInt32(12488))
                {
                    if (i == 0)
                    {
                        commTimeShift = commTimeShift + EmbeddedData.ReadInt32(12492);
                    }
                    else if (i == EmbeddedData.ReadInt32(12496))
                    {
                        commTimeShift = commTimeShift + EmbeddedData.ReadInt32(12500);
                    }
                    else if (i == EmbeddedData.ReadInt32(12504))
                    {
                        commTimeShift = commTimeShift + EmbeddedData.ReadInt32(12508);
                    }
                }
            }
            return commTimeShift.ToString();
        }

        #endregion
        #region Left Screenshot

        private void busyPanel_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Marking the press handled stops it from routing on to elements behind the busy
            // panel.
            e.Handled = true;
        }

        private void busyPanel_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            e.Handled = false;
        }
        /// <summary>
        /// Two keys map to Channel9Image and one to Channel16Image. Any other key changes nothing.
        /// Hidden keeps the image's layout space, unlike Collapsed.
        /// </summary>
        private void SetImageVisibility(String channelKey, Boolean visible)
        {
            if (channelKey == EmbeddedStrings.ReadString(11479) || channelKey == EmbeddedStrings.ReadString(11482))
            {
                if (visible) this.Channel9Image.Visibility = System.Windows.Visibility.Visible;
                else this.Channel9Image.Visibility = System.Windows.Visibility.Hidden;
            }
            else if (channelKey == EmbeddedStrings.ReadString(11485))
            {
                if (visible) this.Channel16Image.Visibility = System.Windows.Visibility.Visible;
                else this.Channel16Image.Visibility = System.Windows.Visibility.Hidden;
            }
        }

        /// <summary>
        /// Each of the three stored states sets both channel images from its own pair of stored
        /// flags. Any other state leaves both images as they are.
        /// </summary>
        private void ApplyViewState2(int state)
        {
            if (state == EmbeddedData.ReadInt32(11676))
            {
                SetImageVisibility(EmbeddedStrings.ReadString(11479), EmbeddedData.ReadInt32(11680) != 0);
                SetImageVisibility(EmbeddedStrings.ReadString(11485), EmbeddedData.ReadInt32(11684) != 0);
            }
            else if (state == EmbeddedData.ReadInt32(11688))
            {
                SetImageVisibility(EmbeddedStrings.ReadString(11479), EmbeddedData.ReadInt32(11692) != 0);
                SetImageVisibility(EmbeddedStrings.ReadString(11485), EmbeddedData.ReadInt32(11696) != 0);
            }
            else if (state == EmbeddedData.ReadInt32(11700))
            {
                SetImageVisibility(EmbeddedStrings.ReadString(11479), EmbeddedData.ReadInt32(11704) != 0);
                SetImageVisibility(EmbeddedStrings.ReadString(11485), EmbeddedData.ReadInt32(11708) != 0);
            }
        }
        #endregion

    }
}
