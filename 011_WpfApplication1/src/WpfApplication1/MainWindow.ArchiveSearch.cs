/*
 * Fills and drives an archive search panel: a data grid of archive items, a date picker whose
 * marked days come from a device query, and a double click that downloads one listed item.
 * ProcessArchiveSearch reads the device info for channelNumber, runs a query, then calls
 * BuildArchiveCalendar, which runs a second query and marks the returned days through
 * ArchiveRedLetterDayConverter. LoadArchiveItems turns the flat pendingItemTag array into
 * deviceRows and grid rows, and adg_MouseDoubleClick reads deviceRows back by each row's number.
 * Other handlers set or clear every channel checkbox, or check that the selected item is allowed.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Support;


namespace WpfApplication1
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
       
        private void LoadArchiveItems()
        {
            // Row numbers start at 1 so that NAME minus one is the deviceRows index used on double
            // click.
            int rowNumber = 1;
            EventGrid.Items.Clear();
            string[] tmp_name = (string[])pendingItemTag;
            // pendingItemTag is read as flat groups of four strings; integer division drops a
            // trailing partial group, so 10 strings give 2 rows, and the fourth string of each
            // group is not kept.
            int Tmp_disk_num = tmp_name.Length / 4;
            deviceRows = new string[Tmp_disk_num][];
            for (int i = 0; i < Tmp_disk_num; i++)
            {
                string tvno = tmp_name[i * 4];
                string aakind = tmp_name[i * 4 + 1];
                // Each row holds the row number, then the first three strings of its group; the
                // double-click download later parses index 2 as an integer.
                deviceRows[i] = new string[] { rowNumber.ToString(), tvno, aakind, tmp_name[i * 4 + 2] };
                rowNumber++;
            }

            // deviceRows is filled in the same order the grid rows are added, and each row's NAME
            // is its deviceRows index plus one.
            for (int i = 0; i < deviceRows.Length; i++)
            {
                MyArchiveData tmpData_fix = new MyArchiveData();
                tmpData_fix.NAME = Convert.ToInt32(deviceRows[i][0]);
                tmpData_fix.UID = deviceRows[i][1];
                tmpData_fix.VTAG = deviceRows[i][2] + "";
                EventGrid.Items.Add(tmpData_fix);
            }
        }

        private int GetConfigValue(int base_index)
        {
            // Both fields are passed by ref, so the call can replace the arrays that
            // LoadArchiveItems later reads.
            int getRN = mConfigOcx.GetRecordData(base_index, ref selectedItemTag, ref pendingItemTag);
            return getRN;
        }

        private void archive_btc_Click(object sender, RoutedEventArgs e)
        {
            // Clears every channel checkbox; archive_bto_Click below sets them all instead.
            for (int i = 0; i < channelCheckBoxes.Length; i++)
            {
                channelCheckBoxes[i].IsChecked = false;
            }
            return;
        }

        internal void archive_bto_Click(object sender, RoutedEventArgs e)
        {
            for (int i = 0; i < channelCheckBoxes.Length; i++)
            {
                channelCheckBoxes[i].IsChecked = true;
            }
            return;
        }

        internal void archiveCK_checked(object sender, RoutedEventArgs e)
        {
        }
        private void  SetupGridColumns()
        {
            DataGridTextColumn viewname = new DataGridTextColumn();
            DataGridTextColumn logicalnumber = new DataGridTextColumn();
            DataGridTextColumn codenumber = new DataGridTextColumn();
            EventGrid.Columns.Add(viewname);
            EventGrid.Columns.Add(logicalnumber);
            EventGrid.Columns.Add(codenumber);
      
            viewname.CellStyle = (Style)this.Resources["centeralign"];
            logicalnumber.CellStyle = (Style)this.Resources["centeralign"];
            codenumber.CellStyle = (Style)this.Resources["centeralign"];
            // The new columns are addressed as indexes 3 to 5, so the grid must already hold three
            // columns before this runs, or the indexer throws.
            EventGrid.Columns[3].Width = new DataGridLength(100);
            EventGrid.Columns[4].Width = new DataGridLength(1, DataGridLengthUnitType.Star);
            EventGrid.Columns[5].Width = new DataGridLength(100);

            // The binding paths must match the MyArchiveData property names filled in
            // LoadArchiveItems.
            viewname.Binding = new System.Windows.Data.Binding("NAME");
            logicalnumber.Binding = new System.Windows.Data.Binding("UID");
            codenumber.Binding = new System.Windows.Data.Binding("VTAG");

            viewname.Header = resourceText04;
            logicalnumber.Header = resourceText05;
            codenumber.Header = resourceText06;
        }
        private bool CheckSelectedItem()
        {
            int SelectCam = Convert.ToInt32(GetSplitPart(lastSelectedItemUid, 1));
            // Only an item whose second split part is 999 passes; any other value shows the
            // message and collapses the three expanders.
            if (SelectCam != 999)
            {
                MessageBoxResult rsltMessageBox = MessageBox.Show(noSelectionMessage);
                expanderPlayback.IsExpanded = false;
                detailsExpander.IsExpanded = false;
                expanderSettings.IsExpanded = false;
                return false;
            }
            return true;
        }

        private int BuildArchiveCalendar()
        {
            
            // The device info array gives the map name at 0, position at 1, and the from and to
            // values at 2 and 3.
            string[] disk_map_name_arr = deviceInfo.get_device_info(channelNumber, 4, false);
            string map_name = disk_map_name_arr[0];
            string map_from = disk_map_name_arr[2];
            string map_to = disk_map_name_arr[3];
            int map_pos = Convert.ToInt32(disk_map_name_arr[1]);
            string disk_map_name = "";
            int cam_no = 0;

            // Unlike ProcessArchiveSearch, this query uses the name and number resolved here
            // rather than the raw map name and position.
            bool data_pos_res = Global.getDestinationAddressPort(map_name, map_pos, ref disk_map_name, ref cam_no);
            
            // A query rejected by HandleDeviceCode stops the build with 100, before the calendar
            // is touched.
            if (HandleDeviceCode(QueryConfigItem(disk_map_name, cam_no, map_from, map_to)) == 0)
            {
                return 100;
            }

            #region 달력 이벤트
            Int32 diskmap_day = 0;

            ArchiveRedLetterDayConverter converter = new ArchiveRedLetterDayConverter();
            // A new converter replaces the shared instance on each build, so days marked by an
            // earlier search are dropped.
            ArchiveRedLetterDayConverter.Instance = converter;

            for (int i = 0; i < 4; i += 4)
            {
                if (i == 0)
                {
                    diskmap_day = 1;
                    configValue = new VariantWrapper(diskmap_day);
                    // The request sends the year and DisplayDate.Month minus one as strings; with
                    // i fixed at 0, March sends "2".
                    string[] day_arr = { EndDatePicker.DisplayDate.Year.ToString(), (EndDatePicker.DisplayDate.Month - 1 + i).ToString() };
                    dateArray = new VariantWrapper(day_arr);
                    int day_count = GetConfigItem(dateCount);
                    // dateArray is read back as flat year, month and day triples, day_count of
                    // them; j = 1 reads indexes 3, 4 and 5.
                    string[] cum = (string[])dateArray;
                    for (int j = 0; j < day_count; j++)
                    {
                        converter.setDict(new DateTime(Convert.ToInt32(cum[j * 3]), Convert.ToInt32(cum[j * 3 + 1]), Convert.ToInt32(cum[j * 3 + 2])), "");
                    }
                }
            }

            // Limits the picker to today, so later months cannot be shown.
            EndDatePicker.DisplayDateEnd = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);

            EndDatePicker.DisplayDateChanged += new EventHandler<System.Windows.Controls.CalendarDateChangedEventArgs>(archiveCalenderSearchDiskMap_DisplayDateChanged);

            // The display moves a month forward with min_step_day_d at 1, so the handler swallows
            // that change, then moves back with it at 0, so the handler marks days for the
            // original month.
            DateTime ZZZ = EndDatePicker.DisplayDate;
            min_step_day_d = 1;
            EndDatePicker.DisplayDate = ZZZ.AddMonths(1);
            min_step_day_d = 0;
            EndDatePicker.DisplayDate = ZZZ;
            #endregion 달력 이벤트
            return 0; 
        }
        private int ProcessArchiveSearch()
        {
            string[] disk_map_name_arr = deviceInfo.get_device_info(channelNumber, 4, false);
            string map_name = disk_map_name_arr[0];
            string map_from = disk_map_name_arr[2];
            string map_to = disk_map_name_arr[3];
            int map_pos = Convert.ToInt32(disk_map_name_arr[1]);

            // Returns 100 when the query is rejected, 300 when the calendar build fails, and 200
            // on success.
            if (HandleDeviceCode(QueryConfigItem(map_name, map_pos, map_from, map_to)) == 0)
            {
                return 100;
            }

            int cam_no = Convert.ToInt32(GetSplitPart(lastSelectedItemUid, 1));
            int ch_no = Convert.ToInt32(GetSplitPart(lastSelectedItemUid, 2));

            this.Cursor = Cursors.Wait;
            this.ForceCursor = true;
            deviceId = channelNumber;
            ResetArchiveView();

            if (BuildArchiveCalendar() == 0)
            {
                RefreshView3();
                bannerText = "";
                // DispatchPendingCommand runs later through setTimeout, not inside this call.
                setTimeout(500, new Action(DispatchPendingCommand));
            }
            else
            {
                return 300;
            }
            return 200;
        }
        private void adg_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            DataGrid grid = sender as DataGrid;
            // The row number in NAME starts at 1 and gives the deviceRows index, also when the
            // grid is sorted; -1 when no row is selected.
            MyArchiveData selected = grid.SelectedItem as MyArchiveData;
            int index = selected == null ? -1 : selected.NAME - 1;
            if (index < 0)
            {
                return;
            }
            // The download uses the row's UID, its VTAG parsed as an integer, and the fourth
            // stored string.
            FileDownloader downloader = new FileDownloader(0);
            downloader.SetDialogTexts(resourceText37, resourceText38, resourceText39, resourceText40);
            downloader.StartDownload(deviceRows[index][1], Convert.ToInt32(deviceRows[index][2]), deviceRows[index][3]);
        }
        private void archiveCalenderSearchDiskMap_DisplayDateChanged(object sender, System.Windows.Controls.CalendarDateChangedEventArgs e)
        {
            // A change made while min_step_day_d is 1 is skipped once and resets the flag; any
            // other change redraws the marked days.
            if (min_step_day_d == 0)
            {
                ShowRedLetterDays();
                return;
            }
            min_step_day_d = 0;
        }
    }
        
}
