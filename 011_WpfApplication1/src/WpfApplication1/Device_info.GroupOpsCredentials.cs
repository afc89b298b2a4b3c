/*
 * Reads and writes per-group and per-device settings in registry subkeys under baseKey, and checks
 * supplied credentials against stored values. Group and device IDs are zero-based on input, and
 * each method adds an offset (one, or a stored value) before it builds the subkey path. Integer
 * methods return 0 on success, 2 when a registry call throws and 3 for an unsupported mode. String
 * methods return "0" or a stored value on success and "3" on failure. Errors inside the try blocks
 * are passed to ForwardNotification with the exception text and are not rethrown.
 */
using System;
using System.Windows;
using Microsoft.Win32;
using Support;

//device info class
namespace WpfApplication1
{
    public partial class Device_info
    {
        //get device info
        public int directDoGpOp(int gpID, int[][] gInfo, int mode)
        {
            // Only mode 0 does any work; every other mode returns 3 without touching the registry.
            if (mode == 0)
            {
                string playlistPath = "";
                string commandPath = "";
                // Builds two "X"-terminated lists with one slot for each index from 1 to
                // entryCount-1, and row 0 of gInfo is never read. For example, with entryCount 4
                // and gInfo holding rows 0 and 1 where row 1 is {5,7}, the result is playlistPath
                // "5X0X0X" and commandPath "7X0X0X", because the missing rows are padded with
                // "0X".
                for (int i = 1; i < entryCount; i++)
                {
                    if (gInfo.Length > i)
                    {
                        playlistPath += gInfo[i][0].ToString() + "X";
                        commandPath += gInfo[i][1].ToString() + "X";
                    }
                    else
                    {
                        playlistPath += "0X";
                        commandPath += "0X";
                    }
                }
                try
                {
                    RegistryKey rootKey;
                    // The subkey name is gpID+1, so group 0 is stored under "…\GP\1". If that
                    // subkey is absent, OpenSubKey returns null, and the SetValue call then throws
                    // into the catch below.
                    rootKey = baseKey.OpenSubKey(@"SOFTWARE\Zenvorix\CPISPlay\Info\GP\" + (gpID + 1), true);
                    rootKey.SetValue("CommandPath", commandPath, RegistryValueKind.String);
                    rootKey.SetValue("PlayListPath", playlistPath, RegistryValueKind.String);
                    return 0;
                }
                catch (Exception ex)
                {
                    // Reports the failure and returns 2, and the caller sees no exception.
                    ForwardNotification(EmbeddedStrings.ReadString(30), EmbeddedStrings.ReadString(3025) + ex.ToString());
                    return 2;
                }
            }
            else
                return 3;
        }

        //get device info
        private string ProcessValue(int gpID, int mode, string val, int keyType)
        {
            string path = "";
            string key = "";
            // keyType selects the parent path and value name: 0 is the group settings, 1 is a path
            // and value read from stored strings, and any other value returns "3" before the
            // registry is opened.
            if (keyType == 0)
            {
                path = "SOFTWARE\\Zenvorix\\CPISPlay\\Info\\GP";
                key = EmbeddedStrings.ReadString(2282);
            }
            else if (keyType == 1)
            {
                path = EmbeddedStrings.ReadString(536);
                key = EmbeddedStrings.ReadString(1025);
            }
            else
                return "3";

            // Turns the zero-based ID into the subkey name, so ID 0 opens subkey "1".
            gpID += 1; 
            RegistryKey rootKey;
            rootKey = baseKey.OpenSubKey(path + @"\" + gpID, true);
            
            // Mode 0 returns the stored value as text and mode 1 overwrites it. Any exception in
            // either branch is reported and turns into "3".
            if (mode == 0)
            {
                try
                {
                    return rootKey.GetValue(key).ToString();
                }
                catch (Exception ex)
                {
                    ForwardNotification(EmbeddedStrings.ReadString(30), EmbeddedStrings.ReadString(3086) + ex.ToString());
                    return "3";
                }
            }
            else if (mode == 1)
            {
                try
                {
                    // An empty or null value is rejected with "3" and nothing is written.
                    if (val == "" || val == null)
                    {
                        return "3";
                    }
                    rootKey.SetValue(key, val, RegistryValueKind.String);
                    return "0";
                }
                catch (Exception ex)
                {
                    ForwardNotification(EmbeddedStrings.ReadString(30), EmbeddedStrings.ReadString(3193) + ex.ToString());
                    return "3";
                }
            }
            else
                return "3";
        }

        private string CheckEntryMatch(string name, string password)
        {
            StringCodec codec = new StringCodec();
            RegistryKey rootKey = baseKey.OpenSubKey(@"SOFTWARE\Zenvorix\CPISPlay\Info");
            // && binds tighter than ||, so this succeeds when name and password match the first
            // stored pair, or when both second-pair values exist and match. Stored passwords are
            // run through StringCodec.Decode before the comparison, and the comparison is
            // case-sensitive.
            if (string.Compare(name, rootKey.GetValue(EmbeddedStrings.ReadString(3315)).ToString()) == 0
                && string.Compare(password, codec.Decode(rootKey.GetValue(EmbeddedStrings.ReadString(814)).ToString())) == 0
                || rootKey.GetValue(EmbeddedStrings.ReadString(3324)) != null && rootKey.GetValue(EmbeddedStrings.ReadString(3335)) != null
                && string.Compare(name, rootKey.GetValue(EmbeddedStrings.ReadString(3324)).ToString()) == 0
                && string.Compare(password, codec.Decode(rootKey.GetValue(EmbeddedStrings.ReadString(3335)).ToString())) == 0)
            {
                return EmbeddedStrings.ReadString(106);
            }
            return "0";
        }

        private string CheckEntry(string password)
        {
            StringCodec codec = new StringCodec();
            RegistryKey rootKey = baseKey.OpenSubKey(@"SOFTWARE\Zenvorix\CPISPlay\Info");
            // Both the supplied password and the stored one are decoded, so the caller is expected
            // to pass the encoded form. A match on the primary value returns the same stored
            // string as CheckEntryMatch.
            if (string.Compare(codec.Decode(password), codec.Decode(rootKey.GetValue(EmbeddedStrings.ReadString(814)).ToString())) == 0)
            {
                return EmbeddedStrings.ReadString(106);
            }
            // The second stored password is checked only when that value exists, and "0" means no
            // match.
            if (rootKey.GetValue(EmbeddedStrings.ReadString(3335)) != null)
            {
                if (string.Compare(codec.Decode(password), codec.Decode(rootKey.GetValue(EmbeddedStrings.ReadString(3335)).ToString())) == 0)
                {
                    return EmbeddedStrings.ReadString(106);
                }
                return "0";
            }
            return "0";
        }

        //get device info-GpCount
        private int ReadIntValue(int mode, int gpCount)
        {
            RegistryKey rootKey;
            rootKey = baseKey.OpenSubKey(@"SOFTWARE\Zenvorix\CPISPlay\Info", true);
            //get
            if (mode == 0)
            {
                // Mode 0 reads GPCount as text and parses it. This branch has no try, so a missing
                // or non-numeric value throws to the caller.
                return Convert.ToInt32(rootKey.GetValue("GPCount").ToString());
            }
            //write
            else if (mode == 1)
            {
                try
                {
                    rootKey.SetValue("GPCount", gpCount.ToString(), RegistryValueKind.DWord);
                    return 0;
                }
                catch (Exception ex)
                {
                    ForwardNotification(EmbeddedStrings.ReadString(30), EmbeddedStrings.ReadString(3363) + ex.ToString());
                    return 2;
                }
            }
            else
                return 3;
        }

        private int WriteIntValue(int mode, int value)
        {
            string keyName = "";
            RegistryKey rootKey;
            // Whether the key opens writable comes from a stored flag and not from the mode.
            rootKey = baseKey.OpenSubKey(@"SOFTWARE\Zenvorix\CPISPlay\Info", EmbeddedData.ReadInt32(2504) != 0);
            // Two groups of mode values each pick one value name. Any other mode returns a stored
            // error code at once.
            if (mode == 0 || mode == EmbeddedData.ReadInt32(2508))
            {
                keyName = EmbeddedStrings.ReadString(3446);
            }
            else if (mode == EmbeddedData.ReadInt32(2512) || mode == EmbeddedData.ReadInt32(2516))
            {
                keyName = EmbeddedStrings.ReadString(3467);
            }
            else
                return EmbeddedData.ReadInt32(2520);

            //get
            if (mode % EmbeddedData.ReadInt32(2524) == 0)
            {
                // Reading is chosen when mode divides evenly by a stored divisor, and writing when
                // the remainder equals a stored value. The return codes for both paths come from
                // stored data.
                return Convert.ToInt32(rootKey.GetValue(keyName).ToString());
            }
            //write
            else if (mode % EmbeddedData.ReadInt32(2528) == EmbeddedData.ReadInt32(2532))
            {
                try
                {
                    rootKey.SetValue(keyName, value.ToString(), (RegistryValueKind)EmbeddedData.ReadInt32(2536));
                    return EmbeddedData.ReadInt32(2540);
                }
                catch (Exception ex)
                {
                    ForwardNotification(EmbeddedStrings.ReadString(30), EmbeddedStrings.ReadString(3488) + ex.ToString());
                    return EmbeddedData.ReadInt32(2544);
                }
            }
            else
                return EmbeddedData.ReadInt32(2548);
        }

        //get device info-IP address
        public string getDvIPFromReg(int d_id)
        {
            // Adds a stored offset to the zero-based device ID to form the subkey name.
            d_id += EmbeddedData.ReadInt32(2552);
            RegistryKey rootKey = baseKey.OpenSubKey(EmbeddedStrings.ReadString(536) + @"\" + d_id);
            // An empty stored value is reported as "3" in place of the value.
            if (rootKey.GetValue(EmbeddedStrings.ReadString(1025)).ToString() == "")
            {
                return "3";
            }
            return rootKey.GetValue(EmbeddedStrings.ReadString(1025)).ToString();
        }

        //get device info-IP address
        public string getDvIPFromReg(int d_id, int mode)
        {
            d_id += EmbeddedData.ReadInt32(2556);
            // A mode equal to the stored constant reads one value name. Any other mode reads a
            // different value name from the same device subkey, and an empty result gives "3" in
            // both cases.
            if (mode == EmbeddedData.ReadInt32(2560))
            {
                RegistryKey modeKey = baseKey.OpenSubKey(EmbeddedStrings.ReadString(536) + @"\" + d_id);
                if (modeKey.GetValue(EmbeddedStrings.ReadString(630)).ToString() == "")
                {
                    return "3";
                }
                return modeKey.GetValue(EmbeddedStrings.ReadString(630)).ToString();
            }
            RegistryKey rootKey = baseKey.OpenSubKey(EmbeddedStrings.ReadString(536) + @"\" + d_id);
            if (rootKey.GetValue(EmbeddedStrings.ReadString(545)).ToString() == "")
            {
                return "3";
            }
            return rootKey.GetValue(EmbeddedStrings.ReadString(545)).ToString();
        }
    }
}
