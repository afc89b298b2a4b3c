using Microsoft.Win32;
using System;
using System.Text;
using System.Threading;
using App.Holders;

namespace WpfApplication1
{
    public partial class Device_info
    {
        /// <summary>
        /// Walks the group keys to find which groups are active, then rewrites every device key so
        /// that entries pointing at an inactive group, or above their group's limit, are blanked.
        /// Returns one result string when the last device write succeeded and another otherwise.
        /// </summary>
        public string invalid_group_ch_check()
        {
            int WSD_counter = BlobReader.ReadInt32(11168);
            int WSD_counter_out_index = BlobReader.ReadInt32(11172);
            int flag01 = BlobReader.ReadInt32(11176);
            int[] WSD_counter_request = new int[BlobReader.ReadInt32(11180)];
            while (true)
            {
                RegistryKey groupKey = rootKey.OpenSubKey(StringTable.GetString(12797) + string.Format(StringTable.GetString(12580), WSD_counter + BlobReader.ReadInt32(11184)));
                if (groupKey == null)
                {
                    break;
                }
                // Convert.ToString turns a missing value into an empty string, so a group with no
                // such value takes the same branch as one holding an empty string.
                if (Convert.ToString(groupKey.GetValue(StringTable.GetString(12806))) == ""
                    && Convert.ToString(groupKey.GetValue(StringTable.GetString(12806))) != null)
                {
                    // Slot i of this array describes the group key at index i plus the offset used
                    // when opening it.
                    WSD_counter_request[WSD_counter] = BlobReader.ReadInt32(11188);
                }
                else
                {
                    WSD_counter_request[WSD_counter] = BlobReader.ReadInt32(11192);
                }
                WSD_counter += BlobReader.ReadInt32(11196);
            }
            // Trims the array to the number of group keys found, so the inner scan below covers
            // only existing groups.
            Array.Resize(ref WSD_counter_request, WSD_counter);

            while (true)
            {
                RegistryKey deviceKey = rootKey.OpenSubKey(StringTable.GetString(14181) + string.Format(StringTable.GetString(12580), WSD_counter_out_index), BlobReader.ReadInt32(11200) != 0);

                // The index moves on before the null check, so a device key that stops the scan is
                // never revisited.
                WSD_counter_out_index += BlobReader.ReadInt32(11204);
                if (deviceKey == null)
                {
                    break;
                }
                // An empty value ends the whole device scan rather than skipping this device, so
                // later devices are left untouched.
                if (Convert.ToString(deviceKey.GetValue(StringTable.GetString(14192))) == "")
                {
                    break;
                }
                if (Convert.ToString(deviceKey.GetValue(StringTable.GetString(14201))) == "")
                {
                    break;
                }
                string Month_out = Convert.ToString(deviceKey.GetValue(StringTable.GetString(14192)));
                char[] monthSeparators = new char[BlobReader.ReadInt32(11208)];
                monthSeparators[BlobReader.ReadInt32(11212)] = (char)BlobReader.ReadInt32(11216);
                string[] Split_Month = Month_out.Split(monthSeparators);

                string year_After_split = Convert.ToString(deviceKey.GetValue(StringTable.GetString(14201)));
                char[] yearSeparators = new char[BlobReader.ReadInt32(11220)];
                yearSeparators[BlobReader.ReadInt32(11224)] = (char)BlobReader.ReadInt32(11228);
                string[] Split_Year = year_After_split.Split(yearSeparators);

                string year_check = "";
                string month_check = "";
                int check_counter;
                int current_counter;
                int hour_counter;
                int enter_flag;
                // Both split lists must hold at least entryCount numeric items. A short or
                // non-numeric list throws here, outside the try below, and ends the whole check.
                for (WSD_counter = BlobReader.ReadInt32(11236); WSD_counter < entryCount; WSD_counter += BlobReader.ReadInt32(11276))
                {
                    enter_flag = BlobReader.ReadInt32(11240);
                    check_counter = Convert.ToInt32(Split_Year[WSD_counter]);
                    current_counter = Convert.ToInt32(Split_Month[WSD_counter]);
                    if (check_counter != 0 || current_counter != 0)
                    {
                        // The limit is derived from the entry's group number and is compared with
                        // the entry's value below.
                        hour_counter = Convert.ToInt32(get_Sec_for_given_month_and_year_from_chk_Hours_per_Day_SP_Act(check_counter - BlobReader.ReadInt32(11244), StringTable.GetString(12825), BlobReader.ReadInt32(11248)));
                        for (int idle_hr_flag = BlobReader.ReadInt32(11252); idle_hr_flag < WSD_counter_request.Length; idle_hr_flag += BlobReader.ReadInt32(11272))
                        {
                            if (WSD_counter_request[idle_hr_flag] != 0)
                            {
                                if (WSD_counter_request[idle_hr_flag] == BlobReader.ReadInt32(11256))
                                {
                                    // Only the group whose index matches this entry's group number
                                    // decides the outcome. The first match ends the search.
                                    if (Convert.ToInt32(Split_Year[WSD_counter]) == idle_hr_flag + BlobReader.ReadInt32(11260))
                                    {
                                        if (current_counter > hour_counter)
                                        {
                                            enter_flag = BlobReader.ReadInt32(11264);
                                            break;
                                        }
                                        else
                                        {
                                            enter_flag = BlobReader.ReadInt32(11268);
                                            break;
                                        }
                                    }
                                }
                            }
                        }

                        // The flag keeps its starting value when no active group matches, and then
                        // the entry is blanked in both lists.
                        if (enter_flag == 0)
                        {
                            Split_Year[WSD_counter] = StringTable.GetString(5993);
                            Split_Month[WSD_counter] = StringTable.GetString(5993);
                        }
                    }
                }
                // Rebuilds both values in their original order with a separator after every entry,
                // so each written string ends with a separator.
                for (WSD_counter = BlobReader.ReadInt32(11280); WSD_counter < entryCount; WSD_counter += BlobReader.ReadInt32(11284))
                {
                    month_check = month_check + Split_Month[WSD_counter] + StringTable.GetString(8589);
                    year_check = year_check + Split_Year[WSD_counter] + StringTable.GetString(8589);
                }
                // A failed write is reported but does not stop the scan. The flag is overwritten
                // by each device, so the result reflects only the last device written.
                try
                {
                    deviceKey.SetValue(StringTable.GetString(14192), month_check, RegistryValueKind.String);
                    deviceKey.SetValue(StringTable.GetString(14201), year_check, RegistryValueKind.String);
                    flag01 = BlobReader.ReadInt32(11296);
                }
                catch (Exception e)
                {
                    ForwardMessage(StringTable.GetString(6840), StringTable.GetString(14212) + e.ToString());
                    flag01 = BlobReader.ReadInt32(11300);
                }
            }
            if (flag01 == 0)
            {
                return StringTable.GetString(6953);
            }
            else
            {
                return StringTable.GetString(7779);
            }
        }

        /// <summary>
        /// Groups the group keys by their date value. Each outer element holds a first array with
        /// the date and a second array that grows by one name per key.
        /// </summary>
        private string[][][] ReadGroupTable()
        {
            string[][][] WSD_M = new string[BlobReader.ReadInt32(11304)][][];
            int year_1 = BlobReader.ReadInt32(11308);
            // The index is incremented inside the condition, so the first key opened is one step
            // past the starting value.
            while ((year_1 += BlobReader.ReadInt32(11412)) > BlobReader.ReadInt32(11416))
            {
                RegistryKey groupKey = rootKey.OpenSubKey(StringTable.GetString(12797) + string.Format(StringTable.GetString(12580), year_1));
                if (groupKey == null)
                {
                    break;
                }
                if (Convert.ToString(groupKey.GetValue(StringTable.GetString(13017))) == null)
                {
                    continue;
                }
                if (Convert.ToString(groupKey.GetValue(StringTable.GetString(13017))) == "")
                {
                    continue;
                }
                string WSD_Date = "";
                // Polls the date value a bounded number of times, sleeping between tries. If it
                // never appears, the key is grouped under an empty date.
                for (int i = BlobReader.ReadInt32(11312); i < BlobReader.ReadInt32(11324); i += BlobReader.ReadInt32(11320))
                {
                    if (groupKey.GetValue(StringTable.GetString(13032)) == null)
                    {
                        Thread.Sleep(BlobReader.ReadInt32(11316));
                    }
                    else
                    {
                        WSD_Date = Convert.ToString(groupKey.GetValue(StringTable.GetString(13032)));
                        break;
                    }
                }
                int dangler = BlobReader.ReadInt32(11328);
                // Finds an existing bucket with the same date. If several match, the last one
                // wins.
                for (int frst_layer = BlobReader.ReadInt32(11332); frst_layer < WSD_M.Length; frst_layer += BlobReader.ReadInt32(11344))
                {
                    if (WSD_M[frst_layer] != null)
                    {
                        if (string.Compare(WSD_M[frst_layer][BlobReader.ReadInt32(11336)][BlobReader.ReadInt32(11340)], WSD_Date) == 0)
                        {
                            dangler = frst_layer;
                        }
                    }
                }
                if (dangler == BlobReader.ReadInt32(11348))
                {
                    dangler = WSD_M.Length;
                    Array.Resize(ref WSD_M, WSD_M.Length + BlobReader.ReadInt32(11352));
                    WSD_M[dangler] = new string[BlobReader.ReadInt32(11356)][];
                    WSD_M[dangler][BlobReader.ReadInt32(11360)] = new string[BlobReader.ReadInt32(11364)];
                    WSD_M[dangler][BlobReader.ReadInt32(11368)] = new string[BlobReader.ReadInt32(11372)];
                    WSD_M[dangler][BlobReader.ReadInt32(11376)][BlobReader.ReadInt32(11380)] = WSD_Date;
                }
                // Grows the name array by one so the new name goes into the last slot.
                Array.Resize(ref WSD_M[dangler][BlobReader.ReadInt32(11384)], WSD_M[dangler][BlobReader.ReadInt32(11388)].Length + BlobReader.ReadInt32(11392));
                string[] second_layer = WSD_M[dangler][BlobReader.ReadInt32(11396)];
                int length_M = WSD_M[dangler][BlobReader.ReadInt32(11400)].Length - BlobReader.ReadInt32(11404);
                int pointer = year_1 - BlobReader.ReadInt32(11408);
                second_layer[length_M] = counting_to_Char_model.utility_functions.count_to_Char(ref pointer);
            }
            return WSD_M;
        }

        /// <summary>
        /// Lists a name for each device key whose value is non-empty, in key order. The fixed
        /// starting capacity bounds how many names can be stored.
        /// </summary>
        private string[] ReadNameList()
        {
            int year_1 = BlobReader.ReadInt32(11420);
            int outputCounter = BlobReader.ReadInt32(11424);
            string[] WSD_Request = new string[BlobReader.ReadInt32(11428)];
            while ((year_1 += BlobReader.ReadInt32(11440)) > BlobReader.ReadInt32(11444))
            {
                RegistryKey deviceKey = rootKey.OpenSubKey(StringTable.GetString(14181) + string.Format(StringTable.GetString(12580), year_1));
                if (deviceKey == null)
                {
                    break;
                }
                if (Convert.ToString(deviceKey.GetValue(StringTable.GetString(14192))) != "")
                {
                    int pointer = year_1 - BlobReader.ReadInt32(11432);
                    WSD_Request[outputCounter] = counting_to_Char_model.utility_functions.count_to_Char(ref pointer);
                    outputCounter += BlobReader.ReadInt32(11436);
                }
            }
            // Shrinks the array to the number of names actually stored.
            Array.Resize(ref WSD_Request, outputCounter);
            return WSD_Request;
        }

        /// <summary>
        /// The caller must pass the index of an existing device key, because a missing key leaves
        /// SP_Values null and the next line throws.
        /// </summary>
        private string[][] ReadSubgroupTable(int year_1)
        {
            year_1 += BlobReader.ReadInt32(11448);
            RegistryKey SP_Values = rootKey.OpenSubKey(StringTable.GetString(14181) + string.Format(StringTable.GetString(12580), year_1));

            if (Convert.ToString(SP_Values.GetValue(StringTable.GetString(14192))) == "")
            {
                return new string[BlobReader.ReadInt32(11452)][];
            }

            string[][] Year_data = new string[BlobReader.ReadInt32(11456)][];

            string[] SP_Value_in_split;
            int counter;

            string WSD_Date = Convert.ToString(SP_Values.GetValue(StringTable.GetString(14192)));
            char[] dateSeparators = new char[BlobReader.ReadInt32(11460)];
            dateSeparators[BlobReader.ReadInt32(11464)] = (char)BlobReader.ReadInt32(11468);
            string[] WSD_Date_split = WSD_Date.Split(dateSeparators);

            string SP_Value_in_string = Convert.ToString(SP_Values.GetValue(StringTable.GetString(14201)));
            char[] valueSeparators = new char[BlobReader.ReadInt32(11472)];
            valueSeparators[BlobReader.ReadInt32(11476)] = (char)BlobReader.ReadInt32(11480);
            SP_Value_in_split = SP_Value_in_string.Split(valueSeparators);

            // Each pair holds the converted value and the converted date for one entry. Both split
            // lists must hold at least entryCount numeric items.
            for (counter = BlobReader.ReadInt32(11484); counter < entryCount; counter += BlobReader.ReadInt32(11508))
            {
                Year_data[counter] = new string[BlobReader.ReadInt32(11488)];
                int SP_Value_int = Convert.ToInt32(SP_Value_in_split[counter]) - BlobReader.ReadInt32(11496);
                Year_data[counter][BlobReader.ReadInt32(11492)] = counting_to_Char_model.utility_functions.count_to_Char(ref SP_Value_int);
                int WSD_Date_int = Convert.ToInt32(WSD_Date_split[counter]) - BlobReader.ReadInt32(11504);
                Year_data[counter][BlobReader.ReadInt32(11500)] = counting_to_Char_model.utility_functions.count_to_Char(ref WSD_Date_int);
            }

            return Year_data;
        }
    }
}
