using CMSLive.Model;
using System;

namespace WpfApplication1
{
    /// <summary>
    /// Connection details and per-channel status for one device on the map. Only records whose icon
    /// type matches Config.eMap_deviceType fill the fields and the channel table.
    /// </summary>
    public class eMap_deviceStatus
    {
        private int[] chStatDir;

        private int p_dvID;
        private string p_ip;
        private string p_port_web;
        private string p_port_rtsp;
        private int p_totalCH;
        private string p_user_acc;
        private string p_user_passwd;
        private int p_deviceStat;

        private Boolean p_has_updated;

        /// <summary>
        /// external device constructor
        /// </summary>
        /// <param name="init">initial by dictionary array</param>
        public eMap_deviceStatus(string[] init)
        {
            // This is a case-sensitive match. For any other icon type every field stays at its
            // default and chStatDir stays null, so channel reads return 0 and writes are dropped.
            if (String.Compare(init[Config.eMap_iconType],
                               Config.eMap_deviceType) == 0)
            {
                // dvID and deviceStat are not taken from init; they stay 0 until set.
                this.ip = init[Config.eMap_devIP];
                this.port_web = init[Config.eMap_web];
                this.port_rtsp = init[Config.eMap_rtsp];
                // Int32.Parse throws on a non-numeric count, and a negative count makes the
                // allocation below throw, so no object is built from such a record.
                this.totalCH = Int32.Parse(init[Config.eMap_chNum]);
                this.user_acc = init[Config.eMap_user];
                this.user_passwd = init[Config.eMap_password];

                // One slot per channel, indexed 0 to totalCH-1, and every channel starts at status
                // 0.
                chStatDir =
                    new int[this.totalCH];
                for (int i = 0;
                    i < chStatDir.Length;
                    i += 1)
                {
                    chStatDir[i] = 0;
                }
            }

            // Set for device and non-device records alike.
            this.has_updated = true;
        }

        /// <summary>
        /// device id
        /// </summary>
        public int dvID
        {
            get { return p_dvID; }
            set { p_dvID = value; }
        }

        /// <summary>
        /// stream host ip address
        /// </summary>
        public string ip
        {
            get { return p_ip; }
            set { p_ip = value; }
        }

        /// <summary>
        /// web port
        /// </summary>
        public string port_web
        {
            get { return p_port_web; }
            set { p_port_web = value; }
        }

        /// <summary>
        /// rtsp port
        /// </summary>
        public string port_rtsp
        {
            get { return p_port_rtsp; }
            set { p_port_rtsp = value; }
        }

        /// <summary>
        /// total ch
        /// </summary>
        public int totalCH
        {
            get { return p_totalCH; }
            set { p_totalCH = value; }
        }

        /// <summary>
        /// user's name
        /// </summary>
        public string user_acc
        {
            get { return p_user_acc; }
            set { p_user_acc = value; }
        }

        /// <summary>
        /// user's password
        /// </summary>
        public string user_passwd
        {
            get { return p_user_passwd; }
            set { p_user_passwd = value; }
        }

        /// <summary>
        /// device connect status
        /// </summary>
        public int deviceStat
        {
            get { return p_deviceStat; }
            set { p_deviceStat = value; }
        }

        /// <summary>
        /// whether the status has been updated
        /// </summary>
        public bool has_updated
        {
            get { return p_has_updated; }
            set { p_has_updated = value; }
        }

        /// <summary>
        /// get channel status
        /// </summary>
        public int chStatMod(int ch)
        {
            // for old version compatiable
            if (this.chStatDir != null)
            {
                // A channel outside 0..totalCH-1 reads as 0 instead of throwing.
                try
                {
                    // read value
                    return chStatDir[ch];
                }
                catch (Exception ex)
                {
                    return 0;
                }
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// message channel status modify
        /// </summary>
        public void chStatMod(int ch, int stat)
        {
            // for old version compatiable
            if (this.chStatDir != null)
            {
                // A write to a channel outside 0..totalCH-1 is silently discarded.
                try
                {
                    // update value
                    chStatDir[ch] = stat;
                }
                catch (Exception ex)
                {
                }
            }
        }

        /// <summary>Status of one scene channel of an e-map device (MainWindow.EmapDeviceStatus).</summary>
        public enum chStatus { DISABLE = 0, FIRST = 1, SECOND = 2, THIRD = 3, FOURTH = 4 }

        /// <summary>The e-map device of a channel, from its record in the device store.</summary>
        public eMap_deviceStatus(int ch, Device_info deviceInfo, bool first) : this(deviceInfo.get_device_info(ch))
        {
            this.isu_ch = ch;
        }

        // The e-map poller's names for the values above.
        public int isu_ch;
        public string login_id { get { return user_acc; } set { user_acc = value; } }
        public string login_pw { get { return user_passwd; } set { user_passwd = value; } }
        public int scene_count { get { return totalCH; } set { totalCH = value; } }
        public int GetState(int ch)
        {
            return chStatMod(ch);
        }
        public void SetStatus(int ch, int stat)
        {
            chStatMod(ch, stat);
        }
    }
}
