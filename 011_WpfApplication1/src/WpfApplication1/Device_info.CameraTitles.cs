/*
 * Reads per-device camera settings from registry subkeys under baseKey and turns them into rows of
 * three strings. Both methods add 100 to the given id to pick the subkey, so id 5 reads
 * "Machine\\105". Any failure is reported through ForwardNotification, and the caller then gets a
 * 20-row array of null rows.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using Support;
namespace WpfApplication1
{ 
    public partial class Device_info
    {
        private string[][] ReadDeviceList(int id)
        {
            id = id + 100;

            // Opened writable; a missing subkey leaves this null, so the first GetValue throws
            // into the catch.
            RegistryKey decvice_rk = baseKey.OpenSubKey("Machine\\" + id, true);
            try
            {
                FeedFetcher pm = new FeedFetcher(decvice_rk.GetValue("PlayMode").ToString(),3,2);
                string[][] modes = pm.ReadItems();
                string[][] drag1 = new string[modes.Length][];
                string[] drag2 = decvice_rk.GetValue("PlayFiledsDefine").ToString().Split(new char[] { '?' }); ;
                // Row count follows modes; if PlayFiledsDefine has fewer '?'-separated names,
                // indexing throws and the catch runs.
                for (int jj = 0; jj < modes.Length; jj++)
                {
                    drag1[jj] = new string[3];
                    drag1[jj][0] = drag2[jj];
                    drag1[jj][1] = modes[jj][1];
                    drag1[jj][2] = modes[jj][2];
                }
                return drag1;
            }
            catch (Exception ex)
            {
                ForwardNotification("系统提示", "格式化摄像机信息异常 ：" + ex.Message);
            }
            return new string[20][]; 
        }

        public string[][] get_device_camera_title(int d_id)
        {
            d_id = d_id + 100;
            RegistryKey decvice_rk = baseKey.OpenSubKey("Machine\\" + d_id);
            try
            {
                string[][] drag1 = new string[Convert.ToInt32(decvice_rk.GetValue("PlayPageCounts").ToString())][];
                string[] drag2 = decvice_rk.GetValue("PlayPageLabel").ToString().Split(new char[] { ',' }); ;
                // PlayPageCounts is reread and parsed on each pass; labels past it are ignored,
                // while fewer labels than it throw.
                for (int jj = 0; jj < Convert.ToInt32(decvice_rk.GetValue("PlayPageCounts").ToString()); jj++)
                {
                    drag1[jj] = new string[3];
                    drag1[jj][0] = drag2[jj];
                    drag1[jj][1] = "";
                    drag1[jj][2] = "";
                }
                return drag1;
            }
            catch (Exception ex)
            {
                ForwardNotification("系统提示", "格式化摄像机信息异常 ：" + ex.Message);
            }
            return new string[20][];
        }
    }
}
