using System;
using System.Collections.Generic;
using System.Linq;
using App.Holders;

namespace WpfApplication1
{
    /// <summary>
    /// The device store under the names the live view calls it by. Each name reads or writes
    /// through the store's own method of the same shape: a device's record (get_device_info), its
    /// camera rows (get_device_camera_info), a group's rows (get_group_info), a device's or
    /// group's registry values (get_RegDV/set_RegDV, get_RegGP, set_DvSettings), the program
    /// settings (get_RegSettings/set_RegSettings) and the device status (deviceStatOp).
    /// </summary>
    public partial class Device_info
    {
        /// <summary>deviceStatOp's type: read or write the device status.</summary>
        public enum devCmdStat { STAT_SET_READ = 0, STAT_SET_WRITE = 1 }

        /// <summary>The store the live view uses, in the mode the live window opens its own store in (sub_live_window.LoadDevice).</summary>
        public Device_info() : this(BlobReader.ReadInt32(1408))
        {
        }

        public int loadInfo()
        {
            return load();
        }

        /// <summary>The app key (the encrypted password CMSPro hands on) checked against the account: "1" when it passes.</summary>
        public string loadCustomerXml(string appKey)
        {
            return string.Compare(chk_appkey(appKey), StringTable.GetString(7779)) == 0 ? "1" : "0";
        }

        // ---- one device's record ----
        public string[] GetCameraInfo(int id, int getXml, bool forceRenew)
        {
            return get_device_info(id, getXml, forceRenew);
        }

        public string[] GetDeviceInfo_fromUid(int id, int getXml, bool forceRenew)
        {
            return get_device_info(id, getXml, forceRenew);
        }

        public string[] GetDeviceRecord(int id, int getXml, bool forceRenew)
        {
            return get_device_info(id, getXml, forceRenew);
        }

        public string[] GetOneDevice(int id, int getXml, bool forceRenew)
        {
            return get_device_info(id, getXml, forceRenew);
        }

        public string[] Get_Nvr_Legacy_info(int id, int getXml, bool forceRenew)
        {
            return get_device_info(id, getXml, forceRenew);
        }

        public string[] get_dvr_connection(int id, int getXml, bool forceRenew)
        {
            return get_device_info(id, getXml, forceRenew);
        }

        public string[] getCameratypeIndex(int id, int getXml, bool forceRenew)
        {
            return get_device_info(id, getXml, forceRenew);
        }

        public string[] getGTPInfo(int id, int getXml, bool forceRenew)
        {
            return get_device_info(id, getXml, forceRenew);
        }

        public string[] getSelectWinSplitUrl(int id, int getXml, bool forceRenew)
        {
            return get_device_info(id, getXml, forceRenew);
        }

        public string[] search_tree_item_info(int id, int getXml, bool forceRenew)
        {
            return get_device_info(id, getXml, forceRenew);
        }

        public string[] getCameraListFromWithWhere(int id)
        {
            return get_device_info(id);
        }

        /// <summary>A device's record read from the device over its HTTP port with a user and password.</summary>
        public string[] getDeviceInformation(int id, int httpPort, string user, string password, bool main)
        {
            throw new NotSupportedException("Device_info.getDeviceInformation: a device's record read from the device over its HTTP port with a user and password is not in the files.");
        }

        /// <summary>A device's name, read as the device menu's delete reads it (MenuDeleteDeviceClick).</summary>
        public string GetDeviceName(int id)
        {
            return group_device_name_op(id, BlobReader.ReadInt32(21372), "", BlobReader.ReadInt32(21376));
        }

        public string cfDevName(int id)
        {
            return GetDeviceName(id);
        }

        /// <summary>A device's type, read as the camera drop reads it (MainWindow.TabDropAndUnload).</summary>
        public string GetCamDevType(int id)
        {
            return group_device_name_op(id, BlobReader.ReadInt32(22048), "", BlobReader.ReadInt32(22052));
        }

        public string getCameraPartialUid(int id)
        {
            return getDvUidByDid(id);
        }

        // ---- a device's camera rows ----
        public string[][] FindSqeIndex_fromId(int id)
        {
            return get_device_camera_info(id);
        }

        public string[][] GetCamList(int id)
        {
            return get_device_camera_info(id);
        }

        public string[][] GetCameraRows(int id)
        {
            return get_device_camera_info(id);
        }

        public string[][] GetChannelRows(int id)
        {
            return get_device_camera_info(id);
        }

        public string[][] GetDevIpIDSimple(int id)
        {
            return get_device_camera_info(id);
        }

        public string[][] Get_DevCallInfo(int id)
        {
            return get_device_camera_info(id);
        }

        public string[][] cacuCarmeType(int id)
        {
            return get_device_camera_info(id);
        }

        public string[][] dev_info(int id)
        {
            return get_device_camera_info(id);
        }

        public string[][] getSurveillanceInfoFromCam(int id)
        {
            return get_device_camera_info(id);
        }

        public string[][] getSelectWinChannelUrls(int id)
        {
            return get_device_camera_info(id);
        }

        public string[][] getDVR_divInfo(int id)
        {
            return get_device_camera_info(id);
        }

        public string[][] getChResponseName_stat(int id)
        {
            return get_device_camera_info(id);
        }

        public string[][] GetDevice(int id)
        {
            return get_device_camera_info(id);
        }

        /// <summary>A device's camera rows read from the device over its HTTP and RTSP ports with a user and password.</summary>
        public string[][] getCameraRtspInformationFast(int id, int httpPort, string user, string password, int rtspPort, bool main)
        {
            throw new NotSupportedException("Device_info.getCameraRtspInformationFast: a device's camera rows read from the device over its HTTP and RTSP ports with a user and password are not in the files.");
        }

        // ---- groups ----
        public string[][] getCameraListFromGP(int gid)
        {
            return get_group_info(gid);
        }

        public string GetDeviceId(int gid, int mode, string name, int type)
        {
            return group_device_name_op(gid, mode, name, type);
        }

        /// <summary>
        /// A group's header, read as the tree build reads the header text of a group's item
        /// (RebuildTree). The store holds no picture of a group.
        /// </summary>
        public string getgpIndex_info_single(int gid, string name, bool header, bool picture)
        {
            if (picture || !header)
            {
                throw new NotSupportedException("Device_info.getgpIndex_info_single: the store holds only a group's header; a group's picture is not in the files.");
            }
            return group_device_name_op(gid, BlobReader.ReadInt32(17816), name, BlobReader.ReadInt32(17820));
        }

        public int addGpIndex(int gid, int[][] cameras, int mode)
        {
            return directDoGpOp(gid, cameras, mode);
        }

        public int GetDevGroup_IpID_Cnt(int gid, int[][] cameras, int mode)
        {
            return directDoGpOp(gid, cameras, mode);
        }

        /// <summary>
        /// Saves a change of a group's cameras, given as the mode-tagged table the group writer
        /// takes (save_group, WriteDeviceRegistryEntry; mode 3 empties one position).
        /// </summary>
        public int GetDevGroup_IpID(string[][] toSave)
        {
            return save_group(toSave);
        }

        // ---- names ----
        public bool IsNameAvailable(int mode, string name)
        {
            return !check_dv_gp_name(mode, name);
        }

        // ---- a device's and a group's registry values ----
        private string get_DvSetting(int id, string key, bool encrypt)
        {
            return get_RegDV(id, key, encrypt ? 1 : 0);
        }

        private string get_SmGroupSetting(int id, string key, bool encrypt)
        {
            return get_RegGP(id, key, encrypt ? 1 : 0);
        }

        /// <summary>A group's stored value (the group-channel check reads the group's channel limit).</summary>
        private string get_Sec_for_given_month_and_year_from_chk_Hours_per_Day_SP_Act(int gid, string key, int encrypt)
        {
            return get_RegGP(gid, key, encrypt);
        }

        public bool cmdSvr_set_DevArg(int id, string key, string value, bool encrypt)
        {
            return set_DvSettings(id, key, value, encrypt);
        }

        /// <summary>
        /// Adds a device (save) or a group (save_group); both write through the store's
        /// mode-tagged writer, WriteDeviceRegistryEntry: the new entry's id, or its error code.
        /// </summary>
        public int AddDevice(string[][] records)
        {
            return save(records);
        }

        public int cfInsertDevice(string[][] records)
        {
            return save_group(records);
        }

        // ---- program settings ----
        /// <summary>
        /// A value of the options file (the event-server port, MainWindow.ReadPort). The store
        /// holds no reader or writer of that file, and its names are in the string table.
        /// </summary>
        public string GetIni(string key, string section)
        {
            throw new NotSupportedException("Device_info.GetIni: the options file has no reader in the device store; its names are in the string table, which is not shipped.");
        }

        public bool UpdateIni(string key, string value, bool valid)
        {
            throw new NotSupportedException("Device_info.UpdateIni: the options file has no writer in the device store; its names are in the string table, which is not shipped.");
        }

        public string GetValue(string key, int encrypt)
        {
            return get_RegSettings(key, encrypt);
        }

        public string search(string key, int encrypt)
        {
            return get_RegSettings(key, encrypt);
        }

        public string CheckModel(string key, int encrypt)
        {
            return get_RegSettings(key, encrypt);
        }

        /// <summary>The store that holds the snapshot upload's FTP settings: this one, where the settings dialog (FTP_setting) writes them.</summary>
        public Device_info takeSnapshot_HostName
        {
            get
            {
                return this;
            }
        }

        /// <summary>The device code the snapshot files are named by.</summary>
        public string iCode
        {
            get
            {
                throw new NotSupportedException("Device_info.iCode: the setting's name is in the string table, which is not shipped.");
            }
        }

        // ---- status ----
        public int cmdSvr_setDeviceStat(int id, int type, int stat)
        {
            return deviceStatOp(id, type, stat);
        }

        /// <summary>The uid of the device at this address; null when no device has it.</summary>
        public string GetSession(string address)
        {
            foreach (int id in getAllDeviceID())
            {
                if (string.Compare(getDvIPFromReg(id), address) == 0)
                    return getDvUidByDid(id);
            }

            return null;
        }

        /// <summary>The link record an e-map icon's attribute names (its device id).</summary>
        public string[] GetLinkInfo(string attribute)
        {
            int id;
            return int.TryParse(attribute, out id) ? get_device_info(id) : new string[0];
        }

        /// <summary>The check the add-device menu makes before its dialog opens: the device limit (deviceLimitationChk).</summary>
        public int[] get_selected_treeview_info()
        {
            return deviceLimitationChk();
        }

        /// <summary>The address (through the P2P tunnel) a device is reached on.</summary>
        public static bool createAutoUrl(string address, string port, ref string host, ref int hostPort)
        {
            int remotePort;
            int.TryParse(port, out remotePort);
            return Global.getDestinationAddressPort(address, remotePort, ref host, ref hostPort);
        }

        // ---- e-map scenes ----
        public RecursiveDictionary getChSceneHomeId(int channel)
        {
            throw new NotSupportedException("Device_info.getChSceneHomeId: the name of a channel's home scene setting is in the string table, which is not shipped.");
        }

        public RecursiveDictionary getScene(int channel, object home)
        {
            RecursiveDictionary scene = new RecursiveDictionary();
            scene.Value = home;
            return scene;
        }

        // ---- camera titles ----
        public string createStruct(int camera, string name, int mode)
        {
            throw new NotSupportedException("The camera-title key (Device_info.createStruct) has no member or data in the device store.");
        }

        public bool checkCamera(int camera, string name, string title, int mode)
        {
            throw new NotSupportedException("The camera-title check (Device_info.checkCamera) has no member or data in the device store.");
        }
    }
}
