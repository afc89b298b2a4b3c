/*
 * Window that shows a live event stream through a view ActiveX control. The caller sets view_ocx,
 * ip, port, path and the credentials before the window loads. On load, the stream url and channel
 * are fetched and the control is set up and connected; on closing, its streams are deleted and it
 * is destroyed.
 */
using System.Windows;
using AxViewOCXLib;
using AxWinProLib;
using AxConfigOcxLib;
using App.Holders;

namespace WpfApplication1
{
    /// <summary>
    /// EventLiveStream.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class EventLiveStream : Window
    {
        public AxViewOCX view_ocx;
        public string ip;
        public int port;
        public string path;
        public string username;
        public string passwrod;

        public EventLiveStream()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            string url = "";
            int channel = BlobReader.ReadInt32(28868);
            // url and channel are passed by ref, so this call can replace their initial values
            // before the control uses them.
            bool _result = AxModuleManagement.event_live_stream_url(ip, port, ref url, ref channel);
            int _result1 = view_ocx.SetSourceURLEx(BlobReader.ReadInt32(28872), url, path, channel, username, passwrod);
            int result2 = view_ocx.SetParam(BlobReader.ReadInt32(28876), BlobReader.ReadInt32(28880));
            int _result5 = view_ocx.SetMediaEx(BlobReader.ReadInt32(28884));
            int _result2 = view_ocx.Connect(BlobReader.ReadInt32(28888));

        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // ocx종료
            int result = view_ocx.DeleteAllStreamEx();
            // Clearing the field after Destroy keeps the destroyed control from being used again.
            view_ocx.Destroy();
            view_ocx = null;
        }
    }
}
