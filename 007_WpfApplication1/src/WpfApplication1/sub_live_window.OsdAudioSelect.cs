/*
 * Mouse handlers for the live sub-window's overlay, ratio, full-screen, volume and two-way talk
 * icons, plus helpers that drive digital zoom and talk through sub_view_ocx. State is shared
 * through fields such as ActiveKindA to ActiveKindE, ItemStates and savedAudioVolume, and the
 * comparison values come from BlobReader.ReadInt32 at fixed offsets. Clicks change that state and
 * call into sub_view_ocx. MouseMove and MouseLeave only pick an icon from StringTable entries
 * through imageConverter, so hover images follow whatever the last click stored. Most paths into
 * sub_view_ocx run InitializeViewer first.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using App.Holders;

namespace WpfApplication1 {
    // 子窗口
    public partial class sub_live_window : Window {

        // osd 图片鼠标按下事件
        private void img_osd_MouseDown(object sender, MouseButtonEventArgs e) {
            // Guard: with no selected entry in ItemStates, the user gets a prompt and nothing else
            // changes.
            if (ItemStates[BlobReader.ReadInt32(740)] == 0) {
                MessageBoxResult result = MessageBox.Show(this, Properties.Resources.SELECT_CHANNEL_MSG);
                return;
            }

            // Each branch reassigns ActiveKindA, so the early returns keep one click from matching
            // a later branch against the value just written; only one transition happens per
            // click.
            if (ActiveKindA == 0 && ItemStates[BlobReader.ReadInt32(744)] == BlobReader.ReadInt32(748)) {
                backwardImage.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(4863));
                ActiveKindA = BlobReader.ReadInt32(752);
                ApplyCommand(BlobReader.ReadInt32(756));
                return;
            }
            if (ActiveKindA == BlobReader.ReadInt32(760) && ItemStates[BlobReader.ReadInt32(764)] == BlobReader.ReadInt32(768)) {
                backwardImage.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(4863));
                ActiveKindA = BlobReader.ReadInt32(772);
                ApplyCommand(BlobReader.ReadInt32(776));
                return;
            }
            // Last branch, so it needs no return; if none of the three conditions match, the click
            // changes nothing.
            if (ActiveKindA == BlobReader.ReadInt32(780) && ItemStates[BlobReader.ReadInt32(784)] == BlobReader.ReadInt32(788)) {
                backwardImage.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(4974));
                ActiveKindA = BlobReader.ReadInt32(792);
                ApplyCommand(BlobReader.ReadInt32(796));
            }
        }
        // osd 图片鼠标离开事件
        private void img_osd_MouseLeave(object sender, MouseEventArgs e) {
            // The leave and move icons depend only on ActiveKindA, which the click handler sets,
            // so they must stay in step with the values used there.
            if (ActiveKindA == BlobReader.ReadInt32(800) || ActiveKindA == BlobReader.ReadInt32(804)) {
                backwardImage.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(4863));
                return;
            }
            backwardImage.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(4974));
        }
        // osd 图片鼠标移动事件
        private void img_osd_MouseMove(object sender, MouseEventArgs e) {
            if (ActiveKindA == BlobReader.ReadInt32(808) || ActiveKindA == BlobReader.ReadInt32(812)) {
                backwardImage.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(5085));
                return;
            }
            backwardImage.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(5196));
        }
        // 比例图片鼠标按下事件，切换固定比例和窗口比例
        private void img_ratio_MouseDown(object sender, MouseButtonEventArgs e) {
            // Toggles: when ActiveKindE already equals ActiveKindD the click switches to
            // pageLimit, otherwise it switches to ActiveKindD.
            if (ActiveKindE == ActiveKindD) {
                SelectChannel2(pageLimit);
                return;
            }
            SelectChannel2(ActiveKindD);
        }
        // 比例图片鼠标移出事件
        private void img_ratio_MouseLeave(object sender, MouseEventArgs e) {
            // 如果发送事件的对象是 image
            Image img = sender as Image;
            // The sender must be an Image; any other sender gives null from the as-cast and the
            // Source assignment throws.
            if (ActiveKindE == ActiveKindD) {
                img.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(5307));
                return;
            }
            img.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(5422));
        }
        // 比例图片鼠标移动事件
        private void img_ratio_MouseMove(object sender, MouseEventArgs e) {
            Image img = sender as Image;
            // Same ActiveKindE and ActiveKindD test as the click handler, so the hover icon shows
            // which ratio mode is active.
            if (ActiveKindE == ActiveKindD) {
                img.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(5537));
                return;
            }
            img.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(5652));
        }
        // 全屏图片离开事件
        private void img_full_screen_MouseLeave(object sender, MouseEventArgs e) {
            Image img = sender as Image;
            // Unlike the ratio icon, the full-screen icon has one image per hover state and reads
            // no state.
            img.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(5767));
        }
        // 全屏图片鼠标按下事件
        private void img_full_screen_MouseDown(object sender, MouseButtonEventArgs e) {
            // Full screen is refused when AllRowsValid finds no usable row; the message appends a
            // StringTable entry to the resource text.
            if (!AllRowsValid()) {
                MessageBoxResult result = MessageBox.Show(this, string.Concat(Properties.Resources.NO_CAMERA_MSG, StringTable.GetString(452)));
                return;
            }
            // 切换窗口状态
            ExecuteViewAction(BlobReader.ReadInt32(816));
        }
        /// <summary>
        /// Hover image for the full-screen icon; same Image-sender precondition as the ratio
        /// handlers.
        /// </summary>
        private void img_full_screen_MouseMove(object sender, MouseEventArgs e) {
            Image img = sender as Image;
            img.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(5880));
        }

        /// <summary>
        /// Applies a zoom action to one given channel; the call is skipped once the viewer control
        /// is disposed.
        /// </summary>
        private void SelectChannel(int action, int channel) {
            InitializeViewer(BlobReader.ReadInt32(820));
            if (!sub_view_ocx.IsDisposed) {
                int ret = sub_view_ocx.SetDigitalZoomIn(channel, action);
            }
        }
        /// <summary>
        /// Sends the same action to the playCH of every stored entry and then updates the status
        /// icon. The list is cleared only after the loop, so each entry is handled once; a later
        /// call then only updates the icon.
        /// </summary>
        private void SelectAllChannels() {
            foreach (PlayerViewState entry in channelEntries) {
                SelectChannel(BlobReader.ReadInt32(824), entry.playCH);
            }
            UpdateStatusIcon(BlobReader.ReadInt32(828));
            channelEntries.Clear();
        }
        /// <summary>
        /// Overload that targets the channel held in ItemStates rather than a given one.
        /// </summary>
        private void SelectChannel(int action) {
            InitializeViewer(BlobReader.ReadInt32(832));
            if (!sub_view_ocx.IsDisposed) {
                int ret = sub_view_ocx.SetDigitalZoomIn(ItemStates[BlobReader.ReadInt32(836)], action);
            }
        }
        /// <summary>
        /// Puts the talk state, its icon and the control's two-way audio back to fixed values;
        /// ConnectChannel calls it on both early exits so nothing is left half-connected.
        /// </summary>
        private void ResetViewState() {
            ActiveKindB = BlobReader.ReadInt32(840);
            BackImage.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(722));
            int ret = sub_view_ocx.SetTwoWayAudioByCH(BlobReader.ReadInt32(844), BlobReader.ReadInt32(848), BlobReader.ReadInt32(852), BlobReader.ReadInt32(856));
        }
        /// <summary>
        /// Returns the SetTwoWayAudioByCH result, or a fixed code from BlobReader on an early exit.
        /// </summary>
        private int ConnectChannel() {
            InitializeViewer(BlobReader.ReadInt32(860));
            int ch_id = ItemStates[BlobReader.ReadInt32(864)];
            // A null row, or a parsed field equal to the read constant, counts as no camera.
            // int.Parse throws on a non-numeric field instead of taking this path.
            if (ChannelTable[ch_id] == null || int.Parse(ChannelTable[ch_id][BlobReader.ReadInt32(868)]) == BlobReader.ReadInt32(872)) {
                ResetViewState();
                MessageBoxResult result = MessageBox.Show(this, Properties.Resources.NO_CAMERA_MSG);
                return BlobReader.ReadInt32(876);
            }
            string[] temp_ch_info = deviceInfo.get_device_info(int.Parse(ChannelTable[ch_id][BlobReader.ReadInt32(880)]), BlobReader.ReadInt32(884), BlobReader.ReadInt32(888) != 0);
            // A matching device-info field also exits early, but quietly, without a message box.
            if (string.Compare(temp_ch_info[BlobReader.ReadInt32(892)], StringTable.GetString(5993)) == 0) {
                ResetViewState();
                return BlobReader.ReadInt32(896);
            }
            // The coder id comes from the device info at the index FifteenMinuteSeconds; a
            // non-numeric value makes int.Parse throw before any audio call.
            int CoderID = int.Parse(temp_ch_info[BlobReader.ReadInt32(FifteenMinuteSeconds)]);
            int res = BlobReader.ReadInt32(904);
            // The argument pair depends on whether talk is currently off (ActiveKindB zero), so
            // one method both starts and stops talk.
            if (ActiveKindB == 0) {
                res = sub_view_ocx.SetTwoWayAudioByCH(ch_id, BlobReader.ReadInt32(908), BlobReader.ReadInt32(912), CoderID);
            } else {
                res = sub_view_ocx.SetTwoWayAudioByCH(ch_id, BlobReader.ReadInt32(916), BlobReader.ReadInt32(920), CoderID);
            }
            // Zero from SetTwoWayAudioByCH means success and moves ActiveKindB to the state after
            // the toggle. Any other result stores a separate value, which sub_img_2way_MouseMove
            // then shows.
            if (res == 0) {
                if (ActiveKindB == 0) {
                    ActiveKindB = BlobReader.ReadInt32(924);
                } else {
                    ActiveKindB = BlobReader.ReadInt32(928);
                }
            } else {
                ActiveKindB = BlobReader.ReadInt32(932);
            }
            return res;
        }
        /// <summary>
        /// Despite the name, it returns as soon as any non-null row has a non-empty field; an empty
        /// ChannelTable or all-empty rows leave the starting value.
        /// </summary>
        private bool AllRowsValid() {
            bool is_select = BlobReader.ReadInt32(936) != 0;
            string[][] ch_info_temp = ChannelTable;
            // Start and step are both BlobReader values, so which rows are visited depends on
            // them.
            for (int i = BlobReader.ReadInt32(940); i < ch_info_temp.Length; i += BlobReader.ReadInt32(952)) {
                string[] info = ch_info_temp[i];
                if (info != null) {
                    if (!string.IsNullOrEmpty(info[BlobReader.ReadInt32(944)])) {
                        is_select = BlobReader.ReadInt32(948) != 0;
                        break;
                    }
                }
            }
            return is_select;
        }
        // 鼠标移动时改变 声音 图标背景色
        private void sub_img_audio_MouseMove(object sender, MouseEventArgs e) {
            // Hover icon chosen from ActiveKindC, which sub_img_audio_MouseDown sets.
            if (ActiveKindC == BlobReader.ReadInt32(956)) {
                volumeImage.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(5996));
                return;
            }
            volumeImage.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(6115));
        }
        // 鼠标离开时改变 声音 图标背景色
        private void sub_img_audio_MouseLeave(object sender, MouseEventArgs e) {
            if (ActiveKindC == BlobReader.ReadInt32(960)) {
                volumeImage.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(6236));
                return;
            }
            volumeImage.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(6355));
        }
        // 鼠标点击时打开关闭声音
        private void sub_img_audio_MouseDown(object sender, MouseButtonEventArgs e) {
            // The slider value is truncated by the int cast, so 0.7 becomes 0 and takes the first
            // branch, as if muted.
            InitializeViewer(BlobReader.ReadInt32(964));
            int l_volume = (int)volumeSlider.Value;
            if (ActiveKindC == BlobReader.ReadInt32(968) || l_volume == 0) {
                volumeImage.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(6355));
                ActiveKindC = BlobReader.ReadInt32(972);
            } else if (ActiveKindC == 0 || l_volume > BlobReader.ReadInt32(976)) {
                volumeImage.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(6236));
                ActiveKindC = BlobReader.ReadInt32(980);
                int volume = l_volume;
                if (ItemStates[BlobReader.ReadInt32(984)] == BlobReader.ReadInt32(988)) {
                    int ret = sub_view_ocx.SetAudioVolume(volume);
                }
            }
            // 如果声音是开启状态
            if (volumeSlider.Value != BlobReader.ReadDouble(992)) {
                // 保存当前的状态
                savedAudioVolume = volumeSlider.Value;
                volumeSlider.Value = BlobReader.ReadDouble(1000);
                return;
            }
            volumeSlider.Value = savedAudioVolume;
        }
        // 鼠标移动时改变 对讲 图标背景色
        private void sub_img_2way_MouseMove(object sender, MouseEventArgs e) {
            // Shows the talk icon from ActiveKindB, which ConnectChannel and ResetViewState
            // update.
            if (ActiveKindB == BlobReader.ReadInt32(1008)) {
                BackImage.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(6476));
                return;
            }
            BackImage.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(6589));
        }
    }
}
