using System;
using AxViewOCXLib;

namespace WpfApplication1
{
    /// <summary>
    /// The live view calls the viewer control (004's AxViewOCX) under other names than the
    /// wrapper's. Each name here points at the wrapper member that does the same work; the names
    /// whose work no wrapper member does, or whose codes are not in the files, throw
    /// NotSupportedException naming what is missing.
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

        /// <summary>A device's view by its text; the wrapper has no such member.</summary>
        public static int ConnectChannel(this AxViewOCX ocx, int ch, string device)
        {
            return NotInFiles("ConnectChannel (a view connected by a device's text)");
        }

        private static int NotInFiles(string what)
        {
            throw new NotSupportedException("The viewer control call " + what + " has no counterpart in the viewer control (004's AxViewOCX), and its codes are not in the files.");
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

        /// <summary>Stops a cell before it gets new stream settings; the callers pass the cell as both pane and channel.</summary>
        public static int m_nStop(this AxViewOCX ocx, int pane, int ch)
        {
            return ocx.StopStreamByCH(ch);
        }

        /// <summary>One channel alone in the view; the wrapper has no such member.</summary>
        public static int SingleResolution(this AxViewOCX ocx, int ch)
        {
            return NotInFiles("SingleResolution (one channel alone in the view)");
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

        /// <summary>Reads the pane count of a split; the wrapper has no getter for it.</summary>
        public static int m_nGetScreenSplitAll(this AxViewOCX ocx, int mode)
        {
            return NotInFiles("m_nGetScreenSplitAll (the pane count of a split)");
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

        /// <summary>The media type of the stream; the wrapper has no such member.</summary>
        public static int SetMediaEx(this AxViewOCX ocx, int mediaType)
        {
            return NotInFiles("SetMediaEx (the media type of a stream)");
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

        /// <summary>Destroys the control (its streams are deleted before).</summary>
        public static void Destroy(this AxViewOCX ocx)
        {
            ocx.Dispose();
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

        /// <summary>The two-way audio speaker level; the wrapper has no such member.</summary>
        public static int set_2way_speaker_high(this AxViewOCX ocx, int level)
        {
            return NotInFiles("set_2way_speaker_high (the two-way audio speaker level)");
        }

        /// <summary>The channel whose audio is heard.</summary>
        public static int SetAudio(this AxViewOCX ocx, int ch)
        {
            return ocx.SetAudioCH(ch);
        }

        /// <summary>Two-way audio of a channel on or off; the audio type and HTTP port SetTwoWayAudioByCH needs are not in the files.</summary>
        public static int BKChannelControl(this AxViewOCX ocx, int ch, int code, int onOff, int cameraNo)
        {
            return NotInFiles("BKChannelControl (the audio type and HTTP port of two-way audio)");
        }

        /// <summary>Two-way audio on or off; the audio type SetTwoWayAudio needs is not in the files.</summary>
        public static int set_2way_crossbar_ctrl(this AxViewOCX ocx, int status)
        {
            return NotInFiles("set_2way_crossbar_ctrl (the audio type of two-way audio)");
        }

        /// <summary>Two-way audio on or off; the audio type and HTTP port SetTwoWayAudioEx needs are not in the files.</summary>
        public static int set_2way_crossbar_ctrl_onoff(this AxViewOCX ocx, int status)
        {
            return NotInFiles("set_2way_crossbar_ctrl_onoff (the audio type and HTTP port of two-way audio)");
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

        /// <summary>The pane to work on becomes the active channel.</summary>
        public static int SelectSubView(this AxViewOCX ocx, int ch)
        {
            return ocx.SetActiveCH(ch);
        }

        public static int View_Ocx_Set_ChannelStatus_Of_Archive(this AxViewOCX ocx, int ch)
        {
            return ocx.SetActiveCH(ch);
        }

        /// <summary>A snapshot of the view; the snapshot type ViewSnapshot takes is not in the files.</summary>
        public static int View_Snapshot(this AxViewOCX ocx)
        {
            return NotInFiles("View_Snapshot (the snapshot type of the view)");
        }

        /// <summary>Digital zoom of the view; the zoom value SetDigitalZoomIn needs is not in the files.</summary>
        public static int View_Ocx_Zoom(this AxViewOCX ocx)
        {
            return NotInFiles("View_Ocx_Zoom (the zoom value of the view)");
        }

        public static int set_vidw_jpeg_zoom(this AxViewOCX ocx, int zoomIn)
        {
            return ocx.SetDigitalZoomIn(ocx.GetActiveCH(), zoomIn);
        }

        /// <summary>Image enhancement on or off; its display-control code is not in the files.</summary>
        public static int RunImgEnhance(this AxViewOCX ocx, bool on)
        {
            return NotInFiles("RunImgEnhance (the display-control code of image enhancement)");
        }

        /// <summary>The decoder filter; its display-control code is not in the files.</summary>
        public static int SetVideoDecodeFilter(this AxViewOCX ocx, int filter)
        {
            return NotInFiles("SetVideoDecodeFilter (the display-control code of the decoder filter)");
        }

        /// <summary>The main-stream type; its display-control code is not in the files.</summary>
        public static int SetMainStreamType(this AxViewOCX ocx, int type)
        {
            return NotInFiles("SetMainStreamType (the display-control code of the main-stream type)");
        }

        /// <summary>The control's last error code; the wrapper has no such member.</summary>
        public static int GetLastErrorCode(this AxViewOCX ocx)
        {
            return NotInFiles("GetLastErrorCode (the last error code)");
        }

        public static int GetPlayInterfaceType(this AxViewOCX ocx, int ch)
        {
            return ocx.GetStreamStatus(ch);
        }

        /// <summary>True when the active channel's stream is stopped; the GetStreamStatus value that means stopped is not in the files.</summary>
        public static bool IsHangStop(this AxViewOCX ocx)
        {
            throw new NotSupportedException("The viewer's stream status that means stopped (ViewerJoins.IsHangStop, GetStreamStatus) is not in the files.");
        }

        /// <summary>True when the active channel is connected; the GetStreamStatus value that means connected is not in the files.</summary>
        public static bool View_Channel_Is_Connected(this AxViewOCX ocx)
        {
            throw new NotSupportedException("The viewer's stream status that means connected (ViewerJoins.View_Channel_Is_Connected, GetStreamStatus) is not in the files.");
        }

        /// <summary>Binds the client view window; the wrapper has no such member.</summary>
        public static int SetClientViewWindow(this AxViewOCX ocx)
        {
            return NotInFiles("SetClientViewWindow (the client view window)");
        }

        /// <summary>Repaints the control.</summary>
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
