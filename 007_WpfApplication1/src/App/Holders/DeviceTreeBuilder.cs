/*
 * For each device connection in the given list, resolves a host and port, requests a page with the
 * device's user and password, and, when the response passes a key check, rebuilds the device's
 * camera list from a nested dictionary in the response. The list is changed in place and the same
 * list is returned.
 */
using System;
using System.Collections.Generic;
using System.Text;
using WpfApplication1;
namespace App.Holders
{
class DeviceTreeBuilder
{
    public List<DvrConnection> devices;
    public DeviceTreeBuilder()
    {
        devices = new System.Collections.Generic.List<DvrConnection>();
    }
    public List<DvrConnection> ExpandDevices(List<DvrConnection> deviceList)
    {
        PageLoader pageLoader = new PageLoader();
        foreach (DvrConnection device in deviceList)
        {
            string ipaddress = "";
            // The port starts from a stored value; createAutoUrl may overwrite it and ipaddress
            // through the ref parameters.
            int port = BlobReader.ReadInt32(31200);
            bool urlFound = Device_info.createAutoUrl(device.Device_Id, Convert.ToString(device.able), ref ipaddress, ref port);

            // The URL is built from whatever ipaddress and port hold after the call above.
            string url = StringTable.GetString(455) + ipaddress + StringTable.GetString(470) + port.ToString() + StringTable.GetString(79674);
            RecursiveDictionary response = pageLoader.RequestPage(url, StringTable.GetString(21896), device.User, device.Password);
            if (!response.ContainsKey(StringTable.GetString(76626)) && response.ContainsKey(StringTable.GetString(21924)))
            {
                // Cameras are cleared only when the response passes the check, so a failed
                // response leaves the device's previous cameras unchanged.
                device.Cameras.Clear();
                RecursiveDictionary cameraList = response[StringTable.GetString(21924)][StringTable.GetString(21935)];
                foreach (string cameraKey in cameraList.Keys)
                {
                    Camera camera = new Camera();
                    camera.Id = cameraKey;
                    // Enabled is set only when the entry's value matches the compared string;
                    // otherwise the camera keeps Camera's default.
                    if (string.Compare(cameraList[cameraKey][StringTable.GetString(79763)].Value.ToString(), StringTable.GetString(7779)) == 0)
                    {
                        camera.Enabled = BlobReader.ReadInt32(31228) != 0;
                    }
                    device.Cameras.Add(camera);
                }
            }
        }
        return deviceList;
    }
}
}
