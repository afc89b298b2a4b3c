using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ActiveXStandIns;
using AxConfigOcxLib;
using AxViewOCXLib;
using AxWinProLib;
using Xunit;

namespace ActiveX.Tests
{
    // The wrappers (003, 004, 005) driven with the stand-in controls attached as the COM runtime
    // would attach the real ones. One class: WinForms under Mono wants one thread at a time.
    public class ActiveXWrapperTests
    {
        [Fact]
        public void AxViewOCX_OpenStream_ReachesControl_AndChannelStatusComesBack()
        {
            AxViewOCX viewer = new AxViewOCX();
            ViewOcxStandIn control = StandInActivator.Attach(viewer, new ViewOcxStandIn());
            try
            {
                object sender = null;
                _DViewOCXEvents_ChannelStatusEvent status = null;
                viewer.ChannelStatus += (s, e) => { sender = s; status = e; };

                Assert.Equal(0, viewer.OpenStream(2, "127.0.0.1", "", 554, "admin", "pw"));

                Assert.Equal("127.0.0.1", control.Channels[2].IP);
                Assert.Equal(554, control.Channels[2].Port);
                Assert.Same(viewer, sender);
                Assert.Equal(2, status.cH);
                Assert.Equal(1, status.status);
            }
            finally
            {
                StandInActivator.Detach(viewer);
                viewer.Dispose();
                control.Dispose();
            }
        }

        [Fact]
        public void AxViewOCX_WithoutControl_ThrowsInvalidActiveXState()
        {
            using (AxViewOCX viewer = new AxViewOCX())
            {
                Assert.Throws<AxHost.InvalidActiveXStateException>(() => viewer.PlayStream(1));
            }
        }

        [Fact]
        public void AxConfigOcx_SetParameterAndSearch_ReachControl_AndResultsComeBackByRef()
        {
            AxConfigOcx config = new AxConfigOcx();
            ConfigOcxStandIn control = StandInActivator.Attach(config, new ConfigOcxStandIn());
            try
            {
                control.Records.Add(new ConfigOcxStandIn.Record { Channel = 1, Kind = "M", Start = new DateTime(2024, 3, 5, 10, 0, 0), End = new DateTime(2024, 3, 5, 10, 5, 0) });

                Assert.Equal(0, config.SetParameter("127.0.0.1", 80, "admin", "pw"));
                // The calendar query as 011 makes it: {year, zero-based month} in a VariantWrapper.
                object size = new VariantWrapper(1);
                object days = new VariantWrapper(new[] { "2024", "2" });
                int count = config.SearchRecordData(1, ref size, ref days);

                Assert.Equal("127.0.0.1", control.IP);
                Assert.Equal(1, count);
                Assert.Equal(new[] { "2024", "3", "5" }, (string[])days);
            }
            finally
            {
                StandInActivator.Detach(config);
                config.Dispose();
            }
        }

        [Fact]
        public void AxWinPro_CHAndHWND_ReachControl_AndWheelComesBack()
        {
            AxWinPro window = new AxWinPro();
            WinProStandIn control = StandInActivator.Attach(window, new WinProStandIn());
            try
            {
                object sender = null;
                int delta = 0;
                window.VideoMouseWheel += (s, e) => { sender = s; delta = e.nDelta; };

                window.CH = 7;
                MethodInfo onMouseWheel = typeof(Control).GetMethod("OnMouseWheel", BindingFlags.NonPublic | BindingFlags.Instance);
                onMouseWheel.Invoke(control.Window, new object[] { new MouseEventArgs(MouseButtons.None, 0, 5, 5, -120) });

                Assert.Equal(7, control.CH);
                Assert.Equal(control.Window.Handle.ToInt32(), window.GetHWND());
                Assert.Same(window, sender);
                Assert.Equal(-120, delta);
            }
            finally
            {
                StandInActivator.Detach(window);
                window.Dispose();
                control.Dispose();
            }
        }
    }
}
