/*
 * Turns the flat string array returned by the config control's record search into grid rows, and
 * manages the connection parameters and search-panel visibility around it. GetConfigItem passes
 * the shared dateArray and configValue fields by reference to SearchRecordData, and BuildRowTable
 * then reads dateArray in groups of five entries. Each group becomes a four-string row in rows and
 * a MyData item in PageGrid. QueryConfigItem remembers the last accepted connection settings in
 * cachedKey, so repeated identical calls do not reach SetParameter again.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;


namespace WpfApplication1
{
    /// <summary>
    /// MainWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Row ids continue from columnIndexes[1] and increase by one per group; the last group's
        /// fifth entry is left in basePath.
        /// </summary>
        private void BuildRowTable()
        {
            int itemCount = columnIndexes[1];

            String[] _devlist = (String[])dateArray;
            // At most 32 entries are read. With 32 entries, rows gets 32 / 5 = 6 slots and the
            // loop runs for i = 0, 5, ..., 25, so entries 30 and 31 are ignored; with 12 entries
            // there are 2 rows and entries 10 and 11 are ignored.
            int devlist_size = _devlist.Length < 32 ? _devlist.Length : 32;


            rows = new string[devlist_size / 5][];

            // mode decides the field order of the first part of each row text, and nCmd decides
            // how the numeric tail is built. Both are also passed to the view control before the
            // loop.
            int mode = deviceInfo.dateTimeFormatOP(1, 0);
            int nCmd = deviceInfo.dateTimeFormatOP(2, 0);//検索対象コマンド
            InitializeViewOcx();
            int ret = m_view_ocx.SetDateTimeFormat(mode, nCmd);
            string ipinfo;
            for (int i = 0; i + 5 <= devlist_size; i += 5)//5ずつで増やしてく
            {
                ipinfo = "";
                // Modes 1 and 2 put entry i last and pass entries i+1 and i+2 through PadToLength
                // with widths 3 and 5. Mode 0 and any other value put entry i first and use width
                // 3.
                switch (mode)
                {
                    case 2:
                        ipinfo = ipinfo + PadToLength(_devlist[i + 1], 5) + ":" + PadToLength(_devlist[i + 2], 5) + ":" + _devlist[i];
                        break;
                    case 1:
                        ipinfo = ipinfo + PadToLength(_devlist[i + 1], 3) + ":" + PadToLength(_devlist[i + 2], 3) + ":" + _devlist[i];
                        break;
                    case 0:
                    default:
                        ipinfo = ipinfo + _devlist[i] + ":" + PadToLength(_devlist[i + 1], 3) + ":" + PadToLength(_devlist[i + 2], 3);
                        break;
                }
                // A NUL character separates the ordered part from the numeric tail that follows.
                ipinfo = ipinfo + "\x00";

                // When nCmd is 0, entry i+2 goes through BuildIndexArray. Its element 4 replaces
                // the raw value in the tail, and its element 0 chooses the "0input" or "1output"
                // suffix.
                if (nCmd == 0)
                {
                    // int.Parse throws FormatException if entry i+2, i+3 or i+4 is not numeric.
                    int[] test = BuildIndexArray(int.Parse(_devlist[i + 2]));
                    ipinfo = ipinfo + string.Format("{0}", test[4]) + "_" + string.Format("{0}", int.Parse(_devlist[i + 3])) + "_" + string.Format("{0}", int.Parse(_devlist[i + 4]));

                    if (test[0] == 0)
                    {
                        ipinfo = ipinfo + "0input";
                    }
                    else
                    {
                        ipinfo = ipinfo + "1output";
                    }
                }
                else
                {
                    ipinfo = ipinfo + string.Format("{0}", int.Parse(_devlist[i + 2])) + "_" + string.Format("{0}", int.Parse(_devlist[i + 3])) + "_" + string.Format("{0}", int.Parse(_devlist[i + 4]));
                }

                // The status text is the condition label, a NUL, and entry i+3 plus one, so a
                // stored 0 is shown as 1.
                string mng = GetConditionText(_devlist[i + 4]) + "\x00" + string.Format("{0}", int.Parse(_devlist[i + 3]) + 1);

                rows[i / 5] = new string[] { itemCount.ToString(), ipinfo, mng, _devlist[i + 4] };
                itemCount++;
                basePath = _devlist[i + 4];
            }

            //全データを検索リストに登録する --DataGrad部分
            for (int i = 0; i < rows.Length; i++)
            {
                // Only the id, row text and status reach the grid. The fourth row element, entry
                // i+4, stays only in rows.
                PageGrid.Items.Add(new MyData { id = int.Parse(rows[i][0]), strDateTime = rows[i][1], strStatus = rows[i][2] });
            }
        }

        private String GetConditionText(String _info)
        {
            string text = string.Empty;

            // Codes 1 to 5 get their label plus a trailing NUL, and any other number gets the
            // default label with no NUL. Non-numeric input makes int.Parse throw.
            switch (int.Parse(_info))
            {
                case 3: text = conditionThreeText + "\x00"; break;
                case 2: text = conditionTwoText + "\x00"; break;
                case 1: text = conditionOneText + "\x00"; break;
                case 4: text = conditionFourText + "\x00"; break;
                case 5: text = conditionFiveText + "\x00"; break;
                default: text = defaultConditionText; break;
            }

            return text;
        }

        private void ClearResults()
        {
            PageGrid.Items.Clear();
        }

        /// <summary>
        /// BuildRowTable reads dateArray, which this call passes by reference, so this call comes
        /// before building rows.
        /// </summary>
        private int GetConfigItem(int index)
        {
            return mConfigOcx.SearchRecordData(index, ref configValue, ref dateArray);
        }

        private int QueryConfigItem(string address, int port, string user, string password)
        {
            // The comparison uses the address and port as given, before they are resolved, so
            // identical input returns 0 without contacting the control.
            if (address == cachedKey[0] && port.ToString() == cachedKey[1] && user == cachedKey[2] && password == cachedKey[3])
            {
                return 0;
            }

            string resolvedAddress = "";
            int resolvedPort = 0;
            Global.getDestinationAddressPort(address, port, ref resolvedAddress, ref resolvedPort);
            int ret = mConfigOcx.SetParameter(resolvedAddress, resolvedPort, user, password);
            // The settings are cached only on a non-negative result, so a failed call is sent
            // again the next time.
            if (ret >= 0)
            {
                cachedKey[0] = address;
                cachedKey[1] = port.ToString();
                cachedKey[2] = user;
                cachedKey[3] = password;
            }
            return ret;
        }

        private void searchCondition_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            ComboBox targetCmb = (sender as ComboBox);

            // A nonzero RowCounts[3] makes the handler skip one selection change and reset the
            // flag. Value 1 hides all three panels, value 2 shows controlPanel and
            // secondWrapPanel, and any other value shows only firstWrapPanel.
            if (RowCounts[3] == 0)
            {
                switch (int.Parse(targetCmb.SelectedValue.ToString()))
                {
                    case 1:
                        controlPanel.Visibility = System.Windows.Visibility.Hidden;
                        firstWrapPanel.Visibility = System.Windows.Visibility.Hidden;
                        secondWrapPanel.Visibility = System.Windows.Visibility.Hidden;
                        break;
                    case 2:
                        controlPanel.Visibility = System.Windows.Visibility.Visible;
                        firstWrapPanel.Visibility = System.Windows.Visibility.Hidden;
                        secondWrapPanel.Visibility = System.Windows.Visibility.Visible;
                        break;
                    default:
                        controlPanel.Visibility = System.Windows.Visibility.Hidden;
                        firstWrapPanel.Visibility = System.Windows.Visibility.Visible;
                        secondWrapPanel.Visibility = System.Windows.Visibility.Hidden;
                        break;
                }
            }
            else
            {
                RowCounts[3] = 0;
            }

        }

        /// <summary>
        /// Only the checkbox at index 1 ends up checked and every other one is cleared. With fewer
        /// than two checkboxes, none is checked.
        /// </summary>
        internal void bto_Click(object sender, RoutedEventArgs e)
        {
            for (int i = 0; i < checkBoxes.Length; i++)
            {
                checkBoxes[i].IsChecked = (i == 1) ? true : false;
            }
        }
    }
}
