/*
 * Shows a joystick selection dialog. When it loads, it preselects a combo box entry that matches
 * the model in InUseModel. The chosen entry's text goes into JS_selectedDV. Clicking OK sets
 * is_press_OK before closing, so callers can tell confirmation from a plain close.
 */
using AxViewOCXLib;
using System;
using System.IO.Ports;
using System.Windows;
using System.Windows.Controls;
namespace WpfApplication1
{
    /// <summary>
    /// JoyStick_setting.xaml 的互動邏輯
    /// </summary>
    public partial class JoyStick_setting : Window
    {
        public string JS_selectedDV;
        public Boolean is_press_OK = false;

        /// <summary>
        /// Read only in Window_Loaded, so it must be set before the window is shown.
        /// </summary>
        public String InUseModel;

        public JoyStick_setting()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            if (String.IsNullOrEmpty(InUseModel) == false)
            {
                ComboBoxItem selected_dv = null;
                // Any model not listed leaves selected_dv null, and the list keeps its current
                // selection.
                switch (InUseModel)
                {
                    case "REA537":
                        selected_dv = select_dev("JOY STICK 1");
                        break;
                    case "REA411-01C":
                        selected_dv = select_dev("JOYSTICK");
                        break;
                    case "REA017":
                        selected_dv = select_dev("JOYSTICK 2");
                        break;
                }

                // Assigning SelectedItem raises SelectionChanged for the list.
                if (selected_dv != null)
                    JoyStickList.SelectedItem = selected_dv;

            }
        }

        /// <summary>
        /// Returns the first item whose string Content equals device_name, using a case-sensitive
        /// culture comparison, or null if none matches.
        /// </summary>
        private ComboBoxItem select_dev(String device_name)
        {
            ComboBoxItem result = null;

            foreach (ComboBoxItem item in JoyStickList.Items)
                if (String.Compare((string)item.Content, device_name) == 0)
                {
                    result = item;
                    break;
                }
            return result;
        }

        private void OK_Button_Click(object sender, RoutedEventArgs e)
        {
            this.is_press_OK = true;

            this.Close();
        }

        private void JS_List_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            JS_selectedDV = (string)(JoyStickList.SelectedItem as ComboBoxItem).Content;
        }
    }
}
