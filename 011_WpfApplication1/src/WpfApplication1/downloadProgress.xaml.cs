/*
 * Shows one download in a window: setInfo sets the title and fills the name and total-size labels,
 * appendItem stacks the name label, a caller-supplied progress bar and a centered row of the
 * status and size labels into ItemsPanel, and progressUpdate replaces the status text.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace WpfApplication1
{
    /// <summary>
    /// downloadProgress.xaml 的交互逻辑
    /// </summary>
    public partial class downloadProgress : Window
    {
        /// <summary>
        /// Starts at 0 and becomes 1 once the window begins closing, so callers can poll it.
        /// </summary>
        public int closingStat=0;
        Label FName = new Label();
        Label st = new Label();
        Label tSize = new Label();
        public downloadProgress()
        {
            InitializeComponent();
           
        }
        public void setInfo(string fName,string totalSize,string title)
        {
            this.Title = title;
            FName.Content = fName;
            tSize.Content = "总大小:" + totalSize + " MB";
            st.FontSize = 14;
            st.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
            tSize.FontSize = 14;
        }
        /// <summary>
        /// Adds the same label fields each call, and WPF rejects giving an element a second parent.
        /// </summary>
        public void appendItem(System.Windows.Controls.ProgressBar pb,string totalSize)
        {

            System.Windows.Controls.WrapPanel pan = new System.Windows.Controls.WrapPanel();
            pan.HorizontalAlignment=HorizontalAlignment.Center;
            int num1 = pan.Children.Add(st);
            int num2 = pan.Children.Add(tSize);
            // Shows "200" until progressUpdate first replaces it.
            st.Content = "200";
            int num=ItemsPanel.Children.Add(this.FName);
            int index=ItemsPanel.Children.Add(pb);
            int i=ItemsPanel.Children.Add(pan);
        }
        public void progressUpdate(string pg)
        {
            this.st.Content = pg;
        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            closingStat = 1;
            
        }
    }
}
