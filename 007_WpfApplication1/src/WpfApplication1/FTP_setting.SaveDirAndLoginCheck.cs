using System;
using System.IO;
using System.Windows;
using App.Holders;

namespace WpfApplication1
{
    /// <summary>
    /// Storing the dialog's settings (OK) and trying them (Test). The values are written under the
    /// keys initForm reads, with the markers initForm compares the transfer and folder modes to.
    /// </summary>
    public partial class FTP_setting
    {
        /// <summary>Stores the settings and makes sure the save folder exists; false when either fails.</summary>
        private bool RenewDirPath()
        {
            try
            {
                Directory.CreateDirectory(saveDirBox.Text);
            }
            catch (Exception)
            {
                return false;
            }
            string transfer = pathRadioSecond.IsChecked == true ? StringTable.GetString(7782)
                : pathRadioFirst.IsChecked == true ? StringTable.GetString(7779) : StringTable.GetString(5993);
            string folderMode = saveCustomRadio.IsChecked == true ? StringTable.GetString(7779) : StringTable.GetString(5993);
            int saveMode = modeRadioA.IsChecked == true ? CMS_class.FTP_SAVE_MODE_MOTION : CMS_class.FTP_SAVE_MODE_ALWAYS;
            return mDeviceInfo.set_RegSettings(REG_KEY_FTP_SAVE, saveMode.ToString())
                && mDeviceInfo.set_RegSettings(REG_KEY_FTP_SERVER_ADDR, hostBox.Text)
                && mDeviceInfo.set_RegSettings(REG_KEY_FTP_PORT, portBox.Text)
                && mDeviceInfo.set_RegSettings(REG_KEY_FTP_ACCOUNT, userBox.Text)
                && mDeviceInfo.set_RegSettings(REG_KEY_FTP_PWD, passwordBox.Password)
                && mDeviceInfo.set_RegSettings(REG_KEY_FTP_MODE, transfer)
                && mDeviceInfo.set_RegSettings(REG_KEY_FTP_DATA, folderMode)
                && mDeviceInfo.set_RegSettings(REG_KEY_FTP_SAVE_DIR, saveDirBox.Text);
        }

        /// <summary>Logs into the entered server and reports whether it worked.</summary>
        private void Button_Click_Test(object sender, RoutedEventArgs e)
        {
            int port;
            int.TryParse(portBox.Text, out port);
            FtpClient client = new FtpClient();
            client.set_SavingDirectory(pathRadioFirst.IsChecked != true && pathRadioSecond.IsChecked != true);
            client.OpenConnection(hostBox.Text, port);
            client.Login(userBox.Text, passwordBox.Password);
            MessageBox.Show(this, client.CloseConnection() ? LiveText.Get("FTP_TEST_OK") : CMS_class.FTP_PERMISSION_PROBLEM);
        }
    }
}
