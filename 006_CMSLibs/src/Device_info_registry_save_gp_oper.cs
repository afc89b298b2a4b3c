/*
 * Reads and writes group, device and account settings in the registry below the shared appKey.
 * Callers pass zero-based indices, and the code adds 1 to build subkey names such as "Group1" or
 * "NO1". Group membership is built as null-separated strings and then split into MultiString
 * values. Credential checks compare input against the Account subkey, decrypting stored passwords
 * with encrypt. Results are returned as RESULT_* int or string codes, and exceptions caught in try
 * blocks are logged through LogError under METHOD_NAME_DIRECT_DO_GP_OP.
 */
using System;
using Microsoft.Win32;

namespace CMS_Libs
{
    public partial class Device_info
    {
         /// <summary>
         /// Only mode 0 does anything; every other mode returns RESULT_FAILED. Each gInfo row holds
         /// a display index and an SDK index, and both are stored with 1 added. For example, gInfo
         /// {{2,5}} with gpCount 3 gives Display_DV ["3","-1","-1"] and SDK_DV ["6","-1","-1"].
         /// </summary>
         public int directDoGpOp(int gpID, int[][] gInfo, int mode)
        {
            if (mode == 0)
            {
                /// Save to registry
                string SDK_op = "";
                string SDK_op_pce_id = "";
                // The loop always runs gpCount times. Rows of gInfo beyond gpCount are ignored,
                // and missing rows are padded with "-1".
                for (int i = 0; i < gpCount; i++)
                {
                    if (gInfo.Length > i)
                    {
                        SDK_op = SDK_op + Convert.ToString(gInfo[i][0] + 1) + (char)0;
                        SDK_op_pce_id = SDK_op_pce_id + Convert.ToString(gInfo[i][1] + 1) + (char)0;
                    }
                    else
                    {
                        SDK_op = SDK_op + "-1" + (char)0;
                        SDK_op_pce_id = SDK_op_pce_id + "-1" + (char)0;
                    }
                }
                try
                {
                    // gpID 0 maps to "GPList\Group1". A missing key makes OpenSubKey return null,
                    // so SetValue throws and the catch logs it; the log tag
                    // (METHOD_NAME_DIRECT_DO_GP_OP) is in the string table, which is not shipped, so
                    // the catch throws NotSupportedException in place of returning RESULT_FAILED.
                    RegistryKey rkgp = appKey.OpenSubKey("GPList\\" + "Group" + (Convert.ToString(gpID + 1)), true);
                    // Splitting on char 0 with RemoveEmptyEntries turns the accumulated string
                    // into one array element per slot. It drops the empty piece after the final
                    // separator. When gpCount is 0 both arrays are empty.
                    rkgp.SetValue("SDK_DV", SDK_op_pce_id.Split(new char[] { (char)0 }, StringSplitOptions.RemoveEmptyEntries), RegistryValueKind.MultiString);
                    rkgp.SetValue("Display_DV", SDK_op.Split(new char[] { (char)0 }, StringSplitOptions.RemoveEmptyEntries), RegistryValueKind.MultiString);
                    return RESULT_SUCCESS;
                }
                catch (Exception ex)
                {
                    LogError(METHOD_NAME_DIRECT_DO_GP_OP, "Failed to perform: Exception error-" + ex.ToString());
                    return RESULT_FAILED;
                }
            }
            else
            {
                return RESULT_FAILED;
            }
        }

        /// <summary>
        /// type selects the key and value: 0 gives "GPList\Group{id+1}"/GP_Name, and 1 gives device
        /// "NO{id+1}"/IP_UI. op 0 reads and op 1 writes. For example, id 0 with type 0 opens
        /// "GPList\Group1".
        /// </summary>
        private string ReadConfigValue(int id, int op, string value, int type)
        {
            string pathString = "";
            string valueName = "";
            if (type == 0)
            {
                pathString = "GPList\\" + "Group";
                valueName = "GP_Name";
            }
            else if (type == 1)
            {
                pathString = REGEDIT_MAIN_DV_SETTING_PATH + "NO";
                valueName = "IP_UI";
            }
            else
            {
                return RESULT_FAILED_STR;
            }
            id = id + 1;
            // This line is outside the try blocks. If the key is missing, rkItem is null, and the
            // GetValue or SetValue call inside the try then throws and is logged.
            RegistryKey rkItem = appKey.OpenSubKey(pathString + id, true);
            if (op == 0)
            {
                try
                {
                    // A missing value makes GetValue return null, which Convert.ToString turns
                    // into an empty string rather than a failure code.
                    return Convert.ToString(rkItem.GetValue(valueName));
                }
                catch (Exception ex)
                {
                    LogError(METHOD_NAME_DIRECT_DO_GP_OP, "Failed to read value: Exception error-" + ex.ToString());
                    return RESULT_FAILED_STR;
                }
            }
            else if (op == 1)
            {
                try
                {
                    // An empty or null value is rejected before the registry is touched.
                    if (value == "" || value == null)
                        return RESULT_FAILED_STR;
                    rkItem.SetValue(valueName, value, RegistryValueKind.String);
                    return RESULT_SUCCESS_STR;
                }
                catch (Exception ex)
                {
                    LogError(METHOD_NAME_DIRECT_DO_GP_OP, "Failed to write value: Exception error-" + ex.ToString());
                    return RESULT_FAILED_STR;
                }
            }
            else
            {
                return RESULT_FAILED_STR;
            }
        }

        /// <summary>
        /// Returns "1" if the user and plain password match either User/Password or
        /// User2/Password2, with stored passwords decrypted first. Otherwise it returns
        /// RESULT_SUCCESS_STR.
        /// </summary>
        private string VerifyCredentials(string user, string password)
        {
            encrypt crypto = new encrypt();
            RegistryKey rkAccount = appKey.OpenSubKey("Account");
            if (string.Compare(user, Convert.ToString(rkAccount.GetValue("User"))) == 0)
            {
                if (string.Compare(password, crypto.Decrypt(Convert.ToString(rkAccount.GetValue("Password")))) == 0)
                    return "1";
            }
            // The second account is checked only when both User2 and Password2 exist.
            if (rkAccount.GetValue("User2") != null)
            {
                if (rkAccount.GetValue("Password2") != null)
                {
                    if (string.Compare(user, Convert.ToString(rkAccount.GetValue("User2"))) == 0)
                    {
                        if (string.Compare(password, crypto.Decrypt(Convert.ToString(rkAccount.GetValue("Password2")))) == 0)
                            return "1";
                    }
                    return RESULT_SUCCESS_STR;
                }
            }
            return RESULT_SUCCESS_STR;
        }

        /// <summary>
        /// Both the supplied password and the stored one are decrypted before comparing. The caller
        /// therefore passes the password in its encrypted form.
        /// </summary>
        private string VerifyPassword(string password)
        {
            encrypt crypto = new encrypt();
            RegistryKey rkAccount = appKey.OpenSubKey("Account");
            if (string.Compare(crypto.Decrypt(password), crypto.Decrypt(Convert.ToString(rkAccount.GetValue("Password")))) == 0)
                return "1";
            return RESULT_SUCCESS_STR;
        }

        /// <summary>
        /// op 0 reads the Option value as an int and op 1 writes value to it as a DWord. The read
        /// has no try, so an exception from a missing key or a non-numeric value reaches the
        /// caller.
        /// </summary>
        private int ReadDwordValue(int op, int value)
        {
            RegistryKey rkAccount = appKey.OpenSubKey("Account", true);
            if (op == 0)
                return Convert.ToInt32(Convert.ToString(rkAccount.GetValue("Option")));
            if (op == 1)
            {
                try
                {
                    rkAccount.SetValue("Option", value.ToString(), RegistryValueKind.DWord);
                    return RESULT_SUCCESS;
                }
                catch (Exception ex)
                {
                    LogError(METHOD_NAME_DIRECT_DO_GP_OP, "Failed to save option: Exception error-" + ex.ToString());
                    return RESULT_FAILED;
                }
            }
            else
            {
                return RESULT_FAILED;
            }
        }

        /// <summary>
        /// op picks both the value name and the direction. 0/1 use Option1 and 2/3 use Option2;
        /// even ops read and odd ops write. For example, op 3 writes value to Option2, and op 4
        /// returns RESULT_FAILED.
        /// </summary>
        private int WriteDwordValue(int op, int value)
        {
            string valueName = "";
            RegistryKey rkAccount = appKey.OpenSubKey("Account", true);
            if (op == 0 || op == 1)
            {
                valueName = "Option1";
            }
            else if (op == 2 || op == 3)
            {
                valueName = "Option2";
            }
            else
            {
                return RESULT_FAILED;
            }
            // As in ReadDwordValue, the read path is not wrapped in try.
            if (op % 2 == 0)
                return Convert.ToInt32(Convert.ToString(rkAccount.GetValue(valueName)));
            if (op % 2 == 1)
            {
                try
                {
                    rkAccount.SetValue(valueName, value.ToString(), RegistryValueKind.DWord);
                    return RESULT_SUCCESS;
                }
                catch (Exception ex)
                {
                    LogError(METHOD_NAME_DIRECT_DO_GP_OP, "Failed to save setting: Exception error-" + ex.ToString());
                    return RESULT_FAILED;
                }
            }
            else
            {
                return RESULT_FAILED;
            }
        }

         /// <summary>
         /// Retrieve out DV infomation
         /// </summary>
         /// <param name="d_id">The device index start from 0 to the max display DV count</param>
         /// <returns>The IP of this device</returns>
        public string getDvIPFromReg(int d_id)
        {
            // A zero-based index becomes the "NO{n}" subkey, so d_id 0 opens "NO1". An empty or
            // missing IP_UI gives RESULT_FAILED_STR.
            d_id = d_id + 1;
            RegistryKey rkdv = appKey.OpenSubKey(REGEDIT_MAIN_DV_SETTING_PATH + "NO" + d_id);
            if(Convert.ToString(rkdv.GetValue("IP_UI")).Equals(""))
                return RESULT_FAILED_STR;
            return Convert.ToString(rkdv.GetValue("IP_UI"));
        }

        /// <summary>
        /// Retrieve out DV infomation
        /// </summary>
        /// <param name="d_id">The device index start from 0 to the max display DV count</param>
        /// <param name="mode">mode 0 is retrieve "Display IP" value; mode 1 is retrieve "Control IP" value</param>
        /// <returns>The IP of this device</returns>
        public string getDvIPFromReg(int d_id, int mode)
        {
            d_id = d_id + 1;
            // Only mode equal to GET_TO_UI_VAL reads IP_UI; any other mode reads IP_CTRL. In both
            // branches an empty or missing value returns RESULT_FAILED_STR.
            if (mode == GET_TO_UI_VAL)
            {
                RegistryKey rkdv = appKey.OpenSubKey(REGEDIT_MAIN_DV_SETTING_PATH + "NO" + d_id);
                if (Convert.ToString(rkdv.GetValue("IP_UI")).Equals(""))
                    return RESULT_FAILED_STR;
                return Convert.ToString(rkdv.GetValue("IP_UI")); // Display IP
            }
            else
            {
                RegistryKey rkdv = appKey.OpenSubKey(REGEDIT_MAIN_DV_SETTING_PATH + "NO" + d_id);
                if (Convert.ToString(rkdv.GetValue("IP_CTRL")).Equals(""))
                    return RESULT_FAILED_STR;
                return Convert.ToString(rkdv.GetValue("IP_CTRL")); // Control IP
            }
        }
    }
}
