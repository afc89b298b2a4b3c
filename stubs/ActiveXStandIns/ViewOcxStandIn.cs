// Stand-in for the device SDK's video viewer control (ViewOCX.ocx): the real control decodes and
// renders recorder streams, which cannot be had here. This managed _DViewOCX keeps the state the
// calls set (open streams per pane channel, layout, active and audio channel, volume, play state,
// playback clock, display options) and raises the control's events to the advised sinks:
// ChannelStatus when a channel opens (1) or closes (0), ViewerStatus(play type, active channel)
// when PlayStream changes the play state, PlayTime once a second while playing (the live clock,
// or the playback clock from OpenPlayStream/TimeSearch), and ViewSnapshotEvent with the path of
// the image a snapshot wrote. The status and play-type codes of the real control are not in the
// files; these are the stand-in's own. It connects to no device and renders no video.
namespace ActiveXStandIns
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using ViewOCXLib;

    public sealed class ViewOcxStandIn : EventSource<_DViewOCXEvents>, _DViewOCX, IDisposable
    {
        public sealed class Channel
        {
            public string IP, StreamURL, Username, Password;
            public int Port, DeviceCH, PortType, WindowHandle, ZoomIn, TwoWayAudio, Recording;
            public bool Playback;
        }

        private readonly Dictionary<int, Channel> channels = new Dictionary<int, Channel>();
        private readonly Dictionary<int, int> layout = new Dictionary<int, int>();
        private readonly Dictionary<string, object[]> extendData = new Dictionary<string, object[]>();
        private readonly System.Windows.Forms.Timer clock = new System.Windows.Forms.Timer();

        public ViewOcxStandIn()
        {
            clock.Interval = 1000;
            clock.Tick += delegate { Tick(); };
        }

        public IDictionary<int, Channel> Channels { get { return channels; } }
        public IDictionary<int, int> Layout { get { return layout; } }
        public int DisplayLayout { get; private set; }
        public int ActiveCH { get; private set; }
        public int AudioCH { get; private set; }
        public int Volume { get; private set; }
        public int PlayType { get; private set; }
        public bool Playing { get; private set; }
        /// <summary>The UTC time (seconds since 1970) PlayTime last reported.</summary>
        public int PlayUtcTime { get; private set; }
        public int OsdStatus { get; private set; }
        public int DateFormat { get; private set; }
        public int TimeFormat { get; private set; }
        public int FullScreen { get; private set; }
        public int BufferLength { get; private set; }
        public int PlayBarLength { get; private set; }

        public int OpenStream(int CH, object IP, object StreamURL, int Port, object Username, object Password)
        {
            return Open(CH, 0, IP, StreamURL, Port, Username, Password, 0, 0, false);
        }

        public int OpenStreamEx(int CH, object IP, object StreamURL, int Port, object Username, object Password, int WindowHandle)
        {
            return Open(CH, 0, IP, StreamURL, Port, Username, Password, WindowHandle, 0, false);
        }

        public int OpenStream2(int CH, object IP, object StreamURL, int Port, object Username, object Password, int PortType)
        {
            return Open(CH, 0, IP, StreamURL, Port, Username, Password, 0, PortType, false);
        }

        public int OpenStreamEx2(int CH, object IP, object StreamURL, int Port, object Username, object Password, int WindowHandle, int PortType)
        {
            return Open(CH, 0, IP, StreamURL, Port, Username, Password, WindowHandle, PortType, false);
        }

        public int OpenDeviceStream(int ViewCH, int DeviceCH, object IP, object StreamURL, int Port, object Username, object Password)
        {
            return Open(ViewCH, DeviceCH, IP, StreamURL, Port, Username, Password, 0, 0, false);
        }

        public int OpenDeviceStream2(int ViewCH, int DeviceCH, object IP, object StreamURL, int Port, object Username, object Password, int PortType)
        {
            return Open(ViewCH, DeviceCH, IP, StreamURL, Port, Username, Password, 0, PortType, false);
        }

        public int OpenPlayStream(int ViewCH, int DeviceCH, object IP, object StreamURL, int UtcTime, int Port, object Username, object Password)
        {
            int result = Open(ViewCH, DeviceCH, IP, StreamURL, Port, Username, Password, 0, 0, true);
            if (result == 0)
            {
                PlayUtcTime = UtcTime;
            }

            return result;
        }

        /// <summary>
        /// Codes as the control documents them: 1 the channel is already connected, 3 the device
        /// could not be reached (here: no address given).
        /// </summary>
        private int Open(int ch, int deviceCh, object ip, object url, int port, object user, object password, int window, int portType, bool playback)
        {
            if (channels.ContainsKey(ch))
            {
                return 1;
            }

            if (string.IsNullOrEmpty(Convert.ToString(ip)) && string.IsNullOrEmpty(Convert.ToString(url)))
            {
                return 3;
            }

            channels[ch] = new Channel
            {
                IP = Convert.ToString(ip), StreamURL = Convert.ToString(url), Port = port,
                Username = Convert.ToString(user), Password = Convert.ToString(password),
                DeviceCH = deviceCh, WindowHandle = window, PortType = portType, Playback = playback,
            };
            Raise(s => s.ChannelStatus(ch, 1));
            return 0;
        }

        /// <summary>
        /// nPlayType 0 pauses; any other value plays. 4: no channel is connected, 1: already
        /// playing.
        /// </summary>
        public int PlayStream(int nPlayType)
        {
            if (channels.Count == 0)
            {
                return 4;
            }

            if (nPlayType != 0 && Playing)
            {
                return 1;
            }

            PlayType = nPlayType;
            Playing = nPlayType != 0;
            clock.Enabled = Playing;
            Raise(s => s.ViewerStatus(nPlayType, ActiveCH));
            return 0;
        }

        public int StopStream()
        {
            foreach (int ch in new List<int>(channels.Keys))
            {
                StopStreamByCH(ch);
            }

            return 0;
        }

        public int StopStreamByCH(int CH)
        {
            if (channels.Remove(CH))
            {
                Raise(s => s.ChannelStatus(CH, 0));
            }

            if (channels.Count == 0)
            {
                Playing = false;
                clock.Enabled = false;
            }

            return 0;
        }

        /// <summary>
        /// Once a second while playing: a playback channel's clock advances from the time it was
        /// opened or searched to; live channels report the current time.
        /// </summary>
        private void Tick()
        {
            if (!Playing)
            {
                return;
            }

            int utc = IsPlayback() ? PlayUtcTime + 1 : (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            int local = utc + (int)TimeZoneInfo.Local.GetUtcOffset(DateTimeOffset.FromUnixTimeSeconds(utc).UtcDateTime).TotalSeconds;
            PlayUtcTime = utc;
            Raise(s => s.PlayTime(local, utc));
        }

        private bool IsPlayback()
        {
            foreach (Channel channel in channels.Values)
            {
                if (channel.Playback)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Moves the playback clock; 1 when no playback channel is open.
        /// </summary>
        public int TimeSearch(int time, long channelMask)
        {
            if (!IsPlayback())
            {
                return 1;
            }

            PlayUtcTime = time;
            return 0;
        }

        public int GetPlayTime(int nType)
        {
            return PlayUtcTime;
        }

        public int SetDisplayLayout(int Mode)
        {
            DisplayLayout = Mode;
            return 0;
        }

        /// <summary>
        /// Maps a pane to a channel; 4 (as documented) when that channel is not connected.
        /// </summary>
        public int SetLayoutInfo(int LayoutIndex, int CH)
        {
            if (!channels.ContainsKey(CH))
            {
                return 4;
            }

            layout[LayoutIndex] = CH;
            return 0;
        }

        public int SetActiveCH(int CH)
        {
            ActiveCH = CH;
            return 0;
        }

        public int GetActiveCH()
        {
            return ActiveCH;
        }

        public int ChangeWindowHandle(int CH, int WindowHandle)
        {
            Channel channel;
            if (!channels.TryGetValue(CH, out channel))
            {
                return 4;
            }

            channel.WindowHandle = WindowHandle;
            return 0;
        }

        /// <summary>
        /// 1 when the channel is connected, 0 when not.
        /// </summary>
        public int GetStreamStatus(int StreamCH)
        {
            return channels.ContainsKey(StreamCH) ? 1 : 0;
        }

        public int GetBufStatus(int dataType)
        {
            return 0;
        }

        // Audio: the documented results are TRUE (1) on success, FALSE (0) otherwise.
        public int SetAudioCH(int nAudioCH)
        {
            AudioCH = nAudioCH;
            return 1;
        }

        public int SetAudioVolume(int nVolume)
        {
            Volume = nVolume;
            return 1;
        }

        public int SetTwoWayAudio(int nStatus, int nAudioType)
        {
            return SetTwoWayAudioByCH(ActiveCH, nStatus, nAudioType, 0);
        }

        public int SetTwoWayAudioEx(int nStatus, int nAudioType, int nHttpPort)
        {
            return SetTwoWayAudioByCH(ActiveCH, nStatus, nAudioType, nHttpPort);
        }

        public int SetTwoWayAudioByCH(int CH, int nStatus, int nAudioType, int nHttpPort)
        {
            Channel channel;
            if (!channels.TryGetValue(CH, out channel))
            {
                return 0;
            }

            channel.TwoWayAudio = nStatus;
            return 1;
        }

        /// <summary>
        /// Writes an image of the active channel's pane to the temporary folder.
        /// </summary>
        public int ViewSnapshot(int nExtType)
        {
            return Snapshot(Path.GetTempPath()) == null ? 0 : 1;
        }

        public string SnapshotToDirectory(object Directory)
        {
            return Snapshot(Convert.ToString(Directory)) ?? "";
        }

        /// <summary>
        /// The control's image formats are not in the files; the stand-in writes a blank bitmap of
        /// the pane, since it renders no video.
        /// </summary>
        private string Snapshot(string directory)
        {
            if (!channels.ContainsKey(ActiveCH) || !System.IO.Directory.Exists(directory))
            {
                return null;
            }

            string path = Path.Combine(directory, string.Format("CH{0}_{1:yyyyMMdd_HHmmss_fff}.bmp", ActiveCH, DateTime.Now));
            using (Bitmap image = new Bitmap(352, 288))
            {
                image.Save(path, ImageFormat.Bmp);
            }

            Raise(s => s.ViewSnapshotEvent(path));
            return path;
        }

        public int ViewRecord(int nStatus, int nExtType, int nCH)
        {
            Channel channel;
            if (!channels.TryGetValue(nCH, out channel))
            {
                return 0;
            }

            channel.Recording = nStatus;
            return 1;
        }

        public int SetDigitalZoomIn(int CH, int nZoomIn)
        {
            Channel channel;
            if (!channels.TryGetValue(CH, out channel))
            {
                return 0;
            }

            channel.ZoomIn = nZoomIn;
            return 1;
        }

        public int SetOsdOverlay(int nStatus)
        {
            OsdStatus = nStatus;
            return 1;
        }

        public int SetOsdOverlayEx(int nStatus, int nType, int nX, int nY)
        {
            OsdStatus = nStatus;
            return 1;
        }

        public int SetDateTimeFormat(int DateFormat, int TimeFormat)
        {
            this.DateFormat = DateFormat;
            this.TimeFormat = TimeFormat;
            return 1;
        }

        public int SetViewFullScreen(int nStatus)
        {
            FullScreen = nStatus;
            return 0;
        }

        public int SetViewFullScreenPos(int nStatus, int nLeft, int nTop, int nRight, int nBottom)
        {
            FullScreen = nStatus;
            return 0;
        }

        public int SetBufferLength(int BufferLength)
        {
            this.BufferLength = BufferLength;
            return 0;
        }

        public int SetPlayBarLength(int PlayBarLength)
        {
            this.PlayBarLength = PlayBarLength;
            return 0;
        }

        /// <summary>
        /// Extended data is kept per channel and data type, as set, and read back unchanged;
        /// reading what was never set gives 4 (no information).
        /// </summary>
        public int SetExtendData(int CH, int dataType, ref object vElementSize, ref object vpElementAry)
        {
            extendData[CH + ":" + dataType] = new object[] { vElementSize, vpElementAry };
            return 1;
        }

        public int GetExtendData(int CH, int dataType, ref object vElementSize, ref object vpElementAry)
        {
            object[] data;
            if (!extendData.TryGetValue(CH + ":" + dataType, out data))
            {
                return 4;
            }

            vElementSize = data[0];
            vpElementAry = data[1];
            return 0;
        }

        public int SetExtendDataEx(int CH, int dataType, object vData)
        {
            extendData[CH + ":" + dataType] = new object[] { null, vData };
            return 1;
        }

        public string GetExtendDataEx(int CH, int dataType)
        {
            object[] data;
            return extendData.TryGetValue(CH + ":" + dataType, out data) ? Convert.ToString(data[1]) : "";
        }

        // No caller reaches these; the stand-in draws nothing, holds no keys and grants nothing.
        public int SetGridOverlay(int nType, int nStatus, int nBlockX, int nBlockY)
        {
            return 0;
        }

        public int SetVaParameter(int nType, int nWidth, int nScale, int nMinNeighbor)
        {
            return 0;
        }

        public int SetDisplayControl(int nType)
        {
            return 0;
        }

        public int SetDisplayControlEx(int nType, int nData1, int nData2)
        {
            return 0;
        }

        public int SetShowScreenTips(int ViewCH, int nStatus, int nX, int nY, int nSecond, int nFontSize, int nFontColor, object TipsText)
        {
            return 0;
        }

        public string GetHashKey(object Username, object Password, object Command)
        {
            return "";
        }

        public int CheckAuthority(int nType, object strKey1, object strKey2, object strKey3)
        {
            throw new UnauthorizedAccessException("The stand-in control holds no keys: authority refused.");
        }

        public void Dispose()
        {
            clock.Dispose();
        }
    }
}
