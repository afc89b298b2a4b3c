/*
 * Stores the login password, numbered device entries and numbered device groups as string values
 * in the registry under rootKey. Device entries live in subkeys Device1, Device2, … and groups in
 * DeviceGroup1, DeviceGroup2, …; the public get/set methods take zero-based ids and add one to
 * reach the subkey number. The resort path runs in two steps. It first packs the device subkeys so
 * that entries ReadStatusArray reports as in use are renumbered from the start and the others are
 * deleted. It then rewrites each group's devDataTL list to use the new device numbers.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Microsoft.Win32;
using App.Holders;

namespace WpfApplication1
{ 
    public partial class Device_info
    {
        /// <summary>
        /// The mode selects the action: 0 checks the password, 1 stores it, and any other value
        /// returns "r_login" without touching the registry.
        /// </summary>
        public string cmsLoginOP(int mode, string acc, string passwd)
        {
            TextCodec dcrypto = new TextCodec();

            RegistryKey myReg = rootKey.OpenSubKey(@"SOFTWARE\Obrerel\CMS\Accounts", true);
            // regPath is used as a value name inside the Accounts key, not as a subkey path;
            // "admin" gets its own value name and every other account shares one.
            String regPath = @"SOFTWARE\Obrerel\CMS\Accounts";
            if ((String.Compare(@"admin", acc) == 0))
                regPath = @"SOFTWARE\Obrerel\CMS";

            if (mode == 0)
            {
                // Decodes the stored value and compares it case-sensitively with passwd.
                if (String.Compare(passwd, dcrypto.Decode(myReg.GetValue(regPath).ToString())) == 0)
                    return "ok_login";
                else
                    return "no_login";
            }
            else if (mode == 1)
            {
                try
                {
                    myReg.SetValue(regPath, dcrypto.Encode(passwd), RegistryValueKind.String);
                    // appkey receives the same encoded text that was written to the registry.
                    appkey = dcrypto.Encode(passwd);
                    return "ok_login";
                }
                catch (Exception ex)
                {
                    ForwardMessage("cd key set error",
                        "unable set cd key into registry! admin privilege required." + ex.ToString());
                    return "no_login";
                }
            }

            //mode == 2
            else
                return "r_login";
        }

        /// <summary>
        /// Returns a two-element {1, deviceLimit} array when the count of device subkeys with an
        /// empty devID reaches deviceLimit, and a one-element {deviceLimit} array otherwise, so
        /// callers can tell the cases apart by length.
        /// </summary>
        public int[] deviceLimitationChk()
        {
            int i = 1, validdvnum = 0;
            RegistryKey deviceIDKey;

            while ((deviceIDKey = rootKey.OpenSubKey(
                @"SOFTWARE\Obrerel\CMS\Device\Device" + i.ToString())) != null)
            {
                // status of devices 
                if (string.Compare(deviceIDKey.GetValue("devID").ToString(), "") != 0)
                    validdvnum += 1;
                i += 1;
            } //while

            // i ends one past the last contiguous subkey. With Device1..Device3 present and two of
            // them holding a devID, i is 4, validdvnum is 2, and 4 - 2 - 1 gives 1 empty entry.
            if ((i - validdvnum - 1) >= deviceLimit)  // illegal state, i.e. over limitation 
            {
                int[] val = new int[2];
                val[0] = 1;
                val[1] = deviceLimit;
                return val;
            }
            else
            {
                int[] val = new int[1];
                val[0] = deviceLimit;
                return val;
            }
        } // deviceLimitationChk

        /// <summary>
        /// Counts only the unbroken run from Device1 upward. If Device1 and Device3 exist but
        /// Device2 does not, the result is 1.
        /// </summary>
        public int getDeviceCountInReg()
        {
            int i = 1;         

            while (rootKey.OpenSubKey("SOFTWARE\\Obrerel\\CMS\\Device\\Device" + i.ToString()) != null)
                i += 1;

            return (i - 1);
        } // getDeviceCountInReg

        /// <summary>
        /// Returns zero-based indices, in ascending order, of entries whose devID is non-empty.
        /// With only Device1 and Device3 filled, the result is {0, 2}.
        /// </summary>
        public int[] getAllDeviceID()
        {
            int dcount = getDeviceCountInReg();
            Queue<int> dids = new Queue<int>();

            for (int i = 0; i < dcount; i += 1)
            {
                RegistryKey deviceIDKey = rootKey.OpenSubKey(
                        "SOFTWARE\\Obrerel\\CMS\\Device\\Device" + (i + 1).ToString());
                if (deviceIDKey == null)
                    break;
                if (!string.IsNullOrEmpty(
                    deviceIDKey.GetValue("devID").ToString()))
                        dids.Enqueue(i);
            }
            return dids.ToArray();
        }// getAllDeviceID

        /// <summary>
        /// Returns null if the subkey or value is missing or reading throws. When encrypt is 1, the
        /// stored text is decoded through cipher.
        /// </summary>
        public string get_RegDV(int dvID, string regKey, int encrypt = 0)
        {
            dvID += 1;
            RegistryKey deviceIDKey = rootKey.OpenSubKey(
                "SOFTWARE\\Obrerel\\CMS\\Device\\Device" + dvID.ToString());

            if (deviceIDKey == null)
                return null;

            try
            {
                if (deviceIDKey.GetValue(regKey) == null)
                    return null;

                string regStr = deviceIDKey.GetValue(regKey).ToString();
                if(regStr == null)
                    return null;

                if(encrypt == 1)
                    return cipher.Decode(regStr);
                else
                    return regStr;
            }
            catch (Exception ex)
            {
                return null;
            }

        }//get_RegDV

        /// <summary>
        /// The value is always written as a string. A missing subkey makes SetValue throw inside
        /// the try, so the method returns false.
        /// </summary>
        public bool set_RegDV(int dvID, string regKey, string value, int encrypt = 0)
        {
            dvID += 1;
            RegistryKey deviceIDKey = rootKey.OpenSubKey(
                "SOFTWARE\\Obrerel\\CMS\\Device\\Device" + dvID.ToString(), true);

            string setRegVal;
            if (encrypt == 1)
                setRegVal = cipher.Encode(value);
            else
                setRegVal = value;

            try
            {
                deviceIDKey.SetValue(regKey, setRegVal, RegistryValueKind.String);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }//set_RegDV

        /// <summary>
        /// A missing group subkey leaves GPIDKey null. The resulting exception is caught, so the
        /// method returns null.
        /// </summary>
        public string get_RegGP(int gpID, string regKey, int encrypt = 0)
        {
            gpID += 1;
            RegistryKey GPIDKey = rootKey.OpenSubKey(
                "SOFTWARE\\Obrerel\\CMS\\DeviceGroup\\DeviceGroup" + gpID.ToString());

            try
            {
                if (GPIDKey.GetValue(regKey) == null)
                    return null;

                string regStr = GPIDKey.GetValue(regKey).ToString();
                if (regStr == null)
                    return null;

                if (encrypt == 1)
                    return cipher.Decode(regStr);

                return regStr;
            }
            catch (Exception ex)
            {
                return null;
            }

        }//get_RegGP

        public bool set_RegGP(int gpID, string regKey, string value, int encrypt = 0)
        {
            gpID += 1;
            RegistryKey GPIDKey = rootKey.OpenSubKey(
                "SOFTWARE\\Obrerel\\CMS\\DeviceGroup\\DeviceGroup" + gpID.ToString(), true);

            string setRegVal;
            if (encrypt == 1)
                setRegVal = cipher.Encode(value);
            else
                setRegVal = value;

            try
            {
                GPIDKey.SetValue(regKey, setRegVal, RegistryValueKind.String);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }//set_RegGP

        /// <summary>
        /// Public entry point for compacting device entries and fixing group references.
        /// </summary>
        public void reSortReg()
        {
            ResortRegistryEntries();
        }//reSortReg

        /// <summary>
        /// Builds cutlineID, which maps each old zero-based device index to its new index, with
        /// 66666 marking entries to delete. Statuses used, unused, used give {0, 66666, 1}.
        /// </summary>
        private void ResortRegistryEntries()
        {
            int i = 0, topUsedKeyID = 0, shiftFlag = 0;
            int[] cutlineID = new int[0];

            while (true)
            {
                int[] searchRet = ReadStatusArray(i, 0);
                // The scan ends at the first index whose status array begins with 0.
                if (searchRet[0] == 0)
                    break;

                Array.Resize(ref cutlineID, (i + 1));

                if (searchRet[1] == 1)
                {
                    cutlineID[i] = topUsedKeyID;

                    topUsedKeyID += 1;
                }
                else
                {
                    cutlineID[i] = 66666;
                    shiftFlag = 1;
                }
                i += 1;
            }

            // Nothing is moved unless at least one entry was marked for deletion.
            if (shiftFlag == 1)//shift success cond.
            {
                // Ascending order matters because a kept entry's new index is never above its old
                // one. Its destination slot has therefore already been deleted or vacated by an
                // earlier step. For {0, 66666, 1}, Device2 is deleted and then Device3 becomes
                // Device2.
                for (int k = 0; k < i; k += 1)
                        MoveRegistryValue(k, cutlineID[k]);

                RemapRegistryValues(cutlineID);
            }//shift success
        } // ResortRegistryEntries

        /// <summary>
        /// Returns 0 when the entry stays in place and 1 when it was deleted or moved.
        /// </summary>
        private int MoveRegistryValue(int dvID, int dvKeyID)
        {
            String dvKeyName = "SOFTWARE\\Obrerel\\CMS\\Device\\Device" + (dvID + 1).ToString();

            // The sentinel removes the whole subkey tree.
            if (dvKeyID == 66666)
            {
                rootKey.DeleteSubKeyTree(dvKeyName);
            }
            else
            {
                if (dvID == dvKeyID)
                    return 0;

                String dvKeyNameDST = "SOFTWARE\\Obrerel\\CMS\\Device\\Device" + (dvKeyID + 1).ToString();
                RegistryKey thisKey = rootKey.OpenSubKey(dvKeyName, true);

                /* src to dst & remove src */
                String[] allkeyQ = thisKey.GetValueNames();
                String[] allkeyV = new String[allkeyQ.Length];
                // All values are read as strings before the source is deleted, then written to the
                // freshly created destination.
                for (int i = 0; i < allkeyQ.Length; i += 1)
                    allkeyV[i] = thisKey.GetValue(allkeyQ[i]).ToString();

                rootKey.DeleteSubKeyTree(dvKeyName);
                thisKey = rootKey.CreateSubKey(dvKeyNameDST);

                for (int i = 0; i < allkeyQ.Length; i += 1)
                    thisKey.SetValue(allkeyQ[i], allkeyV[i], RegistryValueKind.String);
            }

            return 1;
        }//MoveRegistryValue

        /// <summary>
        /// devDataTL holds one-based device numbers, each followed by "_". Each number is replaced
        /// using newKeyIDs, and deleted devices become "0".
        /// </summary>
        private void RemapRegistryValues(int[] newKeyIDs)
        {
            int i = 0;

            while (true)
            {
                int[] searchRet = ReadStatusArray(i, 1);
                if (searchRet[0] == 0)
                    break;

                string thisKeyName = "SOFTWARE\\Obrerel\\CMS\\DeviceGroup\\DeviceGroup" + (i + 1).ToString();

                RegistryKey thisKey = rootKey.OpenSubKey(thisKeyName, true);
                string srcStr = thisKey.GetValue("devDataTL").ToString();

                String[] parts = srcStr.Split('_');

                srcStr = "";
                for (int j = 0; j < (parts.Length - 1); j += 1)
                {
                    int locate;

                    try
                    {
                        locate = (int.Parse(parts[j]) - 1);
                    }
                    catch (Exception ex)
                    {
                        // Non-numeric pieces are kept unchanged. A "0" also parses to -1, so
                        // earlier removals stay 0.
                        locate = -1;
                    }


                    if (locate != -1)
                    {
                        // With {0, 66666, 1}, "1_2_3_" becomes "1_0_2_", and one message is sent
                        // for the removed device.
                        if (newKeyIDs[locate] == 66666)
                        {
                            parts[j] = "0";
                            ForwardMessage("ACI", "reGroup Changes!");
                        }
                        else
                            parts[j] =
                                (newKeyIDs[locate] + 1).ToString();
                    }

                    srcStr = srcStr + parts[j] + "_";
                }

                thisKey.SetValue("devDataTL", srcStr, RegistryValueKind.String);
                i += 1;
            }
        }// RemapRegistryValues
    }//Device_info
}//WpfApplication1
