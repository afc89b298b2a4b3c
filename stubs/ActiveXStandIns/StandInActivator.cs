// Stand-in for the COM runtime's part in hosting an ActiveX control (there is no COM off
// Windows): it puts a managed stand-in where the AxHost wrapper reads its control, lets the
// wrapper attach its interface, and advises the wrapper's own event multicaster on the stand-in.
// On Windows the wrappers create and connect the real control themselves; this is not used there.
namespace ActiveXStandIns
{
    using System.Reflection;
    using System.Windows.Forms;
    using AxConfigOcxLib;
    using AxViewOCXLib;
    using AxWinProLib;

    public static class StandInActivator
    {
        // AxHost keeps the created control in this private field and returns it from GetOcx().
        private static readonly FieldInfo InstanceField = typeof(AxHost).GetField("instance", BindingFlags.NonPublic | BindingFlags.Instance);
        private static readonly MethodInfo AttachInterfacesMethod = typeof(AxHost).GetMethod("AttachInterfaces", BindingFlags.NonPublic | BindingFlags.Instance);

        public static ViewOcxStandIn Attach(AxViewOCX host, ViewOcxStandIn control)
        {
            SetControl(host, control);
            control.Advise(new AxViewOCXEventMulticaster(host));
            return control;
        }

        public static ConfigOcxStandIn Attach(AxConfigOcx host, ConfigOcxStandIn control)
        {
            // The configuration control raises no events, so there is no sink to advise.
            SetControl(host, control);
            return control;
        }

        public static WinProStandIn Attach(AxWinPro host, WinProStandIn control)
        {
            SetControl(host, control);
            control.Advise(new AxWinProEventMulticaster(host));
            return control;
        }

        /// <summary>
        /// Takes the stand-in out of the wrapper again. Call it before disposing the wrapper:
        /// AxHost.Dispose releases its control as a COM object, which a managed stand-in is not.
        /// </summary>
        public static void Detach(AxHost host)
        {
            InstanceField.SetValue(host, null);
        }

        private static void SetControl(AxHost host, object control)
        {
            InstanceField.SetValue(host, control);
            AttachInterfacesMethod.Invoke(host, null);
        }
    }
}
