/*
 * A WPF window that displays a title, a message and a progress value; callers push each value in
 * through the setters and read the progress back as an integer.
 */
using System.Windows;
using System.Windows.Controls;

namespace WpfApplication1
{
    /// <summary>
    /// ProgressBar.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class ProgressBar : Window
    {
        public ProgressBar()
        {
            // Creates the named TitleText, ContentText and ProgressControl elements, so the
            // setters only work after the constructor has finished.
            InitializeComponent();
        }

        public void Set_tb_title(string title)
        {
            TitleText.Text = title;
        }

        public void Set_tb_Content(string content)
        {
            ContentText.Text = content;
        }

        public void Set_Progress(int progress)
        {
            ProgressControl.Value = progress;
        }

        public int Get_Progress()
        {
            // The cast drops any fractional part of the double Value, so 42.9 is returned as 42.
            return (int)ProgressControl.Value;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {

        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }
    }
}
