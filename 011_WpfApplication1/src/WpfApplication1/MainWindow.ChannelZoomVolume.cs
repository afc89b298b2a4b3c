/*
 * Handles the zoom, audio and channel-1 image buttons of the main window and passes the resulting
 * commands to the view control in m_view_ocx. The handlers swap button images through
 * imageConverter and read their numbers and image paths from EmbeddedData and EmbeddedStrings.
 * Button state lives in the fields channelId, audioState and currentStep2. The zoom handler
 * records each window's zoom flag in cameraItems through UpdateChannel, and RefreshChannels later
 * replays those entries through SetViewValue and then empties the list. Several methods call
 * InitializeViewOcx before using the control, while both SetViewValue overloads skip the call when
 * m_view_ocx is null.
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
    public partial class MainWindow
    {
        /// <summary>
        /// Replaces the first cameraItems entry whose playCH equals callobj.playCH, or appends
        /// callobj when none matches. The new object always goes to the end of the list, so the
        /// list keeps one entry per playCH as long as every addition comes through here.
        /// </summary>
        private void UpdateChannel(ViewOptions callobj)
        {
            ViewOptions currCallObj = null;
            foreach (ViewOptions obj in cameraItems)
            {
                if (obj.playCH == callobj.playCH)
                {
                    currCallObj = obj;
                    break;
                }

            }

            if (currCallObj != null)
            {
                bool isSuccess = cameraItems.Remove(currCallObj);
            }


            cameraItems.Add(callobj);
        }

        /// <summary>
        /// When initialized is set, the call only reloads that flag from EmbeddedData and returns,
        /// leaving cameraItems untouched. Otherwise it sends a switch value to each saved entry's
        /// window (playCH), resets the zoom image through SetStatusImage and empties the list.
        /// </summary>
        private void RefreshChannels()
        {
            if (initialized)
            {
                initialized = EmbeddedData.ReadInt32(4312) != 0;
                return;
            }

            foreach (ViewOptions callobj in cameraItems)
            {
                SetViewValue(EmbeddedData.ReadInt32(4316), callobj.playCH);
            }

            SetStatusImage(EmbeddedData.ReadInt32(4320));

            // Clear comes after the loop because changing cameraItems while a foreach is
            // enumerating it would throw InvalidOperationException.
            cameraItems.Clear();
        }

        /// <summary>
        /// Refuses to act while a RowCounts value is above a configured limit; the message asks the
        /// user to close windows before stretching. Otherwise it takes the saved zoom flag from
        /// FindOrCreateRecord. When not zoomed, it either asks the user to select a window or zooms
        /// in. When zoomed, it zooms back out. Any other window count gets a message that only a
        /// single window is allowed.
        /// </summary>
        void img_zoom_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if ((int) RowCounts.GetValue(EmbeddedData.ReadInt32(4324)) > EmbeddedData.ReadInt32(4328))
            {
                var result = MessageBox.Show(this, "请先关闭窗口在拉伸！");
                return;
            }

            ViewOptions callobj = FindOrCreateRecord();
            // channelId is shared with img_zoom_MouseMove, which picks its hover image from it, so
            // it has to hold the current record's flag before the branches below change it.
            channelId = callobj.checkZoom;

            if (channelId == 0 && RowCounts[EmbeddedData.ReadInt32(4332)] == 0)
            {
                MessageBoxResult result = MessageBox.Show(this, "请先选择窗口！");
            }
            else if (channelId == 0 && RowCounts[EmbeddedData.ReadInt32(4336)] == EmbeddedData.ReadInt32(4340))
            {
                Channel5Image.Source = (ImageSource) imageConverter.ConvertFromString(EmbeddedStrings.ReadString(7081));
                SetViewValue(EmbeddedData.ReadInt32(4344));
                // channelId is 0 in this branch, so adding works like assigning: 0 plus the read
                // value gives that value.
                channelId += EmbeddedData.ReadInt32(4348);
            }
            else if (channelId != 0 && RowCounts[EmbeddedData.ReadInt32(4352)] == EmbeddedData.ReadInt32(4356))
            {
                Channel5Image.Source = (ImageSource)imageConverter.ConvertFromString(EmbeddedStrings.ReadString(7194));
                SetViewValue(EmbeddedData.ReadInt32(4360));
                channelId = EmbeddedData.ReadInt32(4364);
            }
            else
            {
                MessageBoxResult result = MessageBox.Show(this, "窗口个数必须为单窗口！");
            }

            //更新ViewOptions是否为可启用的状态信息
            callobj.checkZoom = channelId;
            // This runs on every branch, including the ones that only show a message. In those
            // cases checkZoom gets back the value FindOrCreateRecord returned.
            UpdateChannel(callobj);
        }

        /// <summary>
        /// Values 1, 2 and 3 show the image used when zooming in. Values 0 and every other value,
        /// negatives included, show the image used when zooming out.
        /// </summary>
        private void SetStatusImage(int state)
        {
            int temp = state;
            switch(temp)
            {
                case 1:
                case 2:
                case 3:
                    Channel5Image.Source = (ImageSource)imageConverter.ConvertFromString(EmbeddedStrings.ReadString(7081));
                    break;
                case 0:
                default:
                    Channel5Image.Source = (ImageSource)imageConverter.ConvertFromString(EmbeddedStrings.ReadString(7194));
                    break;
            }
 
        }

        void img_zoom_MouseUp(object sender, MouseButtonEventArgs e)
        {

        }

        /// <summary>
        /// The hover image depends only on whether channelId is non-zero, that is, on the zoom
        /// state left by the last click.
        /// </summary>
        void img_zoom_MouseMove(object sender, MouseEventArgs e)
        {
            if (channelId != 0)
            {
                Channel5Image.Source = (ImageSource)imageConverter.ConvertFromString(EmbeddedStrings.ReadString(7307));
            }
            else
            {
                Channel5Image.Source = (ImageSource)imageConverter.ConvertFromString(EmbeddedStrings.ReadString(7420));
            }
        }

        /// <summary>
        /// currentPage is stored only after the control has been sent PrevCmd with the same index.
        /// </summary>
        private void SetCurrentPage(int index)
        {
            InitializeViewOcx();

            int iDevice = m_view_ocx.PrevCmd(index);
            currentPage = index;

        }

        /// <summary>
        /// Unlike SetCurrentPage, this does not call InitializeViewOcx, so the control must already
        /// exist from an earlier call.
        /// </summary>
        private void SendViewCommand(int index)
        {
            int result = m_view_ocx.SetYKCmd(index);   
        }

        /// <summary>
        /// Flips currentStep2 between two configured values depending on whether it was zero. If
        /// the selected device has no usable CameraTable row, it resets the step, shows the help
        /// image, opens the dialog with fixed arguments and reports that no audio or video data was
        /// decoded. Otherwise the dialog gets the device index, the step and a row count from the
        /// device info.
        /// </summary>
        private void ToggleZoom()
        {
            InitializeViewOcx();

            if (currentStep2 == 0)
            {
                currentStep2 = EmbeddedData.ReadInt32(4368);
            }
            else
            {
                currentStep2 = EmbeddedData.ReadInt32(4372);
            }

            int iDevice = RowCounts[EmbeddedData.ReadInt32(4376)];
            // The null test comes first so that || short-circuits before a missing row is indexed.
            if (CameraTable[iDevice] == null || System.Convert.ToInt32(CameraTable[iDevice][EmbeddedData.ReadInt32(4380)]) == EmbeddedData.ReadInt32(4384))
            {
                currentStep2 = EmbeddedData.ReadInt32(4388);
                helpImage.Source = (ImageSource)imageConverter.ConvertFromString(EmbeddedStrings.ReadString(6379));
                int iRet = m_view_ocx.ShowFileCtrlDlg(EmbeddedData.ReadInt32(4392), EmbeddedData.ReadInt32(4396),
                    EmbeddedData.ReadInt32(4400), EmbeddedData.ReadInt32(4404));
                MessageBoxResult result = MessageBox.Show(this, "没有解码到音视频数据");
                return;
            }

            // Convert.ToInt32 on the chosen element throws FormatException when that element is
            // not numeric text.
            string[] pszElement = deviceInfo.get_device_info(System.Convert.ToInt32(CameraTable[iDevice][EmbeddedData.ReadInt32(4408)]),
                EmbeddedData.ReadInt32(4412), EmbeddedData.ReadInt32(4416) != 0);
            int totalrows = System.Convert.ToInt32(pszElement[EmbeddedData.ReadInt32(4420)]);
            int result2 = m_view_ocx.ShowFileCtrlDlg(iDevice, currentStep2, EmbeddedData.ReadInt32(4424), totalrows);

        }

        /// <summary>
        /// TryParse always overwrites iDevice, so the value set just before is never used. A
        /// missing or unparsable registry setting such as "abc" makes TryParse return false and
        /// leaves iDevice at 0, which takes the first CfgCmd branch just as a stored 0 would. Any
        /// value that matches neither branch is shown in the caption of a message box.
        /// </summary>
        private void QueryDeviceStatus()
        {

            InitializeViewOcx();

            int iDevice = EmbeddedData.ReadInt32(4428);
            bool result = int.TryParse(deviceInfo.get_RegSettings(EmbeddedStrings.ReadString(7533), EmbeddedData.ReadInt32(4432)), out iDevice);

            if (iDevice == 0)
            {
                int iRet = m_view_ocx.CfgCmd(EmbeddedData.ReadInt32(4436));
                return;
            }

            if (iDevice == EmbeddedData.ReadInt32(4440))
            {
                int iRet2 = m_view_ocx.CfgCmd(EmbeddedData.ReadInt32(4444));
                return;
            }

            MessageBox.Show(this, EmbeddedStrings.ReadString(30), EmbeddedStrings.ReadString(7558) + iDevice.ToString() + EmbeddedStrings.ReadString(832));
        }

        /// <summary>
        /// Targets the window chosen by a RowCounts entry; the two-argument overload lets the
        /// caller name the window, as RefreshChannels does with playCH. Before the control exists,
        /// both overloads drop the command without notice.
        /// </summary>
        private void SetViewValue(int index)
        {

            if (m_view_ocx != null)
            {
                int nStat = m_view_ocx.SetSwitchCmd(RowCounts[EmbeddedData.ReadInt32(4448)], index);
            }
        }

        private void SetViewValue(int index, int wSwitchWindowsIndex)
        {
            if (m_view_ocx != null)
            {
                int nStat = m_view_ocx.SetSwitchCmd(wSwitchWindowsIndex, index);
            }
        }


        void img_audio_MouseLeave(object sender, MouseEventArgs e)
        {
            if (audioState == EmbeddedData.ReadInt32(4452))
            {
                imgAudio.Source = (ImageSource)imageConverter.ConvertFromString(EmbeddedStrings.ReadString(7657));
            }
            else
            {
                imgAudio.Source = (ImageSource)imageConverter.ConvertFromString(EmbeddedStrings.ReadString(7776));
            }
        }

        /// <summary>
        /// The first branch wins whenever the slider reads 0. Casting to int truncates the slider
        /// value, so 0.7 becomes 0 and also takes that branch. The volume is sent to the control
        /// only when a RowCounts entry equals its configured value.
        /// </summary>
        void img_audio_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // The control must exist before SetAudioVolume is called below.
            InitializeViewOcx();

            int val_s = (int) PositionSlider.Value;
            if (audioState == EmbeddedData.ReadInt32(4456) || val_s == 0)
            {
                imgAudio.Source = (ImageSource)imageConverter.ConvertFromString(EmbeddedStrings.ReadString(7776));
                audioState = EmbeddedData.ReadInt32(4460);
            }
            else if (audioState == 0 || val_s > EmbeddedData.ReadInt32(4464))
            {
                imgAudio.Source = (ImageSource)imageConverter.ConvertFromString(EmbeddedStrings.ReadString(7657));
                audioState = EmbeddedData.ReadInt32(4468);
                int nVol = val_s;
                if (RowCounts[EmbeddedData.ReadInt32(4472)] == EmbeddedData.ReadInt32(4476))
                {
                    int nStat = m_view_ocx.SetAudioVolume(nVol);
                }
            }

            // This runs after either branch on every click. If the slider is not at the configured
            // value, the current value is saved in savedVolume and the slider is moved. Otherwise
            // the saved value is put back.
            if (PositionSlider.Value != EmbeddedData.ReadDouble(4480))
            {
                savedVolume = PositionSlider.Value;
                PositionSlider.Value = EmbeddedData.ReadDouble(4488);
            }
            else
            {
                PositionSlider.Value = savedVolume;
            }
        }

        void img_audio_MouseUp(object sender, MouseButtonEventArgs e)
        {

        }

        void img_audio_MouseMove(object sender, MouseEventArgs e)
        {
            if (audioState == EmbeddedData.ReadInt32(4496))
            {
                imgAudio.Source = (ImageSource)imageConverter.ConvertFromString(EmbeddedStrings.ReadString(7897));

            }
            else
            {
                imgAudio.Source = (ImageSource)imageConverter.ConvertFromString(EmbeddedStrings.ReadString(8016));
            }
        }

        /// <summary>
        /// The slider value is truncated and sorted into two configured ranges, each setting
        /// audioState, the icon and the control volume. A value above the upper limit of the second
        /// range leaves all three unchanged.
        /// </summary>
        public void slider_VoiceChange(object sender, RoutedEventArgs e)
        {
            InitializeViewOcx();

            int value = (int) PositionSlider.Value;
            if (value <= EmbeddedData.ReadInt32(4500))
            {
                audioState = EmbeddedData.ReadInt32(4504);
                imgAudio.Source = (ImageSource)imageConverter.ConvertFromString(EmbeddedStrings.ReadString(7776));
                int nVol = value;
                if (RowCounts[EmbeddedData.ReadInt32(4508)] == EmbeddedData.ReadInt32(4512))
                {
                    int nStat = m_view_ocx.SetAudioVolume(nVol);
                }
            }
            else if (value > EmbeddedData.ReadInt32(4516) && value <= EmbeddedData.ReadInt32(4520))
            {
                audioState = EmbeddedData.ReadInt32(4524);
                imgAudio.Source = (ImageSource)imageConverter.ConvertFromString(EmbeddedStrings.ReadString(7657));
                int nVol = value;
                if (RowCounts[EmbeddedData.ReadInt32(4528)] == EmbeddedData.ReadInt32(4532))
                {
                    int nStat = m_view_ocx.SetAudioVolume(nVol);
                }
            }

        }

        /// <summary>
        /// Shows one of two images for the first channel button, depending on whether
        /// channel1Active is zero.
        /// </summary>
        void img1ch_MouseLeave(object sender, MouseEventArgs e)
        {
            if (channel1Active == 0)
            {
                Channel1Image.Source = (ImageSource)imageConverter.ConvertFromString(EmbeddedStrings.ReadString(8137));
            }
            else
            {
                Channel1Image.Source = (ImageSource)imageConverter.ConvertFromString(EmbeddedStrings.ReadString(8248));
            }
        }
    }

}
