/*
 * Drives three e-map toolbar icons: a two-way talk button, a snapshot button and an audio mute
 * button with its volume slider. Each handler swaps the icon image through imageConverter and,
 * when viewOcx exists, calls AxHelperClass against it. Talk state is kept in emap2wayState, while
 * audioState, lastLevel and savedVolume2 are shared by the audio click handler and the slider
 * handler. The remaining helpers drop one e-map's icons from IconCanvas together with their live
 * controls, read one value from an XML page under baseUrl, load bitmap files into memory and run
 * BuildPageList on the dispatcher.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Xml;

namespace WpfApplication1 {
    
    
    /// <summary>
    /// MainWindow
    /// </summary>
    public partial class MainWindow : System.Windows.Window, System.Windows.Markup.IComponentConnector {
        
        /// <summary>
        /// Pressing the talk icon toggles the microphone. From the init state it sends
        /// MouseDown_flag and enters the pressed state only when QueryEmapStatus returns 0. The
        /// release branch runs only when emap2wayState is exactly 0; it sends MouseUp_flag and
        /// returns to the init state on 0.
        /// </summary>
        private void img_emap2way_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {

            // Without a view control nothing is queried, and the login message is shown instead.
            if (viewOcx == null)
            {
                System.Windows.MessageBoxResult result = System.Windows.MessageBox.Show(this, Register_words.login);
                return;
            }

            if (emap2wayState == Register_words.image_2way_init_state)
            {               
                int ControlMode = QueryEmapStatus(Register_words.MouseDown_flag);                
                if (ControlMode == 0)
                {
                    ImgEmap2way.Source = (System.Windows.Media.ImageSource)imageConverter.ConvertFromString(Register_words.two_img_pressed);
                    emap2wayState = Register_words.image_2way_pressed_state;
                }
                else
                {
                    System.Windows.MessageBoxResult result = System.Windows.MessageBox.Show(this, Register_words.login);
                }
            }

            else if (emap2wayState == 0)
            {
                int ControlMode = QueryEmapStatus(Register_words.MouseUp_flag);
               
                if (ControlMode == 0)
                {
                    ImgEmap2way.Source = (System.Windows.Media.ImageSource)imageConverter.ConvertFromString(Register_words.two_img);                    
                    emap2wayState = Register_words.image_2way_init_state;
                }
                else if (ControlMode <= Register_words.Channel_num_Invalid)
                {                    
                    System.Windows.MessageBoxResult result = System.Windows.MessageBox.Show(this, Register_words.speak_busy);                    
                }
                else
                {
                    System.Windows.MessageBoxResult result = System.Windows.MessageBox.Show(this, Register_words.login);
                }

            }
        }
        
        private void img_emap2way_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
        }
        
        /// <summary>
        /// While talk is active the pressed image is kept under the cursor, so hovering does not
        /// hide the active state.
        /// </summary>
        private void img_emap2way_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (emap2wayState == Register_words.image_2way_pressed_state)
            {
                ImgEmap2way.Source = (System.Windows.Media.ImageSource)imageConverter.ConvertFromString(Register_words.two_img_pressed);
            }
            else
            {
                ImgEmap2way.Source = (System.Windows.Media.ImageSource)imageConverter.ConvertFromString(Register_words.two_img_hoverd);
            }          
        }


        /// <summary>
        /// Resolves the selected image's tag to a live icon and passes that icon's channel and
        /// e-map indexes, with the flag and net_dsp_ver, to ControlTalkMic. Its result is returned
        /// unchanged, and callers treat 0 as success. When no icon matches, channel_not_register is
        /// returned and the control is never called.
        /// </summary>
        private int QueryEmapStatus(int buttonDownFlag)
        {
            EmapIconLiveControl current_emap = FindIconByName(AxHelperClass.GetTagValue(selectedImage));
            if( current_emap == null )
            {
                return Register_words.channel_not_register;
            }
            int mapidx = current_emap.tag1_emapindex;
            int chidx = current_emap.tag2_channelindex;

            int result = AxHelperClass.ControlTalkMic(viewOcx, chidx, buttonDownFlag, Register_words.net_dsp_ver, mapidx);
            return result;
        }
        
        private void img_emapsnapshot_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            snapshotIcon.Source = (System.Windows.Media.ImageSource)imageConverter.ConvertFromString(Register_words.snapshot_img);
        }
        
        private void img_emapsnapshot_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (viewOcx == null)
            {
                System.Windows.MessageBoxResult result = System.Windows.MessageBox.Show(this, Register_words.login);
                return;
            }
            // The icon shows its pressed image before the save, and MouseUp later restores the
            // hover image.
            if (viewOcx != null)
            {
                snapshotIcon.Source = (System.Windows.Media.ImageSource)imageConverter.ConvertFromString(Register_words.snapshot_img_pressed);
                int result = GetViewResult(Register_words.SnapShot_Channel_index);
                // Any nonzero result shows the login message. This includes speak_fail from
                // GetViewResult, which has already shown its own error dialog first.
                if (result == 0)
                {
                    return;
                }
                else
                {
                    System.Windows.MessageBoxResult result_1 = System.Windows.MessageBox.Show(this, Register_words.login);
                    return;
                }

            }
        }
        
        private void img_emapsnapshot_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            snapshotIcon.Source = (System.Windows.Media.ImageSource)imageConverter.ConvertFromString(Register_words.snapshot_img_hoverd);
        }
        
        private void img_emapsnapshot_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            snapshotIcon.Source = (System.Windows.Media.ImageSource)imageConverter.ConvertFromString(Register_words.snapshot_img_hoverd);
        }

        /// <summary>
        /// Picks the channel to save from the snapshot mode stored in deviceInfo. Mode 0 saves
        /// cIndex, and snapshot_mode_alternate saves SnapShot_Channel_alternate. Any other mode
        /// shows an error whose caption contains the mode and returns speak_fail.
        /// </summary>
        private int GetViewResult(int cIndex)
        {
            AxViewOCXLib.AxViewOCX globalOcx_t = EnsureViewOcx();
            int result = Register_words.speak_value_init;
            // TryParse always overwrites result and sets it to 0 when parsing fails. A missing or
            // non-numeric setting therefore takes the mode 0 path and saves cIndex.
            bool parsed = int.TryParse(deviceInfo.GetValue(Register_words.snapshot_mode_key, Register_words.snapshot_mode_index), out result);

            if (result == 0)
            {
                return AxHelperClass.SaveImage(viewOcx, cIndex);
            }
            if (result == Register_words.snapshot_mode_alternate)
            {
                return AxHelperClass.SaveImage(viewOcx, Register_words.SnapShot_Channel_alternate);
            }
            System.Windows.MessageBox.Show(this, Register_words.snapshot_error, Register_words.snapshot_error_prefix + result.ToString() + Register_words.snapshot_error_suffix);
            return Register_words.speak_fail;
        }
        /// <summary>
        /// Leaving restores the normal icon only when audio is unmuted (init state); otherwise the
        /// muted icon stays.
        /// </summary>
        private void img_emapaudio_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (audioState == Register_words.audio_button_mouse_init)
            {
                audioIcon.Source = (System.Windows.Media.ImageSource)imageConverter.ConvertFromString(Register_words.audio_img);
            }
            else
            {
                audioIcon.Source = (System.Windows.Media.ImageSource)imageConverter.ConvertFromString(Register_words.audio_img_off);
            }
        }
        
        /// <summary>
        /// Clicking toggles mute. The first branch wins whenever audioState is init or the slider
        /// reads 0, so the unmute branch needs a non-init state and a nonzero level. Only the
        /// unmute branch stores lastLevel and pushes the volume to the control.
        /// </summary>
        private void img_emapaudio_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {

            // The slider value is truncated to an int, so 0.9 counts as level 0.
            int level = (int)voiceSlider.Value;

            if (audioState == Register_words.audio_button_mouse_init || level == 0)
            {
                audioIcon.Source = (System.Windows.Media.ImageSource)imageConverter.ConvertFromString(Register_words.audio_img_off);

                audioState = Register_words.audio_button_mouse_pushed;
            }
            else if (audioState == 0 || level > Register_words.soundlevel_mute)
            {
                audioIcon.Source = (System.Windows.Media.ImageSource)imageConverter.ConvertFromString(Register_words.audio_img);

                audioState = Register_words.audio_button_mouse_init;
                lastLevel = level;

                if (viewOcx != null)
                {
                    int result = AxHelperClass.Sound_VolumeControl(viewOcx, lastLevel);
                }
            }
            // This part runs after either branch and toggles the slider itself. A nonzero slider
            // position is saved in savedVolume2 and the slider moves to soundlevel_mute. A muted
            // slider gets the saved position back.
            if (voiceSlider.Value != Register_words.soundlevel_mute)
            {
                savedVolume2 = voiceSlider.Value;
                voiceSlider.Value = Register_words.soundlevel_mute;
            }
            else
            {
                voiceSlider.Value = savedVolume2;
            }
        }
        
        private void img_emapaudio_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
        }
        
        private void img_emapaudio_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (audioState == Register_words.audio_button_mouse_pushed)
            {
                audioIcon.Source = (System.Windows.Media.ImageSource)imageConverter.ConvertFromString(Register_words.audio_img_hoverd_off);
            }
            else
            {
                audioIcon.Source = (System.Windows.Media.ImageSource)imageConverter.ConvertFromString(Register_words.audio_img_hoverd);
            }
        }
        
        /// <summary>
        /// Maps the slider position onto the mute state. A level at or below mute shows the muted
        /// icon and sends soundlevel_mute. A level above mute and up to value_2 shows the normal
        /// icon, records lastLevel and sends that level. Any level above value_2 changes nothing.
        /// </summary>
        public void slider_emapVoiceChange(object sender, System.Windows.RoutedEventArgs e)
        {
            int level = (int)voiceSlider.Value;
            if (level <= Register_words.mute)
            {
                audioState = Register_words.audio_button_mouse_pushed;
                audioIcon.Source = (System.Windows.Media.ImageSource)imageConverter.ConvertFromString(Register_words.audio_img_off);

                if (viewOcx != null)
                {
                    int result = AxHelperClass.Sound_VolumeControl(viewOcx, Register_words.soundlevel_mute);
                }
            }
            else if ((level > Register_words.mute) && level <= Register_words.value_2)
            {
                audioState = Register_words.audio_button_mouse_init;
                audioIcon.Source = (System.Windows.Media.ImageSource)imageConverter.ConvertFromString(Register_words.audio_img);

                lastLevel = level;

                if (viewOcx != null)
                {
                    int result = AxHelperClass.Sound_VolumeControl(viewOcx, lastLevel);
                }
            }
        }

        /// <summary>
        /// Removes every StackPanel on IconCanvas whose tag resolves to a live control on the given
        /// e-map, and also removes that control. Panels whose tag matches no control are left in
        /// place. Nothing happens while columnCount is 0.
        /// </summary>
        private void UpdateIconsByType(int emapIndex)
        {

            if (columnCount == 0)
            {
                return;
            }

            // Matching panels are gathered first and removed from Children only after the scan of
            // the copied list.
            List<StackPanel> discardEmapStack = new List<StackPanel>();

            List<StackPanel> iconsOnEmapList = IconCanvas.Children.OfType<StackPanel>().ToList();
            foreach (var item in iconsOnEmapList)
            {
                EmapIconLiveControl emapiconcontrol = FindIconByName(AxHelperClass.GetTagValue(item));
                if (emapiconcontrol != null && emapiconcontrol.tag1_emapindex == emapIndex)
                {
                    discardEmapStack.Add(item);
                    RemoveLiveControl(emapiconcontrol);
                }
            }

            if (discardEmapStack.Count > 0)
            {
                foreach (StackPanel item in discardEmapStack)
                {
                    IconCanvas.Children.Remove(item);
                }
            }
        }

        /// <summary>
        /// Closes the icon by its tag and calls AllocateSlot with emap_default_index for the icon's
        /// channel. It then drops the control from iconControls. The return values of AllocateSlot
        /// and Remove are not checked.
        /// </summary>
        private void RemoveLiveControl(EmapIconLiveControl removeIcon)
        {
            CloseIconByName(AxHelperClass.GetTagValue(removeIcon));

            int RefCanvasChnNumber = AllocateSlot(Register_words.emap_default_index, removeIcon.tag2_channelindex);

            bool removed = iconControls.Remove(removeIcon);
        }

        /// <summary>
        /// For example, page 3 gives baseUrl + page_file_prefix + "3" + page_file_suffix.
        /// </summary>
        private string BuildRequestPath(int pageIndex)
        {
            return baseUrl + Register_words.page_file_prefix + pageIndex.ToString() + Register_words.page_file_suffix;
        }

        /// <summary>
        /// Returns the inner text of page_value_node, or null on any exception. That covers a
        /// failed load and a missing node, because SelectSingleNode then returns null and reading
        /// InnerText throws.
        /// </summary>
        private string LoadXmlValue(int pageIndex)
        {
            XmlDocument doc = new XmlDocument();
            try
            {
                doc.XmlResolver = null;
                doc.Load(BuildRequestPath(pageIndex));
                return doc.SelectSingleNode(Register_words.page_value_node).InnerText;
            }
            catch (Exception)
            {
            }
            return null;
        }

        /// <summary>
        /// A null path yields null without touching the file system. With BitmapCacheOption.OnLoad
        /// the image is fully decoded during EndInit, so it stays usable after the stream is
        /// disposed and the file is not held open.
        /// </summary>
        private BitmapImage LoadBitmap2(string path)
        {
            BitmapImage bitmap = null;
            if (path != null)
            {
                BitmapImage image = new BitmapImage();
                using (FileStream stream = File.OpenRead(path))
                {
                    image.BeginInit();
                    image.CacheOption = BitmapCacheOption.OnLoad;
                    image.StreamSource = stream;
                    image.EndInit();
                    stream.Close();
                }
                bitmap = image;
            }
            return bitmap;
        }

        /// <summary>
        /// Returns null when loading throws, for example on a missing file or undecodable data. A
        /// null path still returns an Image, with a null Source.
        /// </summary>
        private Image CreateImage(string path)
        {
            Image image = new Image();
            try
            {
                image.Source = LoadBitmap2(path);
            }
            catch (Exception)
            {
                return null;
            }
            return image;
        }
        
        private void emap_expan_cBox_configs_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
        }

        private void RegisterHandlers()
        {
            // Dispatcher.Invoke runs BuildPageList synchronously on the window's dispatcher thread
            // with no arguments, and this call blocks until it finishes. The returned value is
            // ignored.
            object result = this.Dispatcher.Invoke(new ChangeHandler(BuildPageList), new object[0]);
        }
    }
}

#pragma warning restore 1591
