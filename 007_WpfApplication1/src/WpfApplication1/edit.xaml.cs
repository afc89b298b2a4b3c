/*
 * Dialog for entering a device name. The button and the Enter key both trim and check the name,
 * then refuse an empty name or one that FileController reports as taken. If the name passes,
 * is_edit is set to 1 and the window closes. oName must be assigned before the name is confirmed,
 * because it is compared whenever a name is refused.
 */
using System;






using System.Windows;

using System.Windows.Controls;

using System.Windows.Input;

using App.Holders;



namespace WpfApplication1

{
    /// <summary>

    /// edit.xaml에 대한 상호 작용 논리

    /// </summary>

    public partial class edit : Window

    {

        int longpresscnt = 0;

        public Device_info device;

        public String oName;

        public int is_edit = 0;



        public edit(Device_info dv)

        {

            InitializeComponent();

            this.device = dv;

            nameTextBox.Focus();

        }



        private void button1_Click(object sender, RoutedEventArgs e)

        {

            nameTextBox.Text = nameTextBox.Text.Trim(); // remove whitespace

            if (nameTextBox.Text.Trim() == "" || nameTextBox.Text == null)

            {

                longpresscnt = 0;

                MessageBox.Show(this, "devicename is empty");

                return;

            }

            // When isExist returns false, the name is rejected unless it equals oName, so keeping
            // the unchanged name still succeeds.
            if (!FileController.isExist(device, BlobReader.ReadInt32(31052), nameTextBox.Text))

            {

                if (oName.CompareTo(nameTextBox.Text) != 0)

                {

                    longpresscnt = 0;

                    MessageBox.Show(this, "this device name is exist");

                    return;

                }

            }

            is_edit = 1;

            this.Close();

        }



        private void edit_keyup(object sender, KeyEventArgs e)

        {

            if (e.Key == Key.Enter)

            {

                // Enter confirms only while longpresscnt is zero; otherwise the counter is reset
                // and this key-up is ignored.
                if (longpresscnt == 0)

                {

                    button1_Click(null, null);

                    return;

                }

                longpresscnt = 0;

            }

        }



        private void Window_Loaded(object sender, RoutedEventArgs e)

        {

            var helper = new System.Windows.Interop.WindowInteropHelper(this);

            // The window band is always set to 1, because the condition is the constant true.
            LayoutCommon.SetWindowBand(this, (true) ? 1 : 0);

        }



    }

}
