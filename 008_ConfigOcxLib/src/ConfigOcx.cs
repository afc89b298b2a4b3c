namespace ConfigOcxLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of the configuration control: what "new ConfigOcx()" creates through
    /// ConfigOcxClass. It shares its IID with the dispatch interface _DConfigOcx.
    /// </summary>
    [ComImport, Guid("C35729EB-3D7C-43FE-9C0C-EB31BD7FC06B"), CoClass(typeof(ConfigOcxClass))]
    public interface ConfigOcx : _DConfigOcx, _DConfigOcxEvents_Event
    {
    }

    /// <summary>
    /// The control's event dispinterface. The control raises no events, so it has no methods.
    /// Its IID is not in these files: the Guid below is a placeholder, so on Windows finding the
    /// connection point by it fails, which AxConfigOcx.CreateSink absorbs.
    /// </summary>
    [Guid("7A1F4BC4-45DB-4301-BBF8-40EDAD6A37D0"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), ComImport]
    public interface _DConfigOcxEvents
    {
    }

    [ComEventInterface(typeof(_DConfigOcxEvents), typeof(_DConfigOcxEvents_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface _DConfigOcxEvents_Event
    {
    }

    /// <summary>
    /// With no events to add, the provider never connects to the control.
    /// </summary>
    internal sealed class _DConfigOcxEvents_EventProvider : _DConfigOcxEvents_Event, IDisposable
    {
        public _DConfigOcxEvents_EventProvider(object objConnectionPointContainer)
        {
        }

        public void Dispose()
        {
        }
    }
}
