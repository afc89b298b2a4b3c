/*
 * Edits a port number that the caller reads back from port and Is_port_changed after the window
 * closes. Window_Loaded turns a zero port into 32204 and snapshots it. The text box commits only
 * valid values when it loses focus, and Cancel restores the snapshot.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace WpfApplication1
{
    /// <summary>
    /// event_server_setting.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class event_server_setting : Window
    {
        public int port;
        public bool Is_port_changed;
        /// <summary>
        /// Snapshot taken at load so Cancel can undo edits already committed on focus loss.
        /// </summary>
        private int loaded_port;

        public event_server_setting()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            if (this.port == 0)
            {
                port = 32204;
            }
            this.PortTextBox.Text = this.port.ToString();
            loaded_port = this.port;
            Is_port_changed = false;
        }

        private void btn_OK_Click(object sender, RoutedEventArgs e)
        {
            // OK keeps the port and flag as last committed by the focus-loss handler.
            this.Close();
        }

        private void btn_Cancel_Click(object sender, RoutedEventArgs e)
        {
            this.port = loaded_port;
            Is_port_changed = false;
            this.Close();
        }

        private void tb_port_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            int response_port;
            if ( int.TryParse( ((sender as TextBox).Text),out response_port ) )
            {
                // Only 1024–65535 is accepted; "80" or "70000" parse but fall through, and the box
                // reverts to the last committed port.
                if( response_port >= 1024 && response_port <= 65535 )
                {
                    this.port = response_port;
                    Is_port_changed = true;
                    return;
                }
            }

            (sender as TextBox).Text = this.port.ToString();
        }
    }
}
