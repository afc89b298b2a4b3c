// Example: drives the viewer wrapper AxViewOCX (004) with the stand-in control from
// stubs/ActiveXStandIns attached in the place of the ActiveX control, opens and plays a stream
// through the wrapper and prints the events the wrapper raises, PlayTime among them.
// Usage: AxViewOcxExample.exe [address [PlayTime events to wait for]]
namespace AxViewOcxExample
{
    using System;
    using System.Windows.Forms;
    using ActiveXStandIns;
    using AxViewOCXLib;

    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            string address = args.Length > 0 ? args[0] : "127.0.0.1";
            int wanted = args.Length > 1 ? int.Parse(args[1]) : 3;
            AxViewOCX viewer = new AxViewOCX();
            ViewOcxStandIn control = StandInActivator.Attach(viewer, new ViewOcxStandIn());
            try
            {
                int received = 0;
                viewer.ChannelStatus += (sender, e) => Console.WriteLine("ChannelStatus CH={0} status={1}", e.cH, e.status);
                viewer.ViewerStatus += (sender, e) => Console.WriteLine("ViewerStatus type={0} data={1}", e.nType, e.nData);
                viewer.PlayTime += (sender, e) =>
                {
                    Console.WriteLine("PlayTime local={0:yyyy-MM-dd HH:mm:ss} utc={1:yyyy-MM-dd HH:mm:ss}",
                        DateTimeOffset.FromUnixTimeSeconds(e.localTime).UtcDateTime, DateTimeOffset.FromUnixTimeSeconds(e.utcTime).UtcDateTime);
                    if (++received == wanted)
                    {
                        Application.ExitThread();
                    }
                };
                Console.WriteLine("OpenStream -> {0}", viewer.OpenStream(0, address, "", 554, "admin", ""));
                Console.WriteLine("SetActiveCH -> {0}", viewer.SetActiveCH(0));
                int played = viewer.PlayStream(1);
                Console.WriteLine("PlayStream -> {0}", played);
                if (played == 0)
                {
                    Application.Run();
                }
                Console.WriteLine("StopStream -> {0}", viewer.StopStream());
            }
            finally
            {
                StandInActivator.Detach(viewer);
                viewer.Dispose();
                control.Dispose();
            }
        }
    }
}
