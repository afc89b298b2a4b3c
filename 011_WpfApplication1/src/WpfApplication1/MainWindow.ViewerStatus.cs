/*
 * Routes status events from the ViewOCX viewer control to label updates, channel switches, layout
 * changes or a delayed command, and re-sizes the video grid when the expander's width changes.
 * Event type codes, offsets and thresholds are read from EmbeddedData at run time, so each branch
 * is picked by comparing e.nType with a loaded value rather than a literal. The status handler
 * writes the shared fields RowCounts, activeChannel, channelId, selectedValue and bannerText.
 * JoinIndexedParts turns the digit string of a number into a list of formatted positions for the
 * status and result labels. GetSplitPart picks a field from a delimited string according to how
 * many parts it splits into.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using AxViewOCXLib;
using Support;

namespace WpfApplication1
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Re-runs the video grid sizing only when the width changed, and only when RowCounts
        /// passes one of two checks; the grid handler is passed null for both sender and arguments.
        /// </summary>
        private void Main_expander_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (RowCounts[EmbeddedData.ReadInt32(10784)] == 0)
            {
                Size previousSize = e.PreviousSize;
                double previousValue = previousSize.Width;
                Size newSize = e.NewSize;
                // An exact double comparison, so a change in height alone does not resize the
                // grid.
                if (previousValue != newSize.Width)
                {
                    this.Video_grid_SizeChanged(null, null);
                }
            }
            else
            {
                if (RowCounts[EmbeddedData.ReadInt32(10788)] == EmbeddedData.ReadInt32(10792))
                {
                    Size previousSize = e.PreviousSize;
                    double previousValue = previousSize.Width;
                    Size newSize = e.NewSize;
                    if (previousValue != newSize.Width)
                    {
                        this.Video_grid_SizeChanged(null, null);
                    }
                }
            }
        }

        /// <summary>
        /// The first two checks form an if/else-if that does not return, so control goes on to the
        /// later checks; each later branch returns once it has handled its event type.
        /// </summary>
        public void m_view_ocx_ViewerStatus(object sender, AxViewOCXLib._DViewOCXEvents_ViewerStatusEvent e)
        {
            if (e.nType == EmbeddedData.ReadInt32(10640))
            {
                // The value is stored before DispatchPendingCommand is scheduled, so it is already
                // set when the delayed call runs.
                AutoPlayNext_parameter = e.nData;

                bannerText = EmbeddedStrings.ReadString(200);
                MainWindow.setTimeout(EmbeddedData.ReadDouble(10644), new Action(DispatchPendingCommand));
            }
            else if (e.nType == EmbeddedData.ReadInt32(10652))
            {
                ReadPlayerState();
            }

            if (e.nType == EmbeddedData.ReadInt32(10656))
            {
                // The closure carries this window and the current record into the callback that
                // runs on the UI thread.
                ItemClosure closure = new ItemClosure();
                closure.owner = this;
                // Unless channelMode equals the loaded value, the reported channel is written into
                // RowCounts and activeChannel is copied back out of RowCounts.
                if (channelMode != EmbeddedData.ReadInt32(10660))
                {
                    RowCounts[EmbeddedData.ReadInt32(10664)] = e.nData;
                    activeChannel = RowCounts[EmbeddedData.ReadInt32(10668)];
                }
                m_view_ocx.SetActiveCH(e.nData);
                closure.currentItem = FindOrCreateRecord();
                // Dispatcher.Invoke blocks until closure.Execute finishes, so channelId is read
                // from the record only after the callback has run.
                this.Dispatcher.Invoke(new PortChangedCallback(closure.Execute), new object[EmbeddedData.ReadInt32(10672)]);
                channelId = closure.currentItem.checkZoom;
                return;
            }

            if (e.nType == EmbeddedData.ReadInt32(10676))
            {
                StatusLabel.Content = "";
                return;
            }

            if (e.nType == EmbeddedData.ReadInt32(10680))
            {
                // Convert.ToString(int, int) accepts only bases 2, 8, 10 or 16 and throws
                // ArgumentException for any other loaded base.
                string text = Convert.ToString(e.nData, EmbeddedData.ReadInt32(10684));
                // The suffix goes after the position list, while the result label below puts its
                // prefix before the list.
                string suffix = string.Concat(EmbeddedStrings.ReadString(9667), Properties.Resources.statusSuffixText);
                StatusLabel.Content = string.Concat(JoinIndexedParts(text.ToCharArray(), EmbeddedData.ReadInt32(10688)), suffix);
                return;
            }

            if (e.nType == EmbeddedData.ReadInt32(10692))
            {
                string text = Convert.ToString(e.nData, EmbeddedData.ReadInt32(10696));
                string prefix = string.Concat(Properties.Resources.resultPrefixText, EmbeddedStrings.ReadString(9667));
                ResultLabel.Content = string.Concat(prefix, JoinIndexedParts(text.ToCharArray(), EmbeddedData.ReadInt32(10700)));
                return;
            }

            if (e.nType == EmbeddedData.ReadInt32(10704))
            {
                ResultLabel.Content = "";
                return;
            }

            if (e.nType == EmbeddedData.ReadInt32(10708))
            {
                // Reuses the back-image click handler, passing null for both arguments.
                this.img_back_MouseDown(null, null);
                return;
            }

            if (e.nType == EmbeddedData.ReadInt32(10712))
            {
                // Channels at or above MAX_CHANNEL are ignored before the cursor is changed.
                if (activeChannel >= MAX_CHANNEL)
                {
                    return;
                }
                this.Cursor = Cursors.Wait;
                if (RowCounts[EmbeddedData.ReadInt32(10716)] == 0)
                {
                    // The cast truncates the square root, so a count of 9 gives 3 and a count of
                    // 10 also gives 3.
                    selectedValue = (int)Math.Sqrt(RowCounts[EmbeddedData.ReadInt32(10720)]);
                    SwitchLayout(EmbeddedData.ReadInt32(10724));
                }
                else
                {
                    SwitchLayout(selectedValue);
                }
                this.Cursor = null;
                return;
            }
        }

        /// <summary>
        /// Walks the digit characters and, for each digit equal to a loaded value, appends TEMP
        /// plus the formatted position. Mode 0 walks backwards from the end with a counter, and any
        /// other mode walks forwards using the index plus an offset. Convert.ToInt32 on a
        /// one-character string throws FormatException for a letter such as a hex digit.
        /// </summary>
        private string JoinIndexedParts(char[] chCharsTemp, int iChCharsWhichFunction = 0)
        {
            string TEMP = EmbeddedStrings.ReadString(11115);
            string temp2 = "";
            if (iChCharsWhichFunction == 0)
            {
                int tempLeft = EmbeddedData.ReadInt32(10732);
                for (int i = chCharsTemp.Length - EmbeddedData.ReadInt32(10736); i >= EmbeddedData.ReadInt32(10760); i -= EmbeddedData.ReadInt32(10756))
                {
                    if (Convert.ToInt32(char.ToString(chCharsTemp[i])) == EmbeddedData.ReadInt32(10740))
                    {
                        temp2 = string.Concat(temp2, TEMP, string.Format(EmbeddedStrings.ReadString(409), tempLeft));
                        // Whether a separator is added depends only on the position of this digit,
                        // not on whether a later digit matches.
                        if (i - EmbeddedData.ReadInt32(10744) >= EmbeddedData.ReadInt32(10748))
                        {
                            temp2 = string.Concat(temp2, EmbeddedStrings.ReadString(11120));
                        }
                    }
                    // The counter moves on at every step, match or not, so it tracks the position
                    // counted from the right end.
                    tempLeft += EmbeddedData.ReadInt32(10752);
                }
            }
            else
            {
                // The forward walk labels each position from the index itself plus a loaded
                // offset, not from a counter.
                for (int j = EmbeddedData.ReadInt32(10764); j < chCharsTemp.Length; j += EmbeddedData.ReadInt32(10780))
                {
                    if (Convert.ToInt32(char.ToString(chCharsTemp[j])) == EmbeddedData.ReadInt32(10768))
                    {
                        temp2 = string.Concat(temp2, TEMP, string.Format(EmbeddedStrings.ReadString(409), j + EmbeddedData.ReadInt32(10772)));
                        if (j < chCharsTemp.Length - EmbeddedData.ReadInt32(10776))
                        {
                            temp2 = string.Concat(temp2, EmbeddedStrings.ReadString(11120));
                        }
                    }
                }
            }
            return temp2;
        }

        /// <summary>
        /// The sender must be a Window whose Title parses as an integer. That number is the slot
        /// cleared in CameraTable, NameLabels, DetailBlocks and ItemNames before the view is
        /// rebuilt. A non-numeric title makes Convert.ToInt32 throw FormatException.
        /// </summary>
        private void MouseRightClick(object sender, MouseButtonEventArgs e)
        {
            Window win_temp = (Window)sender;
            int TEMP = Convert.ToInt32(win_temp.Title);
            // The slot gets a new empty array rather than null, with its length read from
            // EmbeddedData.
            CameraTable[TEMP] = new string[EmbeddedData.ReadInt32(10796)];
            this.NameLabels[TEMP].Text = null;
            this.DetailBlocks[TEMP].Text = null;
            ItemNames[TEMP] = null;
            this.RebuildView();
        }

        /// <summary>
        /// Null or empty input returns the default string. Otherwise the input is split, and the
        /// number of parts picks a block in which position minus an offset maps to a part index or
        /// to fixed text.
        /// </summary>
        private string GetSplitPart(string intInput, int position)
        {
            if (intInput == null || string.Compare(intInput, "") == 0)
            {
                return EmbeddedStrings.ReadString(11125);
            }
            string TEMP = intInput;
            string[] firstSplit;
            // Any slot of this array left unset holds '\0', which Split also uses as a separator.
            char[] charTempInput = new char[EmbeddedData.ReadInt32(10800)];
            charTempInput[EmbeddedData.ReadInt32(10804)] = (char)EmbeddedData.ReadInt32(10808);
            firstSplit = TEMP.Split(charTempInput);
            if (firstSplit.Length == EmbeddedData.ReadInt32(10812))
            {
                // In every block, case 3 returns fixed text for that part count instead of a split
                // part.
                switch (position - EmbeddedData.ReadInt32(10816))
                {
                    case 0:
                        return firstSplit[EmbeddedData.ReadInt32(10820)];

                    case 3:
                        return EmbeddedStrings.ReadString(106);

                    default:
                        return EmbeddedStrings.ReadString(11125);
                }
            }
            if (firstSplit.Length == EmbeddedData.ReadInt32(10824))
            {
                switch (position - EmbeddedData.ReadInt32(10828))
                {
                    case 0:
                        return firstSplit[EmbeddedData.ReadInt32(10832)];

                    case 1:
                        return firstSplit[EmbeddedData.ReadInt32(10836)];

                    case 3:
                        return EmbeddedStrings.ReadString(11132);

                    default:
                        return EmbeddedStrings.ReadString(11125);
                }
            }
            if (firstSplit.Length == EmbeddedData.ReadInt32(10840))
            {
                switch (position - EmbeddedData.ReadInt32(10844))
                {
                    case 0:
                        return firstSplit[EmbeddedData.ReadInt32(10848)];

                    case 1:
                        return firstSplit[EmbeddedData.ReadInt32(10852)];

                    case 2:
                        return firstSplit[EmbeddedData.ReadInt32(10856)];

                    case 3:
                        return EmbeddedStrings.ReadString(11135);

                    default:
                        return EmbeddedStrings.ReadString(11125);
                }
            }
            // Only this block has a case 4, which returns a further split part.
            if (firstSplit.Length == EmbeddedData.ReadInt32(10860))
            {
                switch (position - EmbeddedData.ReadInt32(10864))
                {
                    case 0:
                        return firstSplit[EmbeddedData.ReadInt32(10868)];

                    case 1:
                        return firstSplit[EmbeddedData.ReadInt32(10872)];

                    case 2:
                        return firstSplit[EmbeddedData.ReadInt32(10876)];

                    case 3:
                        return EmbeddedStrings.ReadString(2331);

                    case 4:
                        return firstSplit[EmbeddedData.ReadInt32(10880)];

                    default:
                        return EmbeddedStrings.ReadString(11125);
                }
            }
            // A part count that matches none of the four blocks falls back to the same default
            // string used for empty input.
            return EmbeddedStrings.ReadString(11125);
        }
    }

}
