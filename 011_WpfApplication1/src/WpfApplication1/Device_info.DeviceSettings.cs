/*
 * Stores and fetches per-device settings and general settings in the registry under baseKey. Each
 * device has its own subkey, named by joining a fixed prefix with a formatted index; the caller's
 * id is shifted by an offset from embedded data before formatting. Values can be passed through
 * cipher on the way in or on the way out. Success and status are reported as codes or flags read
 * from embedded data rather than as literals. Lookups that walk consecutive subkeys stop at the
 * first index with no key, so the numbering is assumed to have no gaps.
 */
using System;
using System.Text;
using Microsoft.Win32;
using System.Security.Cryptography;
using Support;
namespace WpfApplication1
{
    public partial class Device_info
    {
        /// <summary>
        /// Returns a small slot array for one index. Kind 0 uses the same path prefix as the other
        /// device methods; any other kind uses a second prefix and reads a different marker value.
        /// A missing subkey returns an all-zero array of embedded length. Otherwise the marker
        /// decides the result: when it is empty, one slot is filled; when it is not, two slots are
        /// filled.
        /// </summary>
        private int[] ReadDeviceSlots(int deviceIndex, int kind = 0)
        {
            deviceIndex += EmbeddedData.ReadInt32(0xB44);
            string subKeyPath;
            if (kind == 0)
            {
                subKeyPath = EmbeddedStrings.ReadString(0x218);
            }
            else
            {
                subKeyPath = EmbeddedStrings.ReadString(0x775);
            }
            RegistryKey key = baseKey.OpenSubKey(string.Concat(subKeyPath, string.Format(EmbeddedStrings.ReadString(0x132), (object)deviceIndex)));
            if (key == null)
            {
                return new int[EmbeddedData.ReadInt32(0xB48)];
            }
            if (kind == 0)
            {
                // If the marker value is absent, GetValue returns null and ToString throws;
                // nothing in this method catches that exception.
                if (key.GetValue(EmbeddedStrings.ReadString(0x221)).ToString() == "")
                {
                    int[] emptySlots = new int[EmbeddedData.ReadInt32(0xB4C)];
                    emptySlots[EmbeddedData.ReadInt32(0xB50)] = EmbeddedData.ReadInt32(0xB54);
                    return emptySlots;
                }
                int[] slots = new int[EmbeddedData.ReadInt32(0xB58)];
                slots[EmbeddedData.ReadInt32(0xB5C)] = EmbeddedData.ReadInt32(0xB60);
                slots[EmbeddedData.ReadInt32(0xB64)] = EmbeddedData.ReadInt32(0xB68);
                return slots;
            }
            if (key.GetValue(EmbeddedStrings.ReadString(0x789)).ToString() == "")
            {
                int[] emptyGroupSlots = new int[EmbeddedData.ReadInt32(0xB6C)];
                emptyGroupSlots[EmbeddedData.ReadInt32(0xB70)] = EmbeddedData.ReadInt32(0xB74);
                return emptyGroupSlots;
            }
            int[] groupSlots = new int[EmbeddedData.ReadInt32(0xB78)];
            groupSlots[EmbeddedData.ReadInt32(0xB7C)] = EmbeddedData.ReadInt32(0xB80);
            groupSlots[EmbeddedData.ReadInt32(0xB84)] = EmbeddedData.ReadInt32(0xB88);
            return groupSlots;
        }
        /// <summary>
        /// Writes one string setting into the subkey of device dvID, encoding it with cipher first
        /// when encrypt is set. A missing subkey returns a flag from embedded data instead of
        /// throwing, and so does a failed SetValue, so callers only see the bool.
        /// </summary>
        public bool set_DvSettings(int dvID, string regKey, string value, bool encrypt = false)
        {
            RegistryKey key = baseKey.OpenSubKey(string.Concat(EmbeddedStrings.ReadString(0x218), string.Format(EmbeddedStrings.ReadString(0x132), (object)(dvID + EmbeddedData.ReadInt32(0xB8C)))), EmbeddedData.ReadInt32(0xB90) != 0);
            if (key == null)
            {
                return EmbeddedData.ReadInt32(0xB94) != 0;
            }
            if (encrypt)
            {
                value = cipher.Encode(value);
            }
            try
            {
                key.SetValue(regKey, value, (RegistryValueKind)EmbeddedData.ReadInt32(0xB98));
                return EmbeddedData.ReadInt32(0xB9C) != 0;
            }
            catch (Exception)
            {
                return EmbeddedData.ReadInt32(0xBA0) != 0;
            }
        }
        /// <summary>
        /// Reads the status value of one device when type is 0, or writes stat when type matches an
        /// embedded code. Each outcome returns its own embedded code: missing key, empty marker,
        /// empty or marker-text status, parse failure, and write success or failure. Any other type
        /// returns the initial result unchanged.
        /// </summary>
        public int deviceStatOp(int dvId, int type, int stat = 0)
        {
            int result = EmbeddedData.ReadInt32(0xBA4);
            RegistryKey key = baseKey.OpenSubKey(string.Concat(EmbeddedStrings.ReadString(0x218), string.Format(EmbeddedStrings.ReadString(0x132), (object)(dvId + EmbeddedData.ReadInt32(0xBA8)))), EmbeddedData.ReadInt32(0xBAC) != 0);
            if (key == null)
            {
                return result;
            }
            if (type == 0)
            {
                // A missing status or marker value makes GetValue return null, so ToString throws
                // and the catch returns the error code.
                try
                {
                    string s = key.GetValue(EmbeddedStrings.ReadString(0x5F6)).ToString();
                    if (key.GetValue(EmbeddedStrings.ReadString(0x221)).ToString() == "")
                    {
                        return EmbeddedData.ReadInt32(0xBB0);
                    }
                    // Empty text and the one marker string share a code, so Convert.ToInt32 never
                    // has to parse them.
                    if (string.Compare(s, "") == 0 || string.Compare(s, EmbeddedStrings.ReadString(0xCB)) == 0)
                    {
                        return EmbeddedData.ReadInt32(0xBB4);
                    }
                    // Any other text is parsed as a decimal integer; for example "3" returns 3,
                    // while "abc" throws FormatException and lands in the catch.
                    return Convert.ToInt32(s);
                }
                catch (Exception)
                {
                    return EmbeddedData.ReadInt32(0xBB8);
                }
            }
            if (type == EmbeddedData.ReadInt32(0xBBC))
            {
                try
                {
                    key.SetValue(EmbeddedStrings.ReadString(0x5F6), (object)stat, (RegistryValueKind)EmbeddedData.ReadInt32(0xBC0));
                    return EmbeddedData.ReadInt32(0xBC4);
                }
                catch (Exception)
                {
                    return EmbeddedData.ReadInt32(0xBC8);
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the unique id stored for device did, or null when its marker value is empty, and
        /// creates the id the first time. The value names are scanned for the id name, and a match
        /// sets num from embedded data. If num is zero after the scan, a new id from
        /// GenerateMachineId is written. The final GetValue then reads either the existing id or
        /// the new one.
        /// </summary>
        public string getDvUidByDid(int did)
        {
            RegistryKey key = baseKey.OpenSubKey(string.Concat(EmbeddedStrings.ReadString(0x218), string.Format(EmbeddedStrings.ReadString(0x132), (object)(did + EmbeddedData.ReadInt32(0xBCC)))), EmbeddedData.ReadInt32(0xBD0) != 0);
            if (string.IsNullOrEmpty(key.GetValue(EmbeddedStrings.ReadString(0x221)).ToString()))
            {
                return null;
            }
            int num = EmbeddedData.ReadInt32(0xBD4);
            string[] array = key.GetValueNames();
            for (int i = EmbeddedData.ReadInt32(0xBD8); i < array.Length; i += EmbeddedData.ReadInt32(0xBE0))
            {
                string text = array[i];
                if (string.Compare(text, EmbeddedStrings.ReadString(0x549)) == 0)
                {
                    num = EmbeddedData.ReadInt32(0xBDC);
                    break;
                }
            }
            if (num == 0)
            {
                key.SetValue(EmbeddedStrings.ReadString(0x549), GenerateMachineId(), (RegistryValueKind)EmbeddedData.ReadInt32(0xBE4));
            }
            return key.GetValue(EmbeddedStrings.ReadString(0x549)).ToString();
        }
        /// <summary>
        /// Finds the device whose stored unique id equals dvuid by opening consecutive device
        /// subkeys, from an embedded start index, until one is missing. On a match it maps the
        /// index back by subtracting an embedded offset and reads that device's values through
        /// ReadRegistryValues. It then writes the device id as text into a slot counted from the
        /// end. Returns null when no subkey matches.
        /// </summary>
        public string[] getDvInfo_ByDvUid(string dvuid)
        {
            int num = EmbeddedData.ReadInt32(0xBE8);
            string[] result = null;
            while (true)
            {
                RegistryKey key = baseKey.OpenSubKey(string.Concat(EmbeddedStrings.ReadString(0x218), string.Format(EmbeddedStrings.ReadString(0x132), (object)num)), EmbeddedData.ReadInt32(0xBEC) != 0);
                if (key == null)
                {
                    break;
                }
                // A subkey that lacks the id value throws here, because ToString is called on
                // null.
                if (string.Compare(key.GetValue(EmbeddedStrings.ReadString(0x549)).ToString(), dvuid) == 0)
                {
                    result = ReadRegistryValues(num - EmbeddedData.ReadInt32(0xBF0), EmbeddedData.ReadInt32(0xBF4), EmbeddedData.ReadInt32(0xBF8) != 0);
                    Array.Resize(ref result, result.Length);
                    int deviceId = num - EmbeddedData.ReadInt32(0xC00);
                    result[result.Length - EmbeddedData.ReadInt32(0xBFC)] = deviceId.ToString();
                    break;
                }
                num += EmbeddedData.ReadInt32(0xC04);
            }
            return result;
        }

        /// <summary>
        /// Hashes the current time with MD5, using the UTC file time written as decimal text, and
        /// Base64-encodes the 16-byte digest. The result is a 24-character string ending in "==".
        /// Two calls within the same clock tick hash the same text and therefore return the same
        /// id.
        /// </summary>
        private string GenerateMachineId()
        {
            MD5 service = new MD5CryptoServiceProvider();
            Encoding uTF = Encoding.UTF8;
            DateTime now = DateTime.Now;
            long valueToHash = now.ToFileTimeUtc();
            byte[] bytes = service.ComputeHash(uTF.GetBytes(valueToHash.ToString()));
            return Convert.ToBase64String(bytes);
        }

        /// <summary>
        /// Reads a setting from a fixed subkey of baseKey, decoding it through cipher when encrypt
        /// equals an embedded code. If the subkey is missing, OpenSubKey returns null; if the value
        /// is missing, GetValue returns null. Either way the next call inside the try throws, and
        /// the catch turns that into a null result.
        /// </summary>
        public string get_RegSettings(string regKey, int encrypt = 0)
        {
            RegistryKey key = baseKey.OpenSubKey(EmbeddedStrings.ReadString(0xCE4), EmbeddedData.ReadInt32(0xC08) != 0);
            try
            {
                string text = key.GetValue(regKey).ToString();
                if (text == null)
                {
                    return null;
                }
                if (encrypt == EmbeddedData.ReadInt32(0xC0C))
                {
                    return cipher.Decode(text);
                }
                return text;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Writes into the same fixed subkey that get_RegSettings reads, so a value written with a
        /// given encrypt code must be read back with that same code to get the plain text. A
        /// missing subkey throws inside the try and returns the failure flag.
        /// </summary>
        public bool set_RegSettings(string regKey, string value, int encrypt = 0)
        {
            RegistryKey key = baseKey.OpenSubKey(EmbeddedStrings.ReadString(0xCE4), EmbeddedData.ReadInt32(0xC10) != 0);
            string text;
            if (encrypt == EmbeddedData.ReadInt32(0xC14))
            {
                text = cipher.Encode(value);
            }
            else
            {
                text = value;
            }
            try
            {
                key.SetValue(regKey, text, (RegistryValueKind)EmbeddedData.ReadInt32(0xC18));
                return EmbeddedData.ReadInt32(0xC1C) != 0;
            }
            catch (Exception)
            {
                return EmbeddedData.ReadInt32(0xC20) != 0;
            }
        }

        /// <summary>
        /// Checks whether name is already used, walking indexes from an embedded start until the
        /// lookup returns null. Mode 0 looks through get_RegDV, and the mode matching an embedded
        /// code looks through get_RegGP. A match sets result, but the walk still continues to the
        /// end. An unrecognized mode returns another embedded flag.
        /// </summary>
        public bool check_dv_gp_name(int mode, string name)
        {
            bool result = EmbeddedData.ReadInt32(0xC24) != 0;
            if (mode == 0)
            {
                int num = EmbeddedData.ReadInt32(0xC28);
                while (true)
                {
                    string text = this.get_RegDV(num, EmbeddedStrings.ReadString(0x401), EmbeddedData.ReadInt32(0xC2C));
                    if (text == null)
                    {
                        break;
                    }
                    if (string.Compare(text, name) == 0)
                    {
                        result = (EmbeddedData.ReadInt32(0xC30) != 0);
                    }
                    num += EmbeddedData.ReadInt32(0xC34);
                }
                return result;
            }
            if (mode == EmbeddedData.ReadInt32(0xC38))
            {
                int num2 = EmbeddedData.ReadInt32(0xC3C);
                while (true)
                {
                    string text2 = this.get_RegGP(num2, EmbeddedStrings.ReadString(0x8EA), EmbeddedData.ReadInt32(0xC40));
                    if (text2 == null)
                    {
                        break;
                    }
                    if (string.Compare(text2, name) == 0)
                    {
                        result = (EmbeddedData.ReadInt32(0xC44) != 0);
                    }
                    num2 += EmbeddedData.ReadInt32(0xC48);
                }
                return result;
            }
            return EmbeddedData.ReadInt32(0xC4C) != 0;
        }

        /// <summary>
        /// Creates a separate ErrorReporter for each call and hands it the source and message.
        /// </summary>
        private void ForwardNotification(string source, string message)
        {
            ErrorReporter reporter = new ErrorReporter();
            reporter.Report(source, message);
            reporter = null;
        }
    }
}
