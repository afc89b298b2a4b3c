/*
 * Reads per-entry settings from two sources: the resourceText reader and numbered subkeys under a
 * current-user registry key. BuildStringTable walks numbered entries in resourceText, groups entry
 * numbers that share the same value, and trims the jagged result to the groups actually filled.
 * OpenUserRegistry opens the subkey at registryPath into the shared fields currentUserKey and
 * baseKey and returns a status code. ReadRegistryValues works from baseKey, so that open has to
 * succeed first. It either fetches fresh settings through FeedFetcher and writes them back into
 * the subkey, or reuses values an earlier fetch stored there.
 */
using System;
using System.Windows;
using Microsoft.Win32;
using System.Net.NetworkInformation;

using Support;
using Resources = WpfApplication1.Properties.Resources;

namespace WpfApplication1
{
    public partial class Device_info
    {
        /************************************************************
        Private Functions
        - used to manage internal stuff for this class
        ************************************************************/

        private string[][][] BuildStringTable()
        {

            string line;
            // Convert.ToInt32 turns a null reading into 0 and throws FormatException on
            // non-numeric text. This count bounds the entry loop and sizes both the group array
            // and the per-group counter row.
            Int32 count = Convert.ToInt32(resourceText.ReadValue(EmbeddedStrings.ReadString(231), EmbeddedStrings.ReadString(261)));
            // mix holds the bookkeeping counters, as used below: one cell counts how many groups
            // exist so far, and a row sized by count tracks how many entry numbers each group
            // holds.
            int[][] mix = new int[EmbeddedData.ReadInt32(576)][];
            mix[EmbeddedData.ReadInt32(580)] = new int[EmbeddedData.ReadInt32(584)];
            mix[EmbeddedData.ReadInt32(588)] = new int[count];
            string[][][] parts = new string[count][][];
            int in_mix = EmbeddedData.ReadInt32(592);
            int part_ref;

            //first we identify the array can contain sub paths and get sizes
            for (int i = EmbeddedData.ReadInt32(604); i < count; i += EmbeddedData.ReadInt32(736))
            {
                // Each group is itself a pair of string arrays. One slot holds the shared value
                // and the other collects the entry numbers, sized to count so every entry could
                // fit before trimming.
                parts[i] = new string[EmbeddedData.ReadInt32(608)][];
                parts[i][EmbeddedData.ReadInt32(612)] = new string[EmbeddedData.ReadInt32(616)];
                parts[i][EmbeddedData.ReadInt32(620)] = new string[count];

                // The match flag and matched group are reset for every entry, so a match from an
                // earlier entry cannot carry over.
                in_mix = EmbeddedData.ReadInt32(624);
                part_ref = EmbeddedData.ReadInt32(628);
                // Entries whose value reads as empty are skipped entirely and join no group. The
                // same value is read again on the next line for use.
                if (resourceText.ReadValue(EmbeddedStrings.ReadString(291) + string.Format(EmbeddedStrings.ReadString(306), i), EmbeddedStrings.ReadString(323)) != "")
                {
                    line = resourceText.ReadValue(EmbeddedStrings.ReadString(291) + string.Format(EmbeddedStrings.ReadString(306), i), EmbeddedStrings.ReadString(323));

                    // Scans the groups created so far, comparing this entry's value with each
                    // group's stored value. If several groups matched, the last one scanned would
                    // win.
                    for (int ii = EmbeddedData.ReadInt32(632); ii <= mix[EmbeddedData.ReadInt32(652)][EmbeddedData.ReadInt32(656)]; ii += EmbeddedData.ReadInt32(648))
                    {
                        // The static string.Equals tolerates a null on either side, so unfilled
                        // group slots compare as unequal instead of throwing.
                        if (string.Equals(line, parts[ii][EmbeddedData.ReadInt32(636)][EmbeddedData.ReadInt32(640)]))
                        {
                            //says the first level already exists no need to create
                            //we record the index as to where we need to place the sub path
                            in_mix = EmbeddedData.ReadInt32(644);
                            part_ref = ii;
                        }
                    }

                    // A flag still at 0 means no existing group carries this value, so a new group
                    // is opened. Any other value means the entry number joins the group at
                    // part_ref.
                    if (in_mix == 0)
                    {
                        //we record the first level
                        parts[mix[EmbeddedData.ReadInt32(660)][EmbeddedData.ReadInt32(664)]][EmbeddedData.ReadInt32(668)][EmbeddedData.ReadInt32(672)] = line;
                        //we record the sub
                        parts[mix[EmbeddedData.ReadInt32(676)][EmbeddedData.ReadInt32(680)]][EmbeddedData.ReadInt32(684)][EmbeddedData.ReadInt32(688)] = i.ToString();
                        // The new group's fill counter is bumped after its first entry number is
                        // stored, so the next entry number for this group lands in the following
                        // slot.
                        mix[EmbeddedData.ReadInt32(692)][mix[EmbeddedData.ReadInt32(696)][EmbeddedData.ReadInt32(700)]] += EmbeddedData.ReadInt32(704);

                        //update the current value of the count for next available position because we now have a next value
                        mix[EmbeddedData.ReadInt32(708)][EmbeddedData.ReadInt32(712)] += EmbeddedData.ReadInt32(716);
                    }
                    else
                    {
                        //add the subpath into this location
                        parts[part_ref][EmbeddedData.ReadInt32(720)][mix[EmbeddedData.ReadInt32(724)][part_ref]] = i.ToString();
                        // Appends at the group's current fill position and then advances it, so
                        // entry numbers stay in the order the loop met them.
                        mix[EmbeddedData.ReadInt32(728)][part_ref] += EmbeddedData.ReadInt32(732);
                    }
                }
            }

            //we need to resize the main parts array to only have the number of elements in it that is being used so as to not waste space
            System.Array.Resize(ref parts, mix[EmbeddedData.ReadInt32(740)][EmbeddedData.ReadInt32(744)]);
            for (int i = EmbeddedData.ReadInt32(748); i < mix[EmbeddedData.ReadInt32(764)][EmbeddedData.ReadInt32(768)]; i += EmbeddedData.ReadInt32(760))
            {
                // Each group's list of entry numbers is trimmed to its own fill count, so callers
                // can use Length without seeing null padding.
                System.Array.Resize(ref parts[i][EmbeddedData.ReadInt32(752)], mix[EmbeddedData.ReadInt32(756)][i]);
            }

            return parts;
        }

        private Int32 OpenUserRegistry()
        {
            // The status starts at a table value and is overwritten with a not-found, opened or
            // failed value, so callers compare the return against those codes.
            Int32 result = EmbeddedData.ReadInt32(772);
            try
            {
                currentUserKey = Microsoft.Win32.Registry.CurrentUser;
                // The second argument is the writable flag, chosen by whether the table value is
                // nonzero. ReadRegistryValues later calls SetValue on subkeys of baseKey, which
                // needs write access.
                baseKey = currentUserKey.OpenSubKey(this.registryPath, EmbeddedData.ReadInt32(776) != 0);
                if (baseKey == null)
                {
                    result = EmbeddedData.ReadInt32(780);
                }
                else
                {
                    result = EmbeddedData.ReadInt32(784);
                }
            }
            catch (Exception e)
            {
                // Exceptions are reported through ForwardNotification instead of rethrown, so
                // callers learn of the failure only through the returned code.
                ForwardNotification(EmbeddedStrings.ReadString(30), EmbeddedStrings.ReadString(483) + e.ToString());
                result = EmbeddedData.ReadInt32(788);
            }
            return result;
        }

        private string[] CreateEmptyArray()
        {
            // The elements start as null, and the length comes from the data table.
            string[] temp = new string[EmbeddedData.ReadInt32(792)];
            return temp;
        }

        private string[] ReadRegistryValues(int index, int reg_nesting = 1, bool clear_if_invalid = false)
        {
            // The caller's index is shifted by a table offset before the numbered subkey name is
            // formatted from it.
            index = index + EmbeddedData.ReadInt32(796);
            RegistryKey mykey = baseKey.OpenSubKey(EmbeddedStrings.ReadString(536) + string.Format(EmbeddedStrings.ReadString(306), index), EmbeddedData.ReadInt32(800) != 0);
            // An empty source value short-circuits to a one-element array holding a marker string,
            // with no fetch or further reads.
            if (mykey.GetValue(EmbeddedStrings.ReadString(545)).ToString() == "")
            {
                string[] temp0 = new string[EmbeddedData.ReadInt32(804)];
                temp0[EmbeddedData.ReadInt32(808)] = EmbeddedStrings.ReadString(200);

                return temp0;
            }
            else
            {
                try
                {
                    string result = "";
                    // reg_nesting picks the path: a match with the table value fetches live
                    // through FeedFetcher, and any other value reuses the value a previous fetch
                    // stored in the subkey.
                    if (reg_nesting == EmbeddedData.ReadInt32(812))
                    {
                        // Environment.TickCount is in milliseconds. The difference logged below
                        // covers only the FeedFetcher construction, not the ReadSettings call
                        // after it.
                        int Waitseconds = Environment.TickCount;

                        ForwardNotification(EmbeddedStrings.ReadString(564), EmbeddedStrings.ReadString(573));
                        FeedFetcher mySettings = new FeedFetcher(mykey.GetValue(EmbeddedStrings.ReadString(545)).ToString(), clear_if_invalid ? EmbeddedData.ReadInt32(820) : EmbeddedData.ReadInt32(816), mykey.GetValue(EmbeddedStrings.ReadString(630)).ToString());
                        string logSource = EmbeddedStrings.ReadString(564);
                        object[] message = new object[EmbeddedData.ReadInt32(824)];
                        message[EmbeddedData.ReadInt32(828)] = EmbeddedStrings.ReadString(645);
                        message[EmbeddedData.ReadInt32(832)] = index;
                        message[EmbeddedData.ReadInt32(836)] = EmbeddedStrings.ReadString(696);
                        message[EmbeddedData.ReadInt32(840)] = mykey.GetValue(EmbeddedStrings.ReadString(545)).ToString();
                        message[EmbeddedData.ReadInt32(844)] = EmbeddedStrings.ReadString(711);
                        message[EmbeddedData.ReadInt32(848)] = (Environment.TickCount - Waitseconds).ToString();
                        ForwardNotification(logSource, string.Concat(message));

                        string[] temp_result = mySettings.ReadSettings();

                        // These writes cache the fetch in the subkey. The value named by string
                        // 750 is what the non-fetching path reads back, and the ones named by 765
                        // and 784 feed the info array below. On a read-only key SetValue throws,
                        // which lands in the catch.
                        mykey.SetValue(EmbeddedStrings.ReadString(750), temp_result[EmbeddedData.ReadInt32(852)], RegistryValueKind.String);

                        mykey.SetValue(EmbeddedStrings.ReadString(765), temp_result[EmbeddedData.ReadInt32(860)], RegistryValueKind.String);

                        mykey.SetValue(EmbeddedStrings.ReadString(784), mySettings.ReadNodeText(), RegistryValueKind.String);

                        result = temp_result[EmbeddedData.ReadInt32(872)];
                    }
                    else
                    {
                        result = mykey.GetValue(EmbeddedStrings.ReadString(750)).ToString();
                    }
                    string[] info = new string[EmbeddedData.ReadInt32(876)];
                    info[EmbeddedData.ReadInt32(880)] = EmbeddedStrings.ReadString(106);
                    info[EmbeddedData.ReadInt32(884)] = EmbeddedStrings.ReadString(801);
                    info[EmbeddedData.ReadInt32(888)] = mykey.GetValue(EmbeddedStrings.ReadString(545)).ToString();
                    info[EmbeddedData.ReadInt32(892)] = mykey.GetValue(EmbeddedStrings.ReadString(349)).ToString();
                    // The encoded registry value is passed through cipher.Decode before it is
                    // stored in the array.
                    info[EmbeddedData.ReadInt32(896)] = cipher.Decode(mykey.GetValue(EmbeddedStrings.ReadString(814)).ToString());
                    // A null in the checked slot triggers both a message box and a logged notice
                    // built from ProcessValue, but the method still goes on and returns the full
                    // array.
                    if (info[EmbeddedData.ReadInt32(900)] == null)
                    {
                        MessageBox.Show(Resources.decodeErrorPrefix + EmbeddedStrings.ReadString(827) + ProcessValue(index - EmbeddedData.ReadInt32(904), EmbeddedData.ReadInt32(908), "", EmbeddedData.ReadInt32(912)) + EmbeddedStrings.ReadString(832));
                        ForwardNotification(EmbeddedStrings.ReadString(30), EmbeddedStrings.ReadString(835) + ProcessValue(index - EmbeddedData.ReadInt32(916), EmbeddedData.ReadInt32(920), "", EmbeddedData.ReadInt32(924)) + EmbeddedStrings.ReadString(832));
                    }
                    info[EmbeddedData.ReadInt32(928)] = mykey.GetValue(EmbeddedStrings.ReadString(784)).ToString();
                    info[EmbeddedData.ReadInt32(932)] = result;
                    // Every read here uses ToString on GetValue, so a missing registry value
                    // raises an exception and sends the call to the fallback below.
                    info[EmbeddedData.ReadInt32(936)] = mykey.GetValue(EmbeddedStrings.ReadString(630)).ToString();
                    info[EmbeddedData.ReadInt32(940)] = mykey.GetValue(EmbeddedStrings.ReadString(1025)).ToString();
                    info[EmbeddedData.ReadInt32(944)] = mykey.GetValue(EmbeddedStrings.ReadString(765)).ToString();
                    return info;
                }
                catch (Exception e)
                {
                    ForwardNotification(EmbeddedStrings.ReadString(30), EmbeddedStrings.ReadString(1040) + e.ToString());
                    // The fallback array is short and carries the marker plus two cached values.
                    string[] info = new string[EmbeddedData.ReadInt32(948)];
                    info[EmbeddedData.ReadInt32(952)] = EmbeddedStrings.ReadString(200);
                    // Convert.ToString returns an empty string for a missing value instead of
                    // throwing, so building the fallback array does not fail on absent entries.
                    info[EmbeddedData.ReadInt32(956)] = Convert.ToString(mykey.GetValue(EmbeddedStrings.ReadString(1025)));
                    info[EmbeddedData.ReadInt32(960)] = Convert.ToString(mykey.GetValue(EmbeddedStrings.ReadString(765)));
                    return info;
                }
            }
        }
    }
}
