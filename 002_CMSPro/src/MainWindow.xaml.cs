/*
 * Signs a user in through a WPF window and then either starts the live CMS program or, when opened
 * in mode 1, only records that the credentials passed. The parameterless constructor ends the
 * process if another CMSPro or any CMSPro_Memo process is running, while the mode constructor
 * skips that check. On load, the owner combo box is filled and an item is selected, and saved
 * credentials read through apInfo, if present, trigger an automatic sign-in. Sign-in always goes
 * through button_Click, whether it comes from the button, from Enter in the password box or from
 * the automatic sign-in. logFlag keeps a sign-in and the Enter key-up that follows it from both
 * running.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Diagnostics;
using CMS_Libs;
using Localization;

namespace CMSPro
{
    /// <summary>
    /// MainWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class MainWindow : Window
    {
        void InitializeSettings()
        {
            // Runs after InitializeComponent in both constructors, so the store exists before
            // Window_Loaded reads ShowEmptyOwner from it.
            settingsStore = new SettingsStore();
        }
        /// <summary>
        /// Either this or a PassCheck result of 1 lets button_Click accept the sign-in.
        /// </summary>
        private int isAccCP;
        /// <summary>
        /// A value of 1 means the window was opened for the Memo check. In that mode the owner
        /// combo box is hidden and a passed check only closes the window instead of starting the
        /// live program.
        /// </summary>
        public int initMode;
        /// <summary>
        /// Public and left at 1 after a passed Memo-mode check, so it can still be read once the
        /// window has closed.
        /// </summary>
        public int isAccPassOK;
        /// <summary>
        /// Set by every button_Click and cleared by the next Enter key-up in the password box,
        /// which then does not sign in a second time.
        /// </summary>
        bool logFlag = false;
        private SettingsStore settingsStore;
        /// <summary>
        /// A named mutex created as owned when the class is first used, in the same process that
        /// also searches for CMSPro_Memo processes.
        /// </summary>
        private static Mutex appMutex = new Mutex(true, "CMSPro_Memo");

        /// <summary>
        /// The executable started by a passed sign-in outside Memo mode; the arguments are built in
        /// button_Click.
        /// </summary>
        public string CMS_Live_fName = @"c:\Program Files\CMSPro\CMS_New_Live_System.exe";

        /// <summary>
        /// Shared helper used for the OS type, for storing the owner selection (setprop), for
        /// reading saved credentials (fileRead) and for checking the password (PassCheck).
        /// </summary>
        private Device_info apInfo = new Device_info(0);

        #region MainWindow
        /// <summary>
        /// The running instance is itself one of the CMSPro processes, so a count above 1 means a
        /// second copy. A single CMSPro_Memo process is already enough to stop this one.
        /// </summary>
        public MainWindow()
        {
            //CMSPro 켜졌는지 체크
            Process[] cmsProcess = Process.GetProcessesByName("CMSPro");
            Process[] cmsMemoProcess = Process.GetProcessesByName("CMSPro_Memo");
            if (cmsProcess.Length > 1 || cmsMemoProcess.Length > 0)
            {
                MessageBox.Show("Should be shut down the CMSPro first!!");

                // Writes the name, executable path and ID of each conflicting process to the debug
                // output before exiting.
                foreach (var item in cmsProcess)
                {
                    object[] param = new object[7];
                    param[0] = "ProcessInfo : ";
                    param[1] = item.ProcessName;
                    param[2] = " || ";
                    param[3] = item.MainModule.FileName;
                    param[4] = "ProcessIDNum : ";
                    param[5] = item.Id;
                    param[6] = "<<<<<<<<<<<COUTN_TEST";
                    Debug.WriteLine(string.Concat(param));
                }

                foreach (var item in cmsMemoProcess)
                {
                    object[] param = new object[7];
                    param[0] = "ProcessInfo : ";
                    param[1] = item.ProcessName;
                    param[2] = " || ";
                    param[3] = item.MainModule.FileName;
                    param[4] = "ProcessIDNum : ";
                    param[5] = item.Id;
                    param[6] = "<<<<<<<<<<<COUTN_TEST";
                    Debug.WriteLine(string.Concat(param));
                }
                // The window is not shown yet and App shows it next, so the process ends here.
                Environment.Exit(0);
            }

            InitializeComponent();
            int val = (int)apInfo.ToOSType;
            InitializeSettings();
        }
        /// <summary>
        /// Skips the duplicate-process check. Mode 1 swaps the owner combo box for the subtitle
        /// text, and the combo box is still filled in Window_Loaded.
        /// </summary>
        public MainWindow(int initM)
        {
            InitializeComponent();
            int val = (int)apInfo.ToOSType;
            InitializeSettings();

            initMode = initM;
            if (initM == 1)
            {
                ownerComboBox.Visibility = Visibility.Hidden;
                subtitleText.Visibility = Visibility.Visible;
            }
        }
        #endregion
        
        #region Combo Box
        /// <summary>
        /// Every case, including default, creates the en-US culture, so the selected owner changes
        /// only what setprop stores and not the culture. Once CurrentCulture.Current equals en-US,
        /// later selections pass the Equals check and write nothing through setprop. If
        /// CurrentCulture.Current is null, nothing at all is changed or stored.
        /// </summary>
        private void comboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            Owner_ComboboxItem selectedItem = this.ownerComboBox.SelectedItem as Owner_ComboboxItem;

            CultureInfo ci;
            switch (selectedItem.Value)
            {
                case 0:
                    ci = CultureInfo.CreateSpecificCulture("en-US");                    
                    break;
                case 1:
                    ci = CultureInfo.CreateSpecificCulture("en-US");
                    break;
                case 2:
                    ci = CultureInfo.CreateSpecificCulture("en-US");
                    break;
                case 3:
                    ci = CultureInfo.CreateSpecificCulture("en-US");
                    break;
                case 4:
                    ci = CultureInfo.CreateSpecificCulture("en-US");
                    break;
                case 5:
                    ci = CultureInfo.CreateSpecificCulture("en-US");
                    break;
                case 6:
                    ci = CultureInfo.CreateSpecificCulture("en-US");
                    break;
                case 7:
                    ci = CultureInfo.CreateSpecificCulture("en-US");
                    break;
                case 8:
                    ci = CultureInfo.CreateSpecificCulture("en-US");
                    break;
                case 9:
                    ci = CultureInfo.CreateSpecificCulture("en-US");
                    break;
                case 10:
                    ci = CultureInfo.CreateSpecificCulture("en-US");
                    break;
                case 11:
                    ci = CultureInfo.CreateSpecificCulture("en-US");
                    break;
                case 12:
                    ci = CultureInfo.CreateSpecificCulture("en-US");
                    break;
                case 13:
                    ci = CultureInfo.CreateSpecificCulture("en-US");
                    break;
                case 14:
                    ci = CultureInfo.CreateSpecificCulture("en-US");
                    break;
                case 15:
                    ci = CultureInfo.CreateSpecificCulture("en-US");
                    break;
                case 16:
                    ci = CultureInfo.CreateSpecificCulture("en-US");
                    break;
                case 17:
                    ci = CultureInfo.CreateSpecificCulture("en-US");
                    break;
                case 18:
                    ci = CultureInfo.CreateSpecificCulture("en-US");
                    break;
                case 19:
                    ci = CultureInfo.CreateSpecificCulture("en-US");
                    break;
                case 20:
                    ci = CultureInfo.CreateSpecificCulture("en-US");
                    break;
                case 21:
                    ci = CultureInfo.CreateSpecificCulture("en-US");
                    break;
                case 22:
                    ci = CultureInfo.CreateSpecificCulture("en-US");
                    break;
                default:
                    ci = CultureInfo.CreateSpecificCulture("en-US");
                    break;
            }

            if (CurrentCulture.Current != null )
            { 
                if (!(CurrentCulture.Current.Equals(ci)))
                {              
                    // Sets the application-level culture and both thread cultures together, then
                    // stores the owner value as text under property 0; for example, Member04
                    // stores "3".
                    CurrentCulture.Current = ci;

                    Thread.CurrentThread.CurrentCulture = ci;
                    Thread.CurrentThread.CurrentUICulture = ci;

                    int ret = apInfo.setprop(0, Convert.ToString(selectedItem.Value));
                }
            }
        }
        /// <summary>
        /// Maps "Member01" to "Member23" onto combo values 0 to 22. Null or any other string, such
        /// as a culture name like en-US, gives 23, which is the value of the blank item.
        /// </summary>
        private int getComboOwnerSelectIndexing(string eid)
        {
            if (eid != null)
            {
                switch (eid)
                {
                    case "Member01":
                        return 0;
                    case "Member02":
                        return 1;
                    case "Member03":
                        return 2;
                    case "Member04":
                        return 3;
                    case "Member05":
                        return 4;
                    case "Member06":
                        return 5;
                    case "Member07":
                        return 6;
                    case "Member08":
                        return 7;
                    case "Member09":
                        return 8;
                    case "Member10":
                        return 9;
                    case "Member11":
                        return 10;
                    case "Member12":
                        return 11;
                    case "Member13":
                        return 12;
                    case "Member14":
                        return 13;
                    case "Member15":
                        return 14;
                    case "Member16":
                        return 15;
                    case "Member17":
                        return 16;
                    case "Member18":
                        return 17;
                    case "Member19":
                        return 18;
                    case "Member20":
                        return 19;
                    case "Member21":
                        return 20;
                    case "Member22":
                        return 21;
                    case "Member23":
                        return 22;
                }
            }
            return 23;///공백
        }
        #endregion
        #region Window Loaded
        /// <summary>
        /// Adds Member01 to Member23 with values 0 to 22, so each item's value equals its position
        /// in the list.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            Owner_ComboboxItem item1 = new Owner_ComboboxItem();
            item1.Text = "Member01";
            item1.Value = 0;
            this.ownerComboBox.Items.Add(item1);

            Owner_ComboboxItem item2 = new Owner_ComboboxItem();
            item2.Text = "Member02";
            item2.Value = 1;
            this.ownerComboBox.Items.Add(item2);

            Owner_ComboboxItem item3 = new Owner_ComboboxItem();
            item3.Text = "Member03";
            item3.Value = 2;
            this.ownerComboBox.Items.Add(item3);

            Owner_ComboboxItem item4 = new Owner_ComboboxItem();
            item4.Text = "Member04";
            item4.Value = 3;
            this.ownerComboBox.Items.Add(item4);

            Owner_ComboboxItem item5 = new Owner_ComboboxItem();
            item5.Text = "Member05";
            item5.Value = 4;
            this.ownerComboBox.Items.Add(item5);           
            
            Owner_ComboboxItem item6 = new Owner_ComboboxItem();
            item6.Text = "Member06";
            item6.Value = 5;
            this.ownerComboBox.Items.Add(item6);

            Owner_ComboboxItem item7 = new Owner_ComboboxItem();
            item7.Text = "Member07";
            item7.Value = 6;
            this.ownerComboBox.Items.Add(item7);

            Owner_ComboboxItem item8 = new Owner_ComboboxItem();
            item8.Text = "Member08";
            item8.Value = 7;
            this.ownerComboBox.Items.Add(item8);

            Owner_ComboboxItem item9 = new Owner_ComboboxItem();
            item9.Text = "Member09";
            item9.Value = 8;
            this.ownerComboBox.Items.Add(item9);
            
            Owner_ComboboxItem item10 = new Owner_ComboboxItem();
            item10.Text = "Member10";
            item10.Value = 9;
            this.ownerComboBox.Items.Add(item10);

            Owner_ComboboxItem item11 = new Owner_ComboboxItem();
            item11.Text = "Member11";
            item11.Value = 10;
            this.ownerComboBox.Items.Add(item11);

            Owner_ComboboxItem item12 = new Owner_ComboboxItem();
            item12.Text = "Member12";
            item12.Value = 11;
            this.ownerComboBox.Items.Add(item12);

            Owner_ComboboxItem item13 = new Owner_ComboboxItem();
            item13.Text = "Member13";
            item13.Value = 12;
            this.ownerComboBox.Items.Add(item13);

            Owner_ComboboxItem item14 = new Owner_ComboboxItem();
            item14.Text = "Member14";
            item14.Value = 13;
            this.ownerComboBox.Items.Add(item14);

            Owner_ComboboxItem item15 = new Owner_ComboboxItem();
            item15.Text = "Member15";
            item15.Value = 14;
            this.ownerComboBox.Items.Add(item15);

            Owner_ComboboxItem item16 = new Owner_ComboboxItem();
            item16.Text = "Member16";
            item16.Value = 15;
            this.ownerComboBox.Items.Add(item16);

            Owner_ComboboxItem item17 = new Owner_ComboboxItem();
            item17.Text = "Member17";
            item17.Value = 16;
            this.ownerComboBox.Items.Add(item17);

            Owner_ComboboxItem item18 = new Owner_ComboboxItem();
            item18.Text = "Member18";
            item18.Value = 17;
            this.ownerComboBox.Items.Add(item18);

            Owner_ComboboxItem item19 = new Owner_ComboboxItem();
            item19.Text = "Member19";
            item19.Value = 18;
            this.ownerComboBox.Items.Add(item19);

            Owner_ComboboxItem item20 = new Owner_ComboboxItem();
            item20.Text = "Member20";
            item20.Value = 19;
            this.ownerComboBox.Items.Add(item20);

            Owner_ComboboxItem item21 = new Owner_ComboboxItem();
            item21.Text = "Member21";
            item21.Value = 20;
            this.ownerComboBox.Items.Add(item21);

            Owner_ComboboxItem item22 = new Owner_ComboboxItem();
            item22.Text = "Member22";
            item22.Value = 21;
            this.ownerComboBox.Items.Add(item22);

            Owner_ComboboxItem item23 = new Owner_ComboboxItem();
            item23.Text = "Member23";
            item23.Value = 22;
            this.ownerComboBox.Items.Add(item23);

            // The blank value-23 item is added only when the setting is exactly "1"; a missing
            // setting compares as unequal and leaves the list at 23 items.
            if (string.Compare(this.settingsStore.GetValue("ShowEmptyOwner"), "1") == 0)
            {
                Owner_ComboboxItem item24 = new Owner_ComboboxItem();
                item24.Text = "";
                item24.Value = 23;
                this.ownerComboBox.Items.Add(item24);
            }

            // Called with Window_Loaded's culture name, getComboOwnerSelectIndexing gives 23 for
            // any name that is not MemberNN. ownerComboboxItem then picks the blank item if it was
            // added and otherwise falls back to Member01.
            this.ownerComboBox.SelectedItem = this.ownerComboboxItem(this.getComboOwnerSelectIndexing(CurrentCulture.Current.Name));
            Keyboard.Focus(this.userNameBox);
            // A first entry other than "empty" is taken as a saved ID and password. They are
            // filled in and a sign-in starts right away, after a 100 ms pause on the UI thread.
            String[] log = apInfo.fileRead("");

            if (log[0] != "empty")
            {
                this.userNameBox.Text = log[0];
                this.passwordBox.Password = log[1];
                Thread.Sleep(100);
                button_Click(null, null);
            }
        }


        #endregion 
        #region button
        /// <summary>
        /// Returns the first item whose Value equals ownidx. While scanning, it remembers the item
        /// with Value 0, so an index of 23 with no blank item returns Member01. If the list has no
        /// Value-0 item either, a new item with null Text and Value 0 is returned.
        /// </summary>
        Owner_ComboboxItem ownerComboboxItem(int ownidx)
        {
            Owner_ComboboxItem defaultComboboxItem = new Owner_ComboboxItem();
            foreach (var item in this.ownerComboBox.Items)
            {
                var temp = (Owner_ComboboxItem)item;

                if (temp.Value == 0)
                {
                    defaultComboboxItem = temp;
                }
                if (temp.Value == ownidx)
                {
                    return temp;
                }
            }
            return defaultComboboxItem;
        }
        /// <summary>
        /// Setting logFlag first lets an Enter key-up that arrives after this sign-in skip a
        /// repeat.
        /// </summary>
        private void button_Click(object sender, RoutedEventArgs e)
        {                        
            logFlag = true;
            if (initMode == 1) // Memo 에서 호출되었다면
            {                
                // PassCheck's result is converted to an int, and only 1 counts as a pass.
                if (Convert.ToInt32(apInfo.PassCheck(this.userNameBox.Text, this.passwordBox.Password)) == 1 || this.isAccCP == 1)
                {
                    this.isAccPassOK = 1;
                    this.Close();
                    return;
                }
                else
                {
                    var ret = MessageBox.Show(GUI_private.contentFactory());
                    return;
                }
            }
            else
            {
                if (Convert.ToInt32(apInfo.PassCheck(this.userNameBox.Text, this.passwordBox.Password)) == 1 || this.isAccCP == 1)
                {
                    // The window is hidden before the launch and closed afterward whether the
                    // launch succeeds or not.
                    this.Hide();

                    var proInfo = new ProcessStartInfo(this.CMS_Live_fName);
                    proInfo.UseShellExecute = true;

                    var encryptor = new encrypt();
                    var encrpytMsg = encryptor.Encrypt(this.passwordBox.Password);
                    var ID = QuoteArgument(this.userNameBox.Text);
                    // The arguments are the owner value, the encrypted password and the quoted ID,
                    // joined by single spaces; for example, owner 3 and ID user1 give 3
                    // <encrypted> "user1". Only the ID is quoted.
                    var proInfoArgu = new string[] { (this.ownerComboBox.SelectedItem as Owner_ComboboxItem).Value.ToString(), " ", encrpytMsg, " ", ID };
                                   
                    proInfo.Arguments = String.Concat(proInfoArgu);
                    try
                    {
                        Process process = Process.Start(proInfo);
                    }
                    catch (Exception)
                    {
                        // A failed start shows a message, then falls through to Close.
                        var ret = MessageBox.Show(GUI_private.contentFactory2());
                    }
                    this.Close();
                    return;
                }
                else
                {
                    var ret = MessageBox.Show(GUI_private.contentFactory());
                    return;
                }
            }
        }

        /// <summary>
        /// Quotes a value by the usual Windows command-line rules. Backslashes before a quote are
        /// doubled and the quote gets escaped: a"b becomes "a\"b". Trailing backslashes are doubled
        /// so they do not escape the closing quote: c:\d\ becomes "c:\d\\". Null becomes "".
        /// </summary>
        private static string QuoteArgument(string value)
        {
            if (value == null)
            {
                return "\"\"";
            }
            string escaped = Regex.Replace(value, @"(\\*)""", @"$1$1\""");
            escaped = Regex.Replace(escaped, @"(\\+)$", "$1$1");
            return "\"" + escaped + "\"";
        }

        private void btn_cancle(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
        #endregion button
        #region Key Handler
        /// <summary>
        /// Works on key-up and only for Enter. The sender is matched by its lowercased type name,
        /// so only controls of type TextBox or PasswordBox react.
        /// </summary>
        private void login_keyup(object sender, KeyEventArgs e)
        {            
            if (e.Key == Key.Return)
            {
                string iObj = sender.GetType().Name.ToLower();
                string t_txt = null;
                switch (iObj)
                {
                    case ("passwordbox"):
                        t_txt = (sender as PasswordBox).Password;
                        break;
                    case ("textbox"):
                        t_txt = (sender as TextBox).Text;
                        break;
                }
                // Enter in the ID box moves focus to the password box; in the password box it
                // signs in.
                switch (iObj)
                {
                    case ("textbox"):
                        Keyboard.Focus(this.passwordBox);
                        break;
                    case ("passwordbox"):
                        // A flag left by an earlier sign-in is only cleared here, so the next
                        // Enter in the password box signs in again.
                        if (logFlag == true)
                        {
                            logFlag = false;
                            return;
                        }
                        button_Click(null, null);
                        break;
                }
            }
        }
        #endregion Key Handle

        /// <summary>
        /// Combo item carrying the owner value. ToString returns Text, so the list shows Text and
        /// the blank item appears empty.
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
    }
}
