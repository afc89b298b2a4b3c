/*
 * A WPF window that plays a live preview for one EmapIconLiveControl through two ActiveX controls.
 * setPara must be called before openStream, which resolves host and port with createAutoUrl,
 * initialises vOcx with wndOcx's window handle, starts the video and sets is_playing. closeStream
 * runs on both Unloaded and Closing; it returns early when is_close already holds a stored value,
 * otherwise stops the video unless vOcx reports a hang-stop and resets the icon's display. The
 * rois callback then lets the owner reopen the icon's stream.
 */
using System.Windows;
using System.Windows.Media.Animation;
using AxWinProLib;
using AxViewOCXLib;
using System.Windows.Automation.Peers;
using App.Holders;
namespace WpfApplication1
{
    /// <summary>
    /// emapLiveStream.xaml 的交互逻辑
    /// </summary>
    public partial class emapLiveStream : Window
    {
        /// <summary>
        /// 图标预览
        /// </summary>
        public AxViewOCX vOcx;
        /// <summary>
        /// 电子眼预览
        /// </summary>
        public AxWinPro wndOcx;
        /// <summary>
        /// 窗口关闭
        /// </summary>
        public int is_close = 0;
        /// <summary>
        /// 是否在播放预览
        /// </summary>
        public int is_playing = 0;
        /// <summary>
        /// 退出所有
        /// </summary>
        public int is_all_close = 0;
        public EmapIconLiveControl eilc;
        /// <summary>
        /// The callback's bool result is received in closeStream but not acted on.
        /// </summary>
        public delegate bool reopenIconStream(EmapIconLiveControl eilc);
        /// <summary>
        /// 退出预览后重新打开预览方法
        /// </summary>
        public reopenIconStream rois;
        

        public emapLiveStream()
        {
            InitializeComponent();
        }
        public void setPara(EmapIconLiveControl tmpEilc)
        {
            this.eilc = tmpEilc;
        }
        public void openStream()
        {
            this.Title = eilc.Name;
            // The icon's display state is switched before the stream starts, and closeStream
            // switches it again.
            eilc.setDisplay(BlobReader.ReadInt32(31144));
            string ipaddress = "";
            int port = BlobReader.ReadInt32(31148);//客户端服务器端口
            bool preIsOk = Device_info.createAutoUrl(eilc.sus, eilc.as_Id, ref ipaddress, ref port);
            // wndOcx's handle is the window vOcx draws into; the return codes of this call and
            // StartVideo are not checked.
            int pre = vOcx.InitInstanceAndScreen(eilc.GroupId, ipaddress, eilc.Consumer_Id, port, eilc.GateChannel_Id, eilc.DataTransfer, wndOcx.Handle);
            int sv = vOcx.StartVideo(BlobReader.ReadInt32(31152));
            this.is_playing = BlobReader.ReadInt32(31156);
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
        }

        private void Window_Unloaded(object sender, RoutedEventArgs e)
        {
            this.closeStream();
            // closeStream runs before is_close is updated, so its checks see the value from before
            // this event.
            this.is_close = BlobReader.ReadInt32(31160);
        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.closeStream();
            this.is_close = BlobReader.ReadInt32(31164);
        }

        public void closeStream()
        {
            // This early return keeps a second Unloaded or Closing event from stopping the stream
            // again once is_close holds this value.
            if (this.is_close == BlobReader.ReadInt32(31168))
            {
                return;
            }
            this.is_playing = BlobReader.ReadInt32(31172);
            if (vOcx.IsHangStop() == false)
            {
                int st = this.vOcx.StopVideo(eilc.GroupId);
            }
            eilc.setDisplay(BlobReader.ReadInt32(31176));
            // Setting is_all_close to a nonzero value suppresses the reopen callback.
            if (this.is_close != BlobReader.ReadInt32(31180) && this.is_all_close == 0)
            {
                if (this.rois != null)
                {
                    bool a = this.rois.Invoke(eilc);
                }
            }
        }
    }
}
