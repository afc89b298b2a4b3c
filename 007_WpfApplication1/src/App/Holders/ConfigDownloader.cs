using System;

namespace App.Holders
{
    /// <summary>
    /// Sends PTZ and device commands through the device-configuration control (003's AxConfigOcx):
    /// Configure logs the control into the device, DownloadPage hands it one command with its
    /// arguments for a camera, DownloadDefault the command without arguments (the reboot of the
    /// device menu). Each returns the control's result code.
    /// </summary>
    internal class ConfigDownloader
    {
        private readonly AxConfigOcxLib.AxConfigOcx configOcx;

        public ConfigDownloader(AxConfigOcxLib.AxConfigOcx configOcx)
        {
            this.configOcx = configOcx;
        }

        public int Configure(string ip, string port, string user, string password)
        {
            int portNumber;
            int.TryParse(port, out portNumber);
            return configOcx.SetParameter(ip, portNumber, user, password);
        }

        public int DownloadPage(string camera, string command, string arg1, string arg2, string arg3, string arg4)
        {
            int channel;
            int.TryParse(camera, out channel);
            object[] values = { command, arg1, arg2, arg3, arg4 };
            return configOcx.SetConfigDataEx(0, 0, channel, (short)values.Length, values);
        }

        public int DownloadDefault()
        {
            return configOcx.SetConfigDataEx(0, 0, 0, 0, new object[0]);
        }
    }
}
