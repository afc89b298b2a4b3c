/*
 * A window that hosts a web browser control and shows a page built from a host, port and trailing
 * path. The constructor first writes a registry value for the running program, then builds the
 * controls and subscribes to LoadCompleted. Callers use set_url to navigate. They can read
 * is_closed to learn whether the window has been closed.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Microsoft.Win32;
using mshtml;

namespace WpfApplication1
{
    /// <summary>
    /// Open_web_browser.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class Open_web_browser : Window
    {
        public IHTMLWindow2 frame;
        public bool is_closed = false;

        public Open_web_browser()
        {
            // Runs before InitializeComponent, so the registry value is written before the browser
            // control in the markup is created.
            ChangeIE();
            InitializeComponent();
            browser.LoadCompleted += new System.Windows.Navigation.LoadCompletedEventHandler(web_browser_LoadCompleted);
            is_closed = false;
        }

        private void web_url_go_Click(object sender, RoutedEventArgs e)
        {
            // The text must be an absolute URI; anything else is not navigated to.
            Uri target;
            if (!Uri.TryCreate(urlTextBox.Text, UriKind.Absolute, out target))
            {
                return;
            }
            browser.Source = target;
        }

        private void ChangeIE()
        {
            try
            {
                // Concatenating Registry.CurrentUser gives its name, HKEY_CURRENT_USER, so the
                // string is a full key path that Registry.SetValue accepts and creates if absent.
                string SubKey = Registry.CurrentUser + @"\Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION";
                // The value is named after the running program's file name, so the setting applies
                // to this program only.
                Registry.SetValue(SubKey, AppDomain.CurrentDomain.FriendlyName, 11000);
            }
            catch (Exception e)
            {
                Console.WriteLine("Software\\Microsoft\\Internet Explorer\\Main\\FeatureControl\\FEATURE_BROWSER_EMULATION에 IE버젼을 변경하는데 실패했습니다.\n" + e.ToString() + "\n");
            }
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {

        }
        public void set_url(String url, String port, String argv, bool protocol = true)
        {
            String l_url = "";
            if (protocol)
            {
                l_url += "http://";
            }
            l_url += url; //url

            browser.Navigate(l_url + ":" + port + argv);
            this.Title = l_url + ":" + port + argv;
        }
        private void web_browser_LoadCompleted(object sender, System.Windows.Navigation.NavigationEventArgs e)
        {

        }

        private void Window_Closed(object sender, EventArgs e)
        {
            // Set only here; the constructor starts it at false, so a caller holding the window
            // can poll it.
            is_closed = true;
        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Log4Debug.Log(this, "웹 브라우저창 종료");
        }

    }
}
