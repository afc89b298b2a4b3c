/*
 * Reads and saves device, camera, group, login and preference data through one of two sources
 * chosen by the constructor argument. Mode 1 reads named sections and keys through a
 * RegistryAccess opened on a file path under the current directory. Mode 2 hands each request to
 * other methods of this partial class. Callers must call load first: it sets loadState only when
 * the chosen source reports 1, and most public methods check that flag and otherwise return
 * placeholder arrays or failure codes. Results use 1/0 integers or the string "false" rather than
 * exceptions.
 */
using System;
using Microsoft.Win32;
using System.Security.Cryptography;
using ResourceAccess;

namespace CMS_Libs
{
    public partial class Device_info
    {
        RegistryKey userRootKey;
        /// <summary>
        /// Parent key under which the auto-login methods open or create the "cms" subkey; those two
        /// methods use it without checking loadState.
        /// </summary>
        RegistryKey appKey;
        /// <summary>
        /// Assigned only by ReadIniStatus; the Build* helpers read from it, so they depend on load
        /// having run in mode 1.
        /// </summary>
        RegistryAccess registry;
        FileEntryReader deviceService;
        /// <summary>
        /// Created in the constructor and used by cms_auto_login_set; chk_cms_auto_login makes its
        /// own instance instead.
        /// </summary>
        encrypt encryptor;

        /// <summary>
        /// 1 selects the file-backed reader and 2 the other path; with any other value load returns
        /// 0, so nothing else ever runs.
        /// </summary>
        int connectionMode = 2;
        public int is_init = 0;
        /// <summary>
        /// Set to 1 by load after a successful read; nothing in this file sets it back to 0, so a
        /// later failed load leaves an earlier success in force.
        /// </summary>
        int loadState = 0;
        string subKeyPath = ResourceKeys.GetKey(41605);

        int gpCount = 0;
        int minimumFreeSpace;
        public string appkey = "";
        /// <summary>
        /// 建構式
        /// </summary>
        /// <param name="p_method">資訊來源方式</param>
        public Device_info(int p_method)
        {
            // Only stores the mode; no data is read until load is called.
            connectionMode = p_method;
            encryptor = new encrypt();
        }

        /// <summary>
        /// 讀取裝置資訊
        /// </summary>
        /// <returns>1=成功 0=失敗</returns>
        public int load()
        {
            int flag = 0;

            if (connectionMode == 1)
            {
                flag = ReadIniStatus();
            }
            else if (connectionMode == 2)
            {
                flag = OpenCurrentUserKey();
            }
            else
            {
                flag = 0;
            }

            // Only a result of exactly 1 marks the object loaded; a failure leaves loadState as it
            // was.
            if (flag == 1)
            {
                loadState = 1;
            }

            return flag;
        }

        /// <summary>
        /// 存檔Device 資料
        /// </summary>
        /// <returns>1=成功 0=失敗</returns>
        public int save(string[][] dvInfo)
        {
            int flag = 0;
            // Saving requires a prior successful load; in mode 1 the branch is empty, so flag
            // stays 0 and the call reports failure.
            if (loadState == 1)
            {
                if (connectionMode == 1)
                {
                }
                else if (connectionMode == 2)
                {
                    flag = WriteRegistryConfig(dvInfo);
                }
                else
                {
                    flag = 0;
                }
            }
            else
            {
                flag = 0;
            }

            return flag;
        }

        /// <summary>
        /// 存檔Device 群組資料
        /// </summary>
        /// <returns>1=成功 0=失敗</returns>
        public int save_group(string[][] gInfo)
        {
            int flag = 0;
            if (loadState == 1)
            {
                if (connectionMode == 1)
                {
                }
                else if (connectionMode == 2)
                {
                    flag = ApplyAdapterSettings(gInfo);
                }
                else
                {
                    flag = 0;
                }
            }
            else
            {
                flag = 0;
            }

            return flag;
        }
        /// <summary>
        /// 基本資訊
        /// </summary>
        public string[] get_basic_info()
        {
            // The array's length depends on the path. If nothing is loaded, this 27-slot array is
            // returned with only slot 0 set; mode 1 returns a 4-slot array and mode 2 whatever
            // EmptyValues builds.
            string[] info = new string[27];
            if (loadState == 1)
            {
                if (connectionMode == 1)
                {
                    info = BuildBasicInfo();
                }
                else if (connectionMode == 2)
                {
                    info = EmptyValues();
                }
            }
            else
            {
                info[0] = "Not load data.";
            }
            return info;
        }

        public string[] get_device_info(int d_id)
        {
            string[] info = new string[10];
            // Id 0 returns ten nulls before the load check, so this happens even when nothing is
            // loaded.
            if (d_id == 0)
            {
                return info;
            }
            if (loadState == 1)
            {
                if (connectionMode == 1)
                {
                    info = BuildDeviceInfo(d_id);
                }
                else if (connectionMode == 2)
                {
                    info = ReadValues(d_id);
                }
            }
            else
            {
                info[0] = "Not load data.";
            }
            return info;
        }

        /// <summary>
        /// 取得相機資料
        /// </summary>
        public string[][] get_device_camera_info(int d_id)
        {
            // As in get_device_info, id 0 returns seven null rows regardless of load state.
            if( d_id == 0 )
            {                
                return  new string[7][];
            }

            if (loadState == 1)
            {
                if (connectionMode == 1)
                {
                    return BuildDeviceCameraInfo(d_id);
                }
                else if (connectionMode == 2)
                {
                    return ReadEntries(d_id);
                }
                else
                {
                    return new string[7][];
                }
            }
            else
            {
                return new string[7][];
            }
        }

        /// <summary>
        /// 取得支援裝置列表
        /// </summary>
        public string[][][] get_device_type_list()
        {
            // The fallback is six null tables; mode 1 reads from the file and mode 2 from nested
            // entries.
            if (loadState == 1)
            {
                if (connectionMode == 1)
                {
                    return ReadTable();
                }
                else if (connectionMode == 2)
                {
                    return ReadNestedEntries();
                }
                else
                {
                    return new string[6][][];
                }
            }
            else
            {
                return new string[6][][];
            }
        }

        /// <summary>
        /// 取得裝置群組列表
        /// </summary>
        public string[] get_group_list()
        {
            if (loadState == 1)
            {
                return ReadValueNames();
            }
            else
            {
                // Fallback when not loaded: ten null names, which callers cannot tell from a list
                // that happens to be empty.
                string[] resInfo = new string[10];
                return resInfo;
            }
        }

        /// <summary>
        /// 取得裝置群組資訊
        /// </summary>
        public string[][] get_group_info(int gid)
        {
            if (loadState == 1)
            {
                return ReadIndexedEntries(gid);
            }
            else
            {
                string[][] resInfo = new string[7][];
                return resInfo;
            }
        }

        /// <summary>
        /// 群組 刪除 & 編輯 & 新增
        /// </summary>
        public string group_device_name_op(int gid,int mode,string gname,int type)
        {
            // mode and type are passed through unchanged; this method only gates on load state and
            // returns "false" when nothing is loaded.
            if (loadState == 1)
            {
                return ReadConfigValue(gid, mode, gname, type);
            }
            return "false";
        }

        /// <summary>
        /// 比對使用者登入密碼是否正確
        /// </summary>
        public string chk_cms_user_passwd(string user, string passwd)
        {
            if (loadState == 1)
            {
                return VerifyCredentials(user, passwd);
            }
            return "false";
        }
        /// <summary>
        /// 確認自動登入
        /// </summary>
        public string[] chk_cms_auto_login(string login)
        {
            // Both slots start as "false", so any failure below leaves this pair unchanged.
            string[] chkflag = new string[2];
            chkflag[0] = "false";
            chkflag[1] = "false";

            encrypt en = new encrypt();
            try
            {
                // OpenSubKey returns null for a missing "cms" key and GetValue returns null for a
                // missing value; either makes ToString throw, and the catch then returns the
                // "false" pair.
                RegistryKey mRegistryKey = appKey.OpenSubKey("cms");
                string s0 = mRegistryKey.GetValue("is_auto").ToString();
                string s1 = en.AESdecrypt(s0);
                // The stored is_auto value is decrypted and compared with login. Only a match
                // returns the stored user name, which is kept in plain text, and the AES-decrypted
                // password.
                if (login.CompareTo(s1) == 0)
                {
                    chkflag[0] = mRegistryKey.GetValue("user_name").ToString();
                    chkflag[1] = en.AESdecrypt(mRegistryKey.GetValue("user_passwd").ToString());
                }
            }

            catch (Exception e)
            {

            }


            return chkflag;
        }

        /// <summary>
        /// 存檔自動登入資訊
        /// </summary>
        public bool cms_auto_login_set(bool isAuto)
        {
            try
            {
                // CreateSubKey opens "cms" if it exists or creates it, so this also works on first
                // use.
                RegistryKey mRegistryKey = appKey.CreateSubKey("cms", RegistryKeyPermissionCheck.ReadWriteSubTree);
                string s;
                // Turning auto-login off stores an empty string. Turning it on stores the
                // encryption of "1", so a later chk_cms_auto_login("1") finds a match.
                if (isAuto == false)
                {
                    s = "";
                }
                else
                {
                    s = encryptor.AESencrypt("1");
                }               
                // Only is_auto is written here; user_name and user_passwd are left as they are.
                mRegistryKey.SetValue("is_auto", s, RegistryValueKind.String);
                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }

        /// <summary>
        /// 比對使用授權key是否存在
        /// </summary>
        public string chk_appkey(string inKey)
        {
            if (loadState == 1)
            {
                return VerifyPassword(inKey);
            }
            return "false";
        }
        /// <summary>
        /// 取得或存檔使用語言
        /// </summary>
        public int langIDop(int mode, int id)
        {
            // mode and id pass straight through; 0 is returned when nothing is loaded.
            if (loadState == 1)
            {
                return ReadDwordValue(mode, id);
            }
            return 0;
        }
        /// <summary>
        /// 取得或存檔時間格式
        /// </summary>
        public int dateTimeFormatOP(int mode, int id)
        {
            // Same load gate and return value as langIDop.
            if (loadState == 1)
            {
                return WriteDwordValue(mode, id);
            }
            return 0;
        }

        private string[][] EmptyDeviceTable()
        {
            string[][] resInfo = new string[7][];
            return resInfo;
        }

        private int ReadIniStatus()
        {
            int resFlag = 0;
            // The path depends on the process's working directory, not the executable's folder, so
            // launching from another directory changes which file is read.
            string basePath = Environment.CurrentDirectory;
            registry = new RegistryAccess(basePath + ResourceKeys.GetKey(38038));
            string value = registry.ReadValue(ResourceKeys.GetKey(38061), ResourceKeys.GetKey(38072));
            // Only a value equal to "" counts as failure; any other returned value makes load
            // succeed.
            if (value == "")
            {
                resFlag = 0;
            }
            else
            {
                resFlag = 1;
            }
            return resFlag;
        }

        private string[] BuildBasicInfo()
        {
            string[] info = new string[4];
            // Slot 0 is a success marker; the other three slots are values read from the same
            // section.
            info[0] = "1";
            info[1] = registry.ReadValue(ResourceKeys.GetKey(38061), ResourceKeys.GetKey(38072));
            info[2] = registry.ReadValue(ResourceKeys.GetKey(38061), ResourceKeys.GetKey(38094));
            info[3] = registry.ReadValue(ResourceKeys.GetKey(38061), ResourceKeys.GetKey(38113));
            return info;
        }

        private string[] BuildDeviceInfo(int d_id)
        {
            string[] info = new string[10];
            // The section name is a fixed prefix followed by d_id put into a format string, so
            // each device id maps to its own section.
            string section = ResourceKeys.GetKey(38124) + string.Format(ResourceKeys.GetKey(38139), d_id);
            // Slot 0 marks success, slots 1–6 come from the section, and slots 7–9 stay null.
            info[0] = "1";
            info[1] = registry.ReadValue(section, ResourceKeys.GetKey(38156));
            info[2] = registry.ReadValue(section, ResourceKeys.GetKey(38165));
            info[3] = registry.ReadValue(section, ResourceKeys.GetKey(38182));
            info[4] = registry.ReadValue(section, ResourceKeys.GetKey(38199));
            info[5] = registry.ReadValue(section, ResourceKeys.GetKey(38216));
            // Reads the same key that BuildDeviceCameraInfo uses as its camera count.
            info[6] = registry.ReadValue(section, ResourceKeys.GetKey(38225));
            return info;
        }

        private string[][] BuildDeviceCameraInfo(int d_id)
        {
            string[][] info;
            int p;
            string section = ResourceKeys.GetKey(38124) + string.Format(ResourceKeys.GetKey(38139), d_id);
            // A null or empty value gives an empty array, but Convert.ToInt32 throws
            // FormatException on a non-numeric string, and a negative count throws when
            // the array is created.
            string countValue = registry.ReadValue(section, ResourceKeys.GetKey(38225));
            int count = string.IsNullOrEmpty(countValue) ? 0 : Convert.ToInt32(countValue);
            info = new string[count][];
            // The loop counts from 1 so the numbered key suffixes match the file. For a count of
            // 3, p runs 1, 2, 3 and fills rows 0, 1, 2, each with three values.
            for (p = 1; p < count + 1; p++)
            {
                // The suffix is p put into a format string and is added to each of the three key
                // prefixes below.
                string index = string.Format(ResourceKeys.GetKey(4), p);
                info[p - 1] = new string[3];
                info[p - 1][0] = registry.ReadValue(section, ResourceKeys.GetKey(38242) + index);
                info[p - 1][1] = registry.ReadValue(section, ResourceKeys.GetKey(38261) + index);
                info[p - 1][2] = registry.ReadValue(section, ResourceKeys.GetKey(38282) + index);
            }
            return info;
        }
    }
}
