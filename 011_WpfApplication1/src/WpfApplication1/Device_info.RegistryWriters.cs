using System;

namespace WpfApplication1
{
    /// <summary>
    /// The registry writers save and save_group call. Their siblings in CMS_Libs (006
    /// WriteRegistryConfig, ApplyAdapterSettings) take every value name, index and mode from that
    /// library's hidden tables; this part's entries for them are in its own hidden tables, which
    /// are not shipped, so nothing is written here. Nothing in CMSPlay calls save or save_group.
    /// </summary>
    public partial class Device_info
    {
        private int ConfigureDeviceRegistry(string[][] dvInfo)
        {
            throw new NotSupportedException("Device_info.ConfigureDeviceRegistry: the device registry layout is in the hidden tables CMSPlay$/CMSPlay%, which are not shipped.");
        }

        private int ApplyAdapterSettings(string[][] gInfo)
        {
            throw new NotSupportedException("Device_info.ApplyAdapterSettings: the group registry layout is in the hidden tables CMSPlay$/CMSPlay%, which are not shipped.");
        }
    }
}
