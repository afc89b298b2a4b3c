/*
 * Mouse handlers for the live-view toolbar buttons swap each button's icon among normal, hover,
 * active and select images, and the mouse-down handlers run the button's action. The icon a leave
 * or move handler picks depends on shared window state (primaryViewId, gridColumns, gridRows,
 * errorCode), so the icon follows the mode that the actions set. The ratio, full-screen, OSD and
 * two-way actions first need CheckCameraSequence to pass, and otherwise show a localized message
 * and stop. Two helpers sit alongside them: BuildPageArguments maps a numeric string to a label
 * and a lock icon, and NavigateBrowser reuses or recreates the browser window before handing it a
 * monitor configuration.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using AxViewOCXLib;
using System.Windows.Interop;
using Microsoft.Win32;
using System.IO.Ports;
using System.Net.Sockets;

using System.Media;

namespace WpfApplication1
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Returns a three-slot array: slot 0 is always null, slot 1 is either a number string or
        /// an image path, and slot 2 is a lock icon path. The parsed value picks the case, and
        /// values 3 and above select the locked icon.
        /// </summary>
        private string[] BuildPageArguments(string fileName)
        {
            int _ratio = 0;

            // A null name fails both tests, so _ratio stays 0 and the zero case below applies.
            if (fileName == "" || fileName != null)
            {
                _ratio = StringHelper.StringToInt(fileName);
            }

            // These defaults are what is returned for values outside 0..7, for example -1 or 8:
            // slot 1 is "0" and the lock is unselected.
            string[] str = { null, StringHelper.IntToString(0), "cmslive_image_file/lock_normal.png" };

            if (_ratio == 0)
            {
                // Only the zero case puts an image path rather than a number in slot 1.
                str[1] = "cmslive_image_file/rd_normal.png";
                str[2] = "cmslive_image_file/lock_normal.png";
            }
            else if (_ratio > 0 && _ratio <= 2)
            {
                // Values 1 and 2 are passed through as text and the lock stays unselected.
                str[1] = StringHelper.IntToString(_ratio);
                str[2] = "cmslive_image_file/lock_normal.png";
            }
            else if (_ratio == 3)
            {
                // Value 3 is the locked counterpart of 0, but here slot 1 holds the text "0"
                // instead of the image.
                str[1] = StringHelper.IntToString(0);
                str[2] = "cmslive_image_file/lock_select.png";
            }
            else if (_ratio > 3 && _ratio <= 7)
            {
                // Values 4..7 are shifted down by 3 and marked locked, so 5 gives "2" with
                // lock_select.
                str[1] = StringHelper.IntToString(_ratio - 3);
                str[2] = "cmslive_image_file/lock_select.png";
            }

            return str;
        }
        /// <summary>
        /// Keeps a single browser instance: it is created on first use and replaced once it reports
        /// closed. The current instance then gets the monitor details and the video-convert flag,
        /// and is passed to the log update.
        /// </summary>
        private void NavigateBrowser(string monitor_id, string monitor_name,string monitor_native_name)
        {
            if (browser == null)
            {
                browser = new Open_web_browser();
            }
            else
            {
                if (browser.is_closed == true)
                {
                    // The closed instance is dropped before a new one is built, so later calls
                    // never reuse a closed window.
                    browser = null;

                    XMlConfigFile._Instance.write_console_message(" Delete Web Brower");
                    browser = new Open_web_browser();
                }
            }

            // IsChecked is a nullable bool, so an indeterminate (null) checkbox counts as false
            // here.
            MyWinForm.MyWinFormClass.Create_config(browser, monitor_id, monitor_name,monitor_native_name,(checkBox_video_convert.IsChecked == true) ? true : false);
            UserInfoXml.UserInfoXml.update_log_mesage(browser);
        }




        /// <summary>
        /// The event-server button shows the quick icon on leave and the hover icon on move and on
        /// release.
        /// </summary>
        private void img_EventServer_MouseLeave(object sender, MouseEventArgs e)
        {
            WPFImageChagneClass.ImageChange(sender as Image, (ImageSource)imageConverter.ConvertFromString(@"cmslive_image_file/event_quick.png"));
        }

        private void img_EventServer_MouseDown(object sender, MouseButtonEventArgs e)
        {
            WPFImageChagneClass.ImageChange(sender as Image, (ImageSource)imageConverter.ConvertFromString(@"cmslive_image_file/event_active_quick.png"));
            // The icon switches to the active image before the server starts, so the pressed state
            // shows during the call.
            StartEventServer();
        }

        private void img_EventServer_MouseUp(object sender, MouseButtonEventArgs e)
        {
            WPFImageChagneClass.ImageChange(sender as Image, (ImageSource)imageConverter.ConvertFromString(@"cmslive_image_file/event_hover_quick.png"));
        }

        private void img_EventServer_MouseMove(object sender, MouseEventArgs e)
        {
            WPFImageChagneClass.ImageChange(sender as Image, (ImageSource)imageConverter.ConvertFromString(@"cmslive_image_file/event_hover_quick.png"));
        }

     
   



        /// <summary>
        /// The logout handlers change the logoutImage field directly, whatever sender raised the
        /// event.
        /// </summary>
        private void imglogout_MouseLeave(object sender, MouseEventArgs e)
        {
            WPFImageChagneClass.ImageChange(logoutImage, (ImageSource)imageConverter.ConvertFromString(@"cmslive_image_file/logout_normal.png"));
        }

        private void imglogout_MouseDown(object sender, MouseButtonEventArgs e)
        {
            WPFImageChagneClass.ImageChange(logoutImage, (ImageSource)imageConverter.ConvertFromString(@"cmslive_image_file/logout_active.png"));
            // Logging out resets the viewer; nothing here checks the camera sequence first.
            ResetViewer();
        }

        private void imglogout_MouseUp(object sender, MouseButtonEventArgs e)
        {
            WPFImageChagneClass.ImageChange(logoutImage, (ImageSource)imageConverter.ConvertFromString(@"cmslive_image_file/logout_hover.png"));
        }

        private void imglogout_MouseMove(object sender, MouseEventArgs e)
        {
            WPFImageChagneClass.ImageChange(logoutImage, (ImageSource)imageConverter.ConvertFromString(@"cmslive_image_file/logout_hover.png"));
        }

        /// <summary>
        /// The ratio button shows the SS icon while primaryViewId equals gridColumns and the OF
        /// icon otherwise, so the icon reflects the current mode.
        /// </summary>
        private void img_ratio_MouseLeave(object sender, MouseEventArgs e)
        {
            Image _image = sender as Image;
            if (primaryViewId == gridColumns)
            {
                WPFImageChagneClass.ImageChange(_image, (ImageSource)imageConverter.ConvertFromString(@"cmslive_image_file/SS_normal.png"));
            }
            else
            {
                WPFImageChagneClass.ImageChange(_image, (ImageSource)imageConverter.ConvertFromString(@"cmslive_image_file/OF_normal.png"));
            }
        }

        private void img_ratio_MouseDown(object sender, MouseButtonEventArgs e)
        {


            // The action needs a set focus; without one, a localized message is shown and the view
            // is left unchanged.
            if (CheckCameraSequence() == false)
            {
                MessageBoxResult result = MessageBox.Show(this, LanguageHelper.SearchResourceString(MainWindow_xaml.error_msg1_focus_not_set));
                return;
            }

            // Toggles between two channel settings: when the current view equals gridColumns it
            // switches to ratioAlternate, otherwise back to gridColumns.
            if (primaryViewId == gridColumns)
            {
                SelectChannel(ratioAlternate);
            }
            else
            {
                SelectChannel(gridColumns);
            }
        }

        /// <summary>
        /// Releasing the button shows the normal icon, not the hover icon, for whichever mode is
        /// now current.
        /// </summary>
        private void img_ratio_MouseUp(object sender, MouseButtonEventArgs e)
        {
            Image _image = sender as Image;

            if (primaryViewId == gridColumns)
            {
                WPFImageChagneClass.ImageChange(_image, (ImageSource)imageConverter.ConvertFromString(@"cmslive_image_file/SS_normal.png"));
            }
            else
            {
                WPFImageChagneClass.ImageChange(_image, (ImageSource)imageConverter.ConvertFromString(@"cmslive_image_file/OF_normal.png"));
            }
        }

        private void img_ratio_MouseMove(object sender, MouseEventArgs e)
        {
            Image _image = sender as Image;

            if (primaryViewId == gridColumns)
            {
                WPFImageChagneClass.ImageChange(_image, (ImageSource)imageConverter.ConvertFromString(@"cmslive_image_file/SS_hover.png"));
            }
            else
            {
                WPFImageChagneClass.ImageChange(_image, (ImageSource)imageConverter.ConvertFromString(@"cmslive_image_file/OF_hover.png"));
            }
        }

        /// <summary>
        /// The full-screen icon is normal on leave and hover on move; no release handler is shown
        /// here.
        /// </summary>
        private void img_full_screen_MouseLeave(object sender, MouseEventArgs e)
        {
            Image _image = sender as Image;
            WPFImageChagneClass.ImageChange(_image, (ImageSource)imageConverter.ConvertFromString(@"cmslive_image_file/FS_normal.png"));
        }

        private void img_full_screen_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // The coordinates are built before the focus check. The indexer below throws
            // KeyNotFoundException if any of the four keys is missing.
            Dictionary<string, CrossScreen_CoordinateContainer> rect_container = BuildCrossScreenCoordinates();

            if (CheckCameraSequence() == false)
            {
                MessageBoxResult result = MessageBox.Show(this, LanguageHelper.SearchResourceString(MainWindow_xaml.error_msg1_focus_not_set));
                return;
            }

            
            // The stored left, top, width and height values are converted to integers and passed
            // with nFullscreen to the view control.
            m_view_ocx.OnChanagedView(nFullscreen,Convert.ToInt32(rect_container[CorssScreen_CustomXml._cross_screen_coodinate_item_left].value_container),
                Convert.ToInt32(rect_container[CorssScreen_CustomXml._cross_screen_coodinate_item_top].value_container),
                Convert.ToInt32(rect_container[CorssScreen_CustomXml._cross_screen_coodinate_item_width].value_container),
                Convert.ToInt32(rect_container[CorssScreen_CustomXml._cross_screen_coodinate_item_height].value_container));


            // Once the view control has switched, the window is passed to Hide_down_windows.
            Hook_ctlesc_key.Hide_down_windows(this);

        }

        private void img_full_screen_MouseMove(object sender, MouseEventArgs e)
        {

            Image _image = sender as Image;
            WPFImageChagneClass.ImageChange(_image, (ImageSource)imageConverter.ConvertFromString(@"cmslive_image_file/FS_hover.png"));
        }

        /// <summary>
        /// The OSD icon is normal when gridRows is 1 or 3 and select for any other value, including
        /// 0 and 4.
        /// </summary>
        private void img_osd_MouseLeave(object sender, MouseEventArgs e)
        {

            if (gridRows == 1 || gridRows == 3)
            {
                WPFImageChagneClass.ImageChange(osdImage, (ImageSource)imageConverter.ConvertFromString(@"cmslive_image_file/OSD_normal.png"));
            }
            else
            {
                WPFImageChagneClass.ImageChange(osdImage, (ImageSource)imageConverter.ConvertFromString(@"cmslive_image_file/OSD_select.png"));
            }
        }

        private void img_osd_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // nStat[0] being 0 is rejected before the focus check, with its own message.
            if (nStat[0] == 0)
            {
                MessageBoxResult result = MessageBox.Show(this, LanguageHelper.SearchResourceString(MainWindow_xaml.eror_msg2_video));
                return;

            }

            if (CheckCameraSequence() == false)
            {
                MessageBoxResult result = MessageBox.Show(this, LanguageHelper.SearchResourceString(MainWindow_xaml.error_msg1_focus_not_set));
                return;
            }

            // Each press moves gridRows one step: 0 to 1, 1 to 3, then 3 to 4. Each step calls
            // ClearChannel with the new value, so 4 and any other value make no change.
            if (gridRows == 0 && nStat[0] == 1)
            {
                WPFImageChagneClass.ImageChange(osdImage, (ImageSource)imageConverter.ConvertFromString(@"cmslive_image_file/OSD_normal.png"));
                gridRows = 1;
                ClearChannel(1);
            }
            else if (gridRows == 1 && nStat[0] == 1)
            {
                WPFImageChagneClass.ImageChange(osdImage, (ImageSource)imageConverter.ConvertFromString(@"cmslive_image_file/OSD_normal.png"));

                gridRows = 3;
                ClearChannel(3);
            }
            else if (gridRows == 3 && nStat[0] == 1)
            {

                // Only the final step shows the select icon, which matches the rule used by the
                // leave and move handlers.
                WPFImageChagneClass.ImageChange(osdImage, (ImageSource)imageConverter.ConvertFromString(@"cmslive_image_file/OSD_select.png"));
                gridRows = 4;
                ClearChannel(4);
            }

        }

        private void img_osd_MouseUp(object sender, MouseButtonEventArgs e)
        {

        }

        private void img_osd_MouseMove(object sender, MouseEventArgs e)
        {
            if (gridRows == 1 || gridRows == 3)
            {
                WPFImageChagneClass.ImageChange(osdImage, (ImageSource)imageConverter.ConvertFromString(@"cmslive_image_file/OSD_normal.png"));
            }
            else
            {
                WPFImageChagneClass.ImageChange(osdImage, (ImageSource)imageConverter.ConvertFromString(@"cmslive_image_file/OSD_select.png"));
            }
        }

        /// <summary>
        /// The two-way icon shows select while errorCode is 1 and normal otherwise.
        /// </summary>
        private void img_2way_MouseLeave(object sender, MouseEventArgs e)
        {
            if (errorCode == 1)
            {
                WPFImageChagneClass.ImageChange(detailIconImage, (ImageSource)imageConverter.ConvertFromString(@"cmslive_image_file/2way_select.png"));
            }
            else
            {
                WPFImageChagneClass.ImageChange(detailIconImage, (ImageSource)imageConverter.ConvertFromString(@"cmslive_image_file/2way_normal.png"));
            }
        }

        /// <summary>
        /// After the focus check passes, the press only refreshes the camera view; errorCode is not
        /// changed here.
        /// </summary>
        private void img_2way_MouseDown(object sender, MouseButtonEventArgs e)
        {

            if(CheckCameraSequence() == false)
            {
                MessageBoxResult result = MessageBox.Show(this, LanguageHelper.SearchResourceString(MainWindow_xaml.error_msg1_focus_not_set));
                return ;
            }
            RefreshCameraView();
        }
    }
}
