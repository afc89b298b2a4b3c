/*
 * Handles part of the main window's live-view controls. It sends time and date format choices to
 * every open live sub-window and to the device, drives a volume slider and speaker icon against
 * the viewer control, and swaps the button images of the layout buttons on hover and click. Most
 * handlers call InitializeViewer first and then act on m_view_ocx, some only when an nStat entry
 * matches a value from BlobReader. The fields audioDragState and hoverState carry state between
 * the mouse handlers, so a MouseDown decides which image the later Leave and Move events show.
 */
using System;
using System.Windows;
using System.Windows.Forms.Integration;
using VersionChecker;
using System.Windows.Media;
using System.Windows.Interop;
using System.Windows.Controls;
using System.Windows.Input;
using System.Net.NetworkInformation;
using AlarmServerModule;
using System.Windows.Threading;
using App.Holders;
namespace WpfApplication1
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    using System.Windows.Media;
    using System.Windows.Input;

    public partial class MainWindow : Window, IComponentConnector
    {
        /// <summary>
        /// Prepares the viewer, then reads a registry setting through deviceInfo and picks one of
        /// two OSD overlay modes from it; any other value is logged instead of applied.
        /// </summary>
        private void InitializeDevice()
        {
            this.InitializeViewer(BlobReader.ReadInt32(17356));
            // The starting value is overwritten by TryParse, which sets num to 0 when the setting
            // does not parse, so an unparsable setting takes the first branch below.
            int num = BlobReader.ReadInt32(17360);
            bool flag  = int.TryParse(this.deviceInfo.get_RegSettings(StringTable.GetString(6815), BlobReader.ReadInt32(17364)), out num);
            if (num == 0)
            {
                int num3  = this.m_view_ocx.SetOsdOverlay(BlobReader.ReadInt32(17368));
            }
            else if (num == BlobReader.ReadInt32(17372))
            {
                int num4  = this.m_view_ocx.SetOsdOverlay(BlobReader.ReadInt32(17376));
            }
            else
            {
                // The rejected value is logged between two string-table fragments so the log shows
                // exactly what was read.
                this.RtspPort_toLog(StringTable.GetString(6840), string.Concat(StringTable.GetString(6851), num.ToString(), StringTable.GetString(6950)));
            }
        }

        /// <summary>
        /// Starts from a flag read from BlobReader and scans cameraSqeID for the first non-null row
        /// whose entry at a fixed index is non-empty; that row sets a second flag value and ends
        /// the scan.
        /// </summary>
        private bool CheckCameraSequence()
        {
            bool flag  = BlobReader.ReadInt32(17380) != 0;
            string[] strArray;
            string[][] sequences = this.cameraSqeID;
            for (int i = BlobReader.ReadInt32(17384); i < sequences.Length; i += BlobReader.ReadInt32(17396))
            {
                strArray  = sequences[i];
                if (strArray != null)
                {
                    if (!string.IsNullOrEmpty(strArray[BlobReader.ReadInt32(17388)]))
                    {
                        flag  = BlobReader.ReadInt32(17392) != 0;
                        break;
                    }
                }
            }
            // Checked after the loop, so a non-empty mainTabControl decides the result whatever
            // the scan found.
            if (this.mainTabControl.Items.Count != 0)
            {
                flag  = BlobReader.ReadInt32(17400) != 0;
            }
            return flag;
        }

        /// <summary>
        /// Applies digital zoom to the viewer index stored in an nStat entry; the two-argument
        /// overload below lets the caller pass the index directly.
        /// </summary>
        private void SetViewValue(int value)
        {
            this.InitializeViewer(BlobReader.ReadInt32(17404));
            // The zoom call is skipped when the viewer control has been disposed.
            if (!this.m_view_ocx.IsDisposed)
            {
                int num  = this.m_view_ocx.SetDigitalZoomIn(this.nStat[BlobReader.ReadInt32(17408)], value);
            }
        }

        private void SetViewValue(int value, int index)
        {
            this.InitializeViewer(BlobReader.ReadInt32(17412));
            if (!this.m_view_ocx.IsDisposed)
            {
                int num  = this.m_view_ocx.SetDigitalZoomIn(index, value);
            }
        }

        /// <summary>
        /// Stores the selected time format in activeMode, copies it to each live sub-window's
        /// time_Index_format, and then may report it to the device.
        /// </summary>
        private void Time_Format_selectchange(object sender, SelectionChangedEventArgs e)
        {
            if (this.liveWindows != null)
            {
                this.activeMode = this.timeFormatBox.SelectedIndex;
                // str holds the dvID of the last window whose format was set. If dvIDs are 3, 5
                // and 7 and the third window throws, the log names 5. If the first window fails,
                // the log holds an empty id.
                string str  = "";
                try
                {
                    sub_live_wiondows_info window;
                    sub_live_wiondows_info[] windows = this.liveWindows.ToArray();
                    for (int i = BlobReader.ReadInt32(17416); i < windows.Length; i += BlobReader.ReadInt32(17420))
                    {
                        window = windows[i];
                        window.pSubWin.time_Index_format = this.activeMode;
                        int num  = window.dvID;
                        str  = num.ToString();
                    }
                }
                catch (Exception exception)
                {
                    this.RtspPort_toLog(StringTable.GetString(8042), string.Concat(StringTable.GetString(23376), str, StringTable.GetString(8114), exception.Message));
                }
                // The device is told only when this nStat entry is non-zero; the sub-windows have
                // already been updated either way.
                if (this.nStat[BlobReader.ReadInt32(17424)] != 0)
                {
                    int num2  = this.deviceInfo.dateTimeFormatOP(BlobReader.ReadInt32(17428), this.timeFormatBox.SelectedIndex);
                }
            }
        }

        /// <summary>
        /// Same flow as Time_Format_selectchange, for the date format: dateFormatIndex and each
        /// sub-window's date_Index_format are updated, then the device is told when the nStat entry
        /// is non-zero.
        /// </summary>
        private void date_Format_selectchange(object sender, SelectionChangedEventArgs e)
        {
            if (this.liveWindows != null)
            {
                this.dateFormatIndex = this.dateFormatBox.SelectedIndex;
                string str  = "";
                try
                {
                    sub_live_wiondows_info window;
                    sub_live_wiondows_info[] windows = this.liveWindows.ToArray();
                    for (int i = BlobReader.ReadInt32(17432); i < windows.Length; i += BlobReader.ReadInt32(17436))
                    {
                        window = windows[i];
                        window.pSubWin.date_Index_format = this.dateFormatIndex;
                        int num  = window.dvID;
                        str  = num.ToString();
                    }
                }
                catch (Exception exception)
                {
                    this.RtspPort_toLog(StringTable.GetString(8042), string.Concat(StringTable.GetString(23457), str, StringTable.GetString(8114), exception.Message));
                }
                if (this.nStat[BlobReader.ReadInt32(17440)] != 0)
                {
                    int num2  = this.deviceInfo.dateTimeFormatOP(BlobReader.ReadInt32(17444), this.dateFormatBox.SelectedIndex);
                }
            }
        }

        /// <summary>
        /// Restores the resting speaker icon. The two images are the same ones MouseDown and
        /// slider_VoiceChange assign, so the icon after leaving matches the state they last
        /// recorded.
        /// </summary>
        private void img_audio_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (this.audioDragState == BlobReader.ReadInt32(17448))
            {
                this.audioImage.Source = (ImageSource) this.imageConverter.ConvertFrom(StringTable.GetString(6236));
            }
            else
            {
                this.audioImage.Source = (ImageSource) this.imageConverter.ConvertFrom(StringTable.GetString(6355));
            }
        }

        /// <summary>
        /// Toggles the speaker state from the current slider value, then moves the slider between a
        /// fixed value and the value kept in savedVolume.
        /// </summary>
        private void img_audio_MouseDown(object sender, MouseButtonEventArgs e)
        {
            this.InitializeViewer(BlobReader.ReadInt32(17452));
            int num  = (int) this.PositionSlider.Value;
            // A slider value of 0 always takes this branch, so a zero volume never reaches
            // SetAudioVolume from this handler.
            if (this.audioDragState == BlobReader.ReadInt32(17456) || num == 0)
            {
                this.audioImage.Source = (ImageSource) this.imageConverter.ConvertFrom(StringTable.GetString(6355));
                this.audioDragState = BlobReader.ReadInt32(17460);
            }
            else if (this.audioDragState == 0 || num > BlobReader.ReadInt32(17464))
            {
                this.audioImage.Source = (ImageSource) this.imageConverter.ConvertFrom(StringTable.GetString(6236));
                this.audioDragState = BlobReader.ReadInt32(17468);
                int num2  = num;
                if (this.nStat[BlobReader.ReadInt32(17472)] == BlobReader.ReadInt32(17476))
                {
                    int num3  = this.m_view_ocx.SetAudioVolume(num2);
                }
            }
            // Runs after the state branches whichever one was taken. The current value is saved
            // before the slider is moved, and a later click with the slider at the compared value
            // puts the saved value back.
            if (this.PositionSlider.Value != BlobReader.ReadDouble(17480))
            {
                this.savedVolume = this.PositionSlider.Value;
                this.PositionSlider.Value = BlobReader.ReadDouble(17488);
            }
            else
            {
                this.PositionSlider.Value = this.savedVolume;
            }
        }

        private void img_audio_MouseUp(object sender, MouseButtonEventArgs e)
        {
        }

        /// <summary>
        /// Hover images chosen by audioDragState. They are a different pair from the ones
        /// MouseLeave uses, so moving over the icon and leaving it show distinct images for each
        /// state.
        /// </summary>
        private void img_audio_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.audioDragState == BlobReader.ReadInt32(17496))
            {
                this.audioImage.Source = (ImageSource) this.imageConverter.ConvertFrom(StringTable.GetString(5996));
            }
            else
            {
                this.audioImage.Source = (ImageSource) this.imageConverter.ConvertFrom(StringTable.GetString(6115));
            }
        }

        /// <summary>
        /// Maps the slider value to a speaker state and icon by range. Values at or below the first
        /// bound get one state, and values above the second bound up to the third get the other.
        /// Values outside both ranges leave the state and icon unchanged. The volume goes to the
        /// viewer only when the nStat entry matches.
        /// </summary>
        public void slider_VoiceChange(object sender, RoutedEventArgs e)
        {
            this.InitializeViewer(BlobReader.ReadInt32(17500));
            int num  = (int) this.PositionSlider.Value;
            if (num <= BlobReader.ReadInt32(17504))
            {
                this.audioDragState = BlobReader.ReadInt32(17508);
                this.audioImage.Source = (ImageSource) this.imageConverter.ConvertFrom(StringTable.GetString(6355));
                int num2  = num;
                if (this.nStat[BlobReader.ReadInt32(17512)] == BlobReader.ReadInt32(17516))
                {
                    int num3  = this.m_view_ocx.SetAudioVolume(num2);
                }
            }

            else if ((num > BlobReader.ReadInt32(17520)) && (num <= BlobReader.ReadInt32(17524)))
            {
                this.audioDragState = BlobReader.ReadInt32(17528);
                this.audioImage.Source = (ImageSource) this.imageConverter.ConvertFrom(StringTable.GetString(6236));
                int num4  = num;
                if (this.nStat[BlobReader.ReadInt32(17532)] == BlobReader.ReadInt32(17536))
                {
                    int num5  = this.m_view_ocx.SetAudioVolume(num4);
                }
            }
        }

        /// <summary>
        /// With hoverState 0 this shows the same image img1ch_MouseDown assigns, so leaving after a
        /// click keeps the clicked look.
        /// </summary>
        private void img1ch_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (this.hoverState == 0)
            {
                this.FrameImage.Source = (ImageSource)this.imageConverter.ConvertFrom(StringTable.GetString(908));
            }
            else
            {
                this.FrameImage.Source = (ImageSource)this.imageConverter.ConvertFrom(StringTable.GetString(1019));
            }

        }

        /// <summary>
        /// Resets every layout button image to its resting image, marks the single-channel button
        /// as chosen in hoverState, and switches layout through GetTabIndex.
        /// </summary>
        private void img1ch_MouseDown(object sender, MouseButtonEventArgs e)
        {
            this.FrameImage.Source = (ImageSource)this.imageConverter.ConvertFrom(StringTable.GetString(908));
            this.Channel4Image.Source = (ImageSource)this.imageConverter.ConvertFrom(StringTable.GetString(1130));
            this.Channel9Image.Source = (ImageSource)this.imageConverter.ConvertFrom(StringTable.GetString(1241));
            this.Channel16Image.Source = (ImageSource)this.imageConverter.ConvertFrom(StringTable.GetString(1352));
            this.Channel25Image.Source = (ImageSource)this.imageConverter.ConvertFrom(StringTable.GetString(1465));
            this.Img36chImage.Source = (ImageSource)this.imageConverter.ConvertFrom(StringTable.GetString(1578));
            this.Img64chImage.Source = (ImageSource)this.imageConverter.ConvertFrom(StringTable.GetString(1691));
            this.hoverState = BlobReader.ReadInt32(17540);

            // The wait cursor covers only the GetTabIndex call, which runs on the UI thread.
            // Setting Cursor to null afterwards lets the window use its inherited cursor again.
            this.Cursor = Cursors.Wait;

            int num = this.GetTabIndex(BlobReader.ReadInt32(17544), BlobReader.ReadInt32(17548));
            this.Cursor = null;

            // Gives the window focus again after the click on the image.
            bool res = this.Focus();
        }

        /// <summary>
        /// Shows the same image MouseMove uses when hoverState is non-zero.
        /// </summary>
        private void img1ch_MouseUp(object sender, MouseButtonEventArgs e)
        {
            this.FrameImage.Source = (ImageSource)this.imageConverter.ConvertFrom(StringTable.GetString(1804));
        }

        /// <summary>
        /// The hover image depends on whether the single-channel button is currently chosen.
        /// </summary>
        private void img1ch_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.hoverState == 0)
            {
                this.FrameImage.Source = (ImageSource)this.imageConverter.ConvertFrom(StringTable.GetString(1915));
            }
            else
            {
                this.FrameImage.Source = (ImageSource)this.imageConverter.ConvertFrom(StringTable.GetString(1804));
            }
        }
        /// <summary>
        /// Same pattern for the four-channel button, except hoverState is compared with a value
        /// from BlobReader rather than 0; every other state shows the resting image that
        /// img1ch_MouseDown assigns.
        /// </summary>
        private void img4ch_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (this.hoverState == BlobReader.ReadInt32(17552))
            {
                this.Channel4Image.Source = (ImageSource)this.imageConverter.ConvertFrom(StringTable.GetString(2026));
            }
            else
            {
                this.Channel4Image.Source = (ImageSource)this.imageConverter.ConvertFrom(StringTable.GetString(1130));
            }
        }
    }


}
