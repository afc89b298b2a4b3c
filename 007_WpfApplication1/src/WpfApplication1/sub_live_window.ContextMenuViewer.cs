/*
 * Handles the channel context menu and viewer setup of the sub live window, using state shared
 * across the partial class: ItemStates, ChannelTable, OpenWindows, ControlPanel and the hosted
 * AxViewOCX in sub_view_ocx. Instant playback turns the player's current time into a timestamp
 * string, logs into the channel's device through mainWindow and opens a playback view. Removing a
 * channel resets the picture and sends mainWindow a blanked channel description. InitializeViewer
 * creates and wires the ActiveX viewer on demand, and SetPlaySpeed calls it before setting the
 * stream type. Most indices, bounds and constants are read from BlobReader rather than written
 * inline.
 */
using System;
using System.IO;
using System.Text;
using System.Windows;
using System.Data;
using System.Linq;
using System.Windows.Input;
using System.Windows.Threading;
using System.ComponentModel;// BackgroundWorker
using System.Windows.Controls.Primitives;
using Microsoft.Win32;
using System.Windows.Controls;
using System.Timers;
using AxViewOCXLib;
using System.Windows.Interop;
using App.Holders;

namespace WpfApplication1
{
    /// <summary>
    /// Логика взаимодействия для sub_live_window.xaml
    /// </summary>
    public partial class sub_live_window : Window
    {
        // Правое меню при клике по каналу
        private void video_right_menu_instant_playback(object sender, RoutedEventArgs e)
        {
            // Without a play-time source there is no current position to start playback from, so
            // the menu item does nothing.
            if (PlayTimeSource == null) return;

            // The base timestamp is built from six integer components read from BlobReader, and a
            // seventh value picks the kind: nonzero gives Utc, zero gives Unspecified.
            // Out-of-range components make the constructor throw ArgumentOutOfRangeException.
            DateTime date = new DateTime(BlobReader.ReadInt32(5096), BlobReader.ReadInt32(5100), BlobReader.ReadInt32(5104), BlobReader.ReadInt32(5108), BlobReader.ReadInt32(5112), BlobReader.ReadInt32(5116), BlobReader.ReadInt32(5120) == 0 ? DateTimeKind.Unspecified : DateTimeKind.Utc);
            // ToLocalTime converts both Utc and Unspecified values and treats Unspecified as UTC,
            // so either kind ends up in local time before the offsets are added.
            date = date.ToLocalTime();
            // The player's localTime is counted as milliseconds past the base timestamp.
            date = date.AddMilliseconds(PlayTimeSource.localTime);

            string time_str = "";

            // A further offset in seconds, read as a double, is applied on top of the player
            // position.
            date = date.AddSeconds(BlobReader.ReadDouble(5124));

            int row = 0;
            // The year and the five fields formatted with string 8136 go into slots whose indices
            // come from BlobReader, so their order in time_str is set by those values and not by
            // the order of these lines.
            string[] date_parts = new string[BlobReader.ReadInt32(5132)];
            date_parts[BlobReader.ReadInt32(5136)] = date.Year.ToString();
            date_parts[BlobReader.ReadInt32(5140)] = String.Format(StringTable.GetString(8136), date.Month);
            date_parts[BlobReader.ReadInt32(5144)] = String.Format(StringTable.GetString(8136), date.Day);
            date_parts[BlobReader.ReadInt32(5148)] = String.Format(StringTable.GetString(8136), date.Hour);
            date_parts[BlobReader.ReadInt32(5152)] = String.Format(StringTable.GetString(8136), date.Minute);
            date_parts[BlobReader.ReadInt32(5156)] = String.Format(StringTable.GetString(8136), date.Second);
            time_str = String.Concat(date_parts);

            // The row is parsed from the selected picture's ChannelTable cell; if that cell does
            // not hold an integer, no login or playback is attempted.
            if (Int32.TryParse(ChannelTable[ItemStates[BlobReader.ReadInt32(5160)]][BlobReader.ReadInt32(5164)], out row))
            {
                // Credentials and address for the device behind this row are looked up.
                string[] arr_user_pass_ip_port = Utils.GetArrayDeviceUserPassIpPort(deviceInfo, row, BlobReader.ReadInt32(5168), BlobReader.ReadInt32(5172) != 0);

                // The port slot is parsed with Int32.Parse, which throws if it is not numeric.
                int playbackDVid = mainWindow.LoginPlaybackDevice(arr_user_pass_ip_port[BlobReader.ReadInt32(5176)], Int32.Parse(arr_user_pass_ip_port[BlobReader.ReadInt32(5180)]), arr_user_pass_ip_port[BlobReader.ReadInt32(5184)], arr_user_pass_ip_port[BlobReader.ReadInt32(5188)]);
                // An ID below the stored threshold counts as a failed login: the user sees the
                // access error and no playback view is added.
                if (playbackDVid < BlobReader.ReadInt32(5192))
                {
                    MessageBoxResult result = MessageBox.Show(this, LangStorage.ms_error_access_playback);
                    return;
                }
                // The playback view title joins the channel's table cell, a separator string and
                // the timestamp built above.
                mainWindow.addSubPlayback(row, String.Concat(ChannelTable[ItemStates[BlobReader.ReadInt32(5196)]][BlobReader.ReadInt32(5200)], StringTable.GetString(8589), time_str));
            }
        }
        // Правое меню при клике по каналу
        private void video_right_menu_remove_ch(object sender, RoutedEventArgs e)
        {
            // ItemStates supplies the selected picture index, which is used both to reset the view
            // and as the ChannelTable key.
            int videoID = ItemStates[BlobReader.ReadInt32(5204)];// номер пикчера

            ResetView(videoID);

            // The stored channel entry is replaced by a new array of null slots, so later lookups
            // for this picture find no channel data.
            ChannelTable[videoID] = new string[BlobReader.ReadInt32(5208)];

            // The description passed to mainWindow is a jagged array whose row and cell positions
            // come from BlobReader. It carries "0", the device ID, the picture index and two empty
            // strings.
            string[][] set_channel_arr = new string[BlobReader.ReadInt32(5212)][];
            set_channel_arr[BlobReader.ReadInt32(5216)] = new string[BlobReader.ReadInt32(5220)];
            set_channel_arr[BlobReader.ReadInt32(5224)] = new string[BlobReader.ReadInt32(5228)];

            set_channel_arr[BlobReader.ReadInt32(5232)][BlobReader.ReadInt32(5236)] = "0";
            set_channel_arr[BlobReader.ReadInt32(5240)][BlobReader.ReadInt32(5244)] = DeviceId.ToString();
            set_channel_arr[BlobReader.ReadInt32(5248)][BlobReader.ReadInt32(5252)] = videoID.ToString();
            set_channel_arr[BlobReader.ReadInt32(5256)][BlobReader.ReadInt32(5260)] = "";
            set_channel_arr[BlobReader.ReadInt32(5264)][BlobReader.ReadInt32(5268)] = "";

            // Отображать картинку
            mainWindow.wnd_set_channel(DeviceId, set_channel_arr, videoID);
        }

        // Окно воспроизведения закрывается. Нужно, чтобы наши плееры вышли на связь
        private void ClearPreviewPanels()
        {
            // Start, bound and step come from BlobReader; every non-null window in that range is
            // shown again and null slots are skipped.
            for (int i = BlobReader.ReadInt32(5272); i < BlobReader.ReadInt32(5280); i += BlobReader.ReadInt32(5276))
            {
                if (OpenWindows[i] != null)
                {
                    OpenWindows[i].Show();// Отображаем картинку
                }
            }
            // The control panel is hidden and its opacity is reset to a stored value.
            ControlPanel.Visibility = Visibility.Collapsed;
            ControlPanel.Opacity = BlobReader.ReadDouble(5288);

            // A failing Close is caught and discarded, including the NullReferenceException thrown
            // when PlayerProcess is null, so the method still ends normally.
            try
            {
                PlayerProcess.Close();
            }
            catch (Exception)
            {
            }
        }

        // Разблокировка панели после входа
        private void lockPanelLeftMouseDown(object sender, MouseButtonEventArgs e)
        {
            // The login dialog is modal; its ShowDialog result is not checked, and only
            // isAccPassOK decides whether the panel unlocks.
            LoginWnd login_wnd = new LoginWnd(BlobReader.ReadInt32(5296));// Вызываем окно
            bool? dialog = login_wnd.ShowDialog();
            if (login_wnd.isAccPassOK == (int)EVO_Common.Process_Result.Success)
            {
                ControlPanel.Visibility = Visibility.Collapsed;// Скрываем панель захвата
                // Layout is refreshed only when this ItemStates entry is zero; otherwise unlocking
                // just hides the panel.
                if (ItemStates[BlobReader.ReadInt32(5308)] == 0)
                {
                    // Every non-null window from the stored start index up to ChannelCount gets
                    // UpdateLayout before ApplyPageLayout arranges the page.
                    for (int i = BlobReader.ReadInt32(5312); i < ChannelCount; i += BlobReader.ReadInt32(5316))
                    {
                        if (OpenWindows[i] != null)
                        {
                            OpenWindows[i].UpdateLayout();
                        }
                    }

                    int layout = ApplyPageLayout();
                }
            }
        }
        // Сброс надписи статуса
        private void ResetStatusLabel()
        {
            // Both checks keep the call into the ActiveX control from going through a null or
            // disposed instance.
            if (sub_view_ocx != null)
            {
                if (!sub_view_ocx.IsDisposed)
                {
                    int tmpGetlastError = sub_view_ocx.GetLastErrorCode();
                }
            }
            // The label is cleared whether or not a control exists.
            statusLabel.Content = "";
        }
        // Обновление статуса каналов
        private void RefreshChannelList()
        {
            // For each channel index in the stored range, the status is read and the channel is
            // reconfigured only when that status matches neither of two stored values.
            for (int i = BlobReader.ReadInt32(5320); i < BlobReader.ReadInt32(5340); i += BlobReader.ReadInt32(5336))
            {
                int channelStatus = GetChannelStatus(i);

                if (channelStatus != BlobReader.ReadInt32(5324) && channelStatus != BlobReader.ReadInt32(5328))
                {
                    // SelectChannel3 runs before ConfigureCamera, which gets empty strings for the
                    // environment file, PC name, user and password, and a stored value for
                    // setDownCh.
                    SelectChannel3(i);

                    string evnFile = "";
                    string pcName = "";
                    string userFile = "";
                    string passFile = "";
                    int setDownCh = BlobReader.ReadInt32(5332);
                    ConfigureCamera(i, evnFile, setDownCh, pcName, userFile, passFile);
                }
            }

            statusLabel.Content = "";
        }
        // Дополнение строки нулями слева до нужной длины
        private string PadToLength(string tmpStrObtainAnything, int tmpSetMinTathckLng)
        {
            // One "0" is added per recursive call until the length is reached: "7" with 3 becomes
            // "07", then "007". Strings already long enough come back unchanged, for example
            // "1234" with 3, as does any string when the length is zero or less. A null string
            // throws NullReferenceException.
            if (tmpStrObtainAnything.Length >= tmpSetMinTathckLng)
            {
                return tmpStrObtainAnything;
            }
            else
            {
                string strTmp = "0" + tmpStrObtainAnything;
                return PadToLength(strTmp, tmpSetMinTathckLng);
            }
        }
        // Создание OCX просмотра
        private void InitializeViewer(int tmpSetLive = 0)
        {
            // A new control is built only when none exists or the old one is disposed, so handlers
            // are attached once per instance. If IsViewerInitialized is already true, nothing is
            // created even then.
            if (sub_view_ocx == null || sub_view_ocx.IsDisposed)
            {
                if (IsViewerInitialized) { return; }

                sub_view_ocx = CreateHostedControl<AxViewOCXLib.AxViewOCX>(ViewerHost);// создаем View в нужном месте грида
                sub_view_ocx.ViewerStatus += new AxViewOCXLib._DViewOCXEvents_ViewerStatusEventHandler(OnViewerStatus);
                sub_view_ocx.PlayTime += new AxViewOCXLib._DViewOCXEvents_PlayTimeEventHandler(OnPlayTime);
                sub_view_ocx.ViewSnapshotEvent += new AxViewOCXLib._DViewOCXEvents_ViewSnapshotEventEventHandler(OnViewSnapshot);
                sub_view_ocx.ViewerStringStatus += new AxViewOCXLib._DViewOCXEvents_ViewerStringStatusEventHandler(sub_view_ocx_ViewerStringStatus);

                // After wiring, the sub-view count is set, the active sub-view is selected and the
                // client window is set, in that order.
                sub_view_ocx.SetSubViewCount(ActiveKindE);
                sub_view_ocx.SelectSubView(ActiveKindA);
                sub_view_ocx.SetClientViewWindow();
            }
        }
        // Установка потока для live и playback полученная извне
        private void SetPlaySpeed(int id_pt)
        {
            // Every switch branch overwrites this initial value, including default.
            int MainStreamType = BlobReader.ReadInt32(5344);

            // The viewer is created first if needed, because SetMainStreamType below is called on
            // sub_view_ocx.
            InitializeViewer(BlobReader.ReadInt32(5348));

            // id_pt is shifted by a stored base, so offsets 0 to 15 each pick their own stored
            // stream type and any other offset falls to default. Offset 15 reads its value from an
            // earlier position than its neighbours.
            switch (id_pt - BlobReader.ReadInt32(5352))
            {
                case 0:
                    MainStreamType = BlobReader.ReadInt32(5356);
                    break;
                case 1:
                    MainStreamType = BlobReader.ReadInt32(5360);
                    break;
                case 2:
                    MainStreamType = BlobReader.ReadInt32(5364);
                    break;
                case 3:
                    MainStreamType = BlobReader.ReadInt32(5368);
                    break;
                case 4:
                    MainStreamType = BlobReader.ReadInt32(5372);
                    break;
                case 5:
                    MainStreamType = BlobReader.ReadInt32(5376);
                    break;
                case 6:// UNV Multi Stream
                    MainStreamType = BlobReader.ReadInt32(5384);
                    break;
                case 7:// Echo
                    MainStreamType = BlobReader.ReadInt32(5388);
                    break;
                case 8:
                    MainStreamType = BlobReader.ReadInt32(5392);
                    break;
                case 9:
                    MainStreamType = BlobReader.ReadInt32(5396);
                    break;
                case 10:
                    MainStreamType = BlobReader.ReadInt32(5400);
                    break;
                case 11:
                    MainStreamType = BlobReader.ReadInt32(5404);
                    break;
                case 12:// Грандстрим интерком
                    MainStreamType = BlobReader.ReadInt32(5408);
                    break;
                case 13:// HAZEON
                    MainStreamType = BlobReader.ReadInt32(5412);
                    break;
                case 14:
                    MainStreamType = BlobReader.ReadInt32(5416);
                    break;
                case 15:
                    MainStreamType = BlobReader.ReadInt32(5380);
                    break;
                default:
                    MainStreamType = BlobReader.ReadInt32(5420);
                    break;
            }

            int ret = sub_view_ocx.SetMainStreamType(MainStreamType);
        }
        // Параметры канала по его номеру
        private string[] GetChannelOptions(string tmpIp)
        {
            // A null or empty tmpIp keeps the stored default channel; otherwise Int32.Parse is
            // used, which throws on non-numeric text.
            int channel = BlobReader.ReadInt32(5424);
            if (!String.IsNullOrEmpty(tmpIp))
            {
                channel = Int32.Parse(tmpIp);
            }
            // Two slots are filled the same way for every channel; two more depend on which case
            // the channel matches.
            string[] strRes = new string[BlobReader.ReadInt32(5428)];
            strRes[BlobReader.ReadInt32(5432)] = BlobReader.ReadInt32(5436).ToString();
            strRes[BlobReader.ReadInt32(5440)] = "0";

            // Cases are tested in order: zero, a first range, one exact value, then a second range
            // where the stored offset is subtracted from the channel. A channel that matches none
            // leaves those two slots null.
            if (channel == 0)
            {
                strRes[BlobReader.ReadInt32(5444)] = StringTable.GetString(8597);
                strRes[BlobReader.ReadInt32(5448)] = "0";
            }
            else if (channel > BlobReader.ReadInt32(5452) && channel <= BlobReader.ReadInt32(5456))
            {
                strRes[BlobReader.ReadInt32(5460)] = channel.ToString();
                strRes[BlobReader.ReadInt32(5464)] = "0";
            }
            else if (channel == BlobReader.ReadInt32(5468))
            {
                strRes[BlobReader.ReadInt32(5472)] = BlobReader.ReadInt32(5476).ToString();
                strRes[BlobReader.ReadInt32(5480)] = StringTable.GetString(8602);
            }
            else if (channel > BlobReader.ReadInt32(5484) && channel <= BlobReader.ReadInt32(5488))
            {
                strRes[BlobReader.ReadInt32(5492)] = (channel - BlobReader.ReadInt32(5496)).ToString();
                strRes[BlobReader.ReadInt32(5500)] = StringTable.GetString(8602);
            }
            return strRes;
        }
        // GOTO
        private void RunMenuCommand(int tmpMsType)
        {
            // tmpMsType minus a stored base picks the menu handler, which is called with null
            // sender and arguments. Offset 6 and any offset outside 0 to 7 call no handler.
            switch (tmpMsType - BlobReader.ReadInt32(5504))
            {
                case 0:// Si
                    menu_pict_item_goto_UNV_Si_right_Click(null, null);
                    break;
                case 1:// Multy
                    menu_pict_item_goto_UNV_Multy_right_Click(null, null);
                    break;
                case 2:// WisenetX
                    menu_pict_item_goto_UNV_WisenetX_right_Click(null, null);
                    break;
                case 3:// Wisenet5
                    menu_pict_item_goto_UNV_Wisenet5_right_Click(null, null);
                    break;
                case 4:// Echo
                    menu_pict_item_goto_UNV_Echo_right_Click(null, null);
                    break;
                case 5:// HW 
                    menu_pict_item_goto_UNV_Hw_right_Click(null, null);
                    break;
                case 7:// HAZEON
                    menu_pict_item_goto_UNV_Hazeon_right_Click(null, null);
                    break;
            }

            // Both paths write ItemStates: a match with the stored type writes one value, and
            // every other type writes another.
            if (tmpMsType == BlobReader.ReadInt32(5508))
            {
                ItemStates[BlobReader.ReadInt32(5512)] = BlobReader.ReadInt32(5516);
                return;
            }

            ItemStates[BlobReader.ReadInt32(5520)] = BlobReader.ReadInt32(5524);
        }
    }
}
