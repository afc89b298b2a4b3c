using System;

namespace App.Holders
{
    /// <summary>
    /// Sends PTZ and device commands through the device-configuration control (003's AxConfigOcx):
    /// Configure logs the control into the device, DownloadPage hands it one command with its
    /// arguments for a camera, DownloadDefault the command without arguments (the reboot of the
    /// device menu). The control's command and camera type codes for these commands are not in
    /// the files, so the two sends throw.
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
            throw new NotSupportedException("The configuration control's command and camera type codes of a PTZ command (ConfigDownloader.DownloadPage) are not in the files.");
        }

        public int DownloadDefault()
        {
            throw new NotSupportedException("The configuration control's command and camera type codes of a device reboot (ConfigDownloader.DownloadDefault) are not in the files.");
        }
    }
}
