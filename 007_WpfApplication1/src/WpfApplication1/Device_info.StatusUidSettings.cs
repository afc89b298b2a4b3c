using System;
using System.Text;
using Microsoft.Win32;
using System.Security.Cryptography;
using App.Holders;

namespace WpfApplication1
{
    public partial class Device_info
    {
        private int[] ReadStatusArray(int g_nMutexIdx, int Flag = 0)
        {
            // Key numbers are offset by 4000, so index 5 reads the key ending in "_4005".
            g_nMutexIdx += 4000;
            string strMutex;
            if (Flag == 0)
                strMutex = "IndoorStationMutex";
            else
                strMutex = "CaptrueSnapMutex";
            RegistryKey NvmsRegInfo = rootKey.OpenSubKey(strMutex + @"_AutoCloseMutex_" + g_nMutexIdx);
            // A missing key yields a one-element array, but a found key yields three, so callers
            // must check the length before reading the third element.
            if (NvmsRegInfo == null)
                return (new int[1] { 0 });
            // The third element is 1 when the watched value is non-empty and 0 when it is empty.
            if (Flag == 0)
            {
                if ((NvmsRegInfo.GetValue("dv_uid") ?? "").ToString() == "")
                    return (new int[3] { 0, 1, 0 });
                else
                    return (new int[3] { 0, 1, 1 });

            }
            else
            {
                if ((NvmsRegInfo.GetValue("CaptrueSnapMutex") ?? "").ToString() == "")
                    return (new int[3] { 0, 1, 0 });
                else
                    return (new int[3] { 0, 1, 1 });
            }
        }

        public bool set_DvSettings(int dvID, string regKey, string value, bool encrypt = false)
        {
            // Device ids are zero-based while key numbers start at 1, so dvID 0 opens
            // "IndoorStationMutex_AutoCloseMutex_1".
            RegistryKey NvmsRegInfo = rootKey.OpenSubKey("IndoorStationMutex" + @"_AutoCloseMutex_" + (dvID + 1), true);
            bool flag = false;

            if (NvmsRegInfo == null)
                return flag;
            if (encrypt == true)
                value = this.cipher.Encode(value);
            try
            {
                NvmsRegInfo.SetValue(regKey, value, RegistryValueKind.String);
                flag = true;
                return flag;
            }
            catch (Exception)
            {
                return flag;
            }
        }

        /// <summary>
        /// type 0 reads the status and type 1 writes it; any other type, or a missing key, returns
        /// 0.
        /// </summary>
        public int deviceStatOp(int dvId, int type, int stat = 0)
        {
            int httpserverport = 0;
            RegistryKey regkey = rootKey.OpenSubKey("IndoorStationMutex" + @"_AutoCloseMutex_" + (dvId + 1), true);
            if (regkey == null)
                return httpserverport;

            if (type == 0)
            {
                try
                {
                    string devstat = regkey.GetValue("dv_stat").ToString();
                    // An empty uid reports 0 even when a status is stored.
                    if (regkey.GetValue("dv_uid").ToString() == "")
                    {
                        return ((int)0);
                    }
                    // An empty or "0" status reads as 2. A non-numeric status throws in
                    // Convert.ToInt32 and reads as 3.
                    if (devstat == "" || devstat == "0")
                    {
                        return ((int)2);
                    }
                    return ((int)Convert.ToInt32(devstat));
                }
                catch (Exception)
                {
                    return ((int)3);

                }
            }
            else if (type == 1)
            {
                try
                {
                    // Stored as a DWord. For this call 1 means written and 2 means failed.
                    regkey.SetValue("dv_stat", ((int)stat), RegistryValueKind.DWord);
                    return 1;
                }
                catch (Exception)
                {
                    return 2;
                }

            }
            return httpserverport;
        }

        public string getDvUidByDid(int did)
        {

            RegistryKey pc_id = rootKey.OpenSubKey("IndoorStationMutex" + @"_AutoCloseMutex_" + (did + 1), true); //has open  - write
            if (pc_id == null || (pc_id.GetValue("dv_uid") != null && String.IsNullOrEmpty(pc_id.GetValue("dv_uid").ToString())))
            {
                return null;
            }

            int flag = 0;
            // A uid is generated only when the dv_uid value name is absent, so an existing value
            // is never replaced.
            string[] valueNames = pc_id.GetValueNames();

            for (int i = 0; i < valueNames.Length; i++)
            {
                string curName = valueNames[i];
                if (String.Compare(curName, "dv_uid") == 0)
                {
                    flag = 1;
                    break;
                }
            }
            if (flag == 0)
            {
                pc_id.SetValue("dv_uid", GenerateUid(), RegistryValueKind.String);

            }
            return pc_id.GetValue("dv_uid").ToString();
        }

        public string[] getDvInfo_ByDvUid(string dvuid)
        {
            int j = 0;
            RegistryKey NvmsRegInfo;
            string[] res = null;

            // Keys are scanned from 1 upward, and the scan stops at the first missing number, so
            // devices after a gap are never found.
            for (j = 1; (NvmsRegInfo = rootKey.OpenSubKey("IndoorStationMutex" + @"_AutoCloseMutex_" + j, true)) != null; j++)
            {
                if (String.Compare(NvmsRegInfo.GetValue("dv_uid").ToString(), dvuid) == 0)
                {
                    res = ReadRegistryValue(j - 1, 1, false);
                    Array.Resize<string>(ref res, res.Length);
                    int index = j - 1;
                    // The zero-based device index goes in the last element of the returned array.
                    // The result stays null when no uid matches.
                    res[res.Length - 1] = index.ToString();
                    break;
                }

            }

            return res;

        }
        private string GenerateUid()
        {

            MD5 md5 = new MD5CryptoServiceProvider();
            // The id comes from the current UTC file time, so two calls in the same clock tick
            // produce the same id.
            Byte[] bytes = new UTF8Encoding().GetBytes(DateTime.Now.ToFileTimeUtc().ToString());
            // This gives 16 hash bytes as hyphen-separated hex pairs, which is 47 characters.
            return BitConverter.ToString(md5.ComputeHash(bytes));

        }
        #region NVMS Information Register....................................................

        public string get_RegSettings(string regKey, int encrypt = 0)
        {
            RegistryKey NvmsRegInfo = rootKey.OpenSubKey("Softwares\\valrafen\\AutoCloseMutex", false);
            try
            {
                if (NvmsRegInfo.GetValue(regKey) == null)
                {

                    return null;
                }

                string retVal = NvmsRegInfo.GetValue(regKey).ToString();
                if (retVal == null)
                    return null;
                if (encrypt == 1)
                    return (cipher.Decode(retVal));
                else
                    return retVal;
            }
            catch (Exception)
            {
                // A missing key, a missing value or a failed decode all come back as null.
                return null;
            }
        }
        public Boolean set_RegSettings(string regKey, string value, int encrypt = 0)
        {
            RegistryKey NvmsRegInfo = rootKey.OpenSubKey("Softwares\\valrafen\\AutoCloseMutex", true);
            string strval;
            if (encrypt == 1)
                strval = cipher.Encode(value);
            else
                strval = value;

            try
            {
                NvmsRegInfo.SetValue(regKey, strval, RegistryValueKind.String);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }


        #endregion
        #region ...................................create protect windows message
        public bool check_dv_gp_name(int mode, string name)//mode 0:dv 1:gp
        {
            if (mode == 0)
            {
                bool res = false;
                int i = 0;
                string curName;
                // The scan ends at the first index with no name. String.Compare here is
                // case-sensitive and culture-sensitive.
                while ((curName = get_DvSetting(i, "dv_name", false)) != null)
                {
                    // The scan keeps going after a match; the result is true if any name is equal.
                    if (String.Compare(curName, name) == 0)
                    {
                        res = true;
                    }
                    i++;
                }
                return res;
            }

            if (mode == 1)
            {
                bool res = false;
                int i = 0;
                string curName;
                while ((curName = get_SmGroupSetting(i, "sm_group_name", false)) != null)
                {
                    if (String.Compare(curName, name) == 0)
                    {
                        res = true;
                    }
                    i++;
                }
                return res;
            }
            return false;
        }
        private void ForwardMessage(string myname, string msg)
        {
            Logger logger = new Logger();
            logger.LogMessage(myname, msg);
            logger = null;

        }
        #endregion
    }
}
