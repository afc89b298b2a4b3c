/*
 * Drives the live window's two-way talk button, its volume slider and several thin wrappers around
 * the sub_view_ocx viewer, and runs a background polling loop over the channel table. The talk
 * button's image follows ActiveKindB. A click must pass AllRowsValid and the ItemStates checks
 * before ConnectChannel is tried. The viewer wrappers and the slider handler call InitializeViewer
 * before touching sub_view_ocx. RunDiscoveryLoop builds a DvrConnection list on every pass,
 * expands it with DeviceTreeBuilder and queues ShowLiveChannel and per-row QueryOcxPage calls
 * through the Dispatcher, so the UI work runs on the window's dispatcher thread rather than the
 * worker.
 */
using System.Collections.Generic;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Threading;
using System.Windows.Threading;

using App.Holders;

namespace WpfApplication1
{
    using System.Runtime;
    using System.Linq;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// sub_live_window.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class sub_live_window : Window
    {
        private void sub_img_2way_MouseLeave(object sender, MouseEventArgs e)
        {
            // Leaving the button restores its idle image: one image when ActiveKindB equals the
            // stored value, a second image for every other value.
            if (this.ActiveKindB == BlobReader.ReadInt32(1012))
            {
                this.BackImage.Source = (ImageSource)this.imageConverter.ConvertFromString(StringTable.GetString(6702));
            }
            else
            {
                this.BackImage.Source = (ImageSource)this.imageConverter.ConvertFromString(StringTable.GetString(722));
            }
            return;
        }

        private void sub_img_2way_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Talk is only attempted when AllRowsValid passes; otherwise the no-camera resource
            // text is shown with a table suffix appended.
            if (this.AllRowsValid())
            {
                this.CheckChannelStatus();
            }
            else
            {
                MessageBox.Show(this, Properties.Resources.NO_CAMERA_MSG + StringTable.GetString(452));
            }
            return;
        }

        /// <summary>
        /// The gates run in order: an ItemStates entry of zero shows the select-channel message,
        /// any value other than the expected one returns silently, and only then is ConnectChannel
        /// called.
        /// </summary>
        private void CheckChannelStatus()
        {
            if (this.ItemStates[BlobReader.ReadInt32(1016)] == 0)
            {
                MessageBox.Show(this, Properties.Resources.SELECT_CHANNEL_MSG);
                return;
            }
            if (this.ItemStates[BlobReader.ReadInt32(1020)] != BlobReader.ReadInt32(1024))
            {
                return;
            }
            int num = this.ConnectChannel();
            // A non-zero result is sorted three ways: one specific code returns quietly, codes up
            // to the threshold report a failed connection, and larger codes repeat the
            // select-channel message. The button image is untouched in all three cases.
            if (num != 0)
            {
                if (num == BlobReader.ReadInt32(1032))
                {
                    return;
                }
                if (num <= BlobReader.ReadInt32(1036))
                {
                    MessageBox.Show(this, Properties.Resources.TWOWAY_CONNECT_FAILED_MSG);
                    return;
                }
                else
                {
                    MessageBox.Show(this, Properties.Resources.SELECT_CHANNEL_MSG);
                }
                return;
            }
            // After a successful connect, the image follows ActiveKindB; if it matches neither
            // tested value, the current image stays.
            if (this.ActiveKindB == BlobReader.ReadInt32(1028))
            {
                this.BackImage.Source = (ImageSource)this.imageConverter.ConvertFromString(StringTable.GetString(6702));
                return;
            }
            if (this.ActiveKindB == 0)
            {
                this.BackImage.Source = (ImageSource)this.imageConverter.ConvertFromString(StringTable.GetString(722));
            }
        }

        public void sub_slider_VoiceChange(object sender, RoutedEventArgs e)
        {
            this.InitializeViewer(BlobReader.ReadInt32(1040));
            // The cast truncates, so a slider value of 37.8 becomes 37. Only two bands act: up to
            // the first bound, or above the second bound and up to the third; a value in neither
            // band changes nothing.
            int num = (int)this.volumeSlider.Value;
            if (num <= BlobReader.ReadInt32(1044))
            {
                this.ActiveKindC = BlobReader.ReadInt32(1048);
                this.volumeImage.Source = (ImageSource)this.imageConverter.ConvertFromString(StringTable.GetString(6355));
                int num2 = num;
                // The icon and ActiveKindC change whatever the item state is; the volume only
                // reaches the viewer when the state matches.
                if (this.ItemStates[BlobReader.ReadInt32(1052)] == BlobReader.ReadInt32(1056))
                {
                    this.sub_view_ocx.set_volume(num2);
                }
            }
            else if (num > BlobReader.ReadInt32(1060))
            {
                if (num <= BlobReader.ReadInt32(1064))
                {
                    this.ActiveKindC = BlobReader.ReadInt32(1068);
                    this.volumeImage.Source = (ImageSource)this.imageConverter.ConvertFromString(StringTable.GetString(6236));
                    int num3 = num;
                    if (this.ItemStates[BlobReader.ReadInt32(1072)] == BlobReader.ReadInt32(1076))
                    {
                        this.sub_view_ocx.set_volume(num3);
                    }
                }
            }
        }

        /// <summary>
        /// The search returns the first entry whose camera_ch equals the selected ItemStates value.
        /// Otherwise a new entry with default rule and event id is appended, so a later search can
        /// match it.
        /// </summary>
        private PlayerViewState GetOrCreateChannel()
        {
            PlayerViewState ret = null;
            foreach (PlayerViewState ag in this.channelEntries)
            {
                if (ag.camera_ch != this.ItemStates[BlobReader.ReadInt32(1080)])
                {
                    continue;
                }
                ret = ag;
                break;
            }
            if (ret != null)
            {
                return ret;
            }
            ret = new PlayerViewState();
            ret.camera_ch = this.ItemStates[BlobReader.ReadInt32(1084)];
            ret.rule = BlobReader.ReadInt32(1088);
            ret.gtp_event_id = BlobReader.ReadInt32(1092);
            this.channelEntries.Add(ret);
            return ret;
        }

        private void UpdateStatusIcon(int status)
        {
            // Statuses 1 to 3 set Channel8Image directly on the calling thread; any other status
            // queues SetZoomIcon, which runs later on the dispatcher.
            switch (status)
            {
                case 1:
                case 2:
                case 3:
                    this.Channel8Image.Source = (ImageSource)this.imageConverter.ConvertFromString(StringTable.GetString(4750));
                    break;
                default:
                    {
                        Dispatcher dispatcher = this.Dispatcher;
                        dispatcher.BeginInvoke(new LiveState(this.SetZoomIcon), new object[BlobReader.ReadInt32(1096)]);
                        break;
                    }
            }
        }

        private void ApplyCommand(int command)
        {
            this.InitializeViewer(BlobReader.ReadInt32(1100));
            int num = this.sub_view_ocx.set_2way_crossbar_ctrl(command);
            return;
        }

        private void SelectChannel2(int command)
        {
            this.InitializeViewer(BlobReader.ReadInt32(1104));
            int num1 = this.sub_view_ocx.set_2way_crossbar_ctrl_onoff(command);
            // ActiveKindE records the command whatever the viewer call returned.
            this.ActiveKindE = command;
            return;
        }

        private void CheckDeviceLogin()
        {
            this.InitializeViewer(BlobReader.ReadInt32(1108));
            int num1 = BlobReader.ReadInt32(1112);
            // If parsing fails, TryParse sets num1 to 0, so the zero branch runs and the preset
            // value above never survives. Values that are neither known setting are logged with
            // the number included.
            bool flag = int.TryParse(this.deviceInfo.search(StringTable.GetString(6815), BlobReader.ReadInt32(1116)), out num1);
            if (num1 == 0)
            {
                int num2 = this.sub_view_ocx.set_2way_speaker_high(BlobReader.ReadInt32(1120));
            }
            else if (num1 == BlobReader.ReadInt32(1124))
            {
                int num3 = this.sub_view_ocx.set_2way_speaker_high(BlobReader.ReadInt32(1128));
            }
            else
            {
                this.logInfo(StringTable.GetString(6840), StringTable.GetString(6851) + num1.ToString() + StringTable.GetString(6950));
            }
            return;
        }

        private void ExecuteViewAction(int command)
        {
            this.InitializeViewer(BlobReader.ReadInt32(1132));
            int num = this.sub_view_ocx.set_vidw_jpeg_zoom(command);
            return;
        }

        /// <summary>
        /// The state must be a boxed CancellationToken, or the cast throws. Each pass first waits
        /// dragIndex milliseconds on stopEvent, and the loop ends once that event is signalled or
        /// cancellation is seen.
        /// </summary>
        private void RunDiscoveryLoop(object state)
        {
            List<DvrConnection> ae = new List<DvrConnection>();
            DeviceTreeBuilder builder = new DeviceTreeBuilder();
            bool found = BlobReader.ReadInt32(1136) != 0;
            int channelNo = 0;
            LiveState showLive = null;
            this.isPaused = BlobReader.ReadInt32(1140) != 0;
            CancellationToken cancellationToken = (CancellationToken)state;
            while (!this.stopEvent.WaitOne(this.dragIndex))
            {
                if (cancellationToken.IsCancellationRequested)
                {
                    break;
                }
                // A fresh list on each pass keeps devices from one poll from leaking into the
                // next.
                ae = new List<DvrConnection>();
                // The scan works on this reference; the queuing loop below rereads
                // this.ChannelTable on every step.
                string[][] cookie_list = this.ChannelTable;
                for (int i = BlobReader.ReadInt32(1144); i < cookie_list.Length; i += BlobReader.ReadInt32(1204))
                {
                    string[] s_info = cookie_list[i];
                    if (s_info == null)
                    {
                        continue;
                    }
                    // A row is skipped when it is null, when its marker column equals a fixed
                    // string, or when its key column is blank.
                    if (string.Compare(s_info[BlobReader.ReadInt32(1148)], StringTable.GetString(6953)) == 0)
                    {
                        continue;
                    }
                    if (string.IsNullOrWhiteSpace(s_info[BlobReader.ReadInt32(1152)]))
                    {
                        continue;
                    }
                    // found is reset for each row and set when the cookie is already listed, so
                    // only the first row for each cookie is kept in a pass.
                    found = BlobReader.ReadInt32(1156) != 0;
                    foreach (DvrConnection agent_b in ae)
                    {
                        if (string.Compare(s_info[BlobReader.ReadInt32(1160)], agent_b.Cookie) == 0)
                        {
                            found = BlobReader.ReadInt32(1164) != 0;
                            break;
                        }
                    }
                    if (found)
                    {
                        continue;
                    }
                    // A row whose channel column is not an integer is dropped before getGTPInfo is
                    // queried; rows whose GTP marker equals the fixed string are dropped after it.
                    if (!int.TryParse(s_info[BlobReader.ReadInt32(1168)], out channelNo))
                    {
                        continue;
                    }
                    string[] gtpInfo = this.deviceInfo.getGTPInfo(channelNo, BlobReader.ReadInt32(1172), BlobReader.ReadInt32(1176) != 0);
                    if (string.Compare(gtpInfo[BlobReader.ReadInt32(1180)], StringTable.GetString(5993)) == 0)
                    {
                        continue;
                    }
                    DvrConnection connection = new DvrConnection();
                    connection.Cookie = s_info[BlobReader.ReadInt32(1184)];
                    connection.UID = gtpInfo[BlobReader.ReadInt32(1188)];
                    connection.Serial = gtpInfo[BlobReader.ReadInt32(1192)];
                    connection.EvntNum = gtpInfo[BlobReader.ReadInt32(1196)];
                    connection.EvntTime = gtpInfo[BlobReader.ReadInt32(1200)];
                    ae.Add(connection);
                }
                // An empty pass queues nothing and goes back to waiting.
                if (ae.Count == 0)
                {
                    continue;
                }
                ae = builder.ExpandDevices(ae);
                // Nothing is queued while the viewer is already initialized.
                if (this.IsViewerInitialized)
                {
                    continue;
                }
                // The ShowLiveChannel delegate is created once and reused on later passes.
                if (showLive == null)
                {
                    showLive = new LiveState(this.ShowLiveChannel);
                }
                this.Dispatcher.BeginInvoke(showLive, new object[BlobReader.ReadInt32(1208)]);
                // Every CallbackScope created below references this one CounterScope instance.
                CounterScope counterScope = new CounterScope();
                counterScope.Counter = BlobReader.ReadInt32(1212);
                while (counterScope.Counter < this.ChannelTable.Length)
                {
                    CallbackScope callback = new CallbackScope();
                    callback.counterScope = counterScope;
                    callback.owner = this;
                    string[] row = this.ChannelTable[counterScope.Counter];
                    if (row != null && !string.IsNullOrWhiteSpace(row[BlobReader.ReadInt32(1216)]))
                    {
                        int agentCh = BlobReader.ReadInt32(1220);
                        // The event channel comes from FindRecordIndex, which matches this row's
                        // cookie and event name against the expanded list.
                        int eventCh = this.FindRecordIndex(row[BlobReader.ReadInt32(1224)], row[BlobReader.ReadInt32(1228)], ae);
                        callback.stringValue = string.Concat(agentCh);
                        // string.Concat treats null slots as empty, so secondValue is just the
                        // event channel text: an eventCh of 5 gives "5".
                        string[] parts = new string[BlobReader.ReadInt32(1232)];
                        parts[BlobReader.ReadInt32(1236)] = eventCh.ToString();
                        callback.secondValue = string.Concat(parts);
                        this.Dispatcher.BeginInvoke(new LiveState(callback.QueryOcxPage), new object[BlobReader.ReadInt32(1240)]);
                    }
                    counterScope.Counter += BlobReader.ReadInt32(1244);
                }
            }
            // isPaused is set again here, whether the loop ended by the stop signal or by
            // cancellation.
            this.isPaused = BlobReader.ReadInt32(1248) != 0;
        }

        private int FindRecordIndex(string cookie, string eventName, List<DvrConnection> devices)
        {
            // The default result is returned when no cookie or event name matches. There is no
            // break, so every matching camera is checked and the last one that passes Enabled
            // sets the result.
            int ret = BlobReader.ReadInt32(1252);
            foreach (DvrConnection item in devices)
            {
                // string.Compare is case-sensitive and treats two nulls as equal, so a null cookie
                // matches a device whose Cookie is null.
                if (string.Compare(item.Cookie, cookie) != 0)
                {
                    continue;
                }
                foreach (Camera be in item.Cameras)
                {
                    if (string.Compare(be.EventName, eventName) == 0)
                    {
                        if (be.Enabled)
                        {
                            ret = BlobReader.ReadInt32(1256);
                        }
                    }
                }
            }
            return ret;
        }
    }
}
