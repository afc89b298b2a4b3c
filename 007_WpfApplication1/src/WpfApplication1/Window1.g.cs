using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace WpfApplication1 {
    
    
    /// <summary>
    /// Window1
    /// </summary>
    public partial class Window1 : System.Windows.Window {

        public Window1(Device_info dv)
        {
            InitializeComponent();
            this.DeviceInfo = dv;
            CodeBox.MaxLength = 30;
            btn_ok_clicked = true;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            if (AddressBox.Text.Equals(""))
            {
                OkButton.Content = Properties.Resources.ADD_LBL;
                this.Title = Properties.Resources.ADD_LBL + " - " + Properties.Resources.DEVICE_LBL;
            }
            else if (!AddressBox.Text.Equals(""))
            {
                OkButton.Content = Properties.Resources.EDIT_LBL;
                this.Title = Properties.Resources.EDIT_LBL + " - " + Properties.Resources.DEVICE_LBL;
            }
            Keyboard.Focus(CodeBox);
        } // Window_Loaded

        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            AddressBox.Clear();
            PortBox.Text = System.Convert.ToString(115);
            UserBox.Clear();
            PasswordInput.Clear();
            this.Close();
        }

        public delegate int ocxFromMain(string ip, int port, string user, string passwd);

        public bool is_add, is_edit;
        private bool btn_ok_clicked;
        public ocxFromMain OcxHandler;
        public Device_info DeviceInfo;
        public string oName;

        private void ok_click(object sender, RoutedEventArgs e)
        {
            string ip_pattern = @"\b" + @"(([+-]?[0-9])|([+-]?[1-9][0-9])|([+-]?1[0-9]{2})" + @"|([+-]?2[0-4][0-9])|([+-]?25[0-5]))" +
                @"\.(([+-]?[0-9])|([+-]?[1-9][0-9])|([+-]?1[0-9]{2})" + @"|([+-]?2[0-4][0-9])|([+-]?25[0-5]))" +
                @"\.(([+-]?[0-9])|([+-]?[1-9][0-9])|([+-]?1[0-9]{2})" + @"|([+-]?2[0-4][0-9])|([+-]?25[0-5]))" +
                @"\.(([+-]?[0-9])|([+-]?[1-9][0-9])|([+-]?1[0-9]{2})" + @"|([+-]?2[0-4][0-9])|([+-]?25[0-5]))" + @"\b";

            string number_pattern = @"^(([0-9])|([1-9][0-9])|([1-9][0-9][0-9])|([0-9]{2,5}))$";
            string number_pattern_range = @"^(((00))|((0[1-9])|([1-9][0-9])|([1-9][0-9][0-9])|([0-9]{2,3}))-((([1-9][0-9])|([1-9][0-9][0-9])|([0-9]{2,3}))))$";

            System.Text.RegularExpressions.Regex ipaddress_regex = new System.Text.RegularExpressions.Regex(ip_pattern);
            System.Text.RegularExpressions.Regex number_regex = new System.Text.RegularExpressions.Regex(number_pattern);
            System.Text.RegularExpressions.Regex range_regex = new System.Text.RegularExpressions.Regex(number_pattern_range);

            bool match_number = false, match_user_name = false, match_passwd = false;

            string txtdevice_ip = AddressBox.Text;
            string txtdevice_port = PortBox.Text;
            string txtdevice_user_name = UserBox.Text;
            string txtdevice_passwd = PasswordInput.Password;

            if (txtdevice_ip.Equals(""))
            {
                btn_ok_clicked = false;
                MessageBoxResult result = MessageBox.Show(this, Properties.Resources.ENTER_IP_MSG);

                return;
            }

            if (!txtdevice_ip.Equals(""))
            {
                bool match = false;
                if (!ipaddress_regex.IsMatch(txtdevice_ip, 0))
                {
                    match = false;
                }
                else
                {
                    string str = txtdevice_ip;
                    char[] delimiterChars = { '.' };
                    string[] strToValidate = str.Split(delimiterChars);

                    bool valid = false;
                    int octet;
                    string replace_ip = "";

                    try
                    {
                        for (int i = 0; i < strToValidate.Length; i += 1)
                        {
                            octet = int.Parse(strToValidate[i]);
                            if ((octet >= 0) && (octet <= 255))
                            {
                                valid = true;
                                replace_ip += octet.ToString();
                                if ((i + 1) != strToValidate.Length)
                                {
                                    replace_ip += ".";
                                }
                            }
                            else { valid = false; break; }
                        }
                        AddressBox.Text = replace_ip;
                        txtdevice_ip = replace_ip;
                    }
                    catch (Exception)
                    {
                        valid = false;
                    }
                    match = valid;
                }

                if (!DeviceInfo.IsNameAvailable(0, CodeBox.Text))
                {
                    if (string.Compare(oName, CodeBox.Text) != 0)
                    {
                        btn_ok_clicked = false;
                        MessageBoxResult result = MessageBox.Show(this, Properties.Resources.NAME_EXISTS_MSG);
                        return;
                    }
                }

                if (!match)
                {
                    btn_ok_clicked = false;
                    MessageBoxResult result = MessageBox.Show(this, Properties.Resources.INVALID_IP_MSG);
                    return;
                }

                if (txtdevice_port.Equals(""))
                {
                    btn_ok_clicked = false;
                    MessageBoxResult result = MessageBox.Show(this, Properties.Resources.ENTER_PORT_MSG);
                    return;
                }

                if (CodeBox.Text.Equals(""))
                {
                    btn_ok_clicked = false;
                    MessageBoxResult result = MessageBox.Show(this, Properties.Resources.ENTER_NAME_MSG);
                    return;
                }

                if (!txtdevice_port.Equals(""))
                {
                    match_number = number_regex.IsMatch(txtdevice_port, 0);
                    int port_no = 0;
                    if (match_number)
                    {
                        port_no = Convert.ToInt32(txtdevice_port);
                    }
                    if (!match_number || (port_no < 1) || (port_no > 65535))
                    {
                        btn_ok_clicked = false;
                        MessageBoxResult result = MessageBox.Show(this, Properties.Resources.INVALID_PORT_MSG);
                        return;
                    }

                    if (txtdevice_user_name.Equals("") || txtdevice_passwd.Equals(""))
                    {
                        btn_ok_clicked = false;
                        MessageBoxResult result = MessageBox.Show(this, Properties.Resources.ENTER_USER_PASS_MSG);
                        return;
                    }

                    if (!txtdevice_user_name.Equals(""))
                    {
                        if (!txtdevice_passwd.Equals(""))
                        {
                            match_user_name = !txtdevice_user_name.Equals("");
                            match_passwd = !txtdevice_passwd.Equals("");

                            splash_wnd splash = new splash_wnd();
                            string splash_title = Properties.Resources.CONNECTING_MSG;
                            splash.Title = splash_title;
                            splash.Owner = this;
                            splash.Show();
                            this.Cursor = Cursors.Wait;
                            System.Windows.Forms.Application.DoEvents();

                            string connect_ip = "";
                            int connect_port = 0;
                            Global.getDestinationAddressPort(txtdevice_ip, int.Parse(txtdevice_port), ref connect_ip, ref connect_port);
                            int login_result = OcxHandler(connect_ip, connect_port, txtdevice_user_name, txtdevice_passwd);

                            splash.Close();
                            this.Cursor = null;

                            if (!match_user_name || !match_passwd)
                            {
                                btn_ok_clicked = false;
                                MessageBoxResult result = MessageBox.Show(this, Properties.Resources.INVALID_USER_PASS_MSG);
                                return;
                            }

                            if (login_result < 0)
                            {
                                btn_ok_clicked = false;
                                if (login_result == -1)
                                {
                                    MessageBoxResult result = MessageBox.Show(this, Properties.Resources.LOGIN_FAILED_MSG);
                                    return;
                                }
                                if (login_result == -2)
                                {
                                    MessageBoxResult result = MessageBox.Show(this, Properties.Resources.CONNECT_FAILED_MSG);
                                    return;
                                }
                                MessageBoxResult error_result = MessageBox.Show(this, Properties.Resources.UNKNOWN_ERROR_MSG);
                                return;
                            }

                            if (OkButton.Content.ToString().Equals(Properties.Resources.ADD_LBL))
                            {
                                is_add = true;
                                this.Close();
                                return;
                            }

                            if (OkButton.Content.ToString().Equals(Properties.Resources.EDIT_LBL))
                            {
                                is_edit = true;
                                this.Close();
                            }
                        }
                    }
                }
            }
        } // ok_click

        private void wnd_keyup(object sender, KeyEventArgs e)
        {
            string txt_name = null;

            if (e.Key == Key.Tab)
            {
                if (sender is TextBox)
                {
                    txt_name = (sender as TextBox).Name;
                }
                else if (sender is PasswordBox)
                {
                    txt_name = (sender as PasswordBox).Name;
                }

                switch (txt_name)
                {
                    case "CodeBox":
                        Keyboard.Focus(AddressBox);
                        break;

                    case "AddressBox":
                        Keyboard.Focus(PortBox);
                        break;

                    case "PortBox":
                        Keyboard.Focus(UserBox);
                        break;

                    case "UserBox":
                        Keyboard.Focus(PasswordInput);
                        break;

                    case "PasswordInput":

                        if (btn_ok_clicked)
                        {
                            ok_click(null, null);
                        }
                        else
                        {
                            btn_ok_clicked = true;
                        }
                        break;

                    default:
                        break;
                }
            }
        }
    }
}
