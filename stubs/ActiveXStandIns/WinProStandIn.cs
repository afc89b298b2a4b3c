// Stand-in for the device SDK's e-map video window control (WinPro): the real control is a video
// window the SDK draws into. This managed _DWinPro owns a plain window (Window), returns its
// handle from GetHWND, keeps CH, and raises the control's Click, DblClick and VideoMouseWheel
// events to the advised sinks from that window's mouse events. It draws nothing.
namespace ActiveXStandIns
{
    using System;
    using System.Windows.Forms;
    using WinProLib;

    public sealed class WinProStandIn : EventSource<_DWinProEvents>, _DWinPro, IDisposable
    {
        public WinProStandIn()
        {
            Window = new Control();
            Window.Click += delegate { Raise(s => s.Click()); };
            Window.DoubleClick += delegate { Raise(s => s.DblClick()); };
            Window.MouseWheel += (sender, e) => Raise(s => s.VideoMouseWheel(e.Delta));
        }

        public Control Window { get; private set; }

        public int CH { get; set; }

        public int GetHWND()
        {
            return Window.Handle.ToInt32();
        }

        public void Dispose()
        {
            Window.Dispose();
        }
    }
}
