/*
 * A WPF window that reads one device's FTP settings from the registry and shows them in its radio
 * buttons, text boxes and password box. The constructor holds classShown true while the XAML is
 * loaded and initForm fills the controls, so the save-directory Checked handlers ignore events
 * raised by that setup. Afterwards those handlers switch the directory box between the fixed
 * default path and an editable custom path. OK closes the window only when the host box is not
 * empty and RenewDirPath returns true; Cancel closes it at once.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using App.Holders;

namespace WpfApplication1
{
    /// <summary>
    /// FTP_setting.xaml 的交互逻辑
    /// </summary>
    public partial class FTP_setting : Window
    {
        /// <summary>
        /// Device whose values every readRegistry call in initForm looks up.
        /// </summary>
        Device_info mDeviceInfo;
        /// <summary>
        /// True only while the constructor runs; the save-directory handlers return early while it
        /// is set.
        /// </summary>
        bool classShown;

        String REG_KEY_FTP_SERVER_ADDR = "FTP_SERVER_ADDR";
        String REG_KEY_FTP_ACCOUNT = "FTP_ACCOUNT";
        String REG_KEY_FTP_PWD = "FTP_PWD";
        String REG_KEY_FTP_SAVE = "FTP_SAVE";
        String REG_KEY_FTP_DATA = "FTP_DATA";
        String REG_KEY_FTP_PORT = "FTP_PORT";
        String REG_KEY_FTP_MODE = "FTP_MODE";
        String REG_KEY_FTP_SAVE_DIR = "FTP_SAVE_DIR";
        String REG_KEY_FTP_AUTO_SNAPSHTO_TIME = "FTP_SAVE_TIME";

        public FTP_setting(Device_info dv)
        {
            // Set before InitializeComponent so Checked events raised while the XAML loads are
            // also ignored.
            classShown = true;

            InitializeComponent();
            mDeviceInfo = dv;

            initForm();
            classShown = false;
        }

        private void initForm()
        {
            // Each read passes 0 as the third argument; a null result counts as no stored value
            // and takes the fallback below.
            String mode = CMS_registry.readRegistry(mDeviceInfo, REG_KEY_FTP_SAVE, 0);
            String account = CMS_registry.readRegistry(mDeviceInfo, REG_KEY_FTP_ACCOUNT, 0);
            String addr = CMS_registry.readRegistry(mDeviceInfo, REG_KEY_FTP_SERVER_ADDR, 0);
            String port = CMS_registry.readRegistry(mDeviceInfo, REG_KEY_FTP_PORT, 0);
            String pwd = CMS_registry.readRegistry(mDeviceInfo, REG_KEY_FTP_PWD, 0);
            String pasv = CMS_registry.readRegistry(mDeviceInfo, REG_KEY_FTP_MODE, 0);
            String saveDirMode = CMS_registry.readRegistry(mDeviceInfo, REG_KEY_FTP_DATA, 0);
            String saveDir= CMS_registry.readRegistry(mDeviceInfo, REG_KEY_FTP_SAVE_DIR, 0);

            // Null, or any number other than FTP_SAVE_MODE_MOTION, selects modeRadioB;
            // Convert.ToInt32 throws on text that is not numeric.
            if (mode == null)
                modeRadioB.IsChecked = true;
            else if (Convert.ToInt32(mode) == CMS_class.FTP_SAVE_MODE_MOTION)
                modeRadioA.IsChecked = true;
            else
                modeRadioB.IsChecked = true;

            if (addr != null)
                hostBox.Text = addr;
            if (port != null)
                portBox.Text = port;
            else
                portBox.Text = StringTable.GetString(76835);
            if (account != null)
                userBox.Text = account;
            if (pwd != null)
                passwordBox.Password = pwd;

            // A stored value matching none of the three entries leaves these radio buttons as the
            // XAML set them.
            if (pasv == null)
                pathRadioDefault.IsChecked = true;
            else if (pasv == StringTable.GetString(5993))
                pathRadioDefault.IsChecked = true;
            else if (pasv == StringTable.GetString(7779))
                pathRadioFirst.IsChecked = true;
            else if (pasv == StringTable.GetString(7782))
                pathRadioSecond.IsChecked = true;

            // A missing value is treated as the default entry, so the default branch below runs.
            if (saveDirMode == null)
                saveDirMode = StringTable.GetString(5993);
            // A value matching neither entry leaves the directory box and its radio buttons
            // untouched.
            if (saveDirMode == StringTable.GetString(5993))
            {
                saveDefaultRadio.IsChecked = true;
                saveDirBox.Text = CMS_class.SAVE_DIR_DEFAULT;
                saveDirBox.IsEnabled = false;
            }
            else if (saveDirMode == StringTable.GetString(7779))
            {
                saveCustomRadio.IsChecked = true;
                saveDirBox.Text = saveDir;
                saveDirBox.IsEnabled = true;
            }
        }

        private void Button_Click_Cancel(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void Button_Click_OK(object sender, RoutedEventArgs e)
        {
            // With an empty host a message is shown and the window stays open.
            if (hostBox.Text.Equals(""))
            {
                MessageBoxResult result = MessageBox.Show(CMS_class.FTPNoEmpty);
                return;
            }

            // A false result shows the permission message and keeps the window open.
            if (!RenewDirPath())
            {
                MessageBoxResult result2 = MessageBox.Show(this, CMS_class.FTP_PERMISSION_PROBLEM);
                return;
            }

            this.Close();
        }

        private void toFTP_saveDir_default_checked(object sender, RoutedEventArgs e)
        {
            if (classShown == true)
                return;

            // Choosing the default always resets the text to the fixed path and locks the box.
            saveDirBox.Text = CMS_class.SAVE_DIR_DEFAULT;
            saveDirBox.IsEnabled = false;
        }

        private void toFTP_saveDir_customize_checked(object sender, RoutedEventArgs e)
        {
            if (classShown == true)
                return;

            // Only enables the box, so the current text stays for editing.
            saveDirBox.IsEnabled = true;
        }
    }
}
