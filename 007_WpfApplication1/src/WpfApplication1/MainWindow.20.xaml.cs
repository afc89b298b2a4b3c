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
        /// Connects to the device and sorts the outcome by the code returned in num. Zero and one
        /// other code each send their own value to the viewer. Any other code shows a message that
        /// includes num.
        /// </summary>
        private void InitializeDevice()
        {
            this.InitializeViewer(BlobReader.ReadInt32(17356));
            int num = BlobReader.ReadInt32(17360);
            // num is passed by ref, so the branches below test the code this call returns, not the
            // value read just above.
            bool flag  = SingletonHolder071.Call(InstanceHolder0802.Invoke(this.deviceInfo, StringTable.GetString(6815), BlobReader.ReadInt32(17364)), ref num);
            if (num == 0)
            {
                int num3  = SingletonHolder038.Invoke(this.m_view_ocx, BlobReader.ReadInt32(17368));
            }
            else if (num == BlobReader.ReadInt32(17372))
            {
                int num4  = SingletonHolder038.Invoke(this.m_view_ocx, BlobReader.ReadInt32(17376));
            }
            else
            {
                MessageBoxShower.Call(this, StringTable.GetString(6840), SingletonHolder125.Call(StringTable.GetString(6851), SingletonHolder0532.Call(ref num), StringTable.GetString(6950)));
            }
        }

        /// <summary>
        /// Returns the initial flag unless a sequence fails the check. The tab control test below
        /// can override the result either way.
        /// </summary>
        private bool CheckCameraSequence()
        {
            bool flag  = BlobReader.ReadInt32(17380) != 0;
            string[] strArray;
            string[][] sequences = this.cameraSqeID;
            // Null sequences are skipped. The first non-null sequence that fails the check ends
            // the loop, so later sequences are not examined. An empty array leaves the initial
            // flag in place.
            for (int i = BlobReader.ReadInt32(17384); i < sequences.Length; i += BlobReader.ReadInt32(17396))
            {
                strArray  = sequences[i];
                if (strArray != null)
                {
                    if (!SingletonHolder006.Call(strArray[BlobReader.ReadInt32(17388)]))
                    {
                        flag  = BlobReader.ReadInt32(17392) != 0;
                        break;
                    }
                }
            }
            // This runs after the loop and overrides the loop's result.
            if (InstanceHolder0032.Invoke(KnollHolder.Invoke(this.mainTabControl)) != 0)
            {
                flag  = BlobReader.ReadInt32(17400) != 0;
            }
            return flag;
        }

        /// <summary>
        /// Uses the index held in nStat. The overload below takes the index from the caller
        /// instead.
        /// </summary>
        private void SetViewValue(int value)
        {
            this.InitializeViewer(BlobReader.ReadInt32(17404));
            // Nothing is sent to the viewer when this check on it returns true.
            if (!InstanceHolder104.Invoke(this.m_view_ocx))
            {
                int num  = SingletonHolder105.Invoke(this.m_view_ocx, this.nStat[BlobReader.ReadInt32(17408)], value);
            }
        }

        private void SetViewValue(int value, int index)
        {
            this.InitializeViewer(BlobReader.ReadInt32(17412));
            if (!InstanceHolder104.Invoke(this.m_view_ocx))
            {
                int num  = SingletonHolder105.Invoke(this.m_view_ocx, index, value);
            }
        }

        /// <summary>
        /// Does nothing until liveWindows exists. Otherwise it stores the chosen index on every
        /// live window and then on the device.
        /// </summary>
        private void Time_Format_selectchange(object sender, SelectionChangedEventArgs e)
        {
            if (this.liveWindows != null)
            {
                this.activeMode = InstanceHolder1373.Invoke(this.timeFormatBox);
                // str holds the id of the last window updated. If a window throws, the message
                // names the window before it, or is empty for the first window.
                string str  = "";
                try
                {
                    sub_live_wiondows_info window;
                    sub_live_wiondows_info[] windows = SingletonHolder1452.Invoke(this.liveWindows);
                    for (int i = BlobReader.ReadInt32(17416); i < windows.Length; i += BlobReader.ReadInt32(17420))
                    {
                        window = windows[i];
                        InstanceHolder0342.Invoke(window).time_Index_format = this.activeMode;
                        int num  = WindowIdGetter.Invoke(window);
                        // The id is taken after the format is set, so str never names the window
                        // that is being updated.
                        str  = SingletonHolder0532.Call(ref num);
                    }
                }
                catch (Exception exception)
                {
                    MessageBoxShower.Call(this, StringTable.GetString(8042), HolderA138.Call(StringTable.GetString(23376), str, StringTable.GetString(8114), InstanceHolder0952.Invoke(exception)));
                }
                // The catch above does not return, so the device update is still tried after a
                // window fails.
                if (this.nStat[BlobReader.ReadInt32(17424)] != 0)
                {
                    int num2  = InstanceHolder1152.Invoke(this.deviceInfo, BlobReader.ReadInt32(17428), InstanceHolder1373.Invoke(this.timeFormatBox));
                }
            }
        }

        /// <summary>
        /// Same flow as the time format handler, applied to the date index.
        /// </summary>
        private void date_Format_selectchange(object sender, SelectionChangedEventArgs e)
        {
            if (this.liveWindows != null)
            {
                this.dateFormatIndex = InstanceHolder1373.Invoke(this.dateFormatBox);
                string str  = "";
                try
                {
                    sub_live_wiondows_info window;
                    sub_live_wiondows_info[] windows = SingletonHolder1452.Invoke(this.liveWindows);
                    for (int i = BlobReader.ReadInt32(17432); i < windows.Length; i += BlobReader.ReadInt32(17436))
                    {
                        window = windows[i];
                        InstanceHolder0342.Invoke(window).date_Index_format = this.dateFormatIndex;
                        int num  = WindowIdGetter.Invoke(window);
                        str  = SingletonHolder0532.Call(ref num);
                    }
                }
                catch (Exception exception)
                {
                    MessageBoxShower.Call(this, StringTable.GetString(8042), HolderA138.Call(StringTable.GetString(23457), str, StringTable.GetString(8114), InstanceHolder0952.Invoke(exception)));
                }
                if (this.nStat[BlobReader.ReadInt32(17440)] != 0)
                {
                    int num2  = InstanceHolder1152.Invoke(this.deviceInfo, BlobReader.ReadInt32(17444), InstanceHolder1373.Invoke(this.dateFormatBox));
                }
            }
        }

        private void img_audio_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (this.audioDragState == BlobReader.ReadInt32(17448))
            {
                SingletonHolder0832.Invoke(this.audioImage, (ImageSource) InstanceHolder1103.ConvertFrom(this.imageConverter, StringTable.GetString(6236)));
            }
            else
            {
                SingletonHolder0832.Invoke(this.audioImage, (ImageSource) InstanceHolder1103.ConvertFrom(this.imageConverter, StringTable.GetString(6355)));
            }
        }

        /// <summary>
        /// Toggles mute from the icon. num is read before the slider is changed, so the volume sent
        /// to the viewer is the value from before the click.
        /// </summary>
        private void img_audio_MouseDown(object sender, MouseButtonEventArgs e)
        {
            this.InitializeViewer(BlobReader.ReadInt32(17452));
            int num  = (int) InstanceHolder1263.Invoke(this.PositionSlider);
            // A zero volume always takes the muted path, whatever the current state.
            if (this.audioDragState == BlobReader.ReadInt32(17456) || num == 0)
            {
                SingletonHolder0832.Invoke(this.audioImage, (ImageSource) InstanceHolder1103.ConvertFrom(this.imageConverter, StringTable.GetString(6355)));
                this.audioDragState = BlobReader.ReadInt32(17460);
            }
            else if (this.audioDragState == 0 || num > BlobReader.ReadInt32(17464))
            {
                SingletonHolder0832.Invoke(this.audioImage, (ImageSource) InstanceHolder1103.ConvertFrom(this.imageConverter, StringTable.GetString(6236)));
                this.audioDragState = BlobReader.ReadInt32(17468);
                int num2  = num;
                // The volume reaches the viewer only while this nStat entry holds the expected
                // value. Otherwise only the icon and state change.
                if (this.nStat[BlobReader.ReadInt32(17472)] == BlobReader.ReadInt32(17476))
                {
                    int num3  = SingletonHolder1163.Invoke(this.m_view_ocx, num2);
                }
            }
            // The current value is saved before the slider is overwritten. A later click with the
            // slider already at that value restores the saved value. Swapping these two steps
            // would lose the volume.
            if (InstanceHolder1263.Invoke(this.PositionSlider) != BlobReader.ReadDouble(17480))
            {
                this.savedVolume = InstanceHolder1263.Invoke(this.PositionSlider);
                InstanceHolder26.Invoke(this.PositionSlider, BlobReader.ReadDouble(17488));
            }
            else
            {
                InstanceHolder26.Invoke(this.PositionSlider, this.savedVolume);
            }
        }

        private void img_audio_MouseUp(object sender, MouseButtonEventArgs e)
        {
        }

        private void img_audio_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.audioDragState == BlobReader.ReadInt32(17496))
            {
                SingletonHolder0832.Invoke(this.audioImage, (ImageSource) InstanceHolder1103.ConvertFrom(this.imageConverter, StringTable.GetString(5996)));
            }
            else
            {
                SingletonHolder0832.Invoke(this.audioImage, (ImageSource) InstanceHolder1103.ConvertFrom(this.imageConverter, StringTable.GetString(6115)));
            }
        }

        /// <summary>
        /// Keeps the icon, the state and the viewer volume in step with the slider. A value outside
        /// both ranges below leaves all three unchanged.
        /// </summary>
        public void slider_VoiceChange(object sender, RoutedEventArgs e)
        {
            this.InitializeViewer(BlobReader.ReadInt32(17500));
            int num  = (int) InstanceHolder1263.Invoke(this.PositionSlider);
            if (num <= BlobReader.ReadInt32(17504))
            {
                this.audioDragState = BlobReader.ReadInt32(17508);
                SingletonHolder0832.Invoke(this.audioImage, (ImageSource) InstanceHolder1103.ConvertFrom(this.imageConverter, StringTable.GetString(6355)));
                int num2  = num;
                if (this.nStat[BlobReader.ReadInt32(17512)] == BlobReader.ReadInt32(17516))
                {
                    int num3  = SingletonHolder1163.Invoke(this.m_view_ocx, num2);
                }
            }

            else if ((num > BlobReader.ReadInt32(17520)) && (num <= BlobReader.ReadInt32(17524)))
            {
                this.audioDragState = BlobReader.ReadInt32(17528);
                SingletonHolder0832.Invoke(this.audioImage, (ImageSource) InstanceHolder1103.ConvertFrom(this.imageConverter, StringTable.GetString(6236)));
                int num4  = num;
                if (this.nStat[BlobReader.ReadInt32(17532)] == BlobReader.ReadInt32(17536))
                {
                    int num5  = SingletonHolder1163.Invoke(this.m_view_ocx, num4);
                }
            }
        }

        /// <summary>
        /// Shows a different icon depending on whether this layout is the one selected.
        /// </summary>
        private void img1ch_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (this.hoverState == 0)
            {
                SingletonHolder0832.Invoke(this.FrameImage, (ImageSource)InstanceHolder1103.ConvertFrom(this.imageConverter, StringTable.GetString(908)));
            }
            else
            {
                SingletonHolder0832.Invoke(this.FrameImage, (ImageSource)InstanceHolder1103.ConvertFrom(this.imageConverter, StringTable.GetString(1019)));
            }

        }

        /// <summary>
        /// Resets every layout icon first, then marks this one. Setting the icons in the other
        /// order would leave the old selection highlighted.
        /// </summary>
        private void img1ch_MouseDown(object sender, MouseButtonEventArgs e)
        {
            SingletonHolder0832.Invoke(this.FrameImage, (ImageSource)InstanceHolder1103.ConvertFrom(this.imageConverter, StringTable.GetString(908)));
            SingletonHolder0832.Invoke(this.Channel4Image, (ImageSource)InstanceHolder1103.ConvertFrom(this.imageConverter, StringTable.GetString(1130)));
            SingletonHolder0832.Invoke(this.Channel9Image, (ImageSource)InstanceHolder1103.ConvertFrom(this.imageConverter, StringTable.GetString(1241)));
            SingletonHolder0832.Invoke(this.Channel16Image, (ImageSource)InstanceHolder1103.ConvertFrom(this.imageConverter, StringTable.GetString(1352)));
            SingletonHolder0832.Invoke(this.Channel25Image, (ImageSource)InstanceHolder1103.ConvertFrom(this.imageConverter, StringTable.GetString(1465)));
            SingletonHolder0832.Invoke(this.Img36chImage, (ImageSource)InstanceHolder1103.ConvertFrom(this.imageConverter, StringTable.GetString(1578)));
            SingletonHolder0832.Invoke(this.Img64chImage, (ImageSource)InstanceHolder1103.ConvertFrom(this.imageConverter, StringTable.GetString(1691)));
            this.hoverState = BlobReader.ReadInt32(17540);

            // The value set here is cleared with null right after GetTabIndex, so it applies only
            // to that call.
            SingletonHolder38.Call(this, InstanceHolder061.Call());

            int num = this.GetTabIndex(BlobReader.ReadInt32(17544), BlobReader.ReadInt32(17548));
            SingletonHolder38.Call(this, null);

            bool res = HolderA014.Call(this);
        }

        /// <summary>
        /// Uses the same icon that mouse move shows once this layout is selected.
        /// </summary>
        private void img1ch_MouseUp(object sender, MouseButtonEventArgs e)
        {
            SingletonHolder0832.Invoke(this.FrameImage, (ImageSource)InstanceHolder1103.ConvertFrom(this.imageConverter, StringTable.GetString(1804)));
        }

        private void img1ch_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.hoverState == 0)
            {
                SingletonHolder0832.Invoke(this.FrameImage, (ImageSource)InstanceHolder1103.ConvertFrom(this.imageConverter, StringTable.GetString(1915)));
            }
            else
            {
                SingletonHolder0832.Invoke(this.FrameImage, (ImageSource)InstanceHolder1103.ConvertFrom(this.imageConverter, StringTable.GetString(1804)));
            }
        }
        /// <summary>
        /// Same hover rule as the single-channel button, keyed to its own hoverState value.
        /// </summary>
        private void img4ch_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (this.hoverState == BlobReader.ReadInt32(17552))
            {
                SingletonHolder0832.Invoke(this.Channel4Image, (ImageSource)InstanceHolder1103.ConvertFrom(this.imageConverter, StringTable.GetString(2026)));
            }
            else
            {
                SingletonHolder0832.Invoke(this.Channel4Image, (ImageSource)InstanceHolder1103.ConvertFrom(this.imageConverter, StringTable.GetString(1130)));
            }
        }
    }


}
