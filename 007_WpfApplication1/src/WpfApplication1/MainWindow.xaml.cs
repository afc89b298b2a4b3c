/*
 * Builds per-camera title tables for a device from registry values under rootKey, either joined
 * with rows fetched by a FeedDownloader or from the registry alone. Both methods fill only every
 * third slot with a three-column row and leave the rest null, and on any exception they report
 * through ForwardMessage and return an empty 513-slot array.
 */
using System;
using System.Windows;
using Microsoft.Win32;
using System.Windows.Forms;
using AxWinProLib;
using VersionChecker;
using App.Holders;

namespace WpfApplication1
{
    public partial class Device_info
    {
        private string[][] LoadDeviceTable(int ch)
        {
            // Offsets the channel into the registry key name: ch 5 opens "Device_info_37".
            ch +=32;
            string[][] device_camera_title;
            RegistryKey key_device = rootKey.OpenSubKey("Device_info\\Device_info_" + ch, true);
            try
            {
                FeedDownloader feed = new FeedDownloader(Convert.ToString(key_device.GetValue("Info_source")), is_init, Convert.ToString(key_device.GetValue("Info_key")));
                string[][] rows = feed.GetRows();
                device_camera_title = new string[rows.Length][];
                string value = Convert.ToString(key_device.GetValue("Info_inside_length_all"));
                string[] split = value.Split(',');

                // Steps by three, so only slots 0, 3, 6, … get a row; the slots between stay null.
                for (var i = 0; i < rows.Length; i += 3)
                {
                    device_camera_title[i] = new string[3];
                    try
                    {
                        // Labels come from the comma-separated registry list at the same index;
                        // "A,B" with rows.Length 6 gives "A" at slot 0, then split[3] is out of
                        // range.
                        device_camera_title[i][0] = split[i];
                        device_camera_title[i][1] = rows[i][1];
                        device_camera_title[i][2] = rows[i][2];
                    }
                    catch (Exception)
                    {
                        // Fallback label uses the one-based slot number, so slot 3 becomes "Camera
                        // 4".
                        device_camera_title[i][0] = string.Format("Camera {0}", i + 1);
                        device_camera_title[i][1] = rows[i][1];
                        device_camera_title[i][2] = rows[i][2];
                    }
                }
                return device_camera_title;
            }
            catch (Exception err)
            {
                ForwardMessage("error", "get_device_info_from_db" + err.ToString());
                return new string[513][];
            }
        }

        public string[][] get_device_camera_title(int d_id)
        {
            // Offsets the id into the key name: d_id 7 opens "Device_info_10007".
            d_id += 10000;
            RegistryKey key_device = rootKey.OpenSubKey("Device_info\\Device_info_" + d_id);
            try
            {
                // "0_Info" sets the array length, and the loop bound below re-reads it.
                string[][] device_camera_title = new string[Convert.ToInt32(Convert.ToString(key_device.GetValue("0_Info")))][];
                string value = Convert.ToString(key_device.GetValue("Info_inside_length_all"));
                string[] split = value.Split(',');
                int length = split.Length;


                for (var i =0; i< Convert.ToInt32(Convert.ToString(key_device.GetValue("0_Info"))); i+=3)
                {
                    device_camera_title[i] = new string[3];
                    // An index past the label list yields an empty label instead of throwing.
                    if (i < length)
                    {
                        device_camera_title[i][0] = split[i];
                    }
                    else
                    {
                        device_camera_title[i][0] = "";
                    }
                    device_camera_title[i][1] = "";
                    device_camera_title[i][2] = "";
                }

                return device_camera_title;
            }
            catch (Exception err)
            {
                ForwardMessage("error", "get_device_camera_title" + err.ToString());
                return new string[513][];
            }
        }
    }
}
