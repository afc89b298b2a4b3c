/*
 * Reads device settings from the current user's registry area and shapes them into arrays for the
 * rest of Device_info. OpenCurrentUserKey must run first, since it stores the opened key in
 * appKey, which ReadValues and ReadEntries read numbered subkeys from. ReadTable groups numbered
 * registry entries that share the same string value. ReadValues and ReadEntries build a
 * FileEntryReader from a path stored in a device subkey. ReadValues also writes two of the
 * reader's results back into that subkey. Failures in these methods are logged through LogError
 * and turned into placeholder arrays, not rethrown.
 */
using System;
using Microsoft.Win32;
using System.Windows;
using ResourceAccess;

namespace CMS_Libs
{
    public partial class Device_info
    {
        /// <summary>
        /// Groups entries by a shared registry string. Each group holds that string plus the list
        /// of entry indices carrying it, and the group arrays are trimmed to their real sizes
        /// before return.
        /// </summary>
        private string[][][] ReadTable()
        {
            string[][][] obj;
            int i;
            // The entry count comes from the registry; a non-numeric value makes int.Parse throw
            // out of this method.
            int cnt_net = int.Parse(registry.ReadValue(ResourceKeys.GetKey(38061), ResourceKeys.GetKey(38094)));
            // Counter rows: tot holds the number of groups found so far, and the other row holds
            // one member count per group slot.
            int[][] cntarr = new int[IntTable.Get(892)][];
            int[] tot = new int[IntTable.Get(900)];
            cntarr[IntTable.Get(896)] = tot;
            cntarr[IntTable.Get(904)] = new int[cnt_net];

            // Sized for the worst case of one group per entry; the Array.Resize calls below cut it
            // down.
            obj = new string[cnt_net][][];

            int pc = IntTable.Get(908);
            string tmpstring;
            int j, t;

            j = IntTable.Get(916);
            for (i = IntTable.Get(920); i < cnt_net; i += IntTable.Get(1052))
            {
                obj[i] = new string[IntTable.Get(924)][];
                obj[i][IntTable.Get(928)] = new string[IntTable.Get(932)];
                obj[i][IntTable.Get(936)] = new string[cnt_net];

                // pc and t are reset for each entry; pc changes only when an existing group
                // matches, and t then names that group.
                pc = IntTable.Get(940);
                t = IntTable.Get(944);

                if (registry.ReadValue(ResourceKeys.GetKey(38124) + ResourceKeys.GetKey(38139) + i, ResourceKeys.GetKey(38156)) != "")
                {
                    tmpstring = registry.ReadValue(ResourceKeys.GetKey(38124) + ResourceKeys.GetKey(38139) + i, ResourceKeys.GetKey(38156));
                    // Scans the groups created so far for one whose stored string equals this
                    // entry's value.
                    for (j = IntTable.Get(948); j <= cntarr[IntTable.Get(968)][IntTable.Get(972)]; j += IntTable.Get(964))
                    {
                        if (tmpstring == obj[j][IntTable.Get(952)][IntTable.Get(956)])
                        {
                            pc = IntTable.Get(960);
                            t = j;
                        }
                    }
                    // No match was found, so a new group opens at slot tot. It takes the string,
                    // records this index as its first member, and bumps both its member count and
                    // the group total.
                    if (pc == 0)
                    {
                        obj[cntarr[IntTable.Get(976)][IntTable.Get(980)]][IntTable.Get(984)][IntTable.Get(988)] = tmpstring;
                        obj[cntarr[IntTable.Get(992)][IntTable.Get(996)]][IntTable.Get(1000)][IntTable.Get(1004)] = i.ToString();
                        cntarr[IntTable.Get(1008)][cntarr[IntTable.Get(1012)][IntTable.Get(1016)]] += IntTable.Get(1020);
                        cntarr[IntTable.Get(1024)][IntTable.Get(1028)] += IntTable.Get(1032);
                    }
                    else
                    {
                        // A match was found, so this index is appended at the next free position
                        // in group t's member list.
                        obj[t][IntTable.Get(1036)][cntarr[IntTable.Get(1040)][t]] = i.ToString();
                        cntarr[IntTable.Get(1044)][t] += IntTable.Get(1048);
                    }
                }
            }
            // Trims the outer array to the number of groups; the loop then trims each member list
            // to its recorded count.
            Array.Resize<string[][]>(ref obj, cntarr[IntTable.Get(1056)][IntTable.Get(1060)]);
            for (i = IntTable.Get(1064); i < cntarr[IntTable.Get(1080)][IntTable.Get(1084)]; i += IntTable.Get(1076))
            {
                Array.Resize<string>(ref obj[i][IntTable.Get(1068)], cntarr[IntTable.Get(1072)][i]);
            }
            return obj;
        }

        /// <summary>
        /// Opens subKeyPath under HKEY_CURRENT_USER into appKey and returns a status code from
        /// IntTable. Separate codes cover a missing key (OpenSubKey returned null), success, and an
        /// exception, which is also logged.
        /// </summary>
        private int OpenCurrentUserKey()
        {
            int res = IntTable.Get(1088);
            try
            {
                userRootKey = Registry.CurrentUser;
                appKey = userRootKey.OpenSubKey(subKeyPath, IntTable.Get(1092) != 0);
                if (appKey == null)
                {
                    res = IntTable.Get(1096);
                }
                else
                {
                    res = IntTable.Get(1100);
                }
            }
            catch (System.Exception ex)
            {
                LogError(ResourceKeys.GetKey(37865), ResourceKeys.GetKey(38303) + ex.ToString());
                res = IntTable.Get(1104);
            }
            return res;
        }

        /// <summary>
        /// Returns a fixed-length array whose elements are all null.
        /// </summary>
        private string[] EmptyValues()
        {
            return new string[IntTable.Get(1108)];
        }

        /// <summary>
        /// Reads one device's settings. The index is first shifted by a table offset to name the
        /// device subkey.
        /// </summary>
        private string[] ReadValues(int subp_dix_j)
        {
            subp_dix_j += IntTable.Get(1112);
            RegistryKey subpath_dev = appKey.OpenSubKey(ResourceKeys.GetKey(38356) + ResourceKeys.GetKey(38139) + subp_dix_j, IntTable.Get(1116) != 0);
            string[] result;
            // An empty path value skips the reader and returns a short array carrying a marker
            // string.
            if (subpath_dev.GetValue(ResourceKeys.GetKey(38365)).ToString() == "")
            {
                string[] empty = new string[IntTable.Get(1120)];
                empty[IntTable.Get(1124)] = ResourceKeys.GetKey(37963);
                return empty;
            }
            try
            {
                int t1;
                // Environment.TickCount is in milliseconds, so elapsed measures the
                // FileEntryReader constructor alone and is written to the log.
                t1 = System.Environment.TickCount;
                LogError(ResourceKeys.GetKey(38384), ResourceKeys.GetKey(38393));
                FileEntryReader tmp = new FileEntryReader(subpath_dev.GetValue(ResourceKeys.GetKey(38365)).ToString(), is_init);
                string logTag = ResourceKeys.GetKey(38384);
                object[] logParts = new object[IntTable.Get(1128)];
                logParts[IntTable.Get(1132)] = ResourceKeys.GetKey(38450);
                logParts[IntTable.Get(1136)] = subp_dix_j;
                logParts[IntTable.Get(1140)] = ResourceKeys.GetKey(38501);
                logParts[IntTable.Get(1144)] = subpath_dev.GetValue(ResourceKeys.GetKey(38365)).ToString();
                logParts[IntTable.Get(1148)] = ResourceKeys.GetKey(38516);
                int elapsed = System.Environment.TickCount - t1;
                logParts[IntTable.Get(1152)] = elapsed.ToString();
                LogError(logTag, string.Concat(logParts));
                string[] allcpu = tmp.GetInfo();
                // Two reader results are stored back into the subkey; the second is read back
                // again when the values array is filled below.
                subpath_dev.SetValue(ResourceKeys.GetKey(38555), allcpu[IntTable.Get(1156)], RegistryValueKind.String);
                subpath_dev.SetValue(ResourceKeys.GetKey(38570), allcpu[IntTable.Get(1164)], RegistryValueKind.String);
                string[] values = new string[IntTable.Get(1172)];
                values[IntTable.Get(1176)] = ResourceKeys.GetKey(38091);
                values[IntTable.Get(1180)] = ResourceKeys.GetKey(38589);
                values[IntTable.Get(1184)] = subpath_dev.GetValue(ResourceKeys.GetKey(38365)).ToString();
                values[IntTable.Get(1188)] = subpath_dev.GetValue(ResourceKeys.GetKey(38182)).ToString();
                // The stored secret is decoded before use. A null result shows a message box and
                // logs the device name, but the read still goes on with that slot null.
                values[IntTable.Get(1192)] = encryptor.decode(subpath_dev.GetValue(ResourceKeys.GetKey(38006)).ToString());
                if (values[IntTable.Get(1196)] == null)
                {
                    // ReadConfigValue gets the index shifted back by a table value to look up the
                    // device's name for the message.
                    MessageBoxResult result88 = MessageBox.Show(CMS_Libs.Properties.Resources.AST_CMS_DV_PASSWD_ERROR + ResourceKeys.GetKey(38602) + ReadConfigValue(subp_dix_j - IntTable.Get(1200), IntTable.Get(1204), "", IntTable.Get(1208)) + ResourceKeys.GetKey(38607));
                    LogError(ResourceKeys.GetKey(37865), ResourceKeys.GetKey(38610) + ReadConfigValue(subp_dix_j - IntTable.Get(1212), IntTable.Get(1216), "", IntTable.Get(1220)) + ResourceKeys.GetKey(38607));
                }
                values[IntTable.Get(1224)] = subpath_dev.GetValue(ResourceKeys.GetKey(38800)).ToString();
                values[IntTable.Get(1228)] = allcpu[IntTable.Get(1232)];
                values[IntTable.Get(1236)] = subpath_dev.GetValue(ResourceKeys.GetKey(38817)).ToString();
                values[IntTable.Get(1240)] = subpath_dev.GetValue(ResourceKeys.GetKey(38832)).ToString();
                values[IntTable.Get(1244)] = subpath_dev.GetValue(ResourceKeys.GetKey(38570)).ToString();
                result = values;
            }
            catch (System.Exception ex)
            {
                LogError(ResourceKeys.GetKey(37865), ResourceKeys.GetKey(38847) + ex.ToString());
                // On any exception, returns a short array with the marker string and one raw
                // registry value. Convert.ToString turns a missing value into an empty string
                // rather than throwing.
                string[] failed = new string[IntTable.Get(1248)];
                failed[IntTable.Get(1252)] = ResourceKeys.GetKey(37963);
                failed[IntTable.Get(1256)] = Convert.ToString(subpath_dev.GetValue(ResourceKeys.GetKey(38832)));
                result = failed;
            }
            return result;
        }

        /// <summary>
        /// Reads the entry list for one device through FileEntryReader.GetEntries and reshapes each
        /// entry into a three-string row.
        /// </summary>
        private string[][] ReadEntries(int subp_dix_j)
        {
            subp_dix_j += IntTable.Get(1260);
            RegistryKey subpath_dev = appKey.OpenSubKey(ResourceKeys.GetKey(38356) + ResourceKeys.GetKey(38139) + subp_dix_j, IntTable.Get(1264) != 0);
            try
            {
                FileEntryReader reader = new FileEntryReader(subpath_dev.GetValue(ResourceKeys.GetKey(38365)).ToString(), is_init);
                string[][] allcpu = reader.GetEntries();
                string[][] tmp3 = new string[allcpu.Length][];
                {
                    string res;
                    for (int i = IntTable.Get(1268); i < allcpu.Length; i += IntTable.Get(1300))
                    {
                        // int.Parse normalises the numeric field, so "007" becomes "7" before the
                        // prefixes are added. A non-numeric field throws and sends the whole call
                        // to the catch.
                        res = ResourceKeys.GetKey(4) + int.Parse(allcpu[i][IntTable.Get(1272)]);
                        tmp3[i] = new string[IntTable.Get(1276)];
                        tmp3[i][IntTable.Get(1280)] = ResourceKeys.GetKey(38922) + res;
                        tmp3[i][IntTable.Get(1284)] = allcpu[i][IntTable.Get(1288)];
                        tmp3[i][IntTable.Get(1292)] = allcpu[i][IntTable.Get(1296)];
                    }
                }
                return tmp3;
            }
            catch (System.Exception ex)
            {
                LogError(ResourceKeys.GetKey(37865), ResourceKeys.GetKey(38927) + ex.ToString());
                // On failure the result has a fixed length, and every row in it is null.
                return new string[IntTable.Get(1304)][];
            }
        }
    }
}
