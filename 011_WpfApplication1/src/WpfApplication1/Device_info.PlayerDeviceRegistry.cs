/*
 * Keeps player devices and device groups as numbered subkeys under SOFTWARE\Microsoft\PlayerDevice
 * and SOFTWARE\Microsoft\PlayerGroup of baseKey, and the encoded manager password under
 * Software\CMSPlay. Devices are scanned on odd key names 1, 3, 5 until one is missing, and callers
 * pass zero-based ids that the accessors turn into key names by adding one. Compacting the devices
 * first renumbers or deletes device keys from a mapping array, then rewrites each group's
 * DevicesID list with that same array, so the group references follow the moved devices.
 */
using Microsoft.Win32;
using Support;
using System;
using System.Collections;
using System.Collections.Generic;

namespace WpfApplication1
{
    public partial class Device_info
    {
        /// <summary>
        /// Mode 0 checks the password against the stored Mng2passwd value after decoding it, and
        /// mode 1 stores the encoded password. Any other mode gives "NO_PERMISSION" without
        /// touching the registry.
        /// </summary>
        public string cmsLoginOP(int mode, string acc, string passwd)
        {
            StringCodec sec = new StringCodec();
            RegistryKey cmdLine = baseKey.OpenSubKey("Software\\CMSPlay", true);
            if (mode == 0)
            {
                if (passwd == sec.Decode(Convert.ToString(cmdLine.GetValue("Mng2passwd"))))
                {
                    return "SUCCESS";
                }
                else
                {
                    return "PASSWD_ERR";
                }
            }
            else if (mode == 1)
            {
                try
                {
                    cmdLine.SetValue("Mng2passwd", sec.Encode(passwd), RegistryValueKind.String);
                    // appkey receives the same encoded text that was just written, so it matches
                    // the registry value.
                    appkey = sec.Encode(passwd);
                    return "SUCCESS";
                }
                catch (Exception e) { ForwardNotification("1", string.Concat("錯誤:", e.ToString(), EmbeddedStrings.ReadString(3680))); return "PASSWD_ERR"; }
            }
            return "NO_PERMISSION";
        }
        /// <summary>
        /// Counts the device keys and the keys that have a non-empty "code", then compares the
        /// difference with deviceLimit. The result is a two-element array: {1, deviceLimit} or
        /// {deviceLimit, 0}.
        /// </summary>
        public int[] deviceLimitationChk()
        {
            int dvCount = 1;
            int usedDvCount = 0;
            RegistryKey playerReg;
            do
            {
                playerReg = baseKey.OpenSubKey(string.Format("SOFTWARE\\Microsoft\\PlayerDevice\\{0}", dvCount));
                if (playerReg == null)
                {
                    break;
                }
                else if (Convert.ToString(playerReg.GetValue("code")) != "")
                {
                    // Each device with a code adds 4, while each existing key adds 2 to dvCount.
                    usedDvCount += 4;
                }
                dvCount += 2;
            } while (true);
            // With keys 1, 3 and 5 and one coded device, dvCount ends at 7 and usedDvCount at 4,
            // so 7 - 4 - 2 = 1 is tested against deviceLimit.
            if ((dvCount - usedDvCount - 2) >= deviceLimit)
            {
                int[] safeDevice = new Int32[2];
                safeDevice[0] = 1;
                safeDevice[1] = deviceLimit;
                return safeDevice;
            }
            else
            {
                int[] maxDevice = new Int32[2];
                maxDevice[0] = deviceLimit;
                return maxDevice;
            }

        }
        /// <summary>
        /// The probe stops at the first missing odd key, so a gap hides any later keys. For keys 1
        /// and 3, dvCount ends at 5 and the result is 3. With no keys the result is -1.
        /// </summary>
        public int getDeviceCountInReg()
        {
            int dvCount = 1;
            do
            {
                RegistryKey playerReg = baseKey.OpenSubKey(string.Format("SOFTWARE\\Microsoft\\PlayerDevice\\{0}", dvCount));
                if (playerReg == null)
                {
                    break;
                }
                dvCount += 2;
            } while (true);
            return (dvCount - 2);
        }
        /// <summary>
        /// Returns the zero-based ids (0, 2, 4, ...) of the device keys whose "info" value is
        /// non-empty, in ascending order.
        /// </summary>
        public int[] getAllDeviceID()
        {
            int maxDvID = getDeviceCountInReg();
            Queue<int> DvIDStack = new Queue<int>();
            // maxDvID is 2k-1 for k keys, so the points 0 to 2k-2 cover key names 1 to 2k-1. A
            // count of -1 runs no pass and gives an empty array.
            for (int DvIDPoint = 0; DvIDPoint < maxDvID; DvIDPoint += 2)
            {
                RegistryKey playerReg = baseKey.OpenSubKey(string.Format("SOFTWARE\\Microsoft\\PlayerDevice\\{0}", (DvIDPoint + 1)));
                if (playerReg == null)
                {
                    break;
                }
                else
                {
                    if (Convert.ToString(playerReg.GetValue("info")) != "")
                    {
                        DvIDStack.Enqueue(DvIDPoint);
                    }
                }
            }
            return DvIDStack.ToArray();
        }
        /// <summary>
        /// Reads one value of the device key named dvID+1. When encrypt is 1 the value is decoded
        /// with cipher.
        /// </summary>
        public string get_RegDV(int dvID, string regKey, int encrypt = 0)
        {
            dvID = dvID + 1;
            RegistryKey playerReg = baseKey.OpenSubKey(string.Format("SOFTWARE\\Microsoft\\PlayerDevice\\{0}", dvID));
            // A missing key makes the GetValue call throw, and the catch turns that into null.
            try
            {
                string returnData = Convert.ToString(playerReg.GetValue(regKey));
                if (returnData == null)
                {
                    return null;
                }
                if (encrypt == 1)
                {
                    return (cipher.Decode(returnData));
                }
                else
                {
                    return returnData;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Writes one string value into the device key named dvID+1, encoding it first when encrypt
        /// is 1. It returns false when SetValue throws, for example when the key does not exist,
        /// because the key is opened but never created here.
        /// </summary>
        public Boolean set_RegDV(int dvID, string regKey, string value, int encrypt = 0)
        {
            dvID = dvID + 1;
            RegistryKey playerReg = baseKey.OpenSubKey(string.Format("SOFTWARE\\Microsoft\\PlayerDevice\\{0}", dvID), true);
            string writeValue;
            if (encrypt == 1)
            {
                writeValue = cipher.Encode(value);
            }
            else
            {
                writeValue = value;
            }
            try
            {
                playerReg.SetValue(regKey, writeValue, RegistryValueKind.String);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Group counterpart of get_RegDV, reading the PlayerGroup key named gpID+1.
        /// </summary>
        public string get_RegGP(int gpID, string regKey, int encrypt = 0)
        {
            gpID = gpID + 1;
            RegistryKey playerReg = baseKey.OpenSubKey(string.Format("SOFTWARE\\Microsoft\\PlayerGroup\\{0}", gpID));
            try
            {
                string returnData = Convert.ToString(playerReg.GetValue(regKey));
                if (returnData == null)
                {
                    return null;
                }
                if (encrypt == 1)
                {
                    return (cipher.Decode(returnData));
                }
                else
                {
                    return returnData;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Group counterpart of set_RegDV, writing into the PlayerGroup key named gpID+1.
        /// </summary>
        public Boolean set_RegGP(int gpID, string regKey, string value, int encrypt = 0)
        {
            gpID = gpID + 1;
            RegistryKey playerReg = baseKey.OpenSubKey(string.Format("SOFTWARE\\Microsoft\\PlayerGroup\\{0}", gpID), true);
            string writeValue;
            if (encrypt == 1)
            {
                writeValue = cipher.Encode(value);
            }
            else
            {
                writeValue = value;
            }
            try
            {
                playerReg.SetValue(regKey, writeValue, RegistryValueKind.String);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public void reSortReg()
        {
            SortRegistryEntries();
        }


        /// <summary>
        /// Builds a map from slot index to new id, then moves the keys and rewrites the groups only
        /// when at least one slot was marked free.
        /// </summary>
        private void SortRegistryEntries()
        {
            int dvCount = 1;
            int rTimeUse = 0;
            int isFree = 0;
            // DvCount is indexed by the odd slot numbers. Kept slots get consecutive new ids 0, 1,
            // 2, and free slots get -1.
            int[] DvCount = new int[1];

            do
            {
                // Element 0 equal to 0 ends the scan, and element 1 equal to 1 marks the slot as
                // kept.
                int[] isNullReg = ReadDeviceSlots(dvCount, 1);
                if (isNullReg[0] == 0)
                {

                    break;
                }
                // Growing the array to dvCount+1 makes index dvCount valid before it is written.
                Array.Resize(ref DvCount, (dvCount + 1));
                if (isNullReg[1] == 1)
                {
                    DvCount[dvCount] = rTimeUse;
                    rTimeUse += 1;
                }
                else
                {
                    DvCount[dvCount] = int.Parse("-1");
                    isFree = 1;
                }
                dvCount += 2;

            } while (true);
            // Device keys are moved before the groups are rewritten, and RewriteEntries reads the
            // same DvCount map. For slots 1, 3 and 5 with slot 3 free, the map is 0, -1, 1.
            if (isFree == 1)
            {
                for (int i = 1; i < dvCount; i += 2)
                {
                    RenumberEntry(i, DvCount[i]);
                }
                RewriteEntries(DvCount);
            }
        }
        /// <summary>
        /// Moves the key named fromDvId+1 to toDvId+1, or deletes it when the target is -1. It
        /// returns 0 only when source and target are the same.
        /// </summary>
        private int RenumberEntry(int fromDvId, int toDvId)
        {
            string playerLoc = string.Format("SOFTWARE\\Microsoft\\PlayerDevice\\{0}", (fromDvId + 1));
            if (toDvId == int.Parse("-1"))
            {
                baseKey.DeleteSubKeyTree(playerLoc);
                return 1;
            }
            else if (fromDvId == toDvId)
            {
                return 0;
            }
            string newPlayerLoc = string.Format("SOFTWARE\\Microsoft\\PlayerDevice\\{0}", (toDvId + 1));
            // All values are read into memory before the delete below, because the source key is
            // gone afterwards. Each value is rewritten as a string, and subkeys are not carried
            // over.
            RegistryKey playerReg = baseKey.OpenSubKey(playerLoc, false);
            string[] valName = playerReg.GetValueNames();
            string[] valData = new string[valName.Length];
            for (int i = 0; i < valName.Length; i++)
            {
                valData[i] = Convert.ToString(playerReg.GetValue(valName[i]));
            }
            baseKey.DeleteSubKeyTree(playerLoc);
            playerReg = baseKey.CreateSubKey(newPlayerLoc);
            for (int j = 0; j < valName.Length; j += 1)
            {
                playerReg.SetValue(valName[j], valData[j], RegistryValueKind.String);
            }
            return 1;
        }
        /// <summary>
        /// Walks the group keys named maxGP+1 for maxGP 0, 2, 4, using ReadDeviceSlots as the stop
        /// signal, and replaces every device reference in DevicesID through the DvCount map.
        /// </summary>
        private void RewriteEntries(int[] DvCount)
        {
            int maxGP = 0;
            do
            {
                int[] isNullReg = ReadDeviceSlots(maxGP, 1);
                if (isNullReg[0] == 0)
                {
                    break;
                }
                string playerLoc = string.Format("SOFTWARE\\Microsoft\\PlayerGroup\\{0}", (maxGP + 1));
                RegistryKey playerReg = baseKey.OpenSubKey(playerLoc, true);
                string val = Convert.ToString(playerReg.GetValue("DevicesID"));
                // The list ends with ';', so the last split piece is empty. The loop stops one
                // short of it.
                string[] dv = val.Split(';');
                val = "";
                for (int j = 0; j < dv.Length - 1; j += 1)
                {
                    int dvId;
                    try
                    {
                        // Stored references are one-based. An existing "0" becomes -1 here and is
                        // kept unchanged, as are entries that fail to parse.
                        dvId = int.Parse(dv[j]) - 1;
                    }
                    catch (Exception)
                    {
                        dvId = int.Parse("-1");
                    }
                    if (dvId != int.Parse("-1")) // 如果有東西
                    {
                        // For "2;4;" with DvCount[1] = 0 and DvCount[3] = -1, the result is
                        // "1;0;". The removed device becomes "0", and the notification is raised
                        // once for each removed reference.
                        if (DvCount[dvId] == int.Parse("-1")) // 是此次刪掉的
                        {
                            dv[j] = "0";
                            ForwardNotification("3683", "此裝置群組已失效");
                        }
                        else
                        { //需更動
                            dv[j] = (DvCount[dvId] + 1).ToString();
                        }
                    }
                    //處裡完畢
                    val = string.Concat(val, dv[j], ";");
                }
                playerReg.SetValue("DevicesID", val, RegistryValueKind.String);
                maxGP += 2;
            } while (true);
            return;
        }
    }
}
