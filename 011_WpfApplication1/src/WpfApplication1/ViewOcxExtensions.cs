// ViewOcxExtensions: the calls MainWindow makes on its AxViewOCX that the ViewOCX control's interface
// (010 _DViewOCX, 004 AxViewOCX) does not have, under the names the code calls. The calls whose name
// says what a wrapper member does are pointed at that member at their call sites (SetScreen and
// ViewOCX_Enhance.Open: OpenStream; ViewOCX_Enhance.Play: PlayStream; ViewOCX_Enhance.SetPlayerVolume
// and SetVoiceCmd: SetAudioVolume; ViewOCX_Enhance.EnableAudio: SetAudioCH; stop_pannel_video:
// StopStreamByCH; GetVideoState: GetStreamStatus; SetSearchCondition: SetDateTimeFormat; SwitchFrame
// and SetNvrMemWin: SetDisplayLayout); the others throw here, naming what the files lack.
using System;
using AxViewOCXLib;

namespace WpfApplication1
{
    internal static class ViewOcxExtensions
    {
        // True while the hosted control has no area, so no call can show anything in it.
        public static bool IsWndLengthZero(this AxViewOCX ocx)
        {
            return ocx.Width == 0 || ocx.Height == 0;
        }

        // The control's interface (010 _DViewOCX, 004 AxViewOCX) has no member that does the
        // following, and the window holds no state that answers them, so each one says so.
        public static bool is_pannel_video_pos(this AxViewOCX ocx)
        {
            throw new NotSupportedException("AxViewOCX has no is_pannel_video_pos: the ViewOCX control's interface (010 _DViewOCX) does not tell whether the pane's video is at its position.");
        }

        public static bool GetHelpStatus(this AxViewOCX ocx)
        {
            throw new NotSupportedException("AxViewOCX has no GetHelpStatus: the ViewOCX control's interface (010 _DViewOCX) has no help status to read.");
        }

        public static int SetHelpStatus(this AxViewOCX ocx)
        {
            throw new NotSupportedException("AxViewOCX has no SetHelpStatus: the ViewOCX control's interface (010 _DViewOCX) has no help status to set.");
        }

        public static int SetQuickShow(this AxViewOCX ocx, int key)
        {
            throw new NotSupportedException("AxViewOCX has no SetQuickShow: the ViewOCX control's interface (010 _DViewOCX) has no quick-show mode to set.");
        }

        // The commands below have no wrapper member of the same act, and no file gives their codes.
        public static int PrevCmd(this AxViewOCX ocx, int index)
        {
            throw new NotSupportedException("AxViewOCX has no PrevCmd: the ViewOCX control's interface (010 _DViewOCX) has no member of that name, and no file gives the command it sends for a page.");
        }

        public static int SetYKCmd(this AxViewOCX ocx, int index)
        {
            throw new NotSupportedException("AxViewOCX has no SetYKCmd: the ViewOCX control's interface (010 _DViewOCX) has no member of that name, and no file gives the command it sends for the value.");
        }

        public static int ShowFileCtrlDlg(this AxViewOCX ocx, int device, int step, int value, int rows)
        {
            throw new NotSupportedException("AxViewOCX has no ShowFileCtrlDlg: the ViewOCX control's interface (010 _DViewOCX) has no member of that name, and no file gives the file-control dialog or what its four values stand for.");
        }

        public static int CfgCmd(this AxViewOCX ocx, int code)
        {
            throw new NotSupportedException("AxViewOCX has no CfgCmd: the ViewOCX control's interface (010 _DViewOCX) has no member of that name, and no file gives the configuration command its codes stand for.");
        }

        public static int SetSwitchCmd(this AxViewOCX ocx, int window, int index)
        {
            throw new NotSupportedException("AxViewOCX has no SetSwitchCmd: the ViewOCX control's interface (010 _DViewOCX) has no member of that name, and no file gives the switch command its window and index stand for.");
        }

        public static int SetAuxDevice(this AxViewOCX ocx)
        {
            throw new NotSupportedException("AxViewOCX has no SetAuxDevice: the ViewOCX control's interface (010 _DViewOCX) has no member of that name, and no file gives the aux device it sets.");
        }

        public static int SetCircleParam(this AxViewOCX ocx, int x, int y)
        {
            throw new NotSupportedException("AxViewOCX has no SetCircleParam: the ViewOCX control's interface (010 _DViewOCX) has no member of that name, and no file gives the circle parameters its two values set.");
        }

        public static int CircleCalibration(this AxViewOCX ocx, int viewIndex)
        {
            throw new NotSupportedException("AxViewOCX has no CircleCalibration: the ViewOCX control's interface (010 _DViewOCX) has no member of that name, and no file gives the circle calibration or the state it returns.");
        }

        public static int SetSwitchType(this AxViewOCX ocx, int command)
        {
            throw new NotSupportedException("AxViewOCX has no SetSwitchType: the ViewOCX control's interface (010 _DViewOCX) has no member of that name, and no file gives the commands its value stands for.");
        }

        public static int ViewDrawDotMatrix(this AxViewOCX ocx, int viewIndex, string dots, string option1, int length, string option2, string option3)
        {
            throw new NotSupportedException("AxViewOCX has no ViewDrawDotMatrix: the ViewOCX control's interface (010 _DViewOCX) has no member of that name, and no file gives the dot-matrix text draw or what its options stand for.");
        }

        public static void pub_set_runstate(this AxViewOCX ocx, int value1, int value2, int value3, int value4)
        {
            throw new NotSupportedException("AxViewOCX has no pub_set_runstate: the ViewOCX control's interface (010 _DViewOCX) has no member of that name, and no file gives the run state or what its four values stand for.");
        }

        public static int ShowVideo(this AxViewOCX ocx, int page)
        {
            throw new NotSupportedException("AxViewOCX has no ShowVideo: the ViewOCX control's interface (010 _DViewOCX) has no member of that name, and no file gives how it shows the video of a page.");
        }

        public static int VsConnect(this AxViewOCX ocx, int value, int ch)
        {
            throw new NotSupportedException("AxViewOCX has no VsConnect: the ViewOCX control's interface (010 _DViewOCX) has no member of that name, and no file gives the connection it makes or what its first value stands for.");
        }
    }

    // The static calls MainWindow makes on classes that are in no file; each throws.
    internal static class ViewOCX_Enhance
    {
        public static int EnablePlayRealVideo(AxViewOCX ocx, int value, int ch)
        {
            throw new NotSupportedException("ViewOCX_Enhance.EnablePlayRealVideo is in no file: no class ViewOCX_Enhance is among the sources, and the ViewOCX control's interface (010 _DViewOCX) has no member of that name.");
        }
    }

    internal static class ConvertChat
    {
        public static bool ConvertToDot(string text, int size, ref string dots, ref int length)
        {
            throw new NotSupportedException("ConvertChat.ConvertToDot is in no file: no class ConvertChat is among the sources, and no file gives the dot-matrix font or layout a text is converted to.");
        }
    }
}
