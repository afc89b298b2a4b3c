/*
 * Checks and changes login passwords kept encrypted in the registry, counts filled device slots
 * against a limit, and compacts numbered device subkeys under appKey. Compaction runs in three
 * steps. ResortRegistryValues scans the device slots through ReadIndexValues and builds a table of
 * new positions. WriteDeviceEntry then deletes or moves each slot in ascending order.
 * RemapEntryIndices rewrites the comma lists in the record subkeys so their numbers point at the
 * moved slots, using the same table rec, whose index is the loop position and whose value is the
 * new position or -99 for a slot to delete.
 */
using System;
using System.Windows;
using Microsoft.Win32;
using ResourceAccess;

namespace CMS_Libs
{
    /************************************************/
    /*                                              */
    /*      for device basic function lib           */
    /*                                              */
    /************************************************/

    public partial class Device_info
    {
        //---> 登入相關功能
        //--------mode: 一般登入=0, 變更密碼登入=1--------
        public string cmsLoginOP(Int32 mode, string acc, string passwd)
        {
            encrypt tmp_acc = new encrypt();
            RegistryKey reg = appKey.OpenSubKey("C23438565DFF6F64F17C038735FA4BBDCB6FA30DF7099E3931038C21FFE523D3A3DD2C73E8BC4D74B2BFA7217E98740B040", true);
            string regKey = "SYS686974206F687461646D070375746F73960796";
            // An account of exactly "admin" (case-sensitive) uses its own value name, and every
            // other account shares one stored value, so acc only picks which password is checked.
            if (string.Compare("admin", acc) == 0)
            {

                regKey = "ADMIN";

            }


            if (mode == 0)
            {   //************** 使用者於繪圖軟體登入 ***************
                // The stored value is decrypted and compared case-sensitively with passwd; results
                // come back as "code|message" strings where 0 is success and 9 is a wrong
                // password.
                if (string.Compare(passwd, tmp_acc.Decrypt(Convert.ToString(reg.GetValue(regKey)))) == 0)
                {
                    return "0|登入成功";
                }
                else
                {
                    return "9|密碼錯誤";
                }

            }
            else if (mode == 1)
            {   //************** 使用者變更登入資訊 *****************
                try
                {
                    // Overwrites the stored value for regKey with the encrypted passwd, so the
                    // next mode 0 call for this account compares against it; the same encrypted
                    // text is also kept in appkey.
                    reg.SetValue(regKey, tmp_acc.Encrypt(passwd), RegistryValueKind.String);
                    appkey = tmp_acc.Encrypt(passwd);
                    return "0|登入成功";
                 
                }
                catch (Exception ex)
                {
                    // A failed registry write, such as one without rights to the key, is logged
                    // and reported with the same code 9 as a wrong password.
                    LogError("【Error】【-1】", "注册表写入失败：" + ex + "请检查管理权限");
                    return "9|密碼錯誤";
                }

            }
            else
            {
                // Any mode other than 0 or 1 returns code 996 without touching the registry.
                return "996|未知狀態";
            }
        }

        //---> 裝置限制 檢查序號碼
        public int[] deviceLimitationChk()
        {
            int idx = 1;
            int num = 0;

            // Slots are numbered from 1 and scanned until the first missing number, so a gap ends
            // the count early.
            while (true)
            {
                RegistryKey rkey = appKey.OpenSubKey("5352543A" + "" + idx);
                if (rkey == null)
                {
                    break;

                }

                if (Convert.ToString(rkey.GetValue("A3A3A3A0A1A5")) == "")
                {
                    num = num + 1;

                }
                idx = idx + 1;
            }

            // After the loop idx is one past the last slot, so idx - num - 1 is the count of slots
            // with a non-empty value. Example: slots 1 to 5 with 2 empty give idx 6, num 2, count
            // 3; with minimumFreeSpace 3 the two-element {-99, 3} is returned, with 4 the
            // one-element {4}.
            if (idx - num - 1 >= minimumFreeSpace)
            {
                int[] errpkg = new int[2];
                errpkg[0] = -99;
                errpkg[1] = minimumFreeSpace;
                return errpkg;
            }
            else
            {
                int[] sucpkg = new int[1];
                sucpkg[0] = minimumFreeSpace;
                return sucpkg;
            }

        }
        //---> 重新排序
        public void reSortReg()
        {
            ResortRegistryValues();

        }



        //**********************  私有函數區  **********************

        //---> 修正重新排序
        void ResortRegistryValues()
        {
            // Loop position idx reads subkey number idx + 1 through ReadIndexValues, and cnt is
            // the next compact position handed to a filled slot.
            int idx = 1;
            Int32 cnt = 1;
            bool beFix = false;
            int[] rec = new int[1];
            while (true)
            {
                int[] stbVal = ReadIndexValues(idx);
                if (stbVal[0] == 0)
                {/*判斷是否為空值*/
                    break;
                }
                // rec grows by one each pass so rec[idx] exists; rec[0] is never set.
                Array.Resize<int>(ref rec, idx + 1);
                // Example: subkeys 2, 3, 4 with 3 empty give rec[1]=1, rec[2]=-99, rec[3]=2, and
                // the loop stops at the missing subkey 5.
                if (stbVal[1] == 1)
                {/*"帳號"不為空值*/
                    rec[idx] = cnt;
                    cnt = cnt + 1;
                }
                else
                {
                    rec[idx] = -99;
                    beFix = true;
                }
                idx = idx + 1;


            }
            // Nothing is moved when no slot is empty. Entries go in ascending order and a new
            // position is never larger than its old one, so each target subkey has already been
            // deleted or moved out before anything is written into it; record lists are remapped
            // only after all moves.
            if (beFix == true)
            {/*判斷是否需要修復*/
                for (int tmp = 1; tmp < idx; tmp++)
                {
                    // The return value is ignored; WriteDeviceEntry returns 1 on every path that
                    // completes.
                    Int32 rtn = WriteDeviceEntry(tmp, rec[tmp]);

                }
                RemapEntryIndices(rec);

            }
        }
        //---> 修復排序
        Int32 WriteDeviceEntry(Int32 tmpIdx, Int32 newIdx)
        {
            // Same +1 offset as ReadIndexValues: position tmpIdx is subkey tmpIdx + 1. Example:
            // tmpIdx 3 with newIdx 2 moves subkey 4 to subkey 3.
            string rkeySub = "5352543A" + "" + (tmpIdx + 1);
            if (newIdx == -99)
            {
                appKey.DeleteSubKeyTree(rkeySub);
            }
            else
            {
                // A slot already in its place is left alone.
                if (tmpIdx == newIdx)
                {
                    return 1;
                }
                string rkeyMove;
                rkeyMove = "5352543A" + "" + (newIdx + 1);
                RegistryKey rkey = appKey.OpenSubKey(rkeySub, true);
                var records = rkey.GetValueNames();
                // Values are copied into memory before the source tree is deleted. They are read
                // as strings and written back as REG_SZ whatever their original kind, and nested
                // subkeys go with the deleted tree and are not recreated.
                string[] cfg = new string[records.Length];
                for (int tmp = 0; tmp < records.Length; tmp++)
                {
                    cfg[tmp] = Convert.ToString(rkey.GetValue(records[tmp]));

                }
                appKey.DeleteSubKeyTree(rkeySub);
                rkey = appKey.CreateSubKey(rkeyMove);
                for (int tmp = 0; tmp < records.Length; tmp++)
                {
                    rkey.SetValue(records[tmp], cfg[tmp], RegistryValueKind.String);

                }
            }
            return 1;
        }
        /*修復重新排序，並更新記錄檔*/
        void RemapEntryIndices(Int32[] recIdx)
        {
            Int32 idx = 1;
            while (true)
            {
                /*確認是否消除所有Reg*/
                int[] cfg = ReadIndexValues(idx, 1);
                if (cfg[0] == 0)
                {
                    return;
                }
                // Record subkeys use the same +1 offset, starting at number 2, and the loop stops
                // at the first missing one.
                string rkeySub = "CRSTRECI" + "" + (idx + 1);
                RegistryKey rkey = appKey.OpenSubKey(rkeySub, true);
                string tmp = Convert.ToString(rkey.GetValue("RRRRRRRRRRRRRRRCCCCCCCCC"));
                string[] tmpRec = tmp.Split(new char[] { ',' });
                tmp = "";
                // Stops before the last element because the list ends with a comma, leaving an
                // empty final piece after Split. An entry n names slot number n, so n - 1 is its
                // rec index: with rec[3]=2, entry "4" becomes "3".
                for (int i = 0; i < tmpRec.Length - 1; i = i + 1)
                {
                    Int32 cfg2;
                    try
                    {
                        cfg2 = int.Parse(tmpRec[i]) - 1;
                    }
                    catch (Exception)
                    {
                        // An entry that is not a number is kept as it is.
                        cfg2 = -99;
                    }
                    if (cfg2 != -99)
                    {
                        // An entry that pointed at a deleted slot is logged and dropped from the
                        // rebuilt list.
                        if (recIdx[cfg2] == -99)
                        {
                            LogError("770", "設備號無歸屬人員");
                            continue;
                        }
                        else
                        {
                            string tmpWord = recIdx[cfg2] + 1 + "";
                            tmpRec[i] = tmpWord;
                        }
                    }
                    // Every kept entry is followed by a comma, matching the trailing-comma format
                    // the loop above expects.
                    tmp = tmp + tmpRec[i] + ",";
                }
                rkey.SetValue("RRRRRRRRRRRRRRRCCCCCCCCC", tmp, RegistryValueKind.String);
                idx = idx + 1;
            }
        }
        /// <summary>
        /// Returns {0,0} when the subkey is missing, which callers treat as the end; otherwise
        /// element 0 is 1 and element 1 is 1 only when the checked value is non-empty. In mode 1 an
        /// empty value yields a one-element array, so callers there read only element 0.
        /// </summary>
        int[] ReadIndexValues(Int32 idx, Int32 mode = 0)
        {
            idx = idx + 1;
            string rkeySub;
            if (mode == 0)
            {
                rkeySub = "5352543A" + "" + idx;
            }
            else
            {
                rkeySub = "CRSTRECI" + "" + idx;
            }
            RegistryKey rkey = appKey.OpenSubKey(rkeySub);
            if (rkey == null)
            {
                int[] rkeyCodeNull = new int[2];
                return rkeyCodeNull;
            }
            if (mode == 0)
            {
                if (Convert.ToString(rkey.GetValue("A3A3A3A0A1A5")) == "")
                {
                    int[] rkeyCodeOp64null = new int[2];
                    rkeyCodeOp64null[0] = 1;
                    return rkeyCodeOp64null;
                }
                int[] rkeyCodeOp64 = new int[2];
                rkeyCodeOp64[0] = 1;
                rkeyCodeOp64[1] = 1;
                return rkeyCodeOp64;
            }
            else
            {
                if (Convert.ToString(rkey.GetValue("RRRRRRRRRRRRRRRCCCCCCCCC")) == "")
                {
                    int[] tmpRec = new int[1];
                    tmpRec[0] = 1;
                    return tmpRec;
                }
                int[] tmpRec64 = new int[2];
                tmpRec64[0] = 1;
                tmpRec64[1] = 1;
                return tmpRec64;
            }
        }


        /*錯誤記錄*/
        void LogError(string loginMsg, string errMsg)
        {
            // A new logger is made for each call, with loginMsg passed to LogEvent as the title.
            FileLogger logger = new FileLogger();
            logger.LogEvent(loginMsg, errMsg);
            logger = null;
        }

    }
}
