using System.Text;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using AxViewOCXLib;
using System.Windows.Threading;
using System.Windows.Controls;
using App.Holders;
using System;

namespace WpfApplication1
{
    /// <summary>
    /// sub_live_window.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class sub_live_window : Window
    {
        private void img_back_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // The busy cursor covers the viewer work and goes back to the default at the end of
            // the handler.
            Cursor = Cursors.Wait;

            InitializeViewer(BlobReader.ReadInt32(240));

            // The swap below runs only in one item state. Otherwise the click just reinitialises
            // the viewer and resets the cursor.
            if (ItemStates[BlobReader.ReadInt32(244)] == BlobReader.ReadInt32(248))
            {
                BackImage.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(722));
                // With no viewer control the channel call is skipped, but the kind, channel, state
                // and labels still change.
                if (sub_view_ocx != null)
                {
                    sub_view_ocx.SetTwoWayAudioByCH(BlobReader.ReadInt32(252), BlobReader.ReadInt32(256), BlobReader.ReadInt32(260), BlobReader.ReadInt32(264));
                }
                ActiveKindB = BlobReader.ReadInt32(268);
                SelectChannel(BlobReader.ReadInt32(272));
                ItemStates[BlobReader.ReadInt32(276)] = BlobReader.ReadInt32(280);
                ResetStatusLabel();
                ShowPlaybackPanels();
                statusLabel.Content = "";
                TimeLabel.Content = "";
            }

            Cursor = null;
        }

        private void img_back_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void img_back_MouseUp(object sender, MouseEventArgs e)
        {
            NotifyChanged();
        }

        private void SetPlaybackMode(int mode)
        {
            if (mode == 0)
            {
                ItemStates[BlobReader.ReadInt32(284)] = BlobReader.ReadInt32(288);
                NotifyChanged();
                statusLabel.Content = "";
                return;
            }
            // Only 0 and this one value are accepted; any other mode throws, so callers must not
            // pass an unchecked value.
            if (mode == BlobReader.ReadInt32(292))
            {
                ItemStates[BlobReader.ReadInt32(296)] = BlobReader.ReadInt32(FiveMinuteSeconds);
                NotifyChanged();
                return;
            }
            throw new ArgumentException(StringTable.GetString(835));
        }

        private void NotifyChanged()
        {
        }

        private string FormatDate(string year, string month, string day, int format = -1)
        {
            string result = "";
            // The default of -1 lets callers pass no format; when the value matches the one read
            // here, the window's stored date_Index_format decides the order instead.
            if (format == BlobReader.ReadInt32(304))
            {
                format = date_Index_format;
            }

            // Cases 1 and 2 put month or day first and the year last; 0 and any other value fall
            // to year-month-day. The year is never padded, and the same separator string sits
            // between all three parts.
            switch (format)
            {
                case 1:
                    result += PadToLength(month, BlobReader.ReadInt32(320)) + StringTable.GetString(902)
                        + PadToLength(day, BlobReader.ReadInt32(332)) + StringTable.GetString(902)
                        + year;
                    break;
                case 2:
                    result += PadToLength(day, BlobReader.ReadInt32(356)) + StringTable.GetString(902)
                        + PadToLength(month, BlobReader.ReadInt32(368)) + StringTable.GetString(902)
                        + year;
                    break;
                case 0:
                default:
                    result += year + StringTable.GetString(902)
                        + PadToLength(month, BlobReader.ReadInt32(400)) + StringTable.GetString(902)
                        + PadToLength(day, BlobReader.ReadInt32(412));
                    break;
            }
            return result;
        }

        private string FormatTime(string hour, string minute, string second, int format = -1)
        {
            string result = "";
            // When format matches the value read here, the window's stored time_Index_format is
            // used instead.
            if (format == BlobReader.ReadInt32(416))
            {
                format = time_Index_format;
            }

            string hourText = "";
            string suffix = "";
            // Only this value and 0 fill hourText. Any other format leaves the hour empty between
            // the leading text and the first separator.
            if (format == BlobReader.ReadInt32(420))
            {
                hourText = PadToLength(hour, BlobReader.ReadInt32(424));
            }
            else if (format == 0)
            {
                // For format 0 the hour string is split. One part becomes the suffix and another
                // is converted and padded as the hour, so the hour text must yield enough parts
                // for both indexes.
                string[] parts = GetChannelOptions(hour);
                suffix = parts[BlobReader.ReadInt32(428)];
                hourText = PadToLength(parts[BlobReader.ReadInt32(432)].Trim(), BlobReader.ReadInt32(436));
            }

            result += StringTable.GetString(905) + hourText + StringTable.GetString(470)
                + PadToLength(minute, BlobReader.ReadInt32(464)) + StringTable.GetString(470)
                + PadToLength(second, BlobReader.ReadInt32(476));

            // Only format 0 passes the built string through again with the suffix taken from the
            // split hour.
            if (format == 0)
            {
                result = string.Concat(result, StringTable.GetString(1), suffix);
            }
            return result;
        }

        private void img1ch_MouseLeave(object sender, MouseEventArgs e)
        {
            // The leave image depends on hoverState, which the channel buttons' mouse-down
            // handlers set.
            if (hoverState == 0)
            {
                BaseImage.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(908));
            }
            else
            {
                BaseImage.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(1019));
            }
        }

        private void img1ch_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Every layout button image is reset first, so only the pressed layout keeps its
            // selected picture.
            BaseImage.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(908));
            Channel2Image.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(1130));
            Channel3Image.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(1241));
            Channel16Image.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(1352));
            Channel25Image.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(1465));
            Channel36Image.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(1578));
            Channel7Image.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(1691));

            // hoverState is set before navigation so the leave and move handlers show the selected
            // image from now on.
            hoverState = BlobReader.ReadInt32(480);

            Cursor = Cursors.Wait;
            NavigatePage(BlobReader.ReadInt32(484), BlobReader.ReadInt32(488));
            Cursor = null;

            this.Focus();
        }

        private void img1ch_MouseUp(object sender, MouseButtonEventArgs e)
        {
            BaseImage.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(1804));
        }

        private void img1ch_MouseMove(object sender, MouseEventArgs e)
        {
            if (hoverState == 0)
            {
                BaseImage.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(1915));
            }
            else
            {
                BaseImage.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(1804));
            }
        }

        private void img4ch_MouseLeave(object sender, MouseEventArgs e)
        {
            // The selected image is kept on leave only while this layout's hover state is current.
            if (hoverState == BlobReader.ReadInt32(492))
            {
                Channel2Image.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(2026));
            }
            else
            {
                Channel2Image.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(1130));
            }
        }

        private void img4ch_MouseDown(object sender, MouseButtonEventArgs e)
        {
            Channel2Image.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(2026));
            BaseImage.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(1019));
            Channel3Image.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(1241));
            Channel16Image.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(1352));
            Channel25Image.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(1465));
            Channel36Image.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(1578));
            Channel7Image.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(1691));
            Channel8Image.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(2137));

            // A channel is selected only when clickCount2 matches; lastChannel and hoverState are
            // updated either way.
            if (clickCount2 == BlobReader.ReadInt32(496))
            {
                SelectChannel(BlobReader.ReadInt32(500));
            }
            lastChannel = BlobReader.ReadInt32(504);
            hoverState = BlobReader.ReadInt32(508);

            Cursor = Cursors.Wait;
            NavigatePage(BlobReader.ReadInt32(512), BlobReader.ReadInt32(516));
            Cursor = null;

            this.Focus();
        }

        private void img4ch_MouseUp(object sender, MouseButtonEventArgs e)
        {
            Channel2Image.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(2250));
        }
    }
}
