/*
 * Rearranges the main window's panels and fills the page grid with rows built from a flat string
 * array. ApplyLayout clears results, shows the page controls, hides child windows below
 * channelMode, sets each panel's visibility from stored integers and resets currentTab.
 * PopulateRows walks dateArray in fixed-size groups and formats each group into one display
 * string. It stores the results in the rows field, then adds one MyData per row to PageGrid.Items.
 * BuildIndexArray turns a single number into a small array for that formatting. The view control
 * is initialized before it receives the date-time format.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Support;

namespace WpfApplication1
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Resets the window to its page view: results are cleared and page controls shown before
        /// the panel visibilities are set.
        /// </summary>
        private void ApplyLayout()
        {
            ClearResults();
            ShowPageControls();
            // Start and step come from stored values; ChildWindows must have an entry for every
            // index below channelMode, or the indexer fails.
            for (int i = EmbeddedData.ReadInt32(12516); i < channelMode; i += EmbeddedData.ReadInt32(12520))
            {
                ChildWindows[i].Hide();
            }
            // The stored integer is cast straight to the Visibility enum, where Visible, Hidden
            // and Collapsed are 0, 1 and 2; the cast itself does not check the range.
            PlaybackGrid.Visibility = (Visibility)EmbeddedData.ReadInt32(12524);
            mainTabs.Visibility = (Visibility)EmbeddedData.ReadInt32(12528);
            OverlayCanvas.Visibility = (Visibility)EmbeddedData.ReadInt32(12532);
            LayoutGrid.Visibility = (Visibility)EmbeddedData.ReadInt32(12536);
            VideoAreaGrid.Visibility = (Visibility)EmbeddedData.ReadInt32(12540);
            bottomGrid.Visibility = (Visibility)EmbeddedData.ReadInt32(12544);
            detailGrid.Visibility = (Visibility)EmbeddedData.ReadInt32(12548);
            PageGrid.Visibility = (Visibility)EmbeddedData.ReadInt32(12552);
            thumbnailPanel.Visibility = (Visibility)EmbeddedData.ReadInt32(12556);
            EventGrid.Visibility = (Visibility)EmbeddedData.ReadInt32(12560);
            // Sets currentTab last, after every panel has been changed.
            currentTab = EmbeddedData.ReadInt32(12564);
        }

        /// <summary>
        /// Changes only three of the panels that ApplyLayout sets and leaves the others as they
        /// are.
        /// </summary>
        private void ApplyPanelVisibility()
        {
            detailGrid.Visibility = (Visibility)EmbeddedData.ReadInt32(12568);
            LayoutGrid.Visibility = (Visibility)EmbeddedData.ReadInt32(12572);
            VideoAreaGrid.Visibility = (Visibility)EmbeddedData.ReadInt32(12576);
        }

        /// <summary>
        /// Returns a one- or two-element array, depending on which range the value falls in; the
        /// branches are tested in order, so zero is caught before the range test.
        /// </summary>
        private int[] BuildIndexArray(int font)
        {
            int[] fontinfo;

            if (font == 0)
            {
                fontinfo = new int[EmbeddedData.ReadInt32(12580)];
                fontinfo[EmbeddedData.ReadInt32(12584)] = EmbeddedData.ReadInt32(12588);
                return fontinfo;
            }
            else if (font > EmbeddedData.ReadInt32(12592) && font < EmbeddedData.ReadInt32(12596))
            {
                fontinfo = new int[EmbeddedData.ReadInt32(12600)];
                fontinfo[EmbeddedData.ReadInt32(12604)] = font;
                return fontinfo;
            }
            else if (font == EmbeddedData.ReadInt32(12608))
            {
                fontinfo = new int[EmbeddedData.ReadInt32(12612)];
                fontinfo[EmbeddedData.ReadInt32(12616)] = EmbeddedData.ReadInt32(12620);
                fontinfo[EmbeddedData.ReadInt32(12624)] = EmbeddedData.ReadInt32(12628);
                return fontinfo;
            }
            else
            {
                fontinfo = new int[EmbeddedData.ReadInt32(12632)];
                fontinfo[EmbeddedData.ReadInt32(12636)] = EmbeddedData.ReadInt32(12640);
                // The second element holds the input minus a stored offset.
                fontinfo[EmbeddedData.ReadInt32(12644)] = font - EmbeddedData.ReadInt32(12648);
                return fontinfo;
            }
        }

        /// <summary>
        /// Builds a four-column string row for each full group of fields, then mirrors every row
        /// into PageGrid as a MyData item.
        /// </summary>
        private void PopulateRows()
        {
            // Row numbering starts from a column index and goes up once per row.
            int order = columnIndexes[EmbeddedData.ReadInt32(12652)];
            // Throws InvalidCastException if dateArray holds anything other than a string array.
            System.String[] item_array = (System.String[])dateArray;
            int data_count;
            // Caps the number of fields read at a stored limit; shorter arrays are used in full.
            if (item_array.Length < EmbeddedData.ReadInt32(12656))
            {
                data_count = item_array.Length;
            }
            else
            {
                data_count = EmbeddedData.ReadInt32(12660);
            }
            // Integer division drops any trailing partial group.
            rows = new System.String[data_count / EmbeddedData.ReadInt32(12664)][];
            int font_style = deviceInfo.dateTimeFormatOP(EmbeddedData.ReadInt32(12668), EmbeddedData.ReadInt32(12672));
            int org_dev_id = deviceInfo.dateTimeFormatOP(EmbeddedData.ReadInt32(12676), EmbeddedData.ReadInt32(12680));
            // The view control must be initialized before SetDateTimeFormat receives m_view_ocx.
            InitializeViewOcx();
            int ocx_result = m_view_ocx.SetDateTimeFormat(font_style, org_dev_id);
            int i;
            // The loop only runs while a whole group still fits within data_count, so a partial
            // group at the end is skipped.
            for (i = EmbeddedData.ReadInt32(12684); i + EmbeddedData.ReadInt32(12940) <= data_count; i += EmbeddedData.ReadInt32(12940))
            {
                System.String con = "";
                // font_style picks the field order: values 1 and 2 put two padded fields ahead of
                // item_array[i], while 0 or any other value puts it first.
                switch (font_style)
                {
                    case 1:
                        con = System.String.Concat(new System.String[] { con, PadToLength(item_array[i + EmbeddedData.ReadInt32(12700)], EmbeddedData.ReadInt32(12704)), EmbeddedStrings.ReadString(4165), PadToLength(item_array[i + EmbeddedData.ReadInt32(12716)], EmbeddedData.ReadInt32(12720)), EmbeddedStrings.ReadString(4165), item_array[i] });
                        break;
                    case 2:
                        con = System.String.Concat(new System.String[] { con, PadToLength(item_array[i + EmbeddedData.ReadInt32(12744)], EmbeddedData.ReadInt32(12748)), EmbeddedStrings.ReadString(4165), PadToLength(item_array[i + EmbeddedData.ReadInt32(12760)], EmbeddedData.ReadInt32(12764)), EmbeddedStrings.ReadString(4165), item_array[i] });
                        break;
                    case 0:
                    default:
                        con = System.String.Concat(new System.String[] { con, item_array[i], EmbeddedStrings.ReadString(4165), PadToLength(item_array[i + EmbeddedData.ReadInt32(12796)], EmbeddedData.ReadInt32(12800)), EmbeddedStrings.ReadString(4165), PadToLength(item_array[i + EmbeddedData.ReadInt32(12812)], EmbeddedData.ReadInt32(12816)) });
                        break;
                }
                con = System.String.Concat(con, EmbeddedStrings.ReadString(9667));
                int[] best_pro;
                System.String playlist_font;
                // When org_dev_id is zero, one field goes through BuildIndexArray, and the text
                // suffix depends on whether a chosen element of the result is zero.
                if (org_dev_id == 0)
                {
                    // Int32.Parse throws FormatException on a non-numeric field, which stops the
                    // whole population.
                    best_pro = BuildIndexArray(Int32.Parse(item_array[i + EmbeddedData.ReadInt32(12820)]));
                    playlist_font = con;
                    playlist_font = System.String.Concat(new System.String[] { playlist_font, System.String.Format(EmbeddedStrings.ReadString(409), best_pro[EmbeddedData.ReadInt32(12836)]), EmbeddedStrings.ReadString(4214), System.String.Format(EmbeddedStrings.ReadString(409), Int32.Parse(item_array[i + EmbeddedData.ReadInt32(12848)])), EmbeddedStrings.ReadString(4214), System.String.Format(EmbeddedStrings.ReadString(409), Int32.Parse(item_array[i + EmbeddedData.ReadInt32(12860)])) });
                    if (best_pro[EmbeddedData.ReadInt32(12864)] == 0)
                    {
                        playlist_font = System.String.Concat(playlist_font, EmbeddedStrings.ReadString(11595));
                    }
                    else
                    {
                        playlist_font = System.String.Concat(playlist_font, EmbeddedStrings.ReadString(11602));
                    }
                }
                else
                {
                    playlist_font = con;
                    playlist_font = System.String.Concat(new System.String[] { playlist_font, System.String.Format(EmbeddedStrings.ReadString(409), Int32.Parse(item_array[i + EmbeddedData.ReadInt32(12880)])), EmbeddedStrings.ReadString(4214), System.String.Format(EmbeddedStrings.ReadString(409), Int32.Parse(item_array[i + EmbeddedData.ReadInt32(12892)])), EmbeddedStrings.ReadString(4214), System.String.Format(EmbeddedStrings.ReadString(409), Int32.Parse(item_array[i + EmbeddedData.ReadInt32(12904)])) });
                }
                // Every row gets the same color string.
                String do_color = EmbeddedStrings.ReadString(11609);
                // Each row holds the order number, the built text, the color and one raw field
                // from the group.
                rows[i / EmbeddedData.ReadInt32(12908)] = new System.String[] { order.ToString(), playlist_font, do_color, item_array[i + EmbeddedData.ReadInt32(12932)] };
                order += EmbeddedData.ReadInt32(12936);
            }
            // The second loop runs over every slot in rows; the first loop must have filled each
            // of them.
            for (i = EmbeddedData.ReadInt32(12944); i < rows.Length; i += EmbeddedData.ReadInt32(12960))
            {
                ItemCollection dto = PageGrid.Items;
                MyData _myData = new MyData();
                // The id is parsed back from the order number that the first loop wrote as text.
                _myData.id = Int32.Parse((rows[i])[EmbeddedData.ReadInt32(12948)]);
                _myData.strDateTime = (rows[i])[EmbeddedData.ReadInt32(12952)];
                _myData.strStatus = (rows[i])[EmbeddedData.ReadInt32(12956)];
                int dti = dto.Add(_myData);
            }

        }
    }
}
