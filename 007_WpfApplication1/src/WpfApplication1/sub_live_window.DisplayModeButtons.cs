/*
 * Handles mouse input on the display-mode images of the live window. A click records the chosen
 * image, redraws all seven mode images and navigates to a page picked from that image's number,
 * while pointer movement and leaving redraw only the image under the pointer. The three handlers
 * share selectedIndex, hoverState and highlightStates, so the hoverState value a click sets
 * decides which entry the hover handlers later mark. Each image is rebuilt by passing an index, a
 * table string, the highlight array and a flag to BuildLanguageArgs and converting the result
 * through imageConverter. Loop bounds, state values and comparison targets all come from
 * BlobReader.
 */
namespace WpfApplication1
{
    using System;
    using System.Net.Sockets;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Forms.Integration;
    using System.Windows.Input;
    using System.Windows.Interop;
    using System.Windows.Media;
    using System.Windows.Media.Animation;
    using Microsoft.Win32;
    using global::App.Holders;
    
    /// <summary>
    /// sub_live_window.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class sub_live_window : System.Windows.Window
    {
        /// <summary>
        /// Click handler for a mode image. The sender must be an Image whose Uid parses as an
        /// integer, or Convert.ToInt32 throws before any field changes.
        /// </summary>
        private void display_mode_MouseDown(object sender, MouseButtonEventArgs e)
        {
            this.selectedIndex = System.Convert.ToInt32(((System.Windows.Controls.Image)(sender)).Uid);
            // Rewrites highlightStates over a range whose start, end and step come from
            // BlobReader, with the end and step re-read on each pass. Every index in that range
            // must fit inside highlightStates. The selected index gets the value read at one
            // offset and every other index gets the value at another.
            for (int i = BlobReader.ReadInt32(4120); (i <= BlobReader.ReadInt32(4136)); i = (i + BlobReader.ReadInt32(4132)))
            {
                if ((i == this.selectedIndex))
                {
                    this.highlightStates[i] = BlobReader.ReadInt32(4124);
                }
                else
                {
                    this.highlightStates[i] = BlobReader.ReadInt32(4128);
                }
            }
            // Rebuilds all seven images from the updated array, so any image whose entry changed
            // is redrawn. Each call passes the selected index as text rather than the image's own
            // index, together with a per-image table string and flag.
            this.BaseImage.Source = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(this.BuildLanguageArgs(System.Convert.ToString(this.selectedIndex), StringTable.GetString(7779), this.highlightStates, BlobReader.ReadInt32(4140) != 0))));
            this.Channel2Image.Source = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(this.BuildLanguageArgs(System.Convert.ToString(this.selectedIndex), StringTable.GetString(7788), this.highlightStates, BlobReader.ReadInt32(4144) != 0))));
            this.Channel3Image.Source = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(this.BuildLanguageArgs(System.Convert.ToString(this.selectedIndex), StringTable.GetString(8466), this.highlightStates, BlobReader.ReadInt32(4148) != 0))));
            this.Channel16Image.Source = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(this.BuildLanguageArgs(System.Convert.ToString(this.selectedIndex), StringTable.GetString(8469), this.highlightStates, BlobReader.ReadInt32(4152) != 0))));
            this.Channel25Image.Source = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(this.BuildLanguageArgs(System.Convert.ToString(this.selectedIndex), StringTable.GetString(8474), this.highlightStates, BlobReader.ReadInt32(4156) != 0))));
            this.Channel36Image.Source = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(this.BuildLanguageArgs(System.Convert.ToString(this.selectedIndex), StringTable.GetString(8479), this.highlightStates, BlobReader.ReadInt32(4160) != 0))));
            this.Channel7Image.Source = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(this.BuildLanguageArgs(System.Convert.ToString(this.selectedIndex), StringTable.GetString(8484), this.highlightStates, BlobReader.ReadInt32(4164) != 0))));
            // Channel8Image gets no new source; its Visibility is set by casting a BlobReader
            // integer to the Visibility enum.
            this.Channel8Image.Visibility = ((System.Windows.Visibility)(BlobReader.ReadInt32(4168)));
            // Copying the selection into hoverState makes later MouseMove and MouseLeave passes
            // keep marking this image.
            this.hoverState = this.selectedIndex;
            // The wait cursor covers the navigation below and is cleared by setting Cursor back to
            // null. If NavigatePage throws, that reset is skipped and the wait cursor stays.
            this.Cursor = Cursors.Wait;
            // Math.Abs makes a negative Uid pick the same page as its positive form, so -3 and 3
            // both compare as 3. A Uid of int.MinValue makes Math.Abs throw an OverflowException.
            int live_mode = Math.Abs(this.selectedIndex);
            // Default page, used when the mode matches none of the seven comparisons below. The
            // first matching branch wins, so if two comparison values were equal only the earlier
            // branch would apply.
            int page = BlobReader.ReadInt32(4172);
            if (live_mode == BlobReader.ReadInt32(4180))
            {
                page = BlobReader.ReadInt32(4212);
            }
            else if (live_mode == BlobReader.ReadInt32(4184))
            {
                page = BlobReader.ReadInt32(4216);
            }
            else if (live_mode == BlobReader.ReadInt32(4188))
            {
                page = BlobReader.ReadInt32(4220);
            }
            else if (live_mode == BlobReader.ReadInt32(4196))
            {
                page = BlobReader.ReadInt32(4224);
            }
            else if (live_mode == BlobReader.ReadInt32(4200))
            {
                page = BlobReader.ReadInt32(4228);
            }
            else if (live_mode == BlobReader.ReadInt32(4204))
            {
                page = BlobReader.ReadInt32(4232);
            }
            else if (live_mode == BlobReader.ReadInt32(4208))
            {
                page = BlobReader.ReadInt32(4236);
            }
            // Navigates with the chosen page and a second BlobReader argument. The call returns
            // before the cursor is reset and focus is taken.
            this.NavigatePage(page, BlobReader.ReadInt32(4240));
            this.Cursor = null;
            // Asks for keyboard focus on the window once navigation has returned.
            this.Focus();
        }

        /// <summary>
        /// Leave handler. Its loop marks hoverState rather than the image being left, so after a
        /// click the clicked image keeps the marked value while every other index gets the other
        /// value.
        /// </summary>
        private void display_mode_MouseLeave(object sender, MouseEventArgs e)
        {
            int tag = System.Convert.ToInt32(((System.Windows.Controls.Image)(sender)).Uid);
            for (int i = BlobReader.ReadInt32(4244); (i <= BlobReader.ReadInt32(4260)); i = (i + BlobReader.ReadInt32(4256)))
            {
                if ((i == this.hoverState))
                {
                    this.highlightStates[i] = BlobReader.ReadInt32(4248);
                }
                else
                {
                    this.highlightStates[i] = BlobReader.ReadInt32(4252);
                }
            }
            // Only the image whose Uid equals one of seven compared values is redrawn, and it is
            // given its own Uid as the index. An unmatched Uid leaves every image unchanged,
            // although highlightStates has already been rewritten.
            if (tag == BlobReader.ReadInt32(4268))
            {
                this.BaseImage.Source = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(this.BuildLanguageArgs(System.Convert.ToString(tag), StringTable.GetString(7779), this.highlightStates, BlobReader.ReadInt32(4300) != 0))));
            }
            else if (tag == BlobReader.ReadInt32(4272))
            {
                this.Channel2Image.Source = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(this.BuildLanguageArgs(System.Convert.ToString(tag), StringTable.GetString(7788), this.highlightStates, BlobReader.ReadInt32(4304) != 0))));
            }
            else if (tag == BlobReader.ReadInt32(4276))
            {
                this.Channel3Image.Source = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(this.BuildLanguageArgs(System.Convert.ToString(tag), StringTable.GetString(8466), this.highlightStates, BlobReader.ReadInt32(4308) != 0))));
            }
            else if (tag == BlobReader.ReadInt32(4284))
            {
                this.Channel16Image.Source = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(this.BuildLanguageArgs(System.Convert.ToString(tag), StringTable.GetString(8469), this.highlightStates, BlobReader.ReadInt32(4312) != 0))));
            }
            else if (tag == BlobReader.ReadInt32(4288))
            {
                this.Channel25Image.Source = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(this.BuildLanguageArgs(System.Convert.ToString(tag), StringTable.GetString(8474), this.highlightStates, BlobReader.ReadInt32(4316) != 0))));
            }
            else if (tag == BlobReader.ReadInt32(4292))
            {
                this.Channel36Image.Source = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(this.BuildLanguageArgs(System.Convert.ToString(tag), StringTable.GetString(8479), this.highlightStates, BlobReader.ReadInt32(4320) != 0))));
            }
            else if (tag == BlobReader.ReadInt32(4296))
            {
                this.Channel7Image.Source = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(this.BuildLanguageArgs(System.Convert.ToString(tag), StringTable.GetString(8484), this.highlightStates, BlobReader.ReadInt32(4324) != 0))));
            }
        }

        /// <summary>
        /// Move handler, built like the leave handler but taking its loop bounds, state values,
        /// comparison targets and flags from a separate range of BlobReader offsets. It runs on
        /// each pointer movement over an image, so every move performs a fresh conversion for the
        /// matched image.
        /// </summary>
        private void display_mode_MouseMove(object sender, MouseEventArgs e)
        {
            int tag = System.Convert.ToInt32(((System.Windows.Controls.Image)(sender)).Uid);
            for (int i = BlobReader.ReadInt32(4328); (i <= BlobReader.ReadInt32(4344)); i = (i + BlobReader.ReadInt32(4340)))
            {
                if ((i == this.hoverState))
                {
                    this.highlightStates[i] = BlobReader.ReadInt32(4332);
                }
                else
                {
                    this.highlightStates[i] = BlobReader.ReadInt32(4336);
                }
            }
            // As in the leave handler, only the first matching branch rebuilds an image. The first
            // branch targets BaseImage and the rest target the channel images.
            if (tag == BlobReader.ReadInt32(4352))
            {
                this.BaseImage.Source = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(this.BuildLanguageArgs(System.Convert.ToString(tag), StringTable.GetString(7779), this.highlightStates, BlobReader.ReadInt32(4384) != 0))));
            }
            else if (tag == BlobReader.ReadInt32(4356))
            {
                this.Channel2Image.Source = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(this.BuildLanguageArgs(System.Convert.ToString(tag), StringTable.GetString(7788), this.highlightStates, BlobReader.ReadInt32(4388) != 0))));
            }
            else if (tag == BlobReader.ReadInt32(4360))
            {
                this.Channel3Image.Source = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(this.BuildLanguageArgs(System.Convert.ToString(tag), StringTable.GetString(8466), this.highlightStates, BlobReader.ReadInt32(4392) != 0))));
            }
            else if (tag == BlobReader.ReadInt32(4368))
            {
                this.Channel16Image.Source = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(this.BuildLanguageArgs(System.Convert.ToString(tag), StringTable.GetString(8469), this.highlightStates, BlobReader.ReadInt32(4396) != 0))));
            }
            else if (tag == BlobReader.ReadInt32(4372))
            {
                this.Channel25Image.Source = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(this.BuildLanguageArgs(System.Convert.ToString(tag), StringTable.GetString(8474), this.highlightStates, BlobReader.ReadInt32(4400) != 0))));
            }
            else if (tag == BlobReader.ReadInt32(4376))
            {
                this.Channel36Image.Source = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(this.BuildLanguageArgs(System.Convert.ToString(tag), StringTable.GetString(8479), this.highlightStates, BlobReader.ReadInt32(4404) != 0))));
            }
            else if (tag == BlobReader.ReadInt32(4380))
            {
                this.Channel7Image.Source = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(this.BuildLanguageArgs(System.Convert.ToString(tag), StringTable.GetString(8484), this.highlightStates, BlobReader.ReadInt32(4408) != 0))));
            }
        }

        private void slider_voice_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
        }
    }
}
