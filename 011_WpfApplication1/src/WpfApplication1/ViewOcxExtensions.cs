// ViewOcxExtensions: the calls MainWindow makes on its AxViewOCX that the ViewOCX control's interface
// (010 _DViewOCX, 004 AxViewOCX) does not have. The other names the code used for the control's
// calls are pointed at the wrapper's own methods at their call sites.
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
    }
}
