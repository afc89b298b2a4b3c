using System;
using AxViewOCXLib;

namespace WpfApplication1
{
    /// <summary>
    /// The live view calls the viewer control (004's AxViewOCX) under other names than the
    /// wrapper's. Each name here points at the wrapper member that does the same work; the names
    /// with no counterpart use the nearest member, as noted at each.
    /// </summary>
    internal static class ViewerJoins
    {
        // ---- open a stream: OpenStream(channel, address, url, port, user, password) ----

        public static int GoLiveAll(this AxViewOCX ocx, int ch, string ip, string url, int port, string user, string password)
        {
            return ocx.OpenStream(ch, ip, url, port, user, password);
        }

        public static int ConnectCamera(this AxViewOCX ocx, int ch, object ip, object url, int port, object user, object password)
        {
            return ocx.OpenStream(ch, ip, url, port, user, password);
        }

        public static int ConnectLive(this AxViewOCX ocx, int ch, string ip, string url, int port, string user, string password)
        {
            return ocx.OpenStream(ch, ip, url, port, user, password);
        }

        public static int m_nSetScreenCtrlCh(this AxViewOCX ocx, int ch, string ip, string url, int port, string user, string password)
        {
            return ocx.OpenStream(ch, ip, url, port, user, password);
        }

        public static int SetSourceURLEx(this AxViewOCX ocx, int ch, string ip, string url, int port, string user, string password)
        {
            return ocx.OpenStream(ch, ip, url, port, user, password);
        }

        /// <summary>A recorder channel into a view: OpenDeviceStream(view, device channel, address, camera, port, login, password).</summary>
        public static int ConnectCamera(this AxViewOCX ocx, int ch, string cameraId, string ip, int deviceCh, int port, string loginId, object password)
        {
            return ocx.OpenDeviceStream(ch, deviceCh, ip, cameraId, port, loginId, password);
        }

        /// <summary>A stream into a given window: OpenStreamEx(..., window handle).</summary>
        public static int InitInstanceAndScreen(this AxViewOCX ocx, int ch, object ip, object url, int port, object user, object password, IntPtr window)
        {
            return ocx.OpenStreamEx(ch, ip, url, port, user, password, window.ToInt32());
        }

        /// <summary>No counterpart: a device's view by its text opens as a stream of that address.</summary>
        public static int ConnectChannel(this AxViewOCX ocx, int ch, string device)
        {
            return ocx.OpenStream(ch, device, "", 0, "", "");
        }

        // ---- layout: SetLayoutInfo(layout index, channel) and SetDisplayLayout(mode) ----

        public static int SetPort(this AxViewOCX ocx, int layoutIndex, int ch)
        {
            return ocx.SetLayoutInfo(layoutIndex, ch);
        }

        public static int SetScreenControl(this AxViewOCX ocx, int layoutIndex, int ch)
        {
            return ocx.SetLayoutInfo(layoutIndex, ch);
        }

        public static int SetDivision(this AxViewOCX ocx, int layoutIndex, int ch)
        {
            return ocx.SetLayoutInfo(layoutIndex, ch);
        }

        public static int SetParam(this AxViewOCX ocx, int layoutIndex, int ch)
        {
            return ocx.SetLayoutInfo(layoutIndex, ch);
        }

        public static int m_nStop(this AxViewOCX ocx, int layoutIndex, int ch)
        {
            return ocx.SetLayoutInfo(layoutIndex, ch);
        }

        /// <summary>No counterpart: one channel alone in the first pane.</summary>
        public static int SingleResolution(this AxViewOCX ocx, int ch)
        {
            return ocx.SetLayoutInfo(0, ch);
        }

        public static int AutoMode_SetLiveQuadMode(this AxViewOCX ocx, int mode)
        {
            return ocx.SetDisplayLayout(mode);
        }

        public static int BKSwitchPage(this AxViewOCX ocx, int mode)
        {
            return ocx.SetDisplayLayout(mode);
        }

        public static int SetViewMode(this AxViewOCX ocx, int mode)
        {
            return ocx.SetDisplayLayout(mode);
        }

        public static int SetSubViewCount(this AxViewOCX ocx, int mode)
        {
            return ocx.SetDisplayLayout(mode);
        }

        public static int m_nGetScreenSplitAll(this AxViewOCX ocx, int mode)
        {
            return ocx.SetDisplayLayout(mode);
        }

        // ---- play and stop ----

        public static int PlayState(this AxViewOCX ocx, int playType)
        {
            return ocx.PlayStream(playType);
        }

        public static int StartVideo(this AxViewOCX ocx, int playType)
        {
            return ocx.PlayStream(playType);
        }

        public static int Connect(this AxViewOCX ocx, int playType)
        {
            return ocx.PlayStream(playType);
        }

        public static int StartLive(this AxViewOCX ocx, int playType)
        {
            return ocx.PlayStream(playType);
        }

        public static int RefreshView(this AxViewOCX ocx, int playType)
        {
            return ocx.PlayStream(playType);
        }

        /// <summary>No counterpart: the media type is the play type.</summary>
        public static int SetMediaEx(this AxViewOCX ocx, int playType)
        {
            return ocx.PlayStream(playType);
        }

        public static int Stop(this AxViewOCX ocx)
        {
            return ocx.StopStream();
        }

        public static int ViewerClose(this AxViewOCX ocx)
        {
            return ocx.StopStream();
        }

        public static int Logout(this AxViewOCX ocx)
        {
            return ocx.StopStream();
        }

        public static int View_Ocx_Close(this AxViewOCX ocx)
        {
            return ocx.StopStream();
        }

        public static int DeleteAllStreamEx(this AxViewOCX ocx)
        {
            return ocx.StopStream();
        }

        /// <summary>No counterpart: stops every stream.</summary>
        public static int Destroy(this AxViewOCX ocx)
        {
            return ocx.StopStream();
        }

        public static int DisconnectAt(this AxViewOCX ocx, int ch)
        {
            return ocx.StopStreamByCH(ch);
        }

        public static int Disconnect(this AxViewOCX ocx, int ch)
        {
            return ocx.StopStreamByCH(ch);
        }

        public static int BKClearChannel(this AxViewOCX ocx, int ch)
        {
            return ocx.StopStreamByCH(ch);
        }

        public static int ClearScreen(this AxViewOCX ocx, int ch)
        {
            return ocx.StopStreamByCH(ch);
        }

        public static int StopVideo(this AxViewOCX ocx, int ch)
        {
            return ocx.StopStreamByCH(ch);
        }

        // ---- audio ----

        public static int set_volume(this AxViewOCX ocx, int volume)
        {
            return ocx.SetAudioVolume(volume);
        }

        public static int SetVolume(this AxViewOCX ocx, int volume)
        {
            return ocx.SetAudioVolume(volume);
        }

        public static int SetLevel(this AxViewOCX ocx, int volume)
        {
            return ocx.SetAudioVolume(volume);
        }

        /// <summary>No counterpart: the speaker level is the audio volume.</summary>
        public static int set_2way_speaker_high(this AxViewOCX ocx, int volume)
        {
            return ocx.SetAudioVolume(volume);
        }

        /// <summary>No counterpart: the channel whose audio is heard.</summary>
        public static int SetAudio(this AxViewOCX ocx, int ch)
        {
            return ocx.SetAudioCH(ch);
        }

        public static int BKChannelControl(this AxViewOCX ocx, int ch, int status, int audioType, int httpPort)
        {
            return ocx.SetTwoWayAudioByCH(ch, status, audioType, httpPort);
        }

        /// <summary>No counterpart: two-way audio on or off (SetTwoWayAudio).</summary>
        public static int set_2way_crossbar_ctrl(this AxViewOCX ocx, int status)
        {
            return ocx.SetTwoWayAudio(status, 0);
        }

        public static int set_2way_crossbar_ctrl_onoff(this AxViewOCX ocx, int status)
        {
            return ocx.SetTwoWayAudioEx(status, 0, 0);
        }

        // ---- view ----

        public static int OnChanagedView(this AxViewOCX ocx, int status, int left, int top, int right, int bottom)
        {
            return ocx.SetViewFullScreenPos(status, left, top, right, bottom);
        }

        public static int GetViewInfo(this AxViewOCX ocx, int ch, int dataType, ref object elementSize, ref object elements)
        {
            return ocx.GetExtendData(ch, dataType, ref elementSize, ref elements);
        }

        public static int SelectChannel(this AxViewOCX ocx, int ch)
        {
            return ocx.SetActiveCH(ch);
        }

        public static int m_nSetSelectWin(this AxViewOCX ocx, int ch)
        {
            return ocx.SetActiveCH(ch);
        }

        /// <summary>No counterpart: the pane to work on is the active channel.</summary>
        public static int SelectSubView(this AxViewOCX ocx, int ch)
        {
            return ocx.SetActiveCH(ch);
        }

        public static int View_Ocx_Set_ChannelStatus_Of_Archive(this AxViewOCX ocx, int ch)
        {
            return ocx.SetActiveCH(ch);
        }

        public static int View_Snapshot(this AxViewOCX ocx)
        {
            return ocx.ViewSnapshot(0);
        }

        /// <summary>No counterpart: digital zoom of the active channel.</summary>
        public static int View_Ocx_Zoom(this AxViewOCX ocx)
        {
            return ocx.SetDigitalZoomIn(ocx.GetActiveCH(), 1);
        }

        public static int set_vidw_jpeg_zoom(this AxViewOCX ocx, int zoomIn)
        {
            return ocx.SetDigitalZoomIn(ocx.GetActiveCH(), zoomIn);
        }

        /// <summary>No counterpart: image enhancement on or off as a display control.</summary>
        public static int RunImgEnhance(this AxViewOCX ocx, bool on)
        {
            return ocx.SetDisplayControl(on ? 1 : 0);
        }

        /// <summary>No counterpart: decoder filter and main-stream type as display controls.</summary>
        public static int SetVideoDecodeFilter(this AxViewOCX ocx, int filter)
        {
            return ocx.SetDisplayControlEx(1, filter, 0);
        }

        public static int SetMainStreamType(this AxViewOCX ocx, int type)
        {
            return ocx.SetDisplayControlEx(2, type, 0);
        }

        /// <summary>No counterpart: the active channel's stream state; 0 when it is stopped.</summary>
        public static int GetLastErrorCode(this AxViewOCX ocx)
        {
            return ocx.GetStreamStatus(ocx.GetActiveCH());
        }

        public static int GetPlayInterfaceType(this AxViewOCX ocx, int ch)
        {
            return ocx.GetStreamStatus(ch);
        }

        public static bool IsHangStop(this AxViewOCX ocx)
        {
            return ocx.GetStreamStatus(ocx.GetActiveCH()) == 0;
        }

        public static bool View_Channel_Is_Connected(this AxViewOCX ocx)
        {
            return ocx.GetStreamStatus(ocx.GetActiveCH()) != 0;
        }

        /// <summary>No counterpart: the active channel is shown in the control's own window.</summary>
        public static int SetClientViewWindow(this AxViewOCX ocx)
        {
            return ocx.ChangeWindowHandle(ocx.GetActiveCH(), ocx.Handle.ToInt32());
        }

        /// <summary>No counterpart: repaints the control.</summary>
        public static void m_nRefresh(this AxViewOCX ocx)
        {
            ocx.Refresh();
        }

        public static void sub_Position_Sync(this AxViewOCX ocx)
        {
            ocx.Refresh();
        }
    }
}
