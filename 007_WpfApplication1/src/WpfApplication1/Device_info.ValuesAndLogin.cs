/*
 * Reads and writes per-device and account values in the registry beneath rootKey, which every
 * method here shares. Per-entry keys are found by appending a formatted, offset index to a base
 * path from StringTable, while the verification and dword methods all open one fixed subkey.
 * Return codes, value names and registry value kinds all come from StringTable and BlobReader
 * entries, so callers must compare results against those same entries. Write failures are caught,
 * reported through ForwardMessage and turned into a return code, while most plain reads let
 * exceptions reach the caller.
 */
namespace WpfApplication1
{
    using global::App.Holders;
    using Microsoft.Win32;
    using System;

    public partial class Device_info
    {
        /// <summary>
        /// Only mode 0 does any work: it flattens two columns of gInfo into two delimited strings
        /// and stores both under the subkey for gpID. Any other mode returns a code without
        /// touching the registry.
        /// </summary>
        public int directDoGpOp(int gpID, int[][] gInfo, int mode)
        {
            if (mode == 0)
            {
                string m = "";
                string s = "";
                // Start, step and the entryCount bound decide which rows are written, so the
                // strings cover entryCount positions even when gInfo is shorter.
                for (int i = BlobReader.ReadInt32(11916); i < this.entryCount; i += BlobReader.ReadInt32(11936))
                {
                    // An index at or past gInfo.Length gets the filler string instead, so each
                    // position still appears in both strings and the two stay aligned.
                    if (gInfo.Length > i)
                    {
                        string mainPrevious = m;
                        // Each stored number is the raw column value plus a fixed offset, with the
                        // separator appended after every entry, including the last one.
                        int mainValue = gInfo[i][BlobReader.ReadInt32(11920)] + BlobReader.ReadInt32(11924);
                        m = string.Concat(mainPrevious, mainValue.ToString(), StringTable.GetString(8589));
                        string subPrevious = s;
                        int subValue = gInfo[i][BlobReader.ReadInt32(11928)] + BlobReader.ReadInt32(11932);
                        s = string.Concat(subPrevious, subValue.ToString(), StringTable.GetString(8589));
                    }
                    else
                    {
                        m = string.Concat(m, StringTable.GetString(15286));
                        s = string.Concat(s, StringTable.GetString(15286));
                    }
                }
                try
                {
                    // OpenSubKey returns null for a missing subkey, so the SetValue below would
                    // then throw and fall into the catch, just like a registry write error.
                    RegistryKey key = this.rootKey.OpenSubKey(string.Concat(StringTable.GetString(14181), string.Format(StringTable.GetString(12580), (object) (gpID + BlobReader.ReadInt32(11940)))), BlobReader.ReadInt32(11944) != 0);
                    key.SetValue(StringTable.GetString(14192), s, (RegistryValueKind) BlobReader.ReadInt32(11948));
                    key.SetValue(StringTable.GetString(14201), m, (RegistryValueKind) BlobReader.ReadInt32(11952));
                    return BlobReader.ReadInt32(11956);
                }
                catch (Exception exception)
                {
                    this.ForwardMessage(StringTable.GetString(6840), string.Concat(StringTable.GetString(15291), exception.Message));
                    return BlobReader.ReadInt32(11960);
                }
            }
            return BlobReader.ReadInt32(11964);
        }

        /// <summary>
        /// Reads (operation 0) or writes one string value for a device. Section 0 and one other
        /// section each choose a base path and value name. An unknown section or operation returns
        /// the same string as a rejected write.
        /// </summary>
        private string AccessValue(int deviceIndex, int operation, string value, int section)
        {
            string keyPath = "";
            string name = "";
            if (section == 0)
            {
                keyPath = StringTable.GetString(14181);
                name = StringTable.GetString(14551);
            }
            else if (section == BlobReader.ReadInt32(11968))
            {
                keyPath = StringTable.GetString(12797);
                name = StringTable.GetString(13017);
            }
            else
            {
                return StringTable.GetString(6953);
            }
            // The caller's index is shifted by a fixed offset before it is formatted into the
            // subkey name; getDvIPFromReg applies an offset of its own in the same way.
            deviceIndex += BlobReader.ReadInt32(11972);
            RegistryKey key = this.rootKey.OpenSubKey(string.Concat(keyPath, string.Format(StringTable.GetString(12580), (object) deviceIndex)), BlobReader.ReadInt32(11976) != 0);
            if (operation == 0)
            {
                try
                {
                    // Convert.ToString turns a missing value (null) into an empty string, so an
                    // absent value reads as "" rather than failing.
                    return Convert.ToString(key.GetValue(name));
                }
                catch (Exception exception2)
                {
                    this.ForwardMessage(StringTable.GetString(6840), string.Concat(StringTable.GetString(15352), exception2.Message));
                    return StringTable.GetString(6953);
                }
            }
            if (operation == BlobReader.ReadInt32(11980))
            {
                try
                {
                    // A null or empty value is refused before any write, so an existing stored
                    // value is never blanked through this path.
                    if (value == "" || (value == null))
                    {
                        return StringTable.GetString(6953);
                    }
                    key.SetValue(name, value, (RegistryValueKind) BlobReader.ReadInt32(11984));
                    return StringTable.GetString(5993);
                }
                catch (Exception exception3)
                {
                    this.ForwardMessage(StringTable.GetString(6840), string.Concat(StringTable.GetString(15459), exception3.Message));
                    return StringTable.GetString(6953);
                }
            }
            return StringTable.GetString(6953);
        }

        /// <summary>
        /// Accepts the pair if it matches the primary stored user and decoded password. Otherwise
        /// it tries a second stored pair, which is checked only when both of its values exist.
        /// </summary>
        private string VerifyEntry(string user, string password)
        {
            TextCodec d = new TextCodec();
            RegistryKey key = this.rootKey.OpenSubKey(StringTable.GetString(12415));
            if (string.Compare(user, Convert.ToString(key.GetValue(StringTable.GetString(12441)))) == 0)
            {
                // The stored password is decoded here and compared to the plain argument.
                // VerifyUser instead decodes both sides.
                if (string.Compare(password, d.Decode(Convert.ToString(key.GetValue(StringTable.GetString(12450))))) == 0)
                {
                    return StringTable.GetString(7779);
                }
            }
            if (key.GetValue(StringTable.GetString(15566)) != null)
            {
                if (key.GetValue(StringTable.GetString(15577)) != null)
                {
                    if (string.Compare(user, Convert.ToString(key.GetValue(StringTable.GetString(15566)))) == 0)
                    {
                        if (string.Compare(password, d.Decode(Convert.ToString(key.GetValue(StringTable.GetString(15577))))) == 0)
                        {
                            return StringTable.GetString(7779);
                        }
                    }
                    return StringTable.GetString(5993);
                }
            }
            return StringTable.GetString(5993);
        }

        /// <summary>
        /// Chooses which stored password to check from Global.ExecuteUser. The alternate name is
        /// the same as VerifyEntry's second password value, and the default matches its primary
        /// one.
        /// </summary>
        private string VerifyUser(string password)
        {
            TextCodec d = new TextCodec();
            RegistryKey key = this.rootKey.OpenSubKey(StringTable.GetString(12415));
            string executeUser = Global.ExecuteUser;
            string name = StringTable.GetString(12450);
            if (string.Compare(executeUser, StringTable.GetString(15592)) == 0)
            {
                name = StringTable.GetString(15577);
            }
            if (key.GetValue(name) != null)
            {
                // The incoming password is decoded too, so callers must pass it in encoded form,
                // unlike VerifyEntry.
                if (string.Compare(d.Decode(password), d.Decode(Convert.ToString(key.GetValue(name)))) == 0)
                {
                    return StringTable.GetString(7779);
                }
                return StringTable.GetString(5993);
            }
            return StringTable.GetString(5993);
        }

        /// <summary>
        /// Reads or writes one number kept as a string value in the account subkey. A read of a
        /// missing or non-numeric value makes int.Parse throw to the caller, because only the write
        /// is guarded.
        /// </summary>
        private int AccessDwordValue(int operation, int value)
        {
            RegistryKey key = this.rootKey.OpenSubKey(StringTable.GetString(12415), BlobReader.ReadInt32(11988) != 0);
            if (operation == 0)
            {
                return int.Parse(Convert.ToString(key.GetValue(StringTable.GetString(15605))));
            }
            if (operation == BlobReader.ReadInt32(11992))
            {
                try
                {
                    key.SetValue(StringTable.GetString(15605), value.ToString(), (RegistryValueKind) BlobReader.ReadInt32(11996));
                    return BlobReader.ReadInt32(12000);
                }
                catch (Exception exception)
                {
                    this.ForwardMessage(StringTable.GetString(6840), string.Concat(StringTable.GetString(15618), exception.Message));
                    return BlobReader.ReadInt32(12004);
                }
            }
            return BlobReader.ReadInt32(12008);
        }

        /// <summary>
        /// operation encodes two choices: which of two value names to use, and then, through the
        /// modulus tests, whether to read or write. Operation 0 picks the first name and reads,
        /// because 0 leaves no remainder for any nonzero divisor.
        /// </summary>
        private int AccessDwordFlag(int operation, int value)
        {
            string name = "";
            RegistryKey key = this.rootKey.OpenSubKey(StringTable.GetString(12415), BlobReader.ReadInt32(12012) != 0);
            if ((operation == 0) || (operation == BlobReader.ReadInt32(12016)))
            {
                name = StringTable.GetString(15701);
            }
            else if ((operation == BlobReader.ReadInt32(12020)) || (operation == BlobReader.ReadInt32(12024)))
            {
                name = StringTable.GetString(15722);
            }
            else
            {
                return BlobReader.ReadInt32(12028);
            }
            if ((operation % BlobReader.ReadInt32(12032)) == 0)
            {
                // As in AccessDwordValue, this read is not guarded, so an empty or non-numeric
                // value throws from int.Parse.
                return int.Parse(Convert.ToString(key.GetValue(name)));
            }
            int num;
            if ((operation % BlobReader.ReadInt32(12036)) == BlobReader.ReadInt32(12040))
            {
                try
                {
                    key.SetValue(name, value.ToString(), (RegistryValueKind) BlobReader.ReadInt32(12044));
                    num = BlobReader.ReadInt32(12048);
                }
                catch (Exception exception)
                {
                    this.ForwardMessage(StringTable.GetString(6840), string.Concat(StringTable.GetString(15743), exception.Message));
                    num = BlobReader.ReadInt32(12052);
                }
            }
            else
            {
                // An operation that picks a name but passes neither modulus test does nothing and
                // returns this code.
                return BlobReader.ReadInt32(12056);
            }
            return num;
        }

        /// <summary>
        /// Reads the same per-device value that AccessValue uses for its second section. An empty
        /// or missing value gives the same string AccessValue returns on refusal, and with no try
        /// here the subkey must exist.
        /// </summary>
        public string getDvIPFromReg(int d_id)
        {
            d_id += BlobReader.ReadInt32(12060);
            RegistryKey key = this.rootKey.OpenSubKey(string.Concat(StringTable.GetString(12797), string.Format(StringTable.GetString(12580), (object) d_id)));
            if (Convert.ToString(key.GetValue(StringTable.GetString(13017))) == "")
            {
                return StringTable.GetString(6953);
            }
            return Convert.ToString(key.GetValue(StringTable.GetString(13017)));
        }

        /// <summary>
        /// One mode value reads one named value from the device subkey, and every other mode reads
        /// a second one. Both branches use the same offset index and empty-value handling as the
        /// single-argument overload.
        /// </summary>
        public string getDvIPFromReg(int d_id, int mode)
        {
            d_id += BlobReader.ReadInt32(12064);
            if (mode == BlobReader.ReadInt32(12068))
            {
                RegistryKey key = this.rootKey.OpenSubKey(string.Concat(StringTable.GetString(12797), string.Format(StringTable.GetString(12580), (object) d_id)));
                if (Convert.ToString(key.GetValue(StringTable.GetString(12897))) == "")
                {
                    return StringTable.GetString(6953);
                }
                return Convert.ToString(key.GetValue(StringTable.GetString(12897)));
            }
            RegistryKey key2 = this.rootKey.OpenSubKey(string.Concat(StringTable.GetString(12797), string.Format(StringTable.GetString(12580), (object) d_id)));
            if (Convert.ToString(key2.GetValue(StringTable.GetString(12806))) == "")
            {
                return StringTable.GetString(6953);
            }
            return Convert.ToString(key2.GetValue(StringTable.GetString(12806)));
        }
    }
}
