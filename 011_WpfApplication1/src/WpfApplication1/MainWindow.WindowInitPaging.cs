/*
 * Sets up the main window and pages through record results. InitializeWindow shows a wait cursor,
 * lays out the window, reads a settings array from deviceInfo.get_device_info for channelNumber
 * and copies chosen entries into the device selection, pageNames, durationText and deviceCode;
 * ClearWindowState later re-enables the window and drops the cursor. page_btn_click moves a range
 * held in columnIndexes according to which DockPanel was clicked, packs that range into dateArray,
 * queries mConfigOcx through ReadConfigValue and rebuilds the rows for the mode in modeComboBox.
 * OnTimestampChanged stores the ticks as text in pageNames and then runs RefreshPage.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Runtime.InteropServices;

namespace WpfApplication1
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// The view control is initialized before layout, and DoEvents pumps pending UI-thread
        /// messages so the layout and wait cursor are processed before the blocking device query
        /// below.
        /// </summary>
        private void InitializeWindow()
        {
            InitializeViewOcx();
            // OverrideCursor applies to the whole application until it is set back to null, which
            // ClearWindowState does.
            Mouse.OverrideCursor = Cursors.Wait;
            this.IsEnabled = Support.EmbeddedData.ReadInt32(14216) != 0;
            ApplyLayout();
            System.Windows.Forms.Application.DoEvents();
            connectionState = Support.EmbeddedData.ReadInt32(14220);

            // Every settings lookup below uses a position read from Support.EmbeddedData; a
            // position past the array's length throws IndexOutOfRangeException.
            string[] settings = deviceInfo.get_device_info(channelNumber, Support.EmbeddedData.ReadInt32(14224), Support.EmbeddedData.ReadInt32(14228) != 0);
            ApplyDeviceSelection(settings[Support.EmbeddedData.ReadInt32(14232)]);
            RefreshView();
            displayMode = Support.EmbeddedData.ReadInt32(14236);
            // pageNames is shared state: OnTimestampChanged also writes it and RefreshPage reads
            // basePath from it.
            pageNames[Support.EmbeddedData.ReadInt32(14240)] = settings[Support.EmbeddedData.ReadInt32(14244)];

            durationText.Text = settings[Support.EmbeddedData.ReadInt32(14248)];
            ClearResults();
            ShowPageControls();
            deviceCode = settings[Support.EmbeddedData.ReadInt32(14252)];
            BuildControls();

            ShowRedLetterDays();
            bannerText = Support.EmbeddedStrings.ReadString(5327);

            // DispatchPendingCommand is handed to setTimeout with a stored double instead of being
            // called directly at the end of initialization.
            MainWindow.setTimeout(Support.EmbeddedData.ReadDouble(14256), new System.Action(DispatchPendingCommand));
        }

        private void ClearWindowState()
        {
            this.IsEnabled = Support.EmbeddedData.ReadInt32(14264) != 0;
            // Setting OverrideCursor to null lets each element show its own cursor again.
            Mouse.OverrideCursor = null;
        }

        public void tDvt_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Convert.ToInt32 turns a null part into 0 and throws FormatException on non-numeric
            // text; the expanders change only when the part equals the stored value.
            if (Convert.ToInt32(GetSplitPart(lastSelectedItemUid, Support.EmbeddedData.ReadInt32(14268))) == Support.EmbeddedData.ReadInt32(14272))
            {
                expanderPlayback.IsExpanded = Support.EmbeddedData.ReadInt32(14276) != 0;
                detailsExpander.IsExpanded = Support.EmbeddedData.ReadInt32(14280) != 0;
            }
        }

        private void RefreshPage(int count)
        {
            int iconIndex = MapIconIndex(ItemCount);
            // isLocked is assigned before and after the view updates, so anything reading it
            // during ApplyViewState and UpdateStateImages sees the first value.
            isLocked = Support.EmbeddedData.ReadInt32(14284) != 0;
            basePath = pageNames[Support.EmbeddedData.ReadInt32(14288)];
            int page = SelectPage(ItemCount, Support.EmbeddedData.ReadInt32(14292), Support.EmbeddedData.ReadInt32(14296) != 0);
            pageSize = Support.EmbeddedData.ReadInt32(14300);
            frameDelay = Support.EmbeddedData.ReadInt32(14304);
            ApplyViewState(Support.EmbeddedData.ReadInt32(14308));
            UpdateStateImages(Support.EmbeddedData.ReadInt32(14312));
            isLocked = Support.EmbeddedData.ReadInt32(14316) != 0;
        }

        private void OnTimestampChanged(long ticks, int count)
        {
            // lastTicks keeps the raw value while its decimal text goes into pageNames for
            // RefreshPage.
            lastTicks = ticks;
            string text = ticks.ToString();
            pageNames[Support.EmbeddedData.ReadInt32(14320)] = text;
            RefreshPage(count);
        }

        private void LoadPageRows()
        {
            // Fills one CameraTable row per camera, up to the count parsed from settings;
            // NameLabels, DetailBlocks, ItemNames, CameraTable and the rows from
            // get_device_camera_info must each have at least that many entries.
            string[] settings = deviceInfo.get_device_info(channelNumber, Support.EmbeddedData.ReadInt32(14324), Support.EmbeddedData.ReadInt32(14328) != 0);
            string[][] rows = deviceInfo.get_device_camera_info(channelNumber);
            int index = Support.EmbeddedData.ReadInt32(14332);
            // The bound is parsed again on every pass, so a non-numeric settings entry throws
            // FormatException before any row is filled.
            while (index < Convert.ToInt32(settings[Support.EmbeddedData.ReadInt32(14364)]))
            {
                CameraTable[index] = new string[Support.EmbeddedData.ReadInt32(14336)];
                CameraTable[index][Support.EmbeddedData.ReadInt32(14340)] = Support.EmbeddedStrings.ReadString(203);
                CameraTable[index][Support.EmbeddedData.ReadInt32(14344)] = channelNumber.ToString();
                CameraTable[index][Support.EmbeddedData.ReadInt32(14348)] = index.ToString();
                // The settings position does not depend on index, so every label gets the same
                // text.
                NameLabels[index].Text = settings[Support.EmbeddedData.ReadInt32(14352)];
                DetailBlocks[index].Text = rows[index][Support.EmbeddedData.ReadInt32(14356)];
                ItemNames[index] = Support.EmbeddedStrings.ReadString(203);
                index += Support.EmbeddedData.ReadInt32(14360);
            }
        }

        private int ReadConfigValue(int index)
        {
            // configValue and dateArray go by ref, so SearchRecordData may replace them;
            // page_btn_click sets both before calling.
            return mConfigOcx.SearchRecordData(index, ref configValue, ref dateArray);
        }

        /// <summary>
        /// 单击页码方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        internal void page_btn_click(object sender, RoutedEventArgs e)
        {
            // A sender that is not a DockPanel throws InvalidCastException here.
            DockPanel panel = (DockPanel)sender;
            string tag = panel.Name;

            // Ceiling division gives the page count: with a total of 25 and a divisor of 10, 25/10
            // is 2 and the remainder 5 adds one, giving 3; a zero divisor throws
            // DivideByZeroException.
            int row = columnIndexes[Support.EmbeddedData.ReadInt32(14368)] / Support.EmbeddedData.ReadInt32(14372);
            if (columnIndexes[Support.EmbeddedData.ReadInt32(14376)] % Support.EmbeddedData.ReadInt32(14380) != 0)
            {
                row += Support.EmbeddedData.ReadInt32(14384);
            }
            int k = Support.EmbeddedData.ReadInt32(14388);
            // VariantWrapper makes COM interop pass k as a VARIANT by reference.
            configValue = new VariantWrapper(k);

            string str = panel.Name;
            // Each branch compares the panel Name with a stored string; a null or unmatched Name
            // falls to the last else, which resets the range the same way as this branch.
            if (str != null && str == Support.EmbeddedStrings.ReadString(11699))
            {
                columnIndexes[Support.EmbeddedData.ReadInt32(14392)] = Support.EmbeddedData.ReadInt32(14396);
                if (columnIndexes[Support.EmbeddedData.ReadInt32(14400)] >= Support.EmbeddedData.ReadInt32(14404))
                {
                    columnIndexes[Support.EmbeddedData.ReadInt32(14408)] = Support.EmbeddedData.ReadInt32(14412);
                }
                else
                {
                    columnIndexes[Support.EmbeddedData.ReadInt32(14416)] = columnIndexes[Support.EmbeddedData.ReadInt32(14420)];
                }
                PageTextBox.Text = Support.EmbeddedStrings.ReadString(106);
            }
            else if (str != null && str == Support.EmbeddedStrings.ReadString(11710))
            {
                // Steps both range ends back; if the lower end drops below the stored minimum,
                // both are reset before the page number is worked out by the same ceiling
                // division.
                columnIndexes[Support.EmbeddedData.ReadInt32(14424)] = columnIndexes[Support.EmbeddedData.ReadInt32(14428)] - Support.EmbeddedData.ReadInt32(14432);
                columnIndexes[Support.EmbeddedData.ReadInt32(14436)] = columnIndexes[Support.EmbeddedData.ReadInt32(14440)] - Support.EmbeddedData.ReadInt32(14444);

                if (columnIndexes[Support.EmbeddedData.ReadInt32(14448)] < Support.EmbeddedData.ReadInt32(14452))
                {
                    columnIndexes[Support.EmbeddedData.ReadInt32(14456)] = Support.EmbeddedData.ReadInt32(14460);
                    columnIndexes[Support.EmbeddedData.ReadInt32(14464)] = Support.EmbeddedData.ReadInt32(14468);
                }
                int num3 = columnIndexes[Support.EmbeddedData.ReadInt32(14472)] / Support.EmbeddedData.ReadInt32(14476);
                if (columnIndexes[Support.EmbeddedData.ReadInt32(14480)] % Support.EmbeddedData.ReadInt32(14484) != 0)
                {
                    num3 += Support.EmbeddedData.ReadInt32(14488);
                }
                PageTextBox.Text = Convert.ToString(num3);
            }
            else if (str != null && str == Support.EmbeddedStrings.ReadString(11466))
            {
                // With an empty box the range stays as it was, yet the query below still runs.
                if (PageTextBox.Text != "")
                {
                    // int.Parse throws FormatException on non-numeric text and OverflowException
                    // on values outside int.
                    int num2 = int.Parse(PageTextBox.Text.ToString());
                    // Clamps the requested page between a stored lower bound and row, the page
                    // count.
                    if (num2 <= Support.EmbeddedData.ReadInt32(14492))
                    {
                        num2 = Support.EmbeddedData.ReadInt32(14496);
                    }
                    else if (num2 > row)
                    {
                        num2 = row;
                    }
                    // Start is a base plus (page minus an offset) times the page size, end is page
                    // times size: with base 1, offset 1, size 10 and page 3 the range is 21 to 30.
                    columnIndexes[Support.EmbeddedData.ReadInt32(14500)] = Support.EmbeddedData.ReadInt32(14504) + (num2 - Support.EmbeddedData.ReadInt32(14508)) * Support.EmbeddedData.ReadInt32(14512);
                    columnIndexes[Support.EmbeddedData.ReadInt32(14516)] = num2 * Support.EmbeddedData.ReadInt32(14520);
                    PageTextBox.Text = Convert.ToString(num2);
                }
            }
            else if (str != null && str == Support.EmbeddedStrings.ReadString(11727))
            {
                // Steps both ends forward, then clamps the end to the total kept in another
                // columnIndexes slot.
                columnIndexes[Support.EmbeddedData.ReadInt32(14524)] = columnIndexes[Support.EmbeddedData.ReadInt32(14528)] + Support.EmbeddedData.ReadInt32(14532);
                columnIndexes[Support.EmbeddedData.ReadInt32(14536)] = columnIndexes[Support.EmbeddedData.ReadInt32(14540)] + Support.EmbeddedData.ReadInt32(14544);
                if (columnIndexes[Support.EmbeddedData.ReadInt32(14548)] > columnIndexes[Support.EmbeddedData.ReadInt32(14552)])
                {
                    columnIndexes[Support.EmbeddedData.ReadInt32(14556)] = columnIndexes[Support.EmbeddedData.ReadInt32(14560)];
                }
                int num4 = columnIndexes[Support.EmbeddedData.ReadInt32(14564)] / Support.EmbeddedData.ReadInt32(14568);
                if (columnIndexes[Support.EmbeddedData.ReadInt32(14572)] % Support.EmbeddedData.ReadInt32(14576) != 0)
                {
                    num4 += Support.EmbeddedData.ReadInt32(14580);
                }
                PageTextBox.Text = Convert.ToString(num4);
            }
            else if (str != null && str == Support.EmbeddedStrings.ReadString(11744))
            {
                if (columnIndexes[Support.EmbeddedData.ReadInt32(14584)] >= Support.EmbeddedData.ReadInt32(14588))
                {
                    // Start of the last page: with a total of 25, page size 10 and base 1, 25 - 25
                    // % 10 + 1 gives 21; the end becomes the total and the box shows row.
                    columnIndexes[Support.EmbeddedData.ReadInt32(14592)] = columnIndexes[Support.EmbeddedData.ReadInt32(14596)] - columnIndexes[Support.EmbeddedData.ReadInt32(14600)] % Support.EmbeddedData.ReadInt32(14604) + Support.EmbeddedData.ReadInt32(14608);
                }
                else
                {
                    columnIndexes[Support.EmbeddedData.ReadInt32(14612)] = Support.EmbeddedData.ReadInt32(14616);
                }
                columnIndexes[Support.EmbeddedData.ReadInt32(14620)] = columnIndexes[Support.EmbeddedData.ReadInt32(14624)];
                PageTextBox.Text = Convert.ToString(row);
            }
            else
            {
                columnIndexes[Support.EmbeddedData.ReadInt32(14628)] = Support.EmbeddedData.ReadInt32(14632);
                if (columnIndexes[Support.EmbeddedData.ReadInt32(14636)] >= Support.EmbeddedData.ReadInt32(14640))
                {
                    columnIndexes[Support.EmbeddedData.ReadInt32(14644)] = Support.EmbeddedData.ReadInt32(14648);
                }
                else
                {
                    columnIndexes[Support.EmbeddedData.ReadInt32(14652)] = columnIndexes[Support.EmbeddedData.ReadInt32(14656)];
                }
            }

            // The two range ends go in as strings and are wrapped so SearchRecordData receives
            // them through dateArray.
            string[] obj = new string[Support.EmbeddedData.ReadInt32(14660)];
            obj[Support.EmbeddedData.ReadInt32(14664)] = columnIndexes[Support.EmbeddedData.ReadInt32(14668)].ToString();
            obj[Support.EmbeddedData.ReadInt32(14672)] = columnIndexes[Support.EmbeddedData.ReadInt32(14676)].ToString();
            string[] d = obj;
            dateArray = new VariantWrapper(d);
            // The search result is kept in columnIndexes, so the next click works from updated
            // values.
            columnIndexes[Support.EmbeddedData.ReadInt32(14680)] = ReadConfigValue(valueIndex);
            // Old results are cleared before the rows are rebuilt for the new range.
            ClearResults();

            // Index 0 fills rows with PopulateRows, 1 and 2 with BuildRowTable; any other index,
            // including -1 with nothing selected, fills no rows, though the page controls are
            // still updated.
            switch (modeComboBox.SelectedIndex)
            {
                case 0:
                    PopulateRows();
                    break;
                case 1:
                case 2:
                    BuildRowTable();
                    break;
            }
            UpdatePageControls();
        }
    }
}
