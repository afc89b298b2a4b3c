/*
 * Turns mouse presses on the camera control images and preset panels into camera commands. Each
 * handler first restores the pressed control's image, then calls InitializeConfigOcx and
 * EnsureCameraConnected. When that check returns something other than a stored value, the handler
 * builds command strings from StringTable and sends them through cameraClient.DownloadPage,
 * addressed by the camera entry cameraSqeID[nStat[...]][...]. Otherwise it falls back to the
 * matching local MouseDown handler, passing null for the event args. EnsureCameraConnected owns
 * the shared cameraClient and baudSetting, and ResetPanelVisibility reports a missing camera and
 * resets three expanders.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using App.Holders;

namespace WpfApplication1
{
    /// <summary>
    /// MainWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// PTZ Move 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PTZ_LMD(object sender, MouseButtonEventArgs e)
        {
            // Handles a press on one of eight images: the image's Tag minus a stored base picks
            // which image to reset, which command string to send and which fallback handler to
            // call.
            string nCode1;
            string nCode2;
            // Tag is read with Convert.ToInt32 after a cast to Image, so a sender that is not an
            // Image throws InvalidCastException, and a non-numeric string Tag throws
            // FormatException.
            int arr = Convert.ToInt32(((Image)sender).Tag);
            // Example: a Tag equal to the stored base plus 2 gives offset 2 and resets the third
            // camera image; offsets outside 0–7 reset nothing and the method carries on.
            switch (arr - BlobReader.ReadInt32(14176))
            {
                case 0:
                    ResetCameraImage1();
                    break;
                case 1:
                    ResetCameraImage2();
                    break;
                case 2:
                    ResetCameraImage3();
                    break;
                case 3:
                    ResetCameraImage4();
                    break;

                case 4:
                    ResetImg9s6Image();
                    break;

                case 5:
                    ResetImg9s7Image();
                    break;
                case 6:
                    ResetImg9s8Image();
                    break;
                case 7:
                    ResetImg9s9Image();
                    break;
            }

            // The OCX setup runs before the connection check on every press, since
            // EnsureCameraConnected may build a new ConfigDownloader from mConfigOcx.
            InitializeConfigOcx();

            // Any result other than the stored comparison value sends a remote command and
            // returns; a matching result leads to the local fallback below.
            if (EnsureCameraConnected() != BlobReader.ReadInt32(14180))
            {
                // These defaults keep both strings assigned when the combo index or the Tag offset
                // matches none of the cases below, so DownloadPage always receives a value.
                nCode1 = StringTable.GetString(18232);
                nCode2 = StringTable.GetString(18241);

                if (cameraComboBox.SelectedIndex == 0)
                {
                    nCode1 = StringTable.GetString(18232);
                }
                else if (cameraComboBox.SelectedIndex == BlobReader.ReadInt32(14184))
                {
                    // When the combo index matches the stored value, the hover id is overwritten
                    // as well, the same side effect as in PTZ_ZFI and StopZoomFocus.
                    currentHoverId = BlobReader.ReadInt32(14188);
                    nCode1 = StringTable.GetString(18258);
                }

                // Tag is read again against a separate stored base; the offsets line up with the
                // first switch only if the two stored bases agree.
                int i = Convert.ToInt32(((Image)sender).Tag);
                switch (i - BlobReader.ReadInt32(14192))
                {
                    case 0:
                        nCode2 = StringTable.GetString(18117);
                        break;
                    case 1:
                        nCode2 = StringTable.GetString(18132);
                        break;
                    case 2:
                        nCode2 = StringTable.GetString(18137);
                        break;
                    case 3:
                        nCode2 = StringTable.GetString(18154);
                        break;
                    case 4:
                        nCode2 = StringTable.GetString(18163);
                        break;
                    case 5:
                        nCode2 = StringTable.GetString(18174);
                        break;
                    case 6:
                        nCode2 = StringTable.GetString(18193);
                        break;
                    case 7:
                        nCode2 = StringTable.GetString(18202);
                        break;
                }

                // SelectedIndex is -1 when nothing is selected, so the speed argument is then sent
                // as "-1".
                int speed = speedComboBox.SelectedIndex;
                // The first argument is the selected camera's field, found by indexing cameraSqeID
                // with the nStat slot; the last two arguments are empty strings.
                cameraClient.DownloadPage(cameraSqeID[nStat[BlobReader.ReadInt32(14196)]][BlobReader.ReadInt32(14200)], nCode2, nCode1, speed.ToString(), "", "");

                return;
            }

            // Reached only when EnsureCameraConnected returned the comparison value; each offset
            // is forwarded to the matching local image handler with null event args.
            int ii = Convert.ToInt32(((Image)sender).Tag);
            switch (ii - BlobReader.ReadInt32(14204))
            {
                case 0:
                    this.img9s_1_MouseDown(sender, null);
                    break;
                case 1:
                    this.img9s_2_MouseDown(sender, null);
                    break;
                case 2:
                    this.img9s_3_MouseDown(sender, null);
                    break;
                case 3:
                    this.img9s_4_MouseDown(sender, null);
                    break;
                case 4:
                    this.img9s_6_MouseDown(sender, null);
                    break;
                case 5:
                    this.img9s_7_MouseDown(sender, null);
                    break;
                case 6:
                    this.img9s_8_MouseDown(sender, null);
                    break;
                case 7:
                    this.img9s_9_MouseDown(sender, null);
                    break;
            }

        }

        /// <summary>
        /// Handles a single control with no Tag switch: it always resets the fifth camera image and
        /// sends one fixed command with a fixed fourth argument, or falls back to
        /// img9s_5_MouseDown.
        /// </summary>
        private void PTZ_HOME(object sender, MouseButtonEventArgs e)
        {
            InitializeConfigOcx();
            ResetCameraImage5();

            if (EnsureCameraConnected() != BlobReader.ReadInt32(14208))
            {
                cameraClient.DownloadPage(cameraSqeID[nStat[BlobReader.ReadInt32(14212)]][BlobReader.ReadInt32(14216)], StringTable.GetString(18269), "", "", StringTable.GetString(5993), "");
                return;
            }

            this.img9s_5_MouseDown(sender, null);
        }

        /// <summary>
        /// Same flow as PTZ_LMD for six images, with its own stored bases for each of the three Tag
        /// switches.
        /// </summary>
        private void PTZ_ZFI(object sender, MouseButtonEventArgs e)
        {
            string nCode1;
            string nCode2;
            int arr = Convert.ToInt32(((Image)sender).Tag);
            switch (arr - BlobReader.ReadInt32(14220))
            {
                case 0:
                    ResetImgZdnImage();
                    break;
                case 1:
                    ResetImgZupImage();
                    break;
                case 2:
                    ResetImgFdnImage();
                    break;
                case 3:
                    ResetImgFupImage();
                    break;
                case 4:
                    ResetImgIdnImage();
                    break;
                case 5:
                    ResetImgIupImage();
                    break;
            }

            InitializeConfigOcx();

            if (EnsureCameraConnected() != BlobReader.ReadInt32(14224))
            {
                nCode1 = StringTable.GetString(18232);
                nCode2 = StringTable.GetString(18241);

                if (cameraComboBox.SelectedIndex == 0)
                {
                    nCode1 = StringTable.GetString(18232);
                }
                else if (cameraComboBox.SelectedIndex == BlobReader.ReadInt32(14228))
                {
                    currentHoverId = BlobReader.ReadInt32(14232);
                    nCode1 = StringTable.GetString(18258);
                }


                // Offset 0 picks the same string as the default above, so a Tag at the base or
                // outside 0–5 sends the same command.
                int i = Convert.ToInt32(((Image)sender).Tag);
                switch (i - BlobReader.ReadInt32(14236))
                {
                    case 0:
                        nCode2 = StringTable.GetString(18241);
                        break;
                    case 1:
                        nCode2 = StringTable.GetString(18274);
                        break;
                    case 2:
                        nCode2 = StringTable.GetString(18289);
                        break;
                    case 3:
                        nCode2 = StringTable.GetString(18308);
                        break;
                    case 4:
                        nCode2 = StringTable.GetString(18325);
                        break;
                    case 5:
                        nCode2 = StringTable.GetString(18346);
                        break;
                }

                int speed = speedComboBox.SelectedIndex;
                cameraClient.DownloadPage(cameraSqeID[nStat[BlobReader.ReadInt32(14240)]][BlobReader.ReadInt32(14244)], nCode2, nCode1, speed.ToString(), "", "");

                return;
            }

            int ii = Convert.ToInt32(((Image)sender).Tag);
            switch (ii - BlobReader.ReadInt32(14248))
            {
                case 0:
                    this.imgZdn_MouseDown(sender, null);
                    break;
                case 1:
                    this.imgZup_MouseDown(sender, null);
                    break;
                case 2:
                    this.imgFdn_MouseDown(sender, null);
                    break;
                case 3:
                    this.imgFup_MouseDown(sender, null);
                    break;
                case 4:
                    this.imgIdn_MouseDown(sender, null);
                    break;
                case 5:
                    this.imgIup_MouseDown(sender, null);
                    break;
            }

        }

        /// <summary>
        /// Release handler for the PTZ_ZFI images; all of its work is done in StopZoomFocus.
        /// </summary>
        private void PTZ_ZFI_UP(object sender, MouseButtonEventArgs e)
        {
            StopZoomFocus(sender);
        }

        /// <summary>
        /// Sends a follow-up command for the released image only when the camera combo index equals
        /// one stored value; otherwise it does nothing beyond InitializeConfigOcx and the
        /// connection check, which can still show a message.
        /// </summary>
        private void StopZoomFocus(object sender)
        {
            InitializeConfigOcx();

            // Unlike the press handlers, a matching result here has no fallback branch; nothing
            // further happens.
            if (EnsureCameraConnected() != BlobReader.ReadInt32(14252))
            {
                if (cameraComboBox.SelectedIndex == BlobReader.ReadInt32(14256))
                {
                    currentHoverId = BlobReader.ReadInt32(14260);
                    string nCode = StringTable.GetString(18241);

                    int i = Convert.ToInt32(((Image)sender).Tag);
                    switch (i - BlobReader.ReadInt32(14264))
                    {
                        case 0:
                            nCode = StringTable.GetString(18241);
                            break;
                        case 1:
                            nCode = StringTable.GetString(18274);
                            break;
                        case 2:
                            nCode = StringTable.GetString(18289);
                            break;
                        case 3:
                            nCode = StringTable.GetString(18308);
                            break;
                        case 4:
                            nCode = StringTable.GetString(18325);
                            break;
                        case 5:
                            nCode = StringTable.GetString(18346);
                            break;
                    }

                    // The command string choices mirror PTZ_ZFI's second switch, but the second
                    // argument is a fixed string instead of the combo-dependent one and the speed
                    // is left empty.
                    cameraClient.DownloadPage(cameraSqeID[nStat[BlobReader.ReadInt32(14268)]][BlobReader.ReadInt32(14272)], nCode, StringTable.GetString(18223), "", "", "");
                }
            }
        }

        /// <summary>
        /// Handles the two preset panels: Tag offsets 0 and 1 select the go and set paths, and the
        /// preset value is taken from valueTextBox.Text exactly as typed.
        /// </summary>
        private void PTZ_PST(object sender, MouseButtonEventArgs e)
        {

            // The sender is cast to DockPanel here, not Image, so these handlers must be wired
            // only to DockPanel elements.
            int n1 = Convert.ToInt32(((DockPanel)sender).Tag);
            switch (n1 - BlobReader.ReadInt32(14276))
            {
                case 0:
                    ResetPresetGoBrush();
                    break;
                case 1:
                    InitPresetSet();
                    break;
            }

            InitializeConfigOcx();

            if (EnsureCameraConnected() != BlobReader.ReadInt32(14280))
            {
                int i = Convert.ToInt32(((DockPanel)sender).Tag);
                switch (i - BlobReader.ReadInt32(14284))
                {
                    case 0:
                        // Offset 0 uses the same command string as PTZ_HOME, with the text box
                        // value in place of PTZ_HOME's fixed fourth argument.
                        cameraClient.DownloadPage(cameraSqeID[nStat[BlobReader.ReadInt32(14288)]][BlobReader.ReadInt32(14292)], StringTable.GetString(18269), "", "", valueTextBox.Text, "");
                        break;
                    case 1:
                        cameraClient.DownloadPage(cameraSqeID[nStat[BlobReader.ReadInt32(14296)]][BlobReader.ReadInt32(14300)], StringTable.GetString(18365), "", "", valueTextBox.Text, "");
                        break;
                }
                return;
            }

            int ii = Convert.ToInt32(((DockPanel)sender).Tag);
            switch (ii - BlobReader.ReadInt32(14304))
            {
                case 0:
                    this.Preset_go_MouseDown(sender, null);
                    break;
                case 1:
                    this.Preset_set_MouseDown(sender, null);
                    break;
            }

        }

        /// <summary>
        /// Decides whether a remote command can be sent and returns one of several stored values;
        /// callers send whenever the result differs from their own stored comparison value and use
        /// the local fallback when it matches.
        /// </summary>
        private int EnsureCameraConnected()
        {
            // rtIdx is returned on the success path, but it is also compared with a stored value
            // below, so that path is reachable only when those two stored values differ.
            int rtIdx = BlobReader.ReadInt32(14308);

            // When the nStat slot does not hold the expected value, no client work is done; the
            // user gets either the no-camera reset or the unsupported message.
            if (nStat[BlobReader.ReadInt32(14312)] == BlobReader.ReadInt32(14316))
            {
                if (rtIdx != BlobReader.ReadInt32(14320))
                {
                    // Both the camera row and its field must be non-null before any conversion,
                    // since Convert.ToInt32 below is applied to that field.
                    if (cameraSqeID[nStat[BlobReader.ReadInt32(14324)]] != null && cameraSqeID[nStat[BlobReader.ReadInt32(14328)]][BlobReader.ReadInt32(14332)] != null)
                    {
                        // A field equal to this string returns early without touching cameraClient
                        // or baudSetting.
                        if (string.Compare(cameraSqeID[nStat[BlobReader.ReadInt32(14336)]][BlobReader.ReadInt32(14340)], StringTable.GetString(6953)) == 0)
                        {
                            return BlobReader.ReadInt32(14344);
                        }

                        // The client is rebuilt only when the field's integer value differs from
                        // the cached baudSetting, so repeated presses on the same camera reuse the
                        // existing client; a non-numeric field throws FormatException here.
                        if (Convert.ToInt32(cameraSqeID[nStat[BlobReader.ReadInt32(14348)]][BlobReader.ReadInt32(14352)]) != baudSetting)
                        {
                            cameraClient = new ConfigDownloader(mConfigOcx);

                            // Device info is looked up by that same integer, and the returned
                            // array must have enough elements for every index read below.
                            string[] ptzArr = deviceInfo.get_device_info(Convert.ToInt32(cameraSqeID[nStat[BlobReader.ReadInt32(14356)]][BlobReader.ReadInt32(14360)]), BlobReader.ReadInt32(14364), BlobReader.ReadInt32(14368) != 0);

                            // A zero in the checked element returns before Configure and leaves
                            // baudSetting unchanged, so the next call rebuilds the client and
                            // queries the device info again.
                            if (Convert.ToInt32(ptzArr[BlobReader.ReadInt32(14372)]) == 0)
                            {
                                return BlobReader.ReadInt32(14376);
                            }

                            // Configure receives four elements of the device info array, and
                            // baudSetting is cached only after this call returns.
                            cameraClient.Configure(ptzArr[BlobReader.ReadInt32(14380)], ptzArr[BlobReader.ReadInt32(14384)], ptzArr[BlobReader.ReadInt32(14388)], ptzArr[BlobReader.ReadInt32(14392)]);
                            baudSetting = Convert.ToInt32(cameraSqeID[nStat[BlobReader.ReadInt32(14396)]][BlobReader.ReadInt32(14400)]);
                        }

                        return rtIdx;
                    }

                    // Reached when the camera row or its field is null.
                    ResetPanelVisibility();
                    return BlobReader.ReadInt32(14404);
                }

                ResetPanelVisibility();
                return BlobReader.ReadInt32(14408);
            }

            // In this branch a null camera row counts as no camera, while a non-null row is
            // reported with the unsupported message.
            if (cameraSqeID[nStat[BlobReader.ReadInt32(14412)]] == null)
            {
                ResetPanelVisibility();
            }
            else
            {
                System.Windows.MessageBoxResult msgResult;
                // The message is the resource text joined with a string-table suffix, shown
                // modally over this window.
                msgResult = System.Windows.MessageBox.Show(this, string.Concat(Properties.Resources.PTZ_NOT_SUPPORTED_MSG, StringTable.GetString(452)));
            }

            // Both outcomes of this branch end with the same stored return value.
            return BlobReader.ReadInt32(14416);
        }

        /// <summary>
        /// Tells the user no camera is available, then sets the expanded state of three expanders.
        /// </summary>
        private void ResetPanelVisibility()
        {
            System.Windows.MessageBoxResult msgResult;
            msgResult = System.Windows.MessageBox.Show(this, string.Concat(Properties.Resources.NO_CAMERA_MSG, StringTable.GetString(18372)));

            // Each stored integer becomes IsExpanded by treating nonzero as true, so a stored 0
            // collapses that expander.
            emapExpander.IsExpanded = BlobReader.ReadInt32(14420) != 0;
            playbackExpander.IsExpanded = BlobReader.ReadInt32(14424) != 0;
            alarmExpander.IsExpanded = BlobReader.ReadInt32(14428) != 0;
        }

    }
}
