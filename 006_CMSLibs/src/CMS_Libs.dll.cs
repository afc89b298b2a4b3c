/*
 * Reads and rewrites a device's group configuration in the registry. It pairs the numbered COM
 * entries under the UIHID_DEV serial table with the numbered temp entries under the GSRAC port
 * configuration table. Each temp entry holds comma-separated port and FuncName lists with gpCount
 * slots. One method replaces any slot whose FuncName points at a COM entry without a serial
 * number. The read methods turn entry indexes into names through GSS_Function.unpack, passing the
 * index zero-based.
 */
using System;
using cp;
using Microsoft.Win32;

namespace CMS_Libs
{
    public partial class Device_info
    {
        public string invalid_group_ch_check()
        {
            // j walks COM1, COM2, … and k walks temp1, temp2, … both starting at 1.
            int j = 1;
            int k = 1;
            int statusCD = 0; //  GSRACD status:  0 - not exist , 1 - exist but invalid, 2 - exist but valid

            int[] mouse_arr = new int[256];
            // Stops at the first missing COM key, so numbering after a gap is never read.
            // mouse_arr[j-1] records whether COMj has a non-empty SerialNumber.
            while (true)
            {
                RegistryKey regKeyMice = appKey.OpenSubKey(@"SYSTEM\CurrentControlSet\Services\UIHID_DEV\Parameters\USBSERINFO\TABLE\COM" + j);
                if (regKeyMice == null) break;

                if (Convert.ToString(regKeyMice.GetValue(@"SerialNumber")) != "" && Convert.ToString(regKeyMice.GetValue(@"SerialNumber")) != null)
                {
                    mouse_arr[j - 1] = 1;
                }
                else
                {
                    mouse_arr[j - 1] = 0;
                }
                j += 1;
            }
            // After the loop j is the last existing index plus one, so the array ends with one
            // extra zero slot. For example, COM1 "A" and COM2 "" give [1,0,0].
            Array.Resize(ref mouse_arr, j);

            while (true)
            {
                RegistryKey regKeyNew = appKey.OpenSubKey(@"SYSTEM\CurrentControlSet\services\GSRAC\Parameters\portConfigTable\temp" + k, true);
                // k advances before the break checks, so every iteration moves on to the next temp
                // key.
                k += 1;
                if (regKeyNew == null) break;
                if (Convert.ToString(regKeyNew.GetValue(@"port")) == "") break;
                if (Convert.ToString(regKeyNew.GetValue(@"FuncName")) == "") break;

                string port = Convert.ToString(regKeyNew.GetValue(@"port"));
                string[] num_ports = port.Split(',');
                string[] func_name = Convert.ToString(regKeyNew.GetValue(@"FuncName")).Split(',');
                string temp_port = "";
                string temp_func_name = "";
                int exist = 1;

                // port and FuncName must each hold at least gpCount integer items, or the indexing
                // and Convert.ToInt32 throw.
                for (int z = 0; z < gpCount; z += 1)
                {
                    exist = 0;
                    // A slot with 0 in both lists counts as unused and is left as is.
                    if (Convert.ToInt32(func_name[z]) == 0 && Convert.ToInt32(num_ports[z]) == 0) continue;

                    for (int z1 = 0; z1 < mouse_arr.Length; z1 += 1)
                    {
                        if (mouse_arr[z1] != 0 && mouse_arr[z1] == 1) // if entry is exists
                        {
                            // FuncName values are 1-based COM numbers, so value v is kept only
                            // when mouse_arr[v-1] is 1. With the array above, FuncName 1 is kept
                            // and 2 is marked out.
                            if (Convert.ToInt32(func_name[z]) == z1 + 1)
                            {
                                exist = 1;
                            }
                        }
                    }
                    if (exist == 0)
                    {
                        // entry not exist, # out
                        num_ports[z] = GSS_Function.signal_out;
                        func_name[z] = GSS_Function.signal_out;
                    }
                }
                // make new strings
                for (int z = 0; z < gpCount; z += 1)
                {
                    temp_port = temp_port + num_ports[z] + ',';
                    temp_func_name = temp_func_name + func_name[z] + ',';
                }
                try
                {
                    regKeyNew.SetValue(@"port", temp_port, RegistryValueKind.String);
                    regKeyNew.SetValue(@"FuncName", temp_func_name, RegistryValueKind.String);
                    // 2 means at least one temp entry was rewritten, and 1 means the last write
                    // failed.
                    statusCD = 2;
                }
                catch (Exception ex)
                {
                    LogError("Device_info", "Registry update failed: " + ex.Message);
                    statusCD = 1;
                }
            }
            // Only "not exists" (no temp entry was processed) is told apart. Statuses 1 and 2 both
            // return "valid".
            if (statusCD == 0)
            {
                return "not exists";
            }
            return "valid";
        }

        /// <summary>
        /// Groups COM entries by serial number. Each group is [[serial, null, null], [names…]], and
        /// groups appear in order of first sighting. For example, COM1 "A", COM2 "B", COM3 "A"
        /// gives A → [unpack(0), unpack(2)] and B → [unpack(1)].
        /// </summary>
        private string[][][] ReadNestedEntries()
        {
            string[][][] coms = new string[0][][];

            int j = 0;
            while (true)
            {
                j = j + 1;
                RegistryKey regKeyPort = appKey.OpenSubKey(@"SYSTEM\CurrentControlSet\Services\UIHID_DEV\Parameters\USBSERINFO\TABLE\COM" + j);
                if (regKeyPort == null) break; // no more port in reg

                if (Convert.ToString(regKeyPort.GetValue(@"SerialNumber")) != null)
                {
                    if (Convert.ToString(regKeyPort.GetValue(@"SerialNumber")) != "")
                    {
                        string gs = Convert.ToString(regKeyPort.GetValue(@"SerialNumber"));
                        int port_coms_target = -1;
                        for (int k = 0; k < coms.Length; k++)
                        {
                            if (coms[k] != null)
                            {
                                if (String.Compare(coms[k][0][0], gs) == 0)
                                {
                                    port_coms_target = k;
                                }
                            }
                        }
                        if (port_coms_target == -1)
                        {
                            port_coms_target = coms.Length;
                            Array.Resize(ref coms, coms.Length + 1);
                            coms[port_coms_target] = new string[2][];
                            coms[port_coms_target][0] = new string[3];
                            coms[port_coms_target][1] = new string[0];
                            coms[port_coms_target][0][0] = gs;
                        }
                        Array.Resize(ref coms[port_coms_target][1], coms[port_coms_target][1].Length + 1);
                        string[] command_group_temp = coms[port_coms_target][1];
                        int command_group_target = coms[port_coms_target][1].Length - 1;
                        // A copy is passed by ref, so any change unpack makes to its argument
                        // cannot move the loop counter j.
                        int j_decomp = j - 1;
                        command_group_temp[command_group_target] = GSS_Function.unpack(ref j_decomp);
                    }
                }
            }
            return coms;
        }

        /// <summary>
        /// Returns the unpacked name of each temp entry with a non-empty port, stopping at the
        /// first missing key. The 256-slot buffer is trimmed to the count found.
        /// </summary>
        private string[] ReadValueNames()
        {
            int j = 0;
            int k = 0;
            string[] coms_temp = new string[256];

            while (true)
            {
                j = j + 1;
                RegistryKey regKeyPort = appKey.OpenSubKey(@"SYSTEM\CurrentControlSet\services\GSRAC\Parameters\portConfigTable\temp" + j);

                if (regKeyPort == null) break;

                if (Convert.ToString(regKeyPort.GetValue(@"port")) != "")
                {
                    int j_decomp = j - 1;
                    coms_temp[k] = GSS_Function.unpack(ref j_decomp);
                    k = k + 1;
                }
            }

            Array.Resize(ref coms_temp, k);
            return coms_temp;
        }

        /// <summary>
        /// port is zero-based, so 0 reads temp1. A missing entry or an empty port list gives an
        /// empty array.
        /// </summary>
        private string[][] ReadIndexedEntries(int port)
        {
            port = port + 1;

            RegistryKey regKeyPort = appKey.OpenSubKey(@"SYSTEM\CurrentControlSet\services\GSRAC\Parameters\portConfigTable\temp" + port);
            if (regKeyPort == null || String.Compare(Convert.ToString(regKeyPort.GetValue(@"port")), @"") == 0)
                return new string[0][];

            string[][] port_coms = new string[gpCount][];
            string master = Convert.ToString(regKeyPort.GetValue(@"port"));
            string[] master_temp = master.Split(',');
            string command = Convert.ToString(regKeyPort.GetValue(@"FuncName"));
            string[] command_temp = command.Split(',');

            // For each of the gpCount slots, [0] is unpack(FuncName-1), [1] is unpack(port-1), and
            // [2] stays null. For example, a FuncName of 2 becomes unpack(1).
            for (int k = 0; k < gpCount; k++)
            {
                port_coms[k] = new string[3];
                string[] st = port_coms[k];
                int stt = 0;
                int idk = Convert.ToInt32(command_temp[k]) - 1;
                st[stt] = GSS_Function.unpack(ref idk);
                string[] sttt = port_coms[k];
                int stttt = 1;
                int id = Convert.ToInt32(master_temp[k]) - 1;
                sttt[stttt] = GSS_Function.unpack(ref id);
            }
            return port_coms;
        }
    }
}
