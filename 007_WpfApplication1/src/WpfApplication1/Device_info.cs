/*
 * Loads device, camera and group settings from one of two backends picked by the constructor
 * argument: mode 0 reads config.ini in the working directory through StringResolver, mode 1 goes
 * through a separate set of helper methods, and any other mode yields -1 or default results. load
 * must run first and return 1 to set initState. Every public getter and saver except the CMS
 * auto-login pair checks initState and otherwise returns a fixed default. The mode-0 Build methods
 * share the iniFile that CheckLicenseFile creates. The auto-login pair works directly on rootKey.
 */
using System;
using System.Security;
using System.Security.Cryptography;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using System.Xml.Schema;
using System.Security.AccessControl;
using System.Security.Principal;
using App.Holders;

namespace WpfApplication1
{
    public partial class Device_info
    {
        private RegistryKey rootKey2 = null;
        /// <summary>
        /// Base key for the CMS subkey. It starts null, so the auto-login methods end in their
        /// catch blocks unless it is assigned before they run.
        /// </summary>
        private RegistryKey rootKey = null;

        /// <summary>
        /// Created only by CheckLicenseFile. The mode-0 Build methods dereference it, and they are
        /// reachable only after load returned 1 in mode 0.
        /// </summary>
        private StringResolver iniFile = null;
        private FeedDownloader configStore = null;
        /// <summary>
        /// Created in the constructor and used by cms_auto_login_set to encode the stored marker.
        /// </summary>
        private TextCodec cipher;

        private int deviceMode = 2;
        public int is_init = 0;
        /// <summary>
        /// Set to 1 only when load's backend returns 1, and never reset in this class. Every gated
        /// method compares against it.
        /// </summary>
        private int initState = 0;
        private string fallbackText = "\\AIS.db3";
        private int entryCount = 0;
        public int deviceLimit = 12;
        private int pollInterval = 0;
        public string appkey = "";

        private object syncLock = new object();

        public Dictionary<int, DEVICE_INFO> DeviceMap = new Dictionary<int, DEVICE_INFO>();

        /// <summary>
        /// p_method 0 selects the INI backend and 1 the other helpers. Any other value makes load
        /// return -1, so the instance never initializes.
        /// </summary>
        public Device_info(int p_method)
        {
            deviceMode = p_method;
            cipher = new TextCodec();

        }


        /// <summary>
        /// Only a backend result of exactly 1 marks the instance ready. In mode 0 an empty
        /// basic/name gives 2, initState stays 0, and every gated getter keeps returning its
        /// default.
        /// </summary>
        public int load(){
            int ret = 0;
            if (deviceMode == 0)
            {
                ret = CheckLicenseFile();
            }
            else if (deviceMode == 1)
            {
                ret = TryOpenRootKey();
            }
            else
            {
                ret = -1;
            }

           
            if (ret == 1){
                initState = 1;
            }
            return ret;
        }

        /// <summary>
        /// Returns 0 when not initialized and also in mode 0, where no INI write is done. In mode 1
        /// it returns the writer's result.
        /// </summary>
        public int save(string[][] dvInfo)
        {
            int ret = 0;
            if (initState != 1)
            {
                return ret;
            }

            if (deviceMode != 0)
            {
                if (deviceMode == 1)
                {
                    ret = WriteDeviceRegistryEntry(dvInfo);
                }
                else
                {
                    ret = -1;
                }

            }

            return ret;
        }

        /// <summary>
        /// Unlike save, it reports -1 when not initialized. In mode 1 the group rows go to the same
        /// writer save uses.
        /// </summary>
        public int save_group(string[][] gInfo)
        {
            int ret = 0;
            if (initState == 1)
            {
                if (deviceMode != 0)
                {
                    if (deviceMode == 1)
                    {
                        ret = WriteDeviceRegistryEntry(gInfo);
                    }
                    else
                    {
                        ret = -1;
                    }
                }
            }
            else
            {
                ret = -1;
            }
            return ret;
        }
        

        /// <summary>
        /// Before initialization the caller gets a four-slot array with only slot 3 set. In mode 0
        /// it gets the seven-slot array from BuildBasicInfo instead.
        /// </summary>
        public string[] get_basic_info(){
            string[] ret = new string[4];
            if (initState != 1)
            {
			ret[3]=Define.dev_types_def;
                return ret;
            }

            if (deviceMode == 0)
            {
                ret = BuildBasicInfo();
            }
            else if (deviceMode == 1)
            {
                ret = EmptyRow();
            }
            return ret;
        }

        /// <summary>
        /// For d_id 0 or before initialization, all seven slots hold Define.dev_types_def. getXML
        /// and forceRenew matter only to the mode-1 reader.
        /// </summary>
        public string[] get_device_info(int d_id, int getXML=1, bool forceRenew=false)
        {
            string[] NewDeviceInfo = new string[] { Define.dev_types_def, Define.dev_types_def, Define.dev_types_def, Define.dev_types_def, Define.dev_types_def, Define.dev_types_def, Define.dev_types_def };
            string[] ret = NewDeviceInfo;

            if (d_id == 0)
            {
                return ret;
            }
            if (initState != 1)
            {
                return ret;
            }

            if (deviceMode == 0)
            {
                ret = BuildDeviceInfo(d_id);
            }
            else if (deviceMode == 1)
            {
                ret = ReadRegistryValue(d_id,getXML, forceRenew);
            }
            return ret;
        }

        /// <summary>
        /// d_id 0, no initialization and an unknown mode all give a zero-length array rather than
        /// null.
        /// </summary>
        public string[][] get_device_camera_info(int d_id)
        {
            if (d_id == 0){
                return new string[0][];
            }

            if (initState == 1)
            {
                if (deviceMode == 0)
                {
                    return BuildCameraInfo(d_id);
                }
                else if (deviceMode == 1)
                {
                    return LoadDeviceTable(d_id);
                }
                else
                {
                    return new string[0][];
                }
            }
            else
            {
                return new string[0][];
            }
        }

        public string[][][] get_device_type_list(){
            if (initState == 1)
            {
                if (deviceMode == 0)
                {
                    return BuildStringTable();
                }
                else if (deviceMode == 1)
                {
                    return ReadGroupTable();
                }
                else
                {
                    return new string[0][][];
                }
            }else{
                return new string[0][][];
            }
        }

        /// <summary>
        /// The group methods do not branch on deviceMode; they call the same helper in every mode
        /// once initialized.
        /// </summary>
        public string[] get_group_list()
        {
            if (initState == 1)
            {
                return ReadNameList();
            }
            return new string[0];
        }

        public string[][] get_group_info(int gid)
        {
            if (initState == 1)
            {
                return ReadSubgroupTable(gid);
            }
            return new string[0][];
        }

        public string group_device_name_op(int gid, int mode, string gname, int type)
        {
            if (initState == 1)
            {
                return AccessValue(gid,mode,gname, type);
            }
            return Define.ID_UNKNOWN;
        }


        public string chk_cms_user_passwd(string user, string passwd)
        {
            if (initState == 1)
            {
                return VerifyEntry(user,passwd);
            }
            return Define.ID_UNKNOWN;
        }

        /// <summary>
        /// Needs no initialization. A missing CMS subkey leaves RKey1 null, and the exception that
        /// follows is swallowed. So do a non-binary value and a null login, and each leaves both
        /// slots as Define.ID_UNKNOWN.
        /// </summary>
        public string[] chk_cms_auto_login(string login)
        {
            string[] r_array = new string[2] { Define.ID_UNKNOWN, Define.ID_UNKNOWN };
            TextCodec mytool = new TextCodec();
            try
            {
                RegistryKey RKey1 = rootKey.OpenSubKey("CMS");
                if (RKey1.GetValue("userid") != null)
                {
                    string sql_passwd = Encoding.ASCII.GetString((byte[])RKey1.GetValue("userid"));
                    string g_passwd = mytool.Decode(sql_passwd);
                    // Only when the decoded userid equals login are the stored user and the
                    // decoded passwd returned. CompareTo is a culture-sensitive comparison.
                    if (login.CompareTo(g_passwd) == 0)
                    {
                        r_array[0] = Encoding.ASCII.GetString((byte[])RKey1.GetValue("user"));
                        r_array[1] = mytool.Decode(Encoding.ASCII.GetString((byte[])RKey1.GetValue("passwd")));
                    }

                }

            }
            catch (Exception)
            { 
            }
            
            return r_array;
        }

        public bool cms_auto_login_set(bool isAuto)
        {
            try
            {
                // CreateSubKey opens the subkey or creates it, so this also works on a first run.
                RegistryKey RKey1 = rootKey.CreateSubKey("CMS");

                string mystr = "";
                if (isAuto)
                {
                    mystr = cipher.Encode("CMSLogin001");
                }
                else{
                    // Disabling stores a zero-length binary value instead of deleting userid.
                    mystr = "";
                }
                byte[] byte1 = Encoding.ASCII.GetBytes(mystr);
                RKey1.SetValue("userid", byte1, RegistryValueKind.Binary);
                return true;
            }
            catch (Exception) { 
            }
            // Reached only when opening the key, encoding or writing threw.
            return false;

        }

        public string chk_appkey(string inKey)
        {
            if (initState == 1)
            {
                return VerifyUser(inKey);
            }
            return Define.ID_UNKNOWN;
        }

        /// <summary>
        /// Not initialized gives 0 here, while dateTimeFormatOP gives -1. Callers must check the
        /// right sentinel.
        /// </summary>
        public int langIDop(int mode, int id)
        {
            if (initState == 1)
            {
                return AccessDwordValue(mode,id);
            }
            return 0;
        }

        public int dateTimeFormatOP(int mode, int id)
        {
            if (initState == 1)
            {
                return AccessDwordFlag(mode, id);
            }
            return -1;
        }
        private string[][] EmptyCameraList()
        {
            string[][] ret = new string[0][];
            return ret;
        }

        /// <summary>
        /// Environment.CurrentDirectory is the process working directory, which may differ from the
        /// executable's folder. ReadValue returning null compares unequal to "" under
        /// CompareOrdinal, so null also yields 1.
        /// </summary>
        private int CheckLicenseFile()
        {
            int ret = 0;

            string c_path = Environment.CurrentDirectory;
            iniFile = new StringResolver(c_path + "\\config.ini");

            string sql_get = iniFile.ReadValue("basic", "name");
            if (String.CompareOrdinal(sql_get, "") == 0)
            {
                ret = 2;
            }
            else
            {
                ret = 1;
            }

            return ret;
        }

        /// <summary>
        /// Allocates seven slots but fills only 0 through 3, leaving slots 4 to 6 null.
        /// </summary>
        private string[] BuildBasicInfo()
        {
            string[] ret = new string[7];
            ret[0] = Define.ID_DEVICE_INFO;
            ret[1] = iniFile.ReadValue("basic", "name");
            ret[2] = iniFile.ReadValue("basic", "version");
            ret[3] = iniFile.ReadValue("basic", "dev_types");
            return ret;
        }

        /// <summary>
        /// The section is "device_" plus the id, so d_id 3 reads section "device_3". Slots follow
        /// name, ip, port, user, passwd, cam_count.
        /// </summary>
        private string[] BuildDeviceInfo(int d_id){
            string[] ret = new string[7];
            string section = "device_" + string.Format("{0}", (object)d_id);
            ret[0] = Define.ID_DEVICE_INFO;
            ret[1] = iniFile.ReadValue(section, "name");
            ret[2] = iniFile.ReadValue(section, "ip");
            ret[3] = iniFile.ReadValue(section, "port");
            ret[4] = iniFile.ReadValue(section, "user");
            ret[5] = iniFile.ReadValue(section, "passwd");
            ret[6] = iniFile.ReadValue(section, "cam_count");
            return ret;
        }

        private string[][] BuildCameraInfo(int d_id)
        {
            string[][] ret;
            string section = "device_" + string.Format("{0}", (object)d_id);
            string cam_count_value = iniFile.ReadValue(section, "cam_count");
            // A missing or empty cam_count means zero rows. Non-numeric text makes Convert.ToInt32
            // throw, and nothing here catches it.
            int cam_count = string.IsNullOrEmpty(cam_count_value) ? 0 : Convert.ToInt32(cam_count_value);
            ret = new string[cam_count][];
            // Keys are numbered from 1 while rows start at 0. With cam_count 2, cam_name1,
            // cam_channel1 and cam_type1 fill ret[0], and the keys ending in 2 fill ret[1].
            for (int i = 1; i < cam_count + 1; i += 1)
            {
                string idx = string.Format("{0}", (object)i);
                ret[i - 1] = new string[3];
                ret[i - 1][0] = iniFile.ReadValue(section, "cam_name" + idx);
                ret[i - 1][1] = iniFile.ReadValue(section, "cam_channel" + idx);
                ret[i - 1][2] = iniFile.ReadValue(section, "cam_type" + idx);
            }

            return ret;
        }

    }

}
