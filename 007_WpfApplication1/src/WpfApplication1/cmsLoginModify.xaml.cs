/*
 * Lets the user change the account's password by checking input through a caller-supplied
 * delegate. The caller must assign ccli before OK is clicked or Enter is pressed in the confirm
 * box, because the click handler invokes it directly. The delegate is called with mode 2 to verify
 * the current password. Only if that passes and both new-password boxes match is it called again
 * with mode 3 to store the new password; a null return means success in both calls. Pressing Enter
 * in each password box moves focus down the chain and finally runs the same OK handler.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
namespace WpfApplication1
{
    public partial class cmsLoginModify : Window
    {
        public delegate string chkCMSLoginInfo(int mode, string acc, string passwd);

        public string acc;
        public string opass;
        public string npass;
        public chkCMSLoginInfo ccli;
        public cmsLoginModify()
        {
            InitializeComponent();
            this.OldPasswordBox.Focus();
        }

        private void ok_btn_Click(object sender, RoutedEventArgs e)
        {
            string temp_acc = this.AccountTextBox.Text;
            // A null return means the current password was accepted; any non-null string is
            // treated as failure and shows the current-password error.
            if (null == this.ccli(2, temp_acc, this.OldPasswordBox.Password))
            {
                // String.Compare returns 0 only when the new and confirm entries are equal; any
                // difference shows the mismatch message and skips the mode 3 call.
                if ( 0 == String.Compare(this.NewPasswordBox.Password, this.ConfirmPasswordBox.Password))
                {
                    if (null == this.ccli(3, temp_acc, this.NewPasswordBox.Password))
                    {
                        MessageBoxResult result = MessageBox.Show(this, Wpf_Language.Change_password_Success_Msg);
                        this.Close();
                    }
                    else
                    {
                        MessageBoxResult result = MessageBox.Show(this, Wpf_Language.Change_password_failure_msg);
                    }
                }
                else
                {
                    MessageBoxResult result = MessageBox.Show(this, Wpf_Language.New_password_failure_msg);
                }
            }
            else
            {

                MessageBoxResult result = MessageBox.Show(this, Wpf_Language.current_password_failure_msg);   
            }
        }

        private void loginWnd_keyup(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                string box_name;

                box_name = (sender as PasswordBox).Name;
                
                switch (box_name)
                {
                    case "OldPasswordBox": 
                        this.NewPasswordBox.Focus(); 
                        break;

                    case "NewPasswordBox":
                        this.ConfirmPasswordBox.Focus(); 
                        break;

                    case "ConfirmPasswordBox": 
                        // The click handler reads neither sender nor event args, so passing null
                        // here is enough.
                        this.ok_btn_Click(this, null); 
                        break;
                }

            }
        }


        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // The account is prefilled here, but the OK handler reads the box text, so an edited
            // account is the one that gets checked.
            this.AccountTextBox.Text = Global.ExecuteUser;
            this.OldPasswordBox.Focus();
        }
    }
}
