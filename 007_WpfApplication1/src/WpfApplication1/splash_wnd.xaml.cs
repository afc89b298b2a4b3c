/*
 * A splash window whose status label the caller updates by passing text to setText.
 */
using System.Windows;


namespace WpfApplication1
{
    public partial class splash_wnd : Window
    {
        public splash_wnd()
        {
            InitializeComponent();
        }

        public void setText(string str)
        {
            this.StatusLabel.Content = str;
        }


    }
}
