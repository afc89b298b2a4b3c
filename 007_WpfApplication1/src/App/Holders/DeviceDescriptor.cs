/*
 * Wraps a Device_info to read and write a device's settings as a set of named keys plus a current
 * mode. The current mode is stored as a string under one key and is exposed to callers as a
 * decimal index into modeNames. FindMatchingName turns the stored string into an index, and
 * LookupValue turns an index back into a name, which HasValue and ReadSetting then compare or
 * write. ParseRecord decodes a byte record into an int array by the rules of the given mode, and
 * ApplyValues writes such values back under the key table. ApplyRecord resets every key to a
 * mode's defaults and then stores that mode. All integer constants and strings come from
 * BlobReader and StringTable lookups rather than literals.
 */
using System;
using System.Text;

namespace App.Holders
{
    internal class DeviceDescriptor
    {
        /// <summary>
        /// Setting key names, index-aligned with the default-value tables in ApplyPrimaryDefaults
        /// and ApplySecondaryDefaults: key i receives default i.
        /// </summary>
        private string[] settingKeys;
        /// <summary>
        /// Mode names. A mode's position in this array is the index string that FindMatchingName
        /// returns and LookupValue accepts, and the same strings select the parse and default rules
        /// in ParseRecord and ApplyRecord.
        /// </summary>
        private string[] modeNames;
        /// <summary>
        /// Every read and write goes through this object; the setting under the
        /// StringTable.GetString(17453) key holds the current mode name.
        /// </summary>
        private WpfApplication1.Device_info deviceInfo;

        /// <summary>
        /// Leaves deviceInfo null. Only GetKeyNames, GetStartIndex, GetEndIndex, ParseRecord and
        /// LookupValue with a non-empty name avoid deviceInfo; the other methods can read or write
        /// through it and throw NullReferenceException on an instance built here.
        /// </summary>
        public DeviceDescriptor()
        {
            string[] array = new string[BlobReader.ReadInt32(27204)];
            array[BlobReader.ReadInt32(27208)] = StringTable.GetString(36314);
            array[BlobReader.ReadInt32(27212)] = StringTable.GetString(36339);
            array[BlobReader.ReadInt32(27216)] = StringTable.GetString(36260);
            array[BlobReader.ReadInt32(27220)] = StringTable.GetString(36287);
            array[BlobReader.ReadInt32(27224)] = StringTable.GetString(36364);
            array[BlobReader.ReadInt32(27228)] = StringTable.GetString(36389);
            array[BlobReader.ReadInt32(27232)] = StringTable.GetString(36414);
            array[BlobReader.ReadInt32(27236)] = StringTable.GetString(36441);
            array[BlobReader.ReadInt32(27240)] = StringTable.GetString(36470);
            array[BlobReader.ReadInt32(27244)] = StringTable.GetString(36497);
            settingKeys = array;
            string[] array2 = new string[BlobReader.ReadInt32(27248)];
            array2[BlobReader.ReadInt32(27252)] = StringTable.GetString(36205);
            array2[BlobReader.ReadInt32(27256)] = StringTable.GetString(36231);
            array2[BlobReader.ReadInt32(27260)] = StringTable.GetString(36218);
            modeNames = array2;
        }

        /// <summary>
        /// Builds both tables from the same string ids as the parameterless constructor, with slot
        /// indices read from its own offsets, then keeps deviceInfo for all later reads and writes.
        /// </summary>
        public DeviceDescriptor(WpfApplication1.Device_info deviceInfo)
        {
            string[] array = new string[BlobReader.ReadInt32(27264)];
            array[BlobReader.ReadInt32(27268)] = StringTable.GetString(36314);
            array[BlobReader.ReadInt32(27272)] = StringTable.GetString(36339);
            array[BlobReader.ReadInt32(27276)] = StringTable.GetString(36260);
            array[BlobReader.ReadInt32(27280)] = StringTable.GetString(36287);
            array[BlobReader.ReadInt32(27284)] = StringTable.GetString(36364);
            array[BlobReader.ReadInt32(27288)] = StringTable.GetString(36389);
            array[BlobReader.ReadInt32(27292)] = StringTable.GetString(36414);
            array[BlobReader.ReadInt32(27296)] = StringTable.GetString(36441);
            array[BlobReader.ReadInt32(27300)] = StringTable.GetString(36470);
            array[BlobReader.ReadInt32(27304)] = StringTable.GetString(36497);
            settingKeys = array;
            string[] array2 = new string[BlobReader.ReadInt32(27308)];
            array2[BlobReader.ReadInt32(27312)] = StringTable.GetString(36205);
            array2[BlobReader.ReadInt32(27316)] = StringTable.GetString(36231);
            array2[BlobReader.ReadInt32(27320)] = StringTable.GetString(36218);
            modeNames = array2;
            this.deviceInfo = deviceInfo;
        }

        public void Reserved()
        {
        }

        public bool HasEntry()
        {
            // The result depends only on whether the mode key currently returns null; both
            // outcomes are booleans read from the blob.
            if (deviceInfo.get_RegSettings(StringTable.GetString(17453), BlobReader.ReadInt32(26492)) == null)
            {
                return BlobReader.ReadInt32(26496) != 0;
            }
            return BlobReader.ReadInt32(26500) != 0;
        }

        public string[] GetKeyNames()
        {
            // Returns the field itself, not a copy, so a caller that changes an element changes
            // the keys that the default loops write.
            return settingKeys;
        }

        public int GetStartIndex()
        {
            return BlobReader.ReadInt32(26504);
        }

        public int GetEndIndex()
        {
            return BlobReader.ReadInt32(26508);
        }

        public bool HasValue(string name)
        {
            // An empty or null name resolves to the current mode through FindMatchingName, so when
            // the stored mode is found in modeNames, the stored mode is compared with itself.
            string text = LookupValue(name);
            // string.Compare is case-sensitive and culture-aware by default and treats two nulls
            // as equal, so an unresolvable name (null) matches when the mode key is also unset.
            if (string.Compare(deviceInfo.get_RegSettings(StringTable.GetString(17453), BlobReader.ReadInt32(26512)), text) == 0)
            {
                return BlobReader.ReadInt32(26516) != 0;
            }
            return BlobReader.ReadInt32(26520) != 0;
        }

        public string FindMatchingName()
        {
            string text = deviceInfo.get_RegSettings(StringTable.GetString(17453), BlobReader.ReadInt32(26524));
            // Scans modeNames from a start index with a step, both read from the blob; the first
            // exact match wins and is returned as its index in decimal, e.g. a match at position 2
            // returns "2".
            for (int i = BlobReader.ReadInt32(26528); i < modeNames.Length; i += BlobReader.ReadInt32(26532))
            {
                if (string.Compare(text, modeNames[i]) == 0)
                {
                    return i.ToString();
                }
            }
            // Fallback when the stored value is null or not in modeNames; LookupValue treats this
            // string like any other name and tries to parse it as an index.
            return StringTable.GetString(7779);
        }

        public string LookupValue(string name = null)
        {
            // Null or empty means "the current mode": the stored value is first turned into its
            // index string, then resolved back to a name below.
            if (string.IsNullOrEmpty(name))
            {
                name = FindMatchingName();
            }
            int index = 0;
            // int.TryParse accepts surrounding whitespace and a leading sign, so " 1" resolves
            // like "1"; a mode name itself is not an index and gives null.
            if (!int.TryParse(name, out index))
            {
                return null;
            }
            // An index equal to or above modeNames.Length, or below the lower bound read from the
            // blob, gives null instead of throwing.
            if (modeNames.Length > index && index >= BlobReader.ReadInt32(26536))
            {
                return modeNames[index];
            }
            return null;
        }

        public int[] ParseRecord(byte[] data, string mode)
        {
            // Mode strings use the same StringTable ids as the modeNames entries and are compared
            // with ordinal ==, so callers must pass the name exactly. Null or any other text
            // returns null without touching data.
            if (mode != null)
            {
                if (mode == StringTable.GetString(36205) || mode == StringTable.GetString(36218))
                {
                    return ParsePrimaryRecord(data);
                }
                if (mode == StringTable.GetString(36231))
                {
                    return ParseSecondaryRecord(data);
                }
            }
            return null;
        }

        public bool ApplyValues(int[] values)
        {
            // The key table is built from the same string ids as settingKeys, but placed by this
            // method's own offsets. values[i] is paired with this table's entry i, which matches
            // GetKeyNames()[i] only if the two placements agree.
            string[] array = new string[BlobReader.ReadInt32(26540)];
            array[BlobReader.ReadInt32(26544)] = StringTable.GetString(36260);
            array[BlobReader.ReadInt32(26548)] = StringTable.GetString(36287);
            array[BlobReader.ReadInt32(26552)] = StringTable.GetString(36314);
            array[BlobReader.ReadInt32(26556)] = StringTable.GetString(36339);
            array[BlobReader.ReadInt32(26560)] = StringTable.GetString(36364);
            array[BlobReader.ReadInt32(26564)] = StringTable.GetString(36389);
            array[BlobReader.ReadInt32(26568)] = StringTable.GetString(36414);
            array[BlobReader.ReadInt32(26572)] = StringTable.GetString(36441);
            array[BlobReader.ReadInt32(26576)] = StringTable.GetString(36470);
            array[BlobReader.ReadInt32(26580)] = StringTable.GetString(36497);
            string[] array2 = array;
            for (int i = BlobReader.ReadInt32(26584); i < array2.Length; i += BlobReader.ReadInt32(26596))
            {
                // Stops at the first write that set_RegSettings reports as failed. Keys already written
                // in earlier passes stay written, so a false result can leave the device half
                // updated. values is indexed by the same i as the key table, so it must hold at
                // least as many entries as that table, or the loop throws
                // IndexOutOfRangeException.
                if (!deviceInfo.set_RegSettings(array2[i], values[i].ToString(), BlobReader.ReadInt32(26588)))
                {
                    return BlobReader.ReadInt32(26592) != 0;
                }
            }
            // Reached only when every write in the loop reported success.
            return BlobReader.ReadInt32(26600) != 0;
        }

        public string ReadSetting(string name, bool save = false)
        {
            // name is ignored on this path: it returns the stored mode string from the mode key,
            // not a setting named by name.
            if (!save)
            {
                return deviceInfo.get_RegSettings(StringTable.GetString(17453), BlobReader.ReadInt32(26604));
            }
            // Writes the mode name that LookupValue resolves from name, which is null for a
            // non-numeric or out-of-range name. The write's result is discarded, and the method
            // returns the fixed StringTable.GetString(7779) string instead of the stored value.
            deviceInfo.set_RegSettings(StringTable.GetString(17453), LookupValue(name), BlobReader.ReadInt32(26608));
            return StringTable.GetString(7779);
        }

        public void ApplyRecord(string mode)
        {
            // A null or unknown mode does nothing. Both modes routed to ApplyPrimaryDefaults end
            // with the mode key set to the StringTable.GetString(36205) name, so choosing the
            // 36218 mode stores the 36205 name afterwards.
            if (mode != null)
            {
                if (mode == StringTable.GetString(36205) || mode == StringTable.GetString(36218))
                {
                    ApplyPrimaryDefaults();
                }
                else if (mode == StringTable.GetString(36231))
                {
                    ApplySecondaryDefaults();
                }
            }
        }

        private int[] ParsePrimaryRecord(byte[] data)
        {
            // The record must have exactly the blob-given length; any other length returns null
            // before any byte is read.
            if (data.Length != BlobReader.ReadInt32(26612))
            {
                return null;
            }
            int first = 0, firstFlag = 0, second = 0, secondFlag = 0, third = 0, thirdFlag = 0, code = 0, altCode = 0;
            // Slots not assigned below keep C#'s default value of 0.
            int[] obj = new int[BlobReader.ReadInt32(26616)];
            // A byte's ToString is its decimal text, so each TryParse succeeds and yields the byte
            // value itself, 0 to 255; e.g. 0xC8 gives "200", then 200.
            int.TryParse(data[BlobReader.ReadInt32(26620)].ToString(), out first);
            int.TryParse(data[BlobReader.ReadInt32(26624)].ToString(), out firstFlag);
            int.TryParse(data[BlobReader.ReadInt32(26628)].ToString(), out second);
            int.TryParse(data[BlobReader.ReadInt32(26632)].ToString(), out secondFlag);
            int.TryParse(data[BlobReader.ReadInt32(26636)].ToString(), out third);
            int.TryParse(data[BlobReader.ReadInt32(26640)].ToString(), out thirdFlag);
            int.TryParse(data[BlobReader.ReadInt32(26644)].ToString(), out code);
            int.TryParse(data[BlobReader.ReadInt32(26648)].ToString(), out altCode);
            // Each value byte has a paired flag byte: when the flag equals a blob value, an offset
            // is subtracted; otherwise the byte is used as is.
            if (firstFlag == BlobReader.ReadInt32(26652))
            {
                obj[BlobReader.ReadInt32(26656)] = first - BlobReader.ReadInt32(26660);
            }
            else
            {
                obj[BlobReader.ReadInt32(26664)] = first;
            }
            if (secondFlag == BlobReader.ReadInt32(26668))
            {
                // The second value is negated in both branches; e.g. with offset k and second =
                // 40, a matching flag gives -(40 - k), otherwise -40.
                obj[BlobReader.ReadInt32(26672)] = -(second - BlobReader.ReadInt32(26676));
            }
            else
            {
                obj[BlobReader.ReadInt32(26680)] = -second;
            }
            if (thirdFlag == BlobReader.ReadInt32(26684))
            {
                obj[BlobReader.ReadInt32(26688)] = third - BlobReader.ReadInt32(26692);
            }
            else
            {
                obj[BlobReader.ReadInt32(26696)] = third;
            }
            // A nonzero code byte wins. Only when it is 0 does altCode decide, and it is mapped
            // under a different kind argument.
            if (code != 0)
            {
                obj[BlobReader.ReadInt32(26700)] = MapPrimaryCode(code, BlobReader.ReadInt32(26704));
            }
            else
            {
                obj[BlobReader.ReadInt32(26708)] = MapPrimaryCode(altCode, BlobReader.ReadInt32(26712));
            }
            // These two slots get fixed blob values, whatever data holds.
            obj[BlobReader.ReadInt32(26716)] = BlobReader.ReadInt32(26720);
            obj[BlobReader.ReadInt32(26724)] = BlobReader.ReadInt32(26728);
            return obj;
        }

        private int MapPrimaryCode(int code, int kind)
        {
            // The result starts at a blob default and is returned unchanged for any code or kind
            // that no case matches.
            int num = BlobReader.ReadInt32(26732);
            if (kind == 0)
            {
                int num2 = code;
                // Codes up to a blob threshold go through the distance switch; larger codes are
                // matched against three exact values.
                if (num2 <= BlobReader.ReadInt32(26736))
                {
                    // Switches on the distance from a base code: distances 0, 1 and 3 pick values,
                    // 2 keeps the default, and any other distance falls to two exact-code checks.
                    // E.g. code = base + 3 takes case 3.
                    switch (num2 - BlobReader.ReadInt32(26740))
                    {
                        case 0:
                        {
                            num = BlobReader.ReadInt32(26764);
                            break;
                        }
                        case 1:
                        {
                            num = BlobReader.ReadInt32(26768);
                            break;
                        }
                        case 2:
                        {
                            break;
                        }
                        case 3:
                        {
                            num = BlobReader.ReadInt32(26772);
                            break;
                        }
                        default:
                        {
                            if (num2 == BlobReader.ReadInt32(26744))
                            {
                                num = BlobReader.ReadInt32(26776);
                            }
                            else if (num2 == BlobReader.ReadInt32(26748))
                            {
                                num = BlobReader.ReadInt32(26780);
                            }
                            break;
                        }
                    }
                }
                else if (num2 == BlobReader.ReadInt32(26752))
                {
                    num = BlobReader.ReadInt32(26784);
                }
                else if (num2 == BlobReader.ReadInt32(26756))
                {
                    num = BlobReader.ReadInt32(26788);
                }
                else if (num2 == BlobReader.ReadInt32(26760))
                {
                    num = BlobReader.ReadInt32(26792);
                }
            }
            else if (kind == BlobReader.ReadInt32(26796))
            {
                // For this second kind only distances 0 and 1 from another base map to values. Any
                // kind other than 0 or this blob value returns the default.
                int num3 = code;
                switch (num3 - BlobReader.ReadInt32(26800))
                {
                    case 0:
                    {
                        num = BlobReader.ReadInt32(26804);
                        break;
                    }
                    case 1:
                    {
                        num = BlobReader.ReadInt32(26808);
                        break;
                    }
                }
            }
            return num;
        }

        private void ApplyPrimaryDefaults()
        {
            // The default value table is index-aligned with settingKeys and must have at least
            // settingKeys.Length entries, or the loop throws IndexOutOfRangeException.
            string[] array = new string[BlobReader.ReadInt32(26812)];
            array[BlobReader.ReadInt32(26816)] = StringTable.GetString(36538);
            array[BlobReader.ReadInt32(26820)] = StringTable.GetString(36547);
            array[BlobReader.ReadInt32(26824)] = StringTable.GetString(36554);
            array[BlobReader.ReadInt32(26828)] = StringTable.GetString(36561);
            array[BlobReader.ReadInt32(26832)] = StringTable.GetString(36570);
            array[BlobReader.ReadInt32(26836)] = StringTable.GetString(36579);
            array[BlobReader.ReadInt32(26840)] = StringTable.GetString(17508);
            array[BlobReader.ReadInt32(26844)] = StringTable.GetString(17513);
            array[BlobReader.ReadInt32(26848)] = StringTable.GetString(17516);
            array[BlobReader.ReadInt32(26852)] = StringTable.GetString(17521);
            string[] array2 = array;
            // Unlike ApplyValues, each write's result is ignored, so a failed key does not stop
            // the later ones.
            for (int i = BlobReader.ReadInt32(26856); i < settingKeys.Length; i += BlobReader.ReadInt32(26864))
            {
                deviceInfo.set_RegSettings(settingKeys[i], array2[i], BlobReader.ReadInt32(26860));
            }
            // The mode is stored last, after all key writes have been attempted.
            deviceInfo.set_RegSettings(StringTable.GetString(17453), StringTable.GetString(36205), BlobReader.ReadInt32(26868));
        }

        private int[] ParseSecondaryRecord(byte[] data)
        {
            // The secondary record has its own required length, checked the same way as the
            // primary one.
            if (data.Length != BlobReader.ReadInt32(26872))
            {
                return null;
            }
            int first = 0, firstFlag = 0, second = 0, secondFlag = 0, third = 0, thirdFlag = 0, code = 0, altCode = 0;
            int[] obj = new int[BlobReader.ReadInt32(26876)];
            // Two slots are preset to fixed blob values before decoding, where the primary parser
            // sets its fixed slots last.
            obj[BlobReader.ReadInt32(26880)] = BlobReader.ReadInt32(26884);
            obj[BlobReader.ReadInt32(26888)] = BlobReader.ReadInt32(26892);
            // As in the primary parser, each TryParse yields the raw byte value.
            int.TryParse(data[BlobReader.ReadInt32(26896)].ToString(), out first);
            int.TryParse(data[BlobReader.ReadInt32(26900)].ToString(), out firstFlag);
            int.TryParse(data[BlobReader.ReadInt32(26904)].ToString(), out second);
            int.TryParse(data[BlobReader.ReadInt32(26908)].ToString(), out secondFlag);
            int.TryParse(data[BlobReader.ReadInt32(26912)].ToString(), out third);
            int.TryParse(data[BlobReader.ReadInt32(26916)].ToString(), out thirdFlag);
            int.TryParse(data[BlobReader.ReadInt32(26920)].ToString(), out code);
            int.TryParse(data[BlobReader.ReadInt32(26924)].ToString(), out altCode);
            // Flag 0, or a second blob value, selects one scale formula: the flag plus an offset,
            // then a further subtraction. Other flags use the flag minus an offset. The arithmetic
            // is integer: the product is formed before dividing and the quotient truncates toward
            // zero, e.g. 7 * 3 / 2 is 10, not 10.5.
            if (firstFlag == 0 || firstFlag == BlobReader.ReadInt32(26928))
            {
                obj[BlobReader.ReadInt32(26932)] = first * (firstFlag + BlobReader.ReadInt32(26936)) / BlobReader.ReadInt32(26940) - BlobReader.ReadInt32(26944);
            }
            else
            {
                obj[BlobReader.ReadInt32(26948)] = first * (firstFlag - BlobReader.ReadInt32(26952)) / BlobReader.ReadInt32(26956);
            }
            if (secondFlag == 0 || secondFlag == BlobReader.ReadInt32(26960))
            {
                // Same rule as the first value, with the whole result negated.
                obj[BlobReader.ReadInt32(26964)] = -(second * (secondFlag + BlobReader.ReadInt32(26968)) / BlobReader.ReadInt32(26972) - BlobReader.ReadInt32(26976));
            }
            else
            {
                obj[BlobReader.ReadInt32(26980)] = -(second * (secondFlag - BlobReader.ReadInt32(26984)) / BlobReader.ReadInt32(26988));
            }
            if (thirdFlag == 0 || thirdFlag == BlobReader.ReadInt32(26992))
            {
                obj[BlobReader.ReadInt32(26996)] = third * (thirdFlag + BlobReader.ReadInt32(27000)) / BlobReader.ReadInt32(27004) - BlobReader.ReadInt32(27008);
            }
            else
            {
                obj[BlobReader.ReadInt32(27012)] = third * (thirdFlag - BlobReader.ReadInt32(27016)) / BlobReader.ReadInt32(27020);
            }
            // A nonzero code maps under one kind. Otherwise altCode maps under another kind, and
            // the result goes to one of two slot offsets depending on whether it equals either of
            // two blob values; the stored number is n18 in both branches.
            if (code != 0)
            {
                obj[BlobReader.ReadInt32(27024)] = MapSecondaryCode(code, BlobReader.ReadInt32(27028));
            }
            else
            {
                int n18 = MapSecondaryCode(altCode, BlobReader.ReadInt32(27032));
                if (n18 == BlobReader.ReadInt32(27036) || n18 == BlobReader.ReadInt32(27040))
                {
                    obj[BlobReader.ReadInt32(27044)] = n18;
                }
                else
                {
                    obj[BlobReader.ReadInt32(27048)] = n18;
                }
            }
            return obj;
        }

        private int MapSecondaryCode(int code, int kind)
        {
            // Same shape as MapPrimaryCode over its own blob constants; unmatched codes or kinds
            // return the default read here.
            int num = BlobReader.ReadInt32(27052);
            if (kind == 0)
            {
                int num2 = code;
                if (num2 <= BlobReader.ReadInt32(27056))
                {
                    switch (num2 - BlobReader.ReadInt32(27060))
                    {
                        case 0:
                        {
                            num = BlobReader.ReadInt32(27084);
                            break;
                        }
                        case 1:
                        {
                            num = BlobReader.ReadInt32(27088);
                            break;
                        }
                        case 2:
                        {
                            break;
                        }
                        case 3:
                        {
                            num = BlobReader.ReadInt32(27092);
                            break;
                        }
                        default:
                        {
                            if (num2 == BlobReader.ReadInt32(27064))
                            {
                                num = BlobReader.ReadInt32(27096);
                            }
                            else if (num2 == BlobReader.ReadInt32(27068))
                            {
                                num = BlobReader.ReadInt32(27100);
                            }
                            break;
                        }
                    }
                }
                else if (num2 == BlobReader.ReadInt32(27072))
                {
                    num = BlobReader.ReadInt32(27104);
                }
                else if (num2 == BlobReader.ReadInt32(27076))
                {
                    num = BlobReader.ReadInt32(27108);
                }
                else if (num2 == BlobReader.ReadInt32(27080))
                {
                    num = BlobReader.ReadInt32(27112);
                }
            }
            else if (kind == BlobReader.ReadInt32(27116))
            {
                int num3 = code;
                // This second kind has the full four-way distance switch plus one extra exact
                // code, whereas MapPrimaryCode's second kind maps only distances 0 and 1.
                switch (num3 - BlobReader.ReadInt32(27120))
                {
                    case 0:
                    {
                        num = BlobReader.ReadInt32(27128);
                        break;
                    }
                    case 1:
                    {
                        num = BlobReader.ReadInt32(27132);
                        break;
                    }
                    case 2:
                    {
                        break;
                    }
                    case 3:
                    {
                        num = BlobReader.ReadInt32(27136);
                        break;
                    }
                    default:
                    {
                        if (num3 == BlobReader.ReadInt32(27124))
                        {
                            num = BlobReader.ReadInt32(27140);
                        }
                        break;
                    }
                }
            }
            return num;
        }

        private void ApplySecondaryDefaults()
        {
            // The secondary default table is index-aligned with settingKeys like the primary one
            // and has the same length requirement; some entries reuse string ids that appear
            // elsewhere in this class.
            string[] array = new string[BlobReader.ReadInt32(27144)];
            array[BlobReader.ReadInt32(27148)] = StringTable.GetString(36586);
            array[BlobReader.ReadInt32(27152)] = StringTable.GetString(36595);
            array[BlobReader.ReadInt32(27156)] = StringTable.GetString(26100);
            array[BlobReader.ReadInt32(27160)] = StringTable.GetString(36602);
            array[BlobReader.ReadInt32(27164)] = StringTable.GetString(36611);
            array[BlobReader.ReadInt32(27168)] = StringTable.GetString(36620);
            array[BlobReader.ReadInt32(27172)] = StringTable.GetString(5993);
            array[BlobReader.ReadInt32(27176)] = StringTable.GetString(7779);
            array[BlobReader.ReadInt32(27180)] = StringTable.GetString(5993);
            array[BlobReader.ReadInt32(27184)] = StringTable.GetString(17513);
            string[] array2 = array;
            // Write results are ignored, as in ApplyPrimaryDefaults.
            for (int i = BlobReader.ReadInt32(27188); i < settingKeys.Length; i += BlobReader.ReadInt32(27196))
            {
                deviceInfo.set_RegSettings(settingKeys[i], array2[i], BlobReader.ReadInt32(27192));
            }
            // Stores the StringTable.GetString(36231) mode name last, after the key writes.
            deviceInfo.set_RegSettings(StringTable.GetString(17453), StringTable.GetString(36231), BlobReader.ReadInt32(27200));
        }
    }
}
