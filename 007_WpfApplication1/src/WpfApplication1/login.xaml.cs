/*
 * Runs a login window that lets the user pick a display language and then checks a user name and
 * password through DAO_Login. The constructor passes the shared cur_device object to
 * PostQueryGetDaoData.GetDeviceInfo, and the same object is handed to every later login and
 * language DAO call. Window_Loaded fills LanguageCombo and preselects the current UI culture, and
 * comboBox_SelectionChanged switches and saves the culture. On submit, initMode decides the
 * outcome: in LoginUI mode the window records success in isAccPassOK and closes, and otherwise it
 * opens the MainWindow instance. The combo item order, the Value switch and
 * GetLanguageid_From_String_Code must all use the same language order.
 */
using EVO_Common;
using EVO_Common.DAO;
using Microsoft.Win32;
using System;


using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Threading;
using System.Globalization;
using System.Threading;

namespace WpfApplication1
{
    /// <summary>
    /// login.xaml에 대한 상호 작용 논리
    /// </summary>
    /// 
    public partial class LoginWnd : Window
    {
        /// <summary>
        /// Read in button_Click, where a value equal to LoginParts.UpdatePasswordSuccess accepts
        /// the login whatever LogInUser returned.
        /// </summary>
        private int isChangePassword = 0;
        /// <summary>
        /// Compared with LoginProcessMode.LoginUI in the constructor and in button_Click, where it
        /// picks between closing with a result and opening MainWindow.
        /// </summary>
        public int initMode = 0;
        /// <summary>
        /// Device record passed to GetDeviceInfo in the constructor and then to LogInUser and
        /// UpdateSelectLanguageID.
        /// </summary>
        Device_info cur_device = new Device_info(2);
       
        /// <summary>
        /// Set to Process_Result.Success only by a successful login in LoginUI mode, so cancelling
        /// or closing the window leaves it at 0 for the caller to read.
        /// </summary>
        public int isAccPassOK = 0;
        public LoginWnd()
        {
            InitializeComponent();
            // The same cur_device instance is used later by the language and login DAO calls.
            int Result = PostQueryGetDaoData.GetDeviceInfo(cur_device);

           
        }
        /// <summary>
        /// Stores the mode. In LoginUI mode it hides the language combo and shows the label
        /// instead, so the language cannot be changed from this window.
        /// </summary>
        public LoginWnd(int initM)
        {
            cur_device = new Device_info(2);
            InitializeComponent();
            int Result = PostQueryGetDaoData.GetDeviceInfo(cur_device);
            initMode = initM;
            if (initM == (int)LoginProcessMode.LoginUI)
            {
                LanguageCombo.Visibility = Visibility.Hidden;
                LanguageLabel.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Combo entry whose ToString returns Text, so the list shows the LangDicID code. Value is
        /// the index the selection switch maps back to a culture.
        /// </summary>
        public class Owner_ComboboxItem
        {
            public string Text { get; set; }
            public int Value { get; set; }

            public override string ToString()
            {
                return Text;
            }

        }

        /// <summary>
        /// Also runs when Window_Loaded sets SelectedIndex, so the startup selection goes through
        /// this handler too. It expects the selected item to be an Owner_ComboboxItem.
        /// </summary>
        private void comboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            Owner_ComboboxItem item = LanguageCombo.SelectedItem as Owner_ComboboxItem;

            CultureInfo cuInfo;
            // Values 0 to 20 follow the order in which Window_Loaded adds items, and any other
            // value falls back to English. For example, Value 18 builds the culture from
            // LangDicID.DIC_KO.
            switch (item.Value)
            {
                case 0:
                    cuInfo = new CultureInfo(LangDicID.DIC_EN);
                    break;
                case 1:
                    cuInfo = new CultureInfo(LangDicID.DIC_JA);
                    break;
                case 2:
                    cuInfo = new CultureInfo(LangDicID.DIC_ZH);
                    break;
                case 3:
                    cuInfo = new CultureInfo(LangDicID.DIC_RU);
                    break;
                case 4:
                    cuInfo = new CultureInfo(LangDicID.DIC_ES);
                    break;
                case 5:
                    cuInfo = new CultureInfo(LangDicID.DIC_PT);
                    break;
                case 6:
                    cuInfo = new CultureInfo(LangDicID.DIC_FR);
                    break;
                case 7:
                    cuInfo = new CultureInfo(LangDicID.DIC_DE);
                    break;
                case 8:
                    cuInfo = new CultureInfo(LangDicID.DIC_IT);
                    break;
                case 9:
                    cuInfo = new CultureInfo(LangDicID.DIC_NL);
                    break;
                case 10:
                    cuInfo = new CultureInfo(LangDicID.DIC_ID);
                    break;
                case 11:
                    cuInfo = new CultureInfo(LangDicID.DIC_TR);
                    break;
                case 12:
                    cuInfo = new CultureInfo(LangDicID.DIC_SV);
                    break;
                case 13:
                    cuInfo = new CultureInfo(LangDicID.DIC_NO);
                    break;
                case 14:
                    cuInfo = new CultureInfo(LangDicID.DIC_VI);
                    break;
                case 15:
                    cuInfo = new CultureInfo(LangDicID.DIC_TH);
                    break;
                case 16:
                    cuInfo = new CultureInfo(LangDicID.DIC_HI);
                    break;
                case 17:
                    cuInfo = new CultureInfo(LangDicID.DIC_AR);
                    break;
                case 18:
                    cuInfo = new CultureInfo(LangDicID.DIC_KO);
                    break;
                case 19:
                    cuInfo = new CultureInfo(LangDicID.DIC_MN);
                    break;
                case 20:
                    cuInfo = new CultureInfo(LangDicID.DIC_UZ);
                    break;
                default:
                    cuInfo = new CultureInfo(LangDicID.DIC_EN);
                    break;
            }

            if (Thread.CurrentThread.CurrentUICulture != null)
            {
                // Work happens only when the culture changes. Reselecting the active language, as
                // at startup, skips the resource reload, the culture update and the database
                // write.
                if (!Thread.CurrentThread.CurrentUICulture.Equals(cuInfo))
                {
                    DAO_Language.L_Res(cuInfo);
                    Thread.CurrentThread.CurrentCulture = cuInfo;
                    // Sets both the formatting culture and the UI culture to the chosen one, so
                    // button_Click later reads the same name from either.
                    Thread.CurrentThread.CurrentUICulture = cuInfo;
                    // Saves the combo Value as a string, not the culture name, so the stored
                    // number depends on the combo order.
                    DAO_Login.UpdateSelectLanguageID(cur_device, 0, item.Value.ToString());
                }
            }
        }

        /// <summary>
        /// Maps a culture name to a LangID by exact, case-sensitive string match, and any unknown
        /// name returns LAN_EN. The result is used both as a combo index and as MainWindow's
        /// language id.
        /// </summary>
        private int GetLanguageid_From_String_Code(string str_code)
        {
            switch (str_code)
            {
                case (LangDicID.DIC_EN):
                    {
                        return LangID.LAN_EN;
                    }

                case (LangDicID.DIC_JA):
                    {
                        return LangID.LAN_JA;
                    }
                case (LangDicID.DIC_ZH):
                    {
                        return LangID.LAN_ZH;
                    }
                case (LangDicID.DIC_RU):
                    {
                        return LangID.LAN_RU;
                    }
                case (LangDicID.DIC_ES):
                    {
                        return LangID.LAN_ES;
                    }
                case (LangDicID.DIC_PT):
                    {
                        return LangID.LAN_PT;
                    }
                case (LangDicID.DIC_FR):
                    {
                        return LangID.LAN_FR;
                    }
                case (LangDicID.DIC_DE):
                    {
                        return LangID.LAN_DE;
                    }
                case (LangDicID.DIC_IT):
                    {
                        return LangID.LAN_IT;
                    }
                case (LangDicID.DIC_NL):
                    {
                        return LangID.LAN_NL;
                    }
                case (LangDicID.DIC_ID):
                    {
                        return LangID.LAN_ID;
                    }
                case (LangDicID.DIC_TR):
                    {
                        return LangID.LAN_TR;
                    }
                case (LangDicID.DIC_SV):
                    {
                        return LangID.LAN_SV;
                    }
                case (LangDicID.DIC_NO):
                    {
                        return LangID.LAN_NO;
                    }
                case (LangDicID.DIC_VI):
                    {
                        return LangID.LAN_VI;
                    }
                case (LangDicID.DIC_TH):
                    {
                        return LangID.LAN_TH;
                    }
                case (LangDicID.DIC_HI):
                    {
                        return LangID.LAN_HI;
                    }
                case (LangDicID.DIC_AR):
                    {
                        return LangID.LAN_AR;
                    }
                case (LangDicID.DIC_KO):
                    {
                        return LangID.LAN_KO;
                    }
                case (LangDicID.DIC_MN):
                    {
                        return LangID.LAN_MN;
                    }
                case (LangDicID.DIC_UZ):
                    {
                        return LangID.LAN_UZ;
                    }
                default:
                    return LangID.LAN_EN;
            }
        }

        /// <summary>
        /// Adds 21 items whose Value equals their insertion index, so an item's Value and its
        /// SelectedIndex are the same number.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            Owner_ComboboxItem _item = new Owner_ComboboxItem();
            _item.Text = LangDicID.DIC_EN;
            _item.Value = 0;
            LanguageCombo.Items.Add(_item);

            _item = new Owner_ComboboxItem();
            _item.Text = LangDicID.DIC_JA;
            _item.Value = 1;
            LanguageCombo.Items.Add(_item);

            _item = new Owner_ComboboxItem();
            _item.Text = LangDicID.DIC_ZH;
            _item.Value = 2;
            LanguageCombo.Items.Add(_item);

            _item = new Owner_ComboboxItem();
            _item.Text = LangDicID.DIC_RU;
            _item.Value = 3;
            LanguageCombo.Items.Add(_item);

            _item = new Owner_ComboboxItem();
            _item.Text = LangDicID.DIC_ES;
            _item.Value = 4;
            LanguageCombo.Items.Add(_item);

            _item = new Owner_ComboboxItem();
            _item.Text = LangDicID.DIC_PT;
            _item.Value = 5;
            LanguageCombo.Items.Add(_item);

            _item = new Owner_ComboboxItem();
            _item.Text = LangDicID.DIC_FR;
            _item.Value = 6;
            LanguageCombo.Items.Add(_item);

            _item = new Owner_ComboboxItem();
            _item.Text = LangDicID.DIC_DE;
            _item.Value = 7;
            LanguageCombo.Items.Add(_item);

            _item = new Owner_ComboboxItem();
            _item.Text = LangDicID.DIC_IT;
            _item.Value = 8;
            LanguageCombo.Items.Add(_item);

            _item = new Owner_ComboboxItem();
            _item.Text = LangDicID.DIC_NL;
            _item.Value = 9;
            LanguageCombo.Items.Add(_item);

            _item = new Owner_ComboboxItem();
            _item.Text = LangDicID.DIC_ID;
            _item.Value = 10;
            LanguageCombo.Items.Add(_item);

            _item = new Owner_ComboboxItem();
            _item.Text = LangDicID.DIC_TR;
            _item.Value = 11;
            LanguageCombo.Items.Add(_item);

            _item = new Owner_ComboboxItem();
            _item.Text = LangDicID.DIC_SV;
            _item.Value = 12;
            LanguageCombo.Items.Add(_item);

            _item = new Owner_ComboboxItem();
            _item.Text = LangDicID.DIC_NO;
            _item.Value = 13;
            LanguageCombo.Items.Add(_item);

            _item = new Owner_ComboboxItem();
            _item.Text = LangDicID.DIC_VI;
            _item.Value = 14;
            LanguageCombo.Items.Add(_item);

            _item = new Owner_ComboboxItem();
            _item.Text = LangDicID.DIC_TH;
            _item.Value = 15;
            LanguageCombo.Items.Add(_item);

            _item = new Owner_ComboboxItem();
            _item.Text = LangDicID.DIC_HI;
            _item.Value = 16;
            LanguageCombo.Items.Add(_item);

            _item = new Owner_ComboboxItem();
            _item.Text = LangDicID.DIC_AR;
            _item.Value = 17;
            LanguageCombo.Items.Add(_item);

            _item = new Owner_ComboboxItem();
            _item.Text = LangDicID.DIC_KO;
            _item.Value = 18;
            LanguageCombo.Items.Add(_item);

            _item = new Owner_ComboboxItem();
            _item.Text = LangDicID.DIC_MN;
            _item.Value = 19;
            LanguageCombo.Items.Add(_item);


            _item = new Owner_ComboboxItem();
            _item.Text = LangDicID.DIC_UZ;
            _item.Value = 20;
            LanguageCombo.Items.Add(_item);

            // Selects the item for the current UI culture. This picks the right entry only if each
            // LangID value equals that language's position in the list. For example, a culture
            // name equal to DIC_JA returns LAN_JA, which must be 1 to select the second item.
            LanguageCombo.SelectedIndex = GetLanguageid_From_String_Code(Thread.CurrentThread.CurrentUICulture.Name.ToString());


        }

        /// <summary>
        /// Both branches call LogInUser with the same arguments and differ only in what follows
        /// success.
        /// </summary>
        private void button_Click(object sender, RoutedEventArgs e)
        {
            if (initMode == (int)LoginProcessMode.LoginUI)
            {
                int result2 = DAO_Login.LogInUser(cur_device, UserNameBox.Text, PasswordInput.Password);
                // Success comes either from the LogInUser result or from the isChangePassword
                // flag.
                if (result2 == (int)LoginParts.LoginSuccess || isChangePassword == (int)LoginParts.UpdatePasswordSuccess)
                {
                    // Tells the code that opened this window, which reads isAccPassOK after it
                    // closes, that credentials were accepted.
                    isAccPassOK = (int)Process_Result.Success;
                    this.Close();
                    // Global.ExecuteUser is set only after a successful check, so a failed attempt
                    // leaves it unchanged.
                    Global.ExecuteUser = UserNameBox.Text;
                }
                else
                {
                    // Login_Fail is looked up as a window resource, so the message comes from
                    // whichever language resources are loaded at that moment.
                    MessageBox.Show(this, this.FindResource("Login_Fail").ToString());
                }
            }
            else
            {

                int result2 = DAO_Login.LogInUser(cur_device, UserNameBox.Text, PasswordInput.Password);
                if (result2 == (int)LoginParts.LoginSuccess || isChangePassword == (int)LoginParts.UpdatePasswordSuccess)
                {
                    string langCode = Thread.CurrentThread.CurrentCulture.Name;
                    string uiCultureCode = Thread.CurrentThread.CurrentUICulture.Name;

                    // The login window is hidden and MainWindow is shown before this window
                    // closes, so another window is open when the login window goes away.
                    this.Hide();
                    MainWindow mWindow = MainWindow.GetInstance();
                    // Passes the LangID for the current UI culture, which reflects any choice made
                    // in the combo before logging in.
                    mWindow.selectedLangID = GetLanguageid_From_String_Code(Thread.CurrentThread.CurrentUICulture.Name.ToString());
                    mWindow.Show();
                    this.Close();

                    Global.ExecuteUser = UserNameBox.Text;

                }
                else
                {
                    // Shows the failure message and keeps the window open, so the user can correct
                    // the entry and submit again.
                    MessageBox.Show(this, this.FindResource("Login_Fail").ToString());

                }
            }
            
        }

        /// <summary>
        /// Closes without touching isAccPassOK, so a caller waiting on this window sees the login
        /// as not accepted.
        /// </summary>
        private void btn_cancle(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
