/*
 * Drives the 25, 36 and 64 channel layout buttons and the software update check. A mouse-down on a
 * layout button marks that button on and the others off, shows the Apply indicator, applies the
 * layout through SetViewValue when clickState is ENABLE, records hoverState and activeCameraIndex,
 * and calls GetTabIndex under a wait cursor. Mouse-up, move and leave only swap that button's
 * image, based on hoverState. check_update compares the stored version and next-check time from
 * device settings and may start an UpdateChecker in the background. Its UpdateChecked event
 * reaches OnUpdateChecked, which runs ConfirmAndStart on the window's thread, while the setting
 * button opens VersionChecker as a modal dialog.
 */
using AlarmServerModule;
using App.Holders;
using CMSLive.Control;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Net.Sockets;
using Forms = System.Windows.Forms;
using System.Xml.Serialization;
using Key = CMSLive.Control.SettingKey;

namespace WpfApplication1
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// 25CH button mouse down
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void img25ch_MouseDown(object sender, MouseButtonEventArgs e)
        {
            //Set 25ch Image
            Channel25Image.Source = (ImageSource)imageConverter.ConvertFromString("Images/25CHon.png");

            //Set Other images
            Img36chImage.Source = (ImageSource)imageConverter.ConvertFromString("Images/36CHoff.png");
            FrameImage.Source = (ImageSource)imageConverter.ConvertFromString("Images/49CHoff.png");
            Img64chImage.Source = (ImageSource)imageConverter.ConvertFromString("Images/64CHoff.png");
            Channel9Image.Source = (ImageSource)imageConverter.ConvertFromString("Images/09CHoff.png");
            Channel16Image.Source = (ImageSource)imageConverter.ConvertFromString("Images/16CHoff.png");
            Channel4Image.Source = (ImageSource)imageConverter.ConvertFromString("Images/04CHoff.png");
            // The Apply image on Indicator5 is set on every layout mouse-down, whether or not
            // SetViewValue runs below.
            Indicator5.Source = (ImageSource)imageConverter.ConvertFromString("Images/Apply.png");

            
            // The layout value is applied only when clickState is ENABLE; otherwise the images and
            // activeCameraIndex still change but SetViewValue is not called.
            if (clickState == Common.ENABLE)
            {
                SetViewValue(Client_Dialog.CHANNEL_25);
            }
             // Leaving hoverState at ENABLE makes the MouseMove handlers for these buttons show
             // their on images, as long as nothing resets it.
             hoverState = Common.ENABLE;
             activeCameraIndex = Common.CHANNEL_25;

            // The wait cursor covers the GetTabIndex call; setting Cursor back to null removes the
            // window's own cursor override afterwards.
            this.Cursor = Cursors.Wait;
            int tabIndex = GetTabIndex(Client_Dialog.CHANNEL_25, Common.ENABLE);
            this.Cursor = null;
        }

        /// <summary>
        /// 25CH button mouse up
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void img25ch_MouseUp(object sender, MouseButtonEventArgs e)
        {
            // Mouse-up shows the plain image rather than the on image; the next mouse move picks
            // the image again from hoverState.
            Channel25Image.Source = (ImageSource)imageConverter.ConvertFromString("Images/25CH.png");
        }

        /// <summary>
        /// 25CH button mouse move
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void img25ch_MouseMove(object sender, MouseEventArgs e)
        {
            // The on image is kept while hoverState is ENABLE, which every layout mouse-down in
            // this class sets, so after one of them this button lights on hover regardless of
            // which channel is active.
            if (hoverState == Common.ENABLE)
            {
                Channel25Image.Source = (ImageSource)imageConverter.ConvertFromString("Images/25CHon.png");
            }
            else
            {
                Channel25Image.Source = (ImageSource)imageConverter.ConvertFromString("Images/25CH.png");
            }

        }

        /// <summary>
        /// 36CH button mouse leave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void img36ch_MouseLeave(object sender, MouseEventArgs e)
        {
            // Unlike MouseMove, which tests hoverState against ENABLE, this compares it with
            // CHANNEL_36, keeping the on image only when they are equal and showing the off image
            // otherwise.
            if (hoverState == Common.CHANNEL_36)
            {
                Img36chImage.Source = (ImageSource)imageConverter.ConvertFromString("Images/36CHon.png");
            }
            else
            {
                Img36chImage.Source = (ImageSource)imageConverter.ConvertFromString("Images/36CHoff.png");
            }
        }

        /// <summary>
        /// 36CH button mouse down
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void img36ch_MouseDown(object sender, MouseButtonEventArgs e)
        {
            //Set 36ch Image
            Img36chImage.Source = (ImageSource)imageConverter.ConvertFromString("Images/36CHon.png");

            //Set Other images
            Channel25Image.Source = (ImageSource)imageConverter.ConvertFromString("Images/25CHoff.png");
            FrameImage.Source = (ImageSource)imageConverter.ConvertFromString("Images/49CHoff.png");
            Img64chImage.Source = (ImageSource)imageConverter.ConvertFromString("Images/64CHoff.png");
            Channel9Image.Source = (ImageSource)imageConverter.ConvertFromString("Images/09CHoff.png");
            Channel16Image.Source = (ImageSource)imageConverter.ConvertFromString("Images/16CHoff.png");
            Channel4Image.Source = (ImageSource)imageConverter.ConvertFromString("Images/04CHoff.png");
            Indicator5.Source = (ImageSource)imageConverter.ConvertFromString("Images/Apply.png");
            
           
            // Same sequence as the 25 channel handler: the layout is applied only when clickState
            // is ENABLE.
            if (clickState == Common.ENABLE)
            {
                SetViewValue(Client_Dialog.CHANNEL_36);
            }
            
            // hoverState and activeCameraIndex are updated even when SetViewValue was skipped.
            hoverState = Common.ENABLE;
            activeCameraIndex = Common.CHANNEL_36;

            this.Cursor = Cursors.Wait;
            int tabIndex = GetTabIndex(Client_Dialog.CHANNEL_36, Common.ENABLE);
            this.Cursor = null;
        }

        /// <summary>
        /// 36CH button mouse up
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void img36ch_MouseUp(object sender, MouseButtonEventArgs e)
        {
            // Restores the plain 36 channel image; MouseMove decides the hover image afterwards.
            Img36chImage.Source = (ImageSource)imageConverter.ConvertFromString("Images/36CH.png");
        }

        /// <summary>
        /// 36CH button mouse move
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void img36ch_MouseMove(object sender, MouseEventArgs e)
        {
            if (hoverState == Common.ENABLE)
            {
                Img36chImage.Source = (ImageSource)imageConverter.ConvertFromString("Images/36CHon.png");
            }
            else
            {
                Img36chImage.Source = (ImageSource)imageConverter.ConvertFromString("Images/36CH.png");
            }
        }

        /// <summary>
        /// 64CH button mouse leave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void img64ch_MouseLeave(object sender, MouseEventArgs e)
        {
            // Compared with CHANNEL_64 rather than ENABLE, so this leave handler can show the off
            // image while MouseMove shows the on image.
            if (hoverState == Common.CHANNEL_64)
            {
                Img64chImage.Source = (ImageSource)imageConverter.ConvertFromString("Images/64CHon.png");
            }
            else
            {
                Img64chImage.Source = (ImageSource)imageConverter.ConvertFromString("Images/64CHoff.png");
            }
        }

        /// <summary>
        /// 64CH button mouse down
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void img64ch_MouseDown(object sender, MouseButtonEventArgs e)
        {
            //Set 64ch Image
            Img64chImage.Source = (ImageSource)imageConverter.ConvertFromString("Images/64CHon.png");

            //Set Other images
            Channel25Image.Source = (ImageSource)imageConverter.ConvertFromString("Images/25CHoff.png");
            Img36chImage.Source = (ImageSource)imageConverter.ConvertFromString("Images/36CHoff.png");
            FrameImage.Source = (ImageSource)imageConverter.ConvertFromString("Images/49CHoff.png");
            Channel9Image.Source = (ImageSource)imageConverter.ConvertFromString("Images/09CHoff.png");
            Channel16Image.Source = (ImageSource)imageConverter.ConvertFromString("Images/16CHoff.png");
            Channel4Image.Source = (ImageSource)imageConverter.ConvertFromString("Images/04CHoff.png");
            Indicator5.Source = (ImageSource)imageConverter.ConvertFromString("Images/Apply.png");

           
            // The 64 channel layout is sent to SetViewValue only when clickState is ENABLE.
            if (clickState == Common.ENABLE)
            {
                SetViewValue(Client_Dialog.CHANNEL_64);
            }
            

            // As in the other layout buttons, hoverState becomes ENABLE and activeCameraIndex
            // records the 64 channel choice.
            hoverState = Common.ENABLE;
           activeCameraIndex = Common.CHANNEL_64;

            this.Cursor = Cursors.Wait;
            int tabIndex = GetTabIndex(Client_Dialog.CHANNEL_64, Common.ENABLE);
            this.Cursor = null;
        }

        /// <summary>
        /// 64CH button mouse up
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void img64ch_MouseUp(object sender, MouseButtonEventArgs e)
        {
            Img64chImage.Source = (ImageSource)imageConverter.ConvertFromString("Images/64CH.png");
        }

        /// <summary>
        /// 64CH button mouse move
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void img64ch_MouseMove(object sender, MouseEventArgs e)
        {
            if (hoverState == Common.ENABLE)
            {
                Img64chImage.Source = (ImageSource)imageConverter.ConvertFromString("Images/64CHon.png");
            }
            else
            {
                Img64chImage.Source = (ImageSource)imageConverter.ConvertFromString("Images/64CH.png");
            }
        }

        /// <summary>
        /// Starts a background update check when the stored version matches AssemblyVersion or is
        /// missing, unless the stored next-check time is still in the future.
        /// </summary>
        public void check_update()
        {
            string version = ReadDeviceSetting(Key.version);
            string check_update = ReadDeviceSetting(Key.checkupdate);
            bool force_update = true;

            // force_update stays true only when a tick value is stored and now is not later than
            // it; short-circuiting keeps Convert.ToInt64 from seeing null or empty, and a
            // non-numeric value makes it throw.
            if (check_update == null || check_update == "" || DateTime.Now.CompareTo(new DateTime(Convert.ToInt64(check_update))) > 0)
            {
                force_update = false;
            }

            // String.Compare evaluates first and accepts a null version without throwing, so a
            // missing version and an exact match both continue.
            if (String.Compare(version, AssemblyVersion) == 0 || version == null)
            {
                if (!force_update)
                {
                    // Each check replaces the liveSession held by the window; the handler is
                    // attached before CheckInBackground so a result reported by the check reaches
                    // OnUpdateChecked.
                    liveSession = new UpdateChecker();
                    liveSession.UpdateChecked += new UpdateChecker.UpdateCheckedHandler(OnUpdateChecked);

                    liveSession.CheckInBackground();
                    // The stored time is now minus ten days in ticks, so on the next call now is
                    // later than it, force_update becomes false and this stored value does not
                    // block another check.
                    string notice_date = Convert.ToString(DateTime.Now.AddDays(-10).Ticks);
                    Boolean result = WriteDeviceSetting(Key.checkupdate, notice_date);
                }
            }


        }



        /// <summary>
        /// Setting Button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CV_Setting_Btn(object sender, RoutedEventArgs e)
        {
            // The dialog is built from deviceInfo each time the setting button is pressed.
            VersionChecker checker = new VersionChecker(deviceInfo);

            // Making this window the owner keeps the dialog above it and ties the dialog to this
            // window while it is shown.
            checker.Owner = this;

            // ShowDialog blocks this handler until the dialog closes.
            bool? result = checker.ShowDialog();


        }

        private void OnUpdateChecked(UpdateChecker sender, bool updated)
        {
            // A false result ends the check with no further action.
            if (updated == true)
            {
                Action action = ConfirmAndStart;
                // Dispatcher.Invoke runs ConfirmAndStart on the window's dispatcher thread,
                // whichever thread raised UpdateChecked, and waits for it to finish before
                // returning.
                this.Dispatcher.Invoke(action, null);
            }
           
        }


    }
}
