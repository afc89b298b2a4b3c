// ViewOcxExtensions: the calls MainWindow makes on its AxViewOCX that the ViewOCX control's interface
// (010 _DViewOCX, 004 AxViewOCX) does not have. The other names the code used for the control's
// calls are pointed at the wrapper's own methods at their call sites.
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

        // The control has no call for the following; they send nothing to it. With false from
        // is_pannel_video_pos the caller stops the pane's stream (StopStreamByCH); with false from
        // GetHelpStatus it calls SetHelpStatus, which, like SetQuickShow, has nothing to send.
        public static bool is_pannel_video_pos(this AxViewOCX ocx)
        {
            return false;
        }

        public static bool GetHelpStatus(this AxViewOCX ocx)
        {
            return false;
        }

        public static int SetHelpStatus(this AxViewOCX ocx)
        {
            return 0;
        }

        public static int SetQuickShow(this AxViewOCX ocx, int key)
        {
            return 0;
        }
    }
}
