/*
 * Runs a window that checks for a program update, downloads it and launches the downloaded file,
 * and keeps an auto-check preference through the device object's registry settings. The check
 * button asks UpdateChecker for an update, hooks a progress handler, opens a modal progress bar
 * and starts the download. The handler drives the bar and closes it at a threshold. The click path
 * then reads the bar's progress to decide whether to launch the file.
 */
using System;
using System.Text;
using System.Windows;
using App.Holders;

/// <summary>
/// VersionChecker.xaml에 대한 상호 작용 논리
/// </summary>
namespace WpfApplication1
{
    public partial class VersionChecker : Window
    {
        private ProgressBar pb;
        Device_info dv;

        public VersionChecker(Device_info dv)
        {
            InitializeComponent();
            this.dv = dv;
        }

        void Window_Loaded(object sender, RoutedEventArgs e)
        {
            string ignoreVersion = dv.get_RegSettings(StringTable.GetString(23538), BlobReader.ReadInt32(30576));
            // A null value means no setting is stored yet; that case and a match with the compared
            // string both lead to the same reset.
            if (ignoreVersion == null || string.Compare(ignoreVersion, StringTable.GetString(7779)) == 0)
            {
                autoCheckBox.IsChecked = BlobReader.ReadInt32(30580) != 0;
                dv.set_RegSettings(StringTable.GetString(23538), StringTable.GetString(7779), BlobReader.ReadInt32(30584));
            }
        }

        //업데이트 확인
        void btn_check_now_Click(object sender, RoutedEventArgs e)
        {
            UpdateChecker vc = new UpdateChecker();
            if (vc.CheckForUpdate())
            {
                MessageBoxResult result = MessageBox.Show(this, StringTable.GetString(34656), StringTable.GetString(34689), (MessageBoxButton)BlobReader.ReadInt32(30588));
                if ((int)result == BlobReader.ReadInt32(30592))
                {
                    // The handler and pb must be in place before BeginDownload, since each
                    // progress event writes into pb.
                    vc.DownloadProgress += new UpdateChecker.ProgressChangedHandler(progress_download_progressChanged);
                    pb = new WpfApplication1.ProgressBar();
                    pb.Owner = this;
                    pb.Set_tb_title(StringTable.GetString(34698));
                    pb.Set_tb_Content(StringTable.GetString(5993));
                    pb.Set_Progress(BlobReader.ReadInt32(30596));
                    vc.BeginDownload();
                    // ShowDialog blocks until the handler or the user closes the bar, so the check
                    // below sees the final progress.
                    bool? ok = pb.ShowDialog();
                    // If the bar was closed before the threshold, nothing is launched and the
                    // click simply ends.
                    if (pb.Get_Progress() >= BlobReader.ReadInt32(30600))
                    {
                        MessageBoxResult resultrestart = MessageBox.Show(this, StringTable.GetString(34705));
                        vc.LaunchDownloadedFile();
                        return;
                    }
                }
            }
            else
            {
                // With no update offered, isMandatory picks which of two messages is shown.
                if (vc.isMandatory)
                {
                    MessageBoxResult result = MessageBox.Show(this, StringTable.GetString(79312));
                }
                else
                {
                    MessageBoxResult result = MessageBox.Show(this, StringTable.GetString(79333));
                }
            }
        }

        void progress_download_progressChanged(System.Net.DownloadProgressChangedEventArgs e)
        {
            pb.Set_tb_Content(e.ProgressPercentage.ToString());
            pb.Set_Progress(int.Parse(e.ProgressPercentage.ToString()));
            // Closing the bar here ends the ShowDialog call in the click handler.
            if (int.Parse(e.ProgressPercentage.ToString()) >= BlobReader.ReadInt32(30604))
            {
                pb.Close();
            }
        }

        //자동 업데이트 확인
        void cb_auto_check_Checked(object sender, RoutedEventArgs e)
        {
            // Checking and unchecking write two different values under the same setting name that
            // Window_Loaded reads.
            bool test = dv.set_RegSettings(StringTable.GetString(23538), StringTable.GetString(7779), BlobReader.ReadInt32(30608));
        }
        //자동 업데이트 미확인
        void cb_auto_check_Unchecked(object sender, RoutedEventArgs e)
        {
            bool test = dv.set_RegSettings(StringTable.GetString(23538), StringTable.GetString(5993), BlobReader.ReadInt32(30612));
        }

        void btn_close_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
