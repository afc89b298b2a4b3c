/*
 * Handles mouse events for the player's control buttons. Each handler swaps the picture on its
 * button's brush or image element, and the press or release handlers also call playback methods:
 * StepBackward, StepForward, UpdateStopState, UpdatePlayState, ApplyViewState or page_btn_click.
 * For the rewind, reverse-play, pause, play and fast buttons, the picture chosen depends on two
 * shared fields, hoverState and frameDelay, compared with integers returned by
 * EmbeddedData.ReadInt32. Several press handlers overwrite frameDelay, so later move and leave
 * events on any of these buttons choose pictures from the new value. This code reads hoverState
 * but never assigns it.
 */
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using Support;

namespace WpfApplication1
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : Window
    {
        #region --方法/事件--

        #region ISPlayer

        /// <summary>
        /// 进度板按钮
        /// </summary>
        private void img_lPage_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Pressing shows the pressed picture. A later MouseMove or MouseUp puts back the tsr
            // picture, so the pressed look lasts only until the pointer moves.
            this.LastPageBrush.ImageSource = imageConverter.ConvertFromString(@"/Images/progresstr_press.png") as ImageSource;
        }

        private void img_lPage_MouseUp(object sender, MouseButtonEventArgs e)
        {
            this.LastPageBrush.ImageSource = imageConverter.ConvertFromString(@"/Images/progresstr_tsr.png") as ImageSource;
            // Releasing this button runs the page handler with this panel as sender, as the other
            // page buttons do. The picture is reset first, so it changes even if that handler throws.
            page_btn_click(sender, e);
        }

        /// <summary>
        /// Moving shows the same picture that release restores, so this panel has no separate hover
        /// picture.
        /// </summary>
        private void img_lPage_MouseMove(object sender, MouseEventArgs e)
        {
            this.LastPageBrush.ImageSource = imageConverter.ConvertFromString(@"/Images/progresstr_tsr.png") as ImageSource;
        }

        /// <summary>
        /// 上一个按钮
        /// </summary>
        private void img_prev_MouseLeave(object sender, MouseEventArgs e)
        {
            // The previous button uses three fixed pictures: plain on leave, tsr on press, and dk
            // on move and after release. None of them depends on hoverState or frameDelay.
            this.PrevImage.Source = imageConverter.ConvertFromString(@"/Images/previous.png") as ImageSource;
        }

        private void img_prev_MouseDown(object sender, MouseButtonEventArgs e)
        {
            this.PrevImage.Source = imageConverter.ConvertFromString(@"/Images/previous_tsr.png") as ImageSource;
        }

        private void img_prev_MouseMove(object sender, MouseEventArgs e)
        {
            this.PrevImage.Source = imageConverter.ConvertFromString(@"/Images/previous_dk.png") as ImageSource;
        }

        private void img_prev_MouseUp(object sender, MouseEventArgs e)
        {
            // StepBackward runs before the picture changes, so if it throws, the button keeps its
            // pressed picture.
            this.StepBackward();
            this.PrevImage.Source = imageConverter.ConvertFromString(@"/Images/previous_dk.png") as ImageSource;
        }

        /// <summary>
        /// 快速倒退
        /// </summary>
        private void img_fastrewind_MouseLeave(object sender, MouseEventArgs e)
        {
            // There are three outcomes. When hoverState and frameDelay both match, the plain
            // picture is shown and the return skips the second test. Otherwise a second hoverState
            // comparison picks the press picture or the tsr picture. Each comparison reads its own
            // argument, so which branch wins depends on the numbers returned, not on the code
            // alone.
            if (hoverState == EmbeddedData.ReadInt32(14852))
            {
                if (frameDelay == EmbeddedData.ReadInt32(14856))
                {
                    this.FastRewindImage.Source = imageConverter.ConvertFromString(@"/Images/fsatpervious.png") as ImageSource;
                    return;
                }
            }
            if (hoverState == EmbeddedData.ReadInt32(14860))
            {
                this.FastRewindImage.Source = imageConverter.ConvertFromString(@"/Images/fsatpervious_press.png") as ImageSource;
            }
            else
            {
                this.FastRewindImage.Source = imageConverter.ConvertFromString(@"/Images/fsatpervious_tsr.png") as ImageSource;
            }
        }

        private void img_fastrewind_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // When hoverState matches, pressing only changes the picture. Otherwise it sets
            // frameDelay and calls UpdateStopState without touching the picture.
            if (hoverState == EmbeddedData.ReadInt32(14864))
            {
                this.FastRewindImage.Source = imageConverter.ConvertFromString(@"/Images/fsatpervious_press.png") as ImageSource;
            }
            else
            {
                frameDelay = EmbeddedData.ReadInt32(14868);
                // The read value becomes a bool: any nonzero value gives true, and zero gives
                // false.
                UpdateStopState(EmbeddedData.ReadInt32(14872) != 0);
            }
        }

        private void img_fastrewind_MouseMove(object sender, MouseEventArgs e)
        {
            // Unlike leave, both the first match and the final else show the dk picture, so only
            // the second hoverState match gives the press picture.
            if (hoverState == EmbeddedData.ReadInt32(14876))
            {
                if (frameDelay == EmbeddedData.ReadInt32(14880))
                {
                    this.FastRewindImage.Source = imageConverter.ConvertFromString(@"/Images/fsatpervious_dk.png") as ImageSource;
                    return;
                }
            }
            if (hoverState == EmbeddedData.ReadInt32(14884))
            {
                this.FastRewindImage.Source = imageConverter.ConvertFromString(@"/Images/fsatpervious_press.png") as ImageSource;
            }
            else
            {
                this.FastRewindImage.Source = imageConverter.ConvertFromString(@"/Images/fsatpervious_dk.png") as ImageSource;
            }
        }

        private void img_fastrewind_MouseUp(object sender, MouseEventArgs e)
        {
            // Release acts only when hoverState matches. UpdateStopState then runs before the
            // press picture is set, and the button keeps the press picture after release. If
            // hoverState does not match, release does nothing.
            if (hoverState == EmbeddedData.ReadInt32(14888))
            {
                UpdateStopState(EmbeddedData.ReadInt32(14892) != 0);
                this.FastRewindImage.Source = imageConverter.ConvertFromString(@"/Images/fsatpervious_press.png") as ImageSource;
            }
        }

        /// <summary>
        /// 播放
        /// </summary>
        private void img_playreverse_MouseLeave(object sender, MouseEventArgs e)
        {
            // The reverse-play picture is kept only when both fields match. In every other case
            // the button falls back to the generic play tsr picture.
            if (hoverState == EmbeddedData.ReadInt32(14896))
            {
                if (frameDelay == EmbeddedData.ReadInt32(14900))
                {
                    this.PlayReverseImage.Source = imageConverter.ConvertFromString(@"/Images/playerplayreverse.png") as ImageSource;
                    return;
                }
            }
            this.PlayReverseImage.Source = imageConverter.ConvertFromString(@"/Images/playercontrol_play_tsr.png") as ImageSource;
        }

        private void img_playreverse_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Pressing, not release, triggers the action. frameDelay is written first, so it
            // already holds the new value when ApplyViewState runs with the value read next.
            frameDelay = EmbeddedData.ReadInt32(14904);
            ApplyViewState(EmbeddedData.ReadInt32(14908));
        }

        private void img_playreverse_MouseMove(object sender, MouseEventArgs e)
        {
            // Hover shows the tsr picture only when both fields match, and the dk picture
            // otherwise.
            if (hoverState == EmbeddedData.ReadInt32(14912))
            {
                if (frameDelay == EmbeddedData.ReadInt32(14916))
                {
                    this.PlayReverseImage.Source = imageConverter.ConvertFromString(@"/Images/playerplayreverse_tsr.png") as ImageSource;
                    return;
                }
            }

            this.PlayReverseImage.Source = imageConverter.ConvertFromString(@"/Images/playerplayreverse_dk.png") as ImageSource;
        }

        /// <summary>
        /// 暂停
        /// </summary>
        private void img_pause_MouseLeave(object sender, MouseEventArgs e)
        {
            // This follows the reverse-play pattern: the pause-reverse picture when both fields
            // match, and the generic pause tsr picture otherwise.
            if (hoverState == EmbeddedData.ReadInt32(14920))
            {
                if (frameDelay == EmbeddedData.ReadInt32(14924))
                {
                    this.PauseImage.Source = imageConverter.ConvertFromString(@"/Images/playerpausereverse.png") as ImageSource;
                    return;
                }
            }
            this.PauseImage.Source = imageConverter.ConvertFromString(@"/Images/playercontrol_pause_tsr.png") as ImageSource;
        }

        private void img_pause_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // As with reverse play, frameDelay is set before ApplyViewState, each from its own
            // ReadInt32 argument.
            frameDelay = EmbeddedData.ReadInt32(14928);
            ApplyViewState(EmbeddedData.ReadInt32(14932));
        }

        private void img_pause_MouseMove(object sender, MouseEventArgs e)
        {
            // Hover shows the tsr picture when both fields match, and the dk picture otherwise.
            if (hoverState == EmbeddedData.ReadInt32(14936))
            {
                if (frameDelay == EmbeddedData.ReadInt32(14940))
                {
                    this.PauseImage.Source = imageConverter.ConvertFromString(@"/Images/playerpausereverse_tsr.png") as ImageSource;
                    return;
                }
            }

            this.PauseImage.Source = imageConverter.ConvertFromString(@"/Images/playerpausereverse_dk.png") as ImageSource;
        }

        /// <summary>
        /// 播放按钮
        /// </summary>
        private void img_play_MouseLeave(object sender, MouseEventArgs e)
        {
            // When the fields do not both match, the fallback is the stop tsr picture rather than
            // a play picture.
            if (hoverState == EmbeddedData.ReadInt32(14944))
            {
                if (frameDelay == EmbeddedData.ReadInt32(14948))
                {
                    this.PlayImage.Source = imageConverter.ConvertFromString(@"/Images/playerplay.png") as ImageSource;
                    return;
                }
            }
            this.PlayImage.Source = imageConverter.ConvertFromString(@"/Images/playercontrol_stop_tsr.png") as ImageSource;
        }

        private void img_play_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // This is the same press sequence as reverse play and pause: frameDelay first, then
            // ApplyViewState.
            frameDelay = EmbeddedData.ReadInt32(14952);
            ApplyViewState(EmbeddedData.ReadInt32(14956));
        }

        private void img_play_MouseMove(object sender, MouseEventArgs e)
        {
            // Hover shows the tsr picture when both fields match, and the dk picture otherwise.
            if (hoverState == EmbeddedData.ReadInt32(14960))
            {
                if (frameDelay == EmbeddedData.ReadInt32(14964))
                {
                    this.PlayImage.Source = imageConverter.ConvertFromString(@"/Images/playerplay_tsr.png") as ImageSource;
                    return;
                }
            }

            this.PlayImage.Source = imageConverter.ConvertFromString(@"/Images/playerplay_dk.png") as ImageSource;
        }

        /// <summary>
        /// 快速倍放
        /// </summary>
        private void img_fast_MouseLeave(object sender, MouseEventArgs e)
        {
            // Both the first match and the final else show fast.png, so only the second hoverState
            // match shows fast_tsr.
            if (hoverState == EmbeddedData.ReadInt32(14968))
            {
                if (frameDelay == EmbeddedData.ReadInt32(14972))
                {
                    this.FastImage.Source = imageConverter.ConvertFromString(@"/Images/fast.png") as ImageSource;
                    return;
                }
            }
            if (hoverState == EmbeddedData.ReadInt32(14976))
            {
                this.FastImage.Source = imageConverter.ConvertFromString(@"/Images/fast_tsr.png") as ImageSource;
            }
            else
            {
                this.FastImage.Source = imageConverter.ConvertFromString(@"/Images/fast.png") as ImageSource;
            }
        }

        private void img_fast_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // This mirrors the fast-rewind press, but the non-matching branch calls
            // UpdatePlayState instead of UpdateStopState.
            if (hoverState == EmbeddedData.ReadInt32(14980))
            {
                this.FastImage.Source = imageConverter.ConvertFromString(@"/Images/fast_press.png") as ImageSource;
            }
            else
            {
                // frameDelay changes before UpdatePlayState runs. Any nonzero value read becomes
                // true.
                frameDelay = EmbeddedData.ReadInt32(14984);
                UpdatePlayState(EmbeddedData.ReadInt32(14988) != 0);
            }
        }

        private void img_fast_MouseMove(object sender, MouseEventArgs e)
        {
            // The first match and the else both show the dk picture, while the second hoverState
            // match shows the plain fast.png.
            if (hoverState == EmbeddedData.ReadInt32(14992))
            {
                if (frameDelay == EmbeddedData.ReadInt32(14996))
                {
                    this.FastImage.Source = imageConverter.ConvertFromString(@"/Images/fast_dk.png") as ImageSource;
                    return;
                }
            }
            if (hoverState == EmbeddedData.ReadInt32(15000))
            {
                this.FastImage.Source = imageConverter.ConvertFromString(@"/Images/fast.png") as ImageSource;
            }
            else
            {
                this.FastImage.Source = imageConverter.ConvertFromString(@"/Images/fast_dk.png") as ImageSource;
            }
        }

        private void img_fast_MouseUp(object sender, MouseEventArgs e)
        {
            // When hoverState matches, UpdatePlayState runs and the picture then returns to plain
            // fast.png. Fast rewind differs here, since it shows its press picture after release.
            if (hoverState == EmbeddedData.ReadInt32(15004))
            {
                UpdatePlayState(EmbeddedData.ReadInt32(15008) != 0);
                this.FastImage.Source = imageConverter.ConvertFromString(@"/Images/fast.png") as ImageSource;
            }
        }

        /// <summary>
        /// 下一个
        /// </summary>
        private void img_next_MouseLeave(object sender, MouseEventArgs e)
        {
            // The next button uses the same three fixed pictures as the previous button,
            // independent of hoverState and frameDelay.
            this.NextImage.Source = imageConverter.ConvertFromString(@"/Images/next.png") as ImageSource;
        }

        private void img_next_MouseDown(object sender, MouseButtonEventArgs e)
        {
            this.NextImage.Source = imageConverter.ConvertFromString(@"/Images/next_tsr.png") as ImageSource;
        }

        private void img_next_MouseMove(object sender, MouseEventArgs e)
        {
            this.NextImage.Source = imageConverter.ConvertFromString(@"/Images/next_dk.png") as ImageSource;
        }

        private void img_next_MouseUp(object sender, MouseEventArgs e)
        {
            // Release only calls StepForward. The picture stays as the last press or move set it,
            // whereas the previous button also resets its picture on release.
            this.StepForward();
        }

        #endregion

        /// <summary>
        /// 向下
        /// </summary>
        private void img_down_MouseLeave(object sender, MouseEventArgs e)
        {
            // Leaving the down button restores its trim tsr picture. The down button has no press
            // or move handling in this code.
            this.DownImage.Source = imageConverter.ConvertFromString(@"/Images/trim_tsr_c.png") as ImageSource;
        }

        #endregion
    }
}
