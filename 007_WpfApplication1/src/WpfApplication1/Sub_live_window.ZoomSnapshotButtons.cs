/*
 * Handles mouse events for four image-based buttons in the live window: two channel-layout
 * buttons, a snapshot button and a zoom button. Each handler shows a pressed, hover or idle state
 * by loading a bitmap through imageConverter, and comparisons with integers read from BlobReader
 * decide which state applies. The layout buttons reset the other button images, may call
 * SelectChannel, set lastChannel and hoverState, then call NavigatePage under a wait cursor. The
 * zoom button reads a PlayerViewState from GetOrCreateChannel, updates its series and puts it back
 * into channelEntries through ReplaceLoadedItem. The hover and leave handlers read hoverState and
 * lastChannel, so what they show depends on the last click.
 */
using App.Holders;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using System;

namespace WpfApplication1
{
    /// <summary>
    /// Sub_live_window.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class sub_live_window : Window
    {
        /// <summary>
        /// Pressing this button sets every channel image, its own Channel36Image included, to
        /// document_1.png and the zoom image to zoom_1.png. Its own panel_1.png image returns only
        /// in MouseUp or MouseMove.
        /// </summary>
        private void img36ch_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            this.Channel7Image.Source = (ImageSource) this.imageConverter.ConvertFrom("./images/document_1.png");
            this.Channel36Image.Source = (ImageSource) this.imageConverter.ConvertFrom("./images/document_1.png");
            this.BaseImage.Source = (ImageSource) this.imageConverter.ConvertFrom("./images/document_1.png");
            this.Channel2Image.Source = (ImageSource) this.imageConverter.ConvertFrom("./images/document_1.png");
            this.Channel3Image.Source = (ImageSource) this.imageConverter.ConvertFrom("./images/document_1.png");
            this.Channel16Image.Source = (ImageSource) this.imageConverter.ConvertFrom("./images/document_1.png");
            this.Channel25Image.Source = (ImageSource) this.imageConverter.ConvertFrom("./images/document_1.png");
            this.Channel8Image.Source = (ImageSource) this.imageConverter.ConvertFrom("./images/zoom_1.png");
            // SelectChannel runs only when clickCount2 matches the stored value. lastChannel and
            // hoverState are set on both paths, so the later hover, leave and zoom handlers see
            // the new values either way.
            if (this.clickCount2 == BlobReader.ReadInt32(624))
            {
                SelectChannel(BlobReader.ReadInt32(628));
            }
            this.lastChannel = BlobReader.ReadInt32(632);
            this.hoverState = BlobReader.ReadInt32(636);
            // The wait cursor covers the NavigatePage call, which runs on the UI thread. Setting
            // Cursor to null afterwards lets the window inherit its normal cursor again.
            base.Cursor = System.Windows.Input.Cursors.Wait;
            int num = NavigatePage(BlobReader.ReadInt32(640), BlobReader.ReadInt32(644));
            base.Cursor = null;
        }

        private void img36ch_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Restores the idle panel image after a press, whatever hoverState holds.
            this.Channel36Image.Source = (ImageSource) this.imageConverter.ConvertFrom("./images/panel_1.png");
        }

        private void img36ch_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // The hover image depends on hoverState. The MouseDown handlers of both layout buttons
            // assign that field, so the result changes with whichever button was clicked last.
            if (this.hoverState == BlobReader.ReadInt32(648))
            {
                this.Channel36Image.Source = (ImageSource) this.imageConverter.ConvertFrom("./images/panel_2.png");
            }
            else
            {
                this.Channel36Image.Source = (ImageSource) this.imageConverter.ConvertFrom("./images/panel_1.png");
            }
        }

        private void img64ch_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // On leave the image falls back to document_1.png unless hoverState equals the stored
            // value. In that case the button keeps its selected look.
            if (this.hoverState == BlobReader.ReadInt32(652))
            {
                this.Channel7Image.Source = (ImageSource) this.imageConverter.ConvertFrom("./images/color_color_add_item_3.png");
            }
            else
            {
                this.Channel7Image.Source = (ImageSource) this.imageConverter.ConvertFrom("./images/document_1.png");
            }
        }

        /// <summary>
        /// Follows the same steps as img36ch_MouseDown but reads its own BlobReader offsets and
        /// gives Channel7Image its own color_color_add_item_3.png. Both handlers write lastChannel
        /// and hoverState, so a change to one sequence usually has to be made in the other as well.
        /// </summary>
        private void img64ch_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            this.Channel7Image.Source = (ImageSource) this.imageConverter.ConvertFrom("./images/color_color_add_item_3.png");
            this.Channel36Image.Source = (ImageSource) this.imageConverter.ConvertFrom("./images/document_1.png");
            this.BaseImage.Source = (ImageSource) this.imageConverter.ConvertFrom("./images/document_1.png");
            this.Channel2Image.Source = (ImageSource) this.imageConverter.ConvertFrom("./images/document_1.png");
            this.Channel3Image.Source = (ImageSource) this.imageConverter.ConvertFrom("./images/document_1.png");
            this.Channel16Image.Source = (ImageSource) this.imageConverter.ConvertFrom("./images/document_1.png");
            this.Channel25Image.Source = (ImageSource) this.imageConverter.ConvertFrom("./images/document_1.png");
            this.Channel8Image.Source = (ImageSource) this.imageConverter.ConvertFrom("./images/zoom_1.png");
            if (this.clickCount2 == BlobReader.ReadInt32(656))
            {
                SelectChannel(BlobReader.ReadInt32(660));
            }
            this.lastChannel = BlobReader.ReadInt32(664);
            this.hoverState = BlobReader.ReadInt32(668);
            base.Cursor = System.Windows.Input.Cursors.Wait;
            int num = NavigatePage(BlobReader.ReadInt32(672), BlobReader.ReadInt32(676));
            base.Cursor = null;
        }

        private void img64ch_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            this.Channel7Image.Source = (ImageSource) this.imageConverter.ConvertFrom("./images/color_color_add_item_3.png");
        }

        private void img64ch_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (this.hoverState == BlobReader.ReadInt32(680))
            {
                this.Channel7Image.Source = (ImageSource) this.imageConverter.ConvertFrom("./images/color_color_add_item_4.png");
            }
            else
            {
                this.Channel7Image.Source = (ImageSource) this.imageConverter.ConvertFrom("./images/color_color_add_item_3.png");
            }
        }

        private void sub_img_snapshot_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // Leaving always restores snap_shot_1.png. MouseMove and MouseUp set snap_shot_2.png,
            // so the highlighted look lasts only while the pointer is over the button.
            this.SnapshotImage.Source = (ImageSource) this.imageConverter.ConvertFrom("./images/snap_shot_1.png");
        }

        private void sub_img_snapshot_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // An ItemStates entry of 0 only shows ERROR_SCRUN in the current language. Only an
            // exact match with the stored value switches the image and calls CheckDeviceLogin, and
            // any other value does nothing.
            if (this.ItemStates[BlobReader.ReadInt32(684)] == 0)
            {
                System.Windows.MessageBoxResult res = System.Windows.MessageBox.Show(this, (string) UserObj.ERROR_SCRUN.GetLanguage());
            }
            else if (this.ItemStates[BlobReader.ReadInt32(688)] == BlobReader.ReadInt32(692))
            {
                this.SnapshotImage.Source = (ImageSource) this.imageConverter.ConvertFrom("./images/snap_shot_2.png");
                CheckDeviceLogin();
            }
        }

        private void sub_img_snapshot_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            this.SnapshotImage.Source = (ImageSource) this.imageConverter.ConvertFrom("./images/snap_shot_2.png");
        }

        private void sub_img_snapshot_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            this.SnapshotImage.Source = (ImageSource) this.imageConverter.ConvertFrom("./images/snap_shot_2.png");
        }

        /// <summary>
        /// Left empty because the zoom toggle runs on press.
        /// </summary>
        private void sub_img_zoom_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
        }

        private void sub_img_zoom_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // A non-zero lastChannel shows zoom_3.png. A zero value shows new_layout_3.png here,
            // while MouseLeave uses zoom_1.png for the same case.
            if (this.lastChannel != 0)
            {
                this.Channel8Image.Source = (ImageSource) this.imageConverter.ConvertFrom("./images/zoom_3.png");
            }
            else
            {
                this.Channel8Image.Source = (ImageSource) this.imageConverter.ConvertFrom("./images/new_layout_3.png");
            }
        }

        private void sub_img_zoom_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Zoom is refused when the count returned by Math.Sqrt for this ItemStates
            // entry exceeds the limit. In that case lastChannel and channelEntries are left
            // untouched.
            if ((int) Math.Sqrt(this.ItemStates[BlobReader.ReadInt32(696)]) > BlobReader.ReadInt32(700))
            {
                System.Windows.MessageBoxResult result = System.Windows.MessageBox.Show(this, (string) UserObj.ERROR_FULL.GetLanguage());
            }
            else
            {
                // lastChannel is taken from the series of this entry, so the branches below act on
                // the stored state and not on whatever the field held before.
                PlayerViewState self = GetOrCreateChannel();
                this.lastChannel = self.series;
                // The four outcomes are: lastChannel 0 with a zero entry shows ERROR_SCRUN.
                // lastChannel 0 with the stored value switches the image to zoom_3.png and adds a
                // stored amount to lastChannel. A non-zero lastChannel with the stored value
                // switches to zoom_1.png and resets lastChannel. Any other case shows
                // ERROR_NOZOOM.
                if ((this.lastChannel == 0) && (this.ItemStates[BlobReader.ReadInt32(704)] == 0))
                {
                    System.Windows.MessageBoxResult res = System.Windows.MessageBox.Show(this, (string) UserObj.ERROR_SCRUN.GetLanguage());
                }
                else if ((this.lastChannel == 0) && (this.ItemStates[BlobReader.ReadInt32(708)] == BlobReader.ReadInt32(712)))
                {
                    this.Channel8Image.Source = (ImageSource) this.imageConverter.ConvertFrom("./images/zoom_3.png");
                    SelectChannel(BlobReader.ReadInt32(716));
                    this.lastChannel += BlobReader.ReadInt32(720);
                }
                else if ((this.lastChannel != 0) && (this.ItemStates[BlobReader.ReadInt32(724)] == BlobReader.ReadInt32(728)))
                {
                    this.Channel8Image.Source = (ImageSource) this.imageConverter.ConvertFrom("./images/zoom_1.png");
                    SelectChannel(BlobReader.ReadInt32(732));
                    this.lastChannel = BlobReader.ReadInt32(736);
                }
                else
                {
                    System.Windows.MessageBoxResult res = System.Windows.MessageBox.Show(this, (string) UserObj.ERROR_NOZOOM.GetLanguage());
                }
                // Runs after every branch, error branches included. In those branches series gets
                // back the value it was read with, but the entry is still re-added through
                // ReplaceLoadedItem.
                self.series = this.lastChannel;
                ReplaceLoadedItem(self);
            }
        }

        /// <summary>
        /// Removes the first entry whose screen equals info.screen, then appends info. An updated
        /// entry therefore moves to the end of channelEntries, and when nothing matches the list
        /// grows by one. Only the first match is removed.
        /// </summary>
        private void ReplaceLoadedItem(PlayerViewState info)
        {
            PlayerViewState info2 = null;
            foreach (PlayerViewState info3 in this.channelEntries)
            {
                if (info3.screen == info.screen)
                {
                    info2 = info3;
                    break;
                }
            }
            if (info2 != null)
            {
                bool flag = this.channelEntries.Remove(info2);
            }
            this.channelEntries.Add(info);
        }

        private void sub_img_zoom_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // Mirrors the MouseMove check, except that a zero lastChannel shows zoom_1.png.
            if (this.lastChannel != 0)
            {
                this.Channel8Image.Source = (ImageSource) this.imageConverter.ConvertFrom("./images/zoom_3.png");
            }
            else
            {
                this.Channel8Image.Source = (ImageSource) this.imageConverter.ConvertFrom("./images/zoom_1.png");
            }
        }
    }
}
