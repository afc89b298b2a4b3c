/*
 * Mouse handlers for the channel buttons labelled 1, 4, 9 and 16 swap button images and, on press,
 * switch the window's view. Leave, move and release handlers only repaint the button they fire on.
 * Press handlers reset the neighbouring buttons, write the shared fields channel1Active and
 * (except for 1) channelId, then run SetCurrentStep, a page selection, RebuildView and
 * UpdateImages in that order. The 1-channel button loads PNG paths through imageConverter; the 4,
 * 9 and 16 buttons build icons with CreateIcon from values read out of EmbeddedData and
 * EmbeddedStrings.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Microsoft.Win32;
using System.Windows.Interop;
using System.IO.Ports;
using System.Windows.Threading;
using System.Net.Sockets;
using System.Security.Cryptography;
using Support;
using System;


namespace WpfApplication1
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Selects the single-channel view: shows 1chSing1.png as pressed, resets buttons 2 and 3,
        /// stores a new channel1Active and reruns the step and page switch. Unlike the 4/9/16
        /// presses it does not call SetViewValue, set channelId or reset Channel5Image.
        /// </summary>
        private void img1ch_MouseDown(object sender, MouseButtonEventArgs e)//通道1
        {
            //初始化窗口

            Channel1Image.Source = imageConverter.ConvertFromString("Image/1chSing1.png") as ImageSource;
            // Buttons 2 and 3 go back to their plain images; Channel4Image, Channel5Image and the
            // 9/16 buttons are not touched here.
            Channel2Image.Source = imageConverter.ConvertFromString("Image/2ch.png") as ImageSource;
            Channel3Image.Source = imageConverter.ConvertFromString("Image/3ch.png") as ImageSource;

            //通道显示的状态
            channel1Active = EmbeddedData.ReadInt32(4536);
            // Setting Cursors.Wait and setting null form a pair around the step
            // and page switch. Keep both, and keep the switch between them.
            this.Cursor = Cursors.Wait;
            // SetCurrentStep runs before SelectPageCore; the last argument of each is a stored
            // integer turned into a bool by comparing it with zero.
            SetCurrentStep(EmbeddedData.ReadInt32(4540), EmbeddedData.ReadInt32(4544) != 0);
            SelectPageCore(EmbeddedData.ReadInt32(4548), EmbeddedData.ReadInt32(4552), EmbeddedData.ReadInt32(4556) != 0);
            this.Cursor = null;
            // RebuildView and UpdateImages run after the cursor is restored, so the wait cursor
            // spans only the step and page switch.
            this.RebuildView();
            UpdateImages();
        }

        /// <summary>
        /// On release the plain 1chSing.png is shown whatever channel1Active holds.
        /// </summary>
        private void img1ch_MouseUp(object sender, MouseButtonEventArgs e)
        {
            Channel1Image.Source = imageConverter.ConvertFromString("Image/1chSing.png") as ImageSource;
        }

        private void img1ch_MouseMove(object sender, MouseEventArgs e)
        {
            // Zero in channel1Active picks 1chSing1.png, the same image the press shows; any other
            // value picks 1chSing.png.
            if (channel1Active == 0)
            {
                Channel1Image.Source = imageConverter.ConvertFromString("Image/1chSing1.png") as ImageSource;
            }
            else 
            {
                Channel1Image.Source = imageConverter.ConvertFromString("Image/1chSing.png") as ImageSource;
            }

        }
        private void img4ch_MouseLeave(object sender, MouseEventArgs e)
        {
            // sender must be the Image the handler is attached to; the as cast yields null for
            // anything else and the Source assignment would then throw.
            Image img = sender as Image;
            int layout = EmbeddedData.ReadInt32(4560);
            // The string read under 8807 is shared by the Leave handlers of the 4, 9 and 16
            // buttons, while each reads its own layout value.
            string path = EmbeddedStrings.ReadString(8807);
            int state;
            // The state is chosen by comparing channel1Active with a stored value: if
            // channel1Active equals the value read under 4564, state comes from 4572, otherwise
            // from 4568.
            if (channel1Active != EmbeddedData.ReadInt32(4564))
            {
                state = EmbeddedData.ReadInt32(4568);
            }
            else
            {
                state = EmbeddedData.ReadInt32(4572);
            }
            img.Source = CreateIcon(layout, path, state);
        }
        /// <summary>
        /// Writes Channel4Image directly instead of using sender, so other code in the window can
        /// call this internal handler with any sender to switch to the 4-channel view.
        /// </summary>
        internal void img4ch_MouseDown(object sender, MouseButtonEventArgs e)//通道4
        {
            Image img = Channel4Image;
            int layout = EmbeddedData.ReadInt32(4576);
            string path = EmbeddedStrings.ReadString(8818);
            int state;
            // channel1Active is compared here before it is overwritten further down, so the
            // pressed icon is chosen from the previous selection.
            if (channel1Active != EmbeddedData.ReadInt32(4580))
            {
                state = EmbeddedData.ReadInt32(4584);
            }
            else
            {
                state = EmbeddedData.ReadInt32(4588);
            }
            img.Source = CreateIcon(layout, path, state);
             //初始化窗口
            Channel1Image.Source     = imageConverter.ConvertFromString("Image/1chSing.png") as ImageSource;
            // Buttons 1, 2 and 3 and Channel5Image get their plain images; Channel5Image receives
            // 4ch.png.
            Channel2Image.Source     = imageConverter.ConvertFromString("Image/2ch.png") as ImageSource;
            Channel3Image.Source     = imageConverter.ConvertFromString("Image/3ch.png") as ImageSource;
            Channel5Image.Source     = imageConverter.ConvertFromString("Image/4ch.png") as ImageSource;
            //通道显示的状态
            SetViewValue(EmbeddedData.ReadInt32(4592));
            // channelId and channel1Active are set before SetCurrentStep, so both new values are
            // in place while the step and page switch run.
            channelId = EmbeddedData.ReadInt32(4596);
            channel1Active = EmbeddedData.ReadInt32(4600);
            this.Cursor = Cursors.Wait;
            SetCurrentStep(EmbeddedData.ReadInt32(4604), EmbeddedData.ReadInt32(4608) != 0);
            // The 4-channel press calls SelectPageCore, as the 1-channel press does, while the 9
            // and 16 presses call SelectPage.
            SelectPageCore(EmbeddedData.ReadInt32(4612), EmbeddedData.ReadInt32(4616), EmbeddedData.ReadInt32(4620) != 0);
            this.Cursor = null;
            this.RebuildView();
            UpdateImages();
        }

        /// <summary>
        /// Repaints with the string read under 8827, shared by the three MouseUp handlers; after a
        /// press on this button channel1Active already holds the value that press stored.
        /// </summary>
        private void img4ch_MouseUp(object sender, MouseButtonEventArgs e)
        {
            Image img = sender as Image;
            int layout = EmbeddedData.ReadInt32(4624);
            string path = EmbeddedStrings.ReadString(8827);
            int state;
            if (channel1Active != EmbeddedData.ReadInt32(4628))
            {
                state = EmbeddedData.ReadInt32(4632);
            }
            else
            {
                state = EmbeddedData.ReadInt32(4636);
            }
            img.Source = CreateIcon(layout, path, state);
        }

        /// <summary>
        /// Runs on every pointer move over the button, so CreateIcon is called again each time; the
        /// string read under 8832 is shared by the three MouseMove handlers.
        /// </summary>
        private void img4ch_MouseMove(object sender, MouseEventArgs e)
        {
            Image img = sender as Image;
            int layout = EmbeddedData.ReadInt32(4640);
            string path = EmbeddedStrings.ReadString(8832);
            int state;
            if (channel1Active != EmbeddedData.ReadInt32(4644))
            {
                state = EmbeddedData.ReadInt32(4648);
            }
            else
            {
                state = EmbeddedData.ReadInt32(4652);
            }
            img.Source = CreateIcon(layout, path, state);
        }

        /// <summary>
        /// Same leave repaint as the 4-channel button, with its own layout and state values.
        /// </summary>
        private void img9ch_MouseLeave(object sender, MouseEventArgs e)
        {
            Image img = sender as Image;
            int layout = EmbeddedData.ReadInt32(4656);
            string path = EmbeddedStrings.ReadString(8807);
            int state;
            if (channel1Active != EmbeddedData.ReadInt32(4660))
            {
                state = EmbeddedData.ReadInt32(4664);
            }
            else
            {
                state = EmbeddedData.ReadInt32(4668);
            }
            img.Source = CreateIcon(layout, path, state);

        }

        /// <summary>
        /// Switches to the 9-channel view with the same sequence as img4ch_MouseDown, differing in
        /// the stored values read and in calling SelectPage.
        /// </summary>
        internal void img9ch_MouseDown(object sender, MouseButtonEventArgs e)//通道9
        {
            // Only the 9-split press calls GC.Collect, and it does so before any icon
            // changes.
            GC.Collect();

            // Channel9Image is written directly, so the handler does not depend on sender.
            Image img = Channel9Image;
            int layout = EmbeddedData.ReadInt32(4672);
            string path = EmbeddedStrings.ReadString(8818);
            int state;
            if (channel1Active != EmbeddedData.ReadInt32(4676))
            {
                state = EmbeddedData.ReadInt32(4680);
            }
            else
            {
                state = EmbeddedData.ReadInt32(4684);
            }
            img.Source = CreateIcon(layout, path, state);
             //初始化窗口
            Channel1Image.Source     = imageConverter.ConvertFromString("Image/1chSing.png") as ImageSource;
            Channel2Image.Source     = imageConverter.ConvertFromString("Image/2ch.png") as ImageSource;
            Channel3Image.Source     = imageConverter.ConvertFromString("Image/3ch.png") as ImageSource;
            Channel5Image.Source     = imageConverter.ConvertFromString("Image/4ch.png") as ImageSource;

            //通道显示的状态
            SetViewValue(EmbeddedData.ReadInt32(4688));
            channelId = EmbeddedData.ReadInt32(4692);
            // Overwritten only after the icon state above was chosen from the old value.
            channel1Active = EmbeddedData.ReadInt32(4696);
            this.Cursor = Cursors.Wait;
            SetCurrentStep(EmbeddedData.ReadInt32(4700), EmbeddedData.ReadInt32(4704) != 0);
            // The wait cursor still brackets the step and page switch here, with SelectPage in
            // place of SelectPageCore.
            SelectPage(EmbeddedData.ReadInt32(4708), EmbeddedData.ReadInt32(4712), EmbeddedData.ReadInt32(4716) != 0);
            this.Cursor = null;
            this.RebuildView();
            UpdateImages();
        }

        /// <summary>
        /// Release repaint for the 9-channel button, built the same way as the 4-channel release
        /// with its own stored values.
        /// </summary>
        private void img9ch_MouseUp(object sender, MouseButtonEventArgs e)
        {
            Image img = sender as Image;
            int layout = EmbeddedData.ReadInt32(4720);
            string path = EmbeddedStrings.ReadString(8827);
            int state;
            if (channel1Active != EmbeddedData.ReadInt32(4724))
            {
                state = EmbeddedData.ReadInt32(4728);
            }
            else
            {
                state = EmbeddedData.ReadInt32(4732);
            }
            img.Source = CreateIcon(layout, path, state);
        }

        /// <summary>
        /// Hover repaint for the 9-channel button; like the other MouseMove handlers it reads
        /// channel1Active on every call.
        /// </summary>
        private void img9ch_MouseMove(object sender, MouseEventArgs e)
        {
            Image img = sender as Image;
            int layout = EmbeddedData.ReadInt32(4736);
            string path = EmbeddedStrings.ReadString(8832);
            int state;
            if (channel1Active != EmbeddedData.ReadInt32(4740))
            {
                state = EmbeddedData.ReadInt32(4744);
            }
            else
            {
                state = EmbeddedData.ReadInt32(4748);
            }
            img.Source = CreateIcon(layout, path, state);
        }

        /// <summary>
        /// Leave repaint for the 16-channel button; sender must again be an Image.
        /// </summary>
        private void img16ch_MouseLeave(object sender, MouseEventArgs e)
        {
            Image img = sender as Image;
            int layout = EmbeddedData.ReadInt32(4752);
            string path = EmbeddedStrings.ReadString(8807);
            int state;
            if (channel1Active != EmbeddedData.ReadInt32(4756))
            {
                state = EmbeddedData.ReadInt32(4760);
            }
            else
            {
                state = EmbeddedData.ReadInt32(4764);
            }
            img.Source = CreateIcon(layout, path, state);

        }

        /// <summary>
        /// Switches to the 16-channel view by the same steps and order as the 9-channel press,
        /// including SelectPage.
        /// </summary>
        internal void img16ch_MouseDown(object sender, MouseButtonEventArgs e)//通道16
        {
            // Channel16Image is written directly, so any sender works.
            Image img = Channel16Image;
            int layout = EmbeddedData.ReadInt32(4768);
            string path = EmbeddedStrings.ReadString(8818);
            int state;
            if (channel1Active != EmbeddedData.ReadInt32(4772))
            {
                state = EmbeddedData.ReadInt32(4776);
            }
            else
            {
                state = EmbeddedData.ReadInt32(4780);
            }
            img.Source = CreateIcon(layout, path, state);
             //初始化窗口
            Channel1Image.Source     = imageConverter.ConvertFromString("Image/1chSing.png") as ImageSource;
            Channel2Image.Source     = imageConverter.ConvertFromString("Image/2ch.png") as ImageSource;
            Channel3Image.Source     = imageConverter.ConvertFromString("Image/3ch.png") as ImageSource;
            Channel5Image.Source     = imageConverter.ConvertFromString("Image/4ch.png") as ImageSource;
           
            //通道显示的状态
            SetViewValue(EmbeddedData.ReadInt32(4784));
            channelId = EmbeddedData.ReadInt32(4788);
            // Set before SetCurrentStep, after the pressed icon's state was taken from the old
            // value.
            channel1Active = EmbeddedData.ReadInt32(4792);
            this.Cursor = Cursors.Wait;
            SetCurrentStep(EmbeddedData.ReadInt32(4796), EmbeddedData.ReadInt32(4800) != 0);
            SelectPage(EmbeddedData.ReadInt32(4804), EmbeddedData.ReadInt32(4808), EmbeddedData.ReadInt32(4812) != 0);
            this.Cursor = null;
            this.RebuildView();
            UpdateImages();
        }

        /// <summary>
        /// Release repaint for the 16-channel button using the shared 8827 string.
        /// </summary>
        private void img16ch_MouseUp(object sender, MouseButtonEventArgs e)
        {
            Image img = sender as Image;
            int layout = EmbeddedData.ReadInt32(4816);
            string path = EmbeddedStrings.ReadString(8827);
            int state;
            if (channel1Active != EmbeddedData.ReadInt32(4820))
            {
                state = EmbeddedData.ReadInt32(4824);
            }
            else
            {
                state = EmbeddedData.ReadInt32(4828);
            }
            img.Source = CreateIcon(layout, path, state);
        }

        /// <summary>
        /// Hover repaint for the 16-channel button using the shared 8832 string.
        /// </summary>
        private void img16ch_MouseMove(object sender, MouseEventArgs e)
        {
            Image img = sender as Image;
            int layout = EmbeddedData.ReadInt32(4832);
            string path = EmbeddedStrings.ReadString(8832);
            int state;
            // If channel1Active differs from the value read under 4836, state comes from 4840,
            // otherwise from 4844.
            if (channel1Active != EmbeddedData.ReadInt32(4836))
            {
                state = EmbeddedData.ReadInt32(4840);
            }
            else
            {
                state = EmbeddedData.ReadInt32(4844);
            }
            img.Source = CreateIcon(layout, path, state);
        }
    }
}
