/*
 * Mouse handlers for three image buttons (down, up and back) swap each button's image with the
 * pointer state, looking images up by name through imageConverter. The down and up buttons show a
 * pressed image on press, run a sync routine on release and then restore the normal image. The
 * back button picks its image by whether RowCounts[3] is zero. Pressing it resets other buttons'
 * images, the optional view control's run state, several state fields and three labels, then
 * reapplies control visibility.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Support;

namespace WpfApplication1
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// 图片点击
        /// </summary>
        private void img_down_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // The pressed image lasts only until the next move or release, which both put the
            // normal image back.
            DownImage.Source = (ImageSource)imageConverter.ConvertFromString("btn_down_sel");
        }
        /// <summary>
        /// 单击松开
        /// </summary>
        private void img_down_MouseUp(object sender, MouseButtonEventArgs e)
        {
            // The action fires on release, not on press; the image is restored afterwards.
            SyncPlaybackState();
            DownImage.Source = (ImageSource)imageConverter.ConvertFromString("btn_down_normal");
        }
        /// <summary>
        /// 单击移动图片
        /// </summary>
        private void img_down_MouseMove(object sender, MouseEventArgs e)
        {
            // Any move resets the image, so the pressed look goes away once the pointer moves,
            // even while the button is still held.
            DownImage.Source = (ImageSource)imageConverter.ConvertFromString("btn_down_normal");
        }
        /// <summary>
        /// 单击向上
        /// </summary>
        private void img_up_MouseLeave(object sender, MouseEventArgs e)
        {
            // Leaving restores the normal image, which covers a press dragged off the button where
            // MouseUp never reaches this element.
            upButtonImage.Source = (ImageSource)imageConverter.ConvertFromString("btn_up_normal");
        }
        private void img_up_MouseDown(object sender, MouseButtonEventArgs e)
        {
            upButtonImage.Source = (ImageSource)imageConverter.ConvertFromString("btn_up_sel");
        }
        private void img_up_MouseUp(object sender, MouseButtonEventArgs e)
        {
            // The up button calls the alternate sync routine, where the down button calls
            // SyncPlaybackState.
            SyncPlaybackStateAlt();
            upButtonImage.Source = (ImageSource)imageConverter.ConvertFromString("btn_up_normal");
        }
        /// <summary>
        /// 单击移动
        /// </summary>
        private void img_up_MouseMove(object sender, MouseEventArgs e)
        {
            upButtonImage.Source = (ImageSource)imageConverter.ConvertFromString("btn_up_normal");
        }
        private void img_back_MouseLeave(object sender, MouseEventArgs e)
        {
            // A zero RowCounts[3] selects btn_close_left, otherwise btn_close_normal; the move and
            // up handlers repeat this test.
            if (RowCounts[3] == 0)
            {
                PreviewImage.Source = (ImageSource)imageConverter.ConvertFromString("btn_close_left");
            }
            else
            {
                PreviewImage.Source = (ImageSource)imageConverter.ConvertFromString("btn_close_normal");
            }
        }
        /// <summary>
        /// 鼠标点击
        /// </summary>
        internal void img_back_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // The wait cursor stays on for the whole reset; assigning null at the end returns to
            // the inherited cursor.
            this.Cursor = Cursors.Wait;

            // Image names for the other buttons come from the embedded string table.
            PlayImage.Source    = (ImageSource)imageConverter.ConvertFromString(EmbeddedStrings.ReadString(14030));
            PreviewImage.Source = (ImageSource)imageConverter.ConvertFromString("btn_close_left");
            PauseImage.Source   = (ImageSource)imageConverter.ConvertFromString(EmbeddedStrings.ReadString(13640));
            FastImage.Source    = (ImageSource)imageConverter.ConvertFromString(EmbeddedStrings.ReadString(14511));
            helpImage.Source    = (ImageSource)imageConverter.ConvertFromString(EmbeddedStrings.ReadString(6379));

            // The view control may be absent, so its run state is only set when it exists.
            if(m_view_ocx != null) {
                m_view_ocx.pub_set_runstate(0, EmbeddedData.ReadInt32(15020), EmbeddedData.ReadInt32(15024), EmbeddedData.ReadInt32(15028));
            }
            // The step counter and mode are zeroed, and the view value is set from embedded data.
            currentStep2  = 0;
            SetViewValue(EmbeddedData.ReadInt32(15036));
            sessionMode   = 0;

            StatusLabel.Content    = "";
            ResultLabel.Content    = "";
            infoLabelThree.Content = "";
            frameDelay    = 0;

            // Visibility is applied after every reset above, so any state it reads is already
            // reset.
            ApplyControlVisibility();
            this.Cursor = null;
        }
        /// <summary>
        /// 图像移动
        /// </summary>
        private void img_back_MouseMove(object sender, MouseEventArgs e)
        {
            // While hovering, a zero count shows the hover image instead of btn_close_left.
            if(RowCounts[3] == 0) {
                PreviewImage.Source = (ImageSource)imageConverter.ConvertFromString("btn_close_hover");
            } else {
                PreviewImage.Source = (ImageSource)imageConverter.ConvertFromString("btn_close_normal");
            }
        }
        private void img_back_MouseUp(object sender, MouseEventArgs e)
        {
            // Release ends on the same image that leaving would show.
            if (RowCounts[3] == 0)
            {
                PreviewImage.Source = (ImageSource)imageConverter.ConvertFromString("btn_close_left");
            }
            else
            {
                PreviewImage.Source = (ImageSource)imageConverter.ConvertFromString("btn_close_normal");
            }
        }
    }
}
