/*
 * Checks and reads the group-to-channel tables kept in the registry under numbered BASE_ keys,
 * using the numbered 1CH-...CIF keys to tell which group slots are recording.
 * invalid_group_ch_check rewrites each BASE_ key's "GraphicData" and "Group" lists, which are kept
 * in step, and zeroes any entry whose group has no recording key. ReadGroupTable, ReadNames and
 * ReadGroupEntries only read. They all rely on baseKey and entryCount, and each registry walk
 * stops at the first missing numbered key.
 */
using System;
using System.Threading;
using Microsoft.Win32;

namespace WpfApplication1
{

    public partial class Device_info
    {

        /// <summary>
        /// Returns the success message only if the last BASE_ key it handled was written back; an
        /// earlier failure followed by a later success still reports success.
        /// </summary>
        public string invalid_group_ch_check()
        {
            int i, i2;
            // Holds one flag per 1CH-...CIF key, so more than 256 such keys would overrun it.
            int[] iArr = new int[256];
            int i4 = 0;
            int i5;
            int i6;
            String[] ss1;
            String[] ss2;
            String value3;
            String value4;
            int flag;
            int chNum;
            char[] charArray = new char[1];
            int grahpicData = 0;

            for (i = 1; ; i++)
            {
                RegistryKey subKey = baseKey.OpenSubKey(String.Format("SOFTWARE\\CMS\\DVR\\1CH-{0}CIF", i));
                if (subKey == null)
                {
                    break;
                }
                // Keys with a non-empty RECORD value get 1 and all others get 5; only the value 1
                // lets a group match below.
                if (subKey.GetValue("RECORD") != null && subKey.GetValue("RECORD").ToString() != "")
                {
                    iArr[i4] = 1;
                    i4++;
                }
                else
                {
                    iArr[i4] = 5;
                    i4++;
                }
            }
            Array.Resize(ref iArr, i4);
            for (i = 1; ; i++)
            {
                RegistryKey subKey = baseKey.OpenSubKey("SOFTWARE\\CMS\\DVR\\BASE_" + i, true);
                if (subKey == null)
                {
                    break;
                }
                // A BASE_ key with no usable GraphicData ends the whole scan, so later keys are
                // not checked at all.
                if (subKey.GetValue("GraphicData") == null || subKey.GetValue("GraphicData").ToString() == "")
                {
                    break;
                }
                if (subKey.GetValue("Group").ToString() == "")
                {
                    break;
                }
                charArray[0] = '|';
                ss1 = subKey.GetValue("GraphicData").ToString().Split(charArray);
                ss2 = subKey.GetValue("Group").ToString().Split(charArray);
                value3 = "";
                value4 = "";
                flag = 0;
                for (i4 = 0; i4 < entryCount; i4++)
                {
                    flag = 0;
                    // Both lists are indexed side by side: entry i4 pairs group number ss2[i4]
                    // with channel value ss1[i4].
                    i5 = Int32.Parse(ss2[i4]);
                    i6 = Int32.Parse(ss1[i4]);

                    if (i5 == 0 && i6 == 0)
                    {
                        continue;
                    }

                    chNum = Int32.Parse(get_RegDV(i5 - 1, Support.EmbeddedStrings.ReadString(750), Support.EmbeddedData.ReadInt32(1740)));
                    for (i2 = 0; i2 < iArr.Length; i2++)
                    {
                        if (iArr[i2] == 0)
                        {
                            continue;
                        }

                        // Group numbers are one-based. For example, group 3 matches iArr[2], the
                        // third 1CH-...CIF key, and only if that key records.
                        if (iArr[i2] == 1 && (Int32.Parse(ss2[i4]) == i2 + 1))
                        {
                            // Flag 1 and flag 2 both leave the pair as it is; only flag 0 changes
                            // it.
                            if (Int32.Parse(ss1[i4]) > chNum)
                            {
                                flag = 1;
                                break;
                            }
                            flag = 2;
                            break;
                        }
                    }
                    // No recording key matched this group number, so the pair is cleared to
                    // "0"/"0", the same form the skip above ignores.
                    if (flag == 0)
                    {
                        ss2[i4] = "0";
                        ss1[i4] = "0";
                    }
                }
                // Each entry is rebuilt with a trailing bar. For example, with entryCount 2 and
                // ss1 {"3","0"} the result is "3|0|".
                for (i4 = 0; i4 < entryCount; i4++)
                {
                    value3 += ss1[i4] + "|";
                    value4 += ss2[i4] + "|";
                }
                try
                {
                    subKey.SetValue("GraphicData", value3, RegistryValueKind.String);
                    subKey.SetValue("Group", value4, RegistryValueKind.String);
                    grahpicData = 1;
                }
                catch (Exception e)
                {
                    ForwardNotification(Support.EmbeddedStrings.ReadString(30), "ERROR WHILE SAVING 16ch groups..    " + e);
                    grahpicData = 0;
                }
            }
            if (grahpicData == 0)
            {
                return "수정된 값이 없습니다.";
            }
            return "16ch 그룹 정상화되었습니다.";
        }


        //임시 채널맵
        private String[][][] ReadGroupTable()
        {

            String[][][] temp2 = new String[0][][];

            // k is incremented before each pass, so the first key opened is BASE_1.
            for (int k = 0; ((k += 1) > 0) ; )
            {

                RegistryKey testKey = baseKey.OpenSubKey("SOFTWARE\\CMS\\DVR\\BASE_" + k.ToString());
                if (testKey == null)
                {
                    break;
                }
                // Groups BASE_ indices by their ProName. Each result row has one inner array that
                // starts with the name and then lists zero-based indices, for example
                // [["A","0","2"]] and [["B","1"]].
                if (testKey.GetValue("Device") != null && testKey.GetValue("Device").ToString() != "")
                {
                    String proname_temp = "";
                    int j;
                    // Polls up to 12 times, sleeping between tries, for ProName to appear. If it
                    // never does, the index is filed under the empty name.
                    for (j = 0; j < 12; j++ )
                    {
                        if (testKey.GetValue("ProName") != null)
                        {
                            proname_temp = testKey.GetValue("ProName").ToString();
                            break;
                            
                        }
                        else
                        {
                            Thread.Sleep(Support.EmbeddedData.ReadInt32(1808));
                        }
                    }

                   
                    int index_num = -1;

                    for (int i = 0; i < temp2.Length; i++ )
                    {
                        if (temp2[i] != null)
                        {
                            // Compares against the name stored at the head of each row; if several
                            // rows match, the last one wins.
                            if (("" + temp2[i][0][0]).CompareTo(proname_temp) == 0)
                            {
                                index_num = i;
                            }
                        }
                    }

                    if (index_num == -1)
                    {
                        index_num = temp2.Length;
                        Array.Resize(ref temp2, temp2.Length + 1);
                        temp2[index_num] = new String[1][];
                        temp2[index_num][0] = new String[1];
                        temp2[index_num][0][0] = proname_temp;
                    }

                    // Grows the row by one and stores k - 1, so BASE_1 is recorded as "0".
                    Array.Resize(ref temp2[index_num][0], temp2[index_num][0].Length + 1);
                    temp2[index_num][0][temp2[index_num][0].Length - 1] = (k - 1).ToString();
                }
            }

            return temp2;
        }

        private String[] ReadNames()
        {
            int i = 0;
            int j = 0;
            String value;
            String[] iArr = new String[256];

            for (i = 1; ; ++i)
            {
                RegistryKey subKey = baseKey.OpenSubKey("SOFTWARE\\CMS\\DVR\\BASE_" + i);
                if (subKey == null)
                {
                    break;
                }
                // Unlike invalid_group_ch_check, an empty GraphicData here skips the key instead
                // of ending the scan.
                if (subKey.GetValue("GraphicData") != null && subKey.GetValue("GraphicData").ToString() != "")
                {
                    value = (i - 1).ToString();
                    iArr[j] = value;
                    j++;
                }
            }

            Array.Resize(ref iArr, j);

            return iArr;
        }

        /// <summary>
        /// groupIdx is zero-based, matching the indices returned by ReadNames and ReadGroupTable.
        /// </summary>
        private String[][] ReadGroupEntries(int groupIdx)
        {
            groupIdx += 1;
            RegistryKey subKey = baseKey.OpenSubKey("SOFTWARE\\CMS\\DVR\\BASE_" + groupIdx);

            if (subKey.GetValue("GraphicData").ToString() == "")
            {
                // An empty GraphicData gives 12 null rows rather than parsed entries.
                return new String[12][];
            }
            String[][] iArr = new String[6][];

            String[] ws, hh;

            String value1 = subKey.GetValue("Group").ToString();
            char[] charArray = new char[1];
            charArray[0] = '|';
            ws = value1.Split(charArray);

            String value2 = subKey.GetValue("GraphicData").ToString();

            char[] charArray1 = new char[1];
            charArray1[0] = '|';
            hh = value2.Split(charArray1);

            // Rows past entryCount stay null. Each row holds the group and channel values minus
            // one, so "2|0|" and "5|0|" give [["1","4"],["-1","-1"]].
            for (int i = 0; i < entryCount; i++)
            {
                iArr[i] = new String[2];
                iArr[i][0] = "" + (Int32.Parse(ws[i]) - 1);
                iArr[i][1] = "" + (Int32.Parse(hh[i]) - 1);
            }

            return iArr;

        }
    }
}
