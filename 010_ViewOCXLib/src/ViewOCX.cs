namespace ViewOCXLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of the viewer control: what "new ViewOCX()" creates through ViewOCXClass.
    /// It shares its IID with the dispatch interface _DViewOCX.
    /// </summary>
    [ComImport]
    [Guid("EEC8E92C-E480-4FE1-899F-7980E5223D09")]
    [CoClass(typeof(ViewOCXClass))]
    public interface ViewOCX : _DViewOCX, _DViewOCXEvents_Event
    {
    }

    /// <summary>
    /// The control's _DViewOCXEvents as .NET events. Adding a handler on the coclass goes to
    /// _DViewOCXEvents_EventProvider, which advises a sink on the control's connection point.
    /// </summary>
    [ComEventInterface(typeof(_DViewOCXEvents), typeof(_DViewOCXEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _DViewOCXEvents_Event
    {
        event _DViewOCXEvents_ChannelStatusEventHandler ChannelStatus;
        event _DViewOCXEvents_PlayTimeEventHandler PlayTime;
        event _DViewOCXEvents_ViewerStatusEventHandler ViewerStatus;
        event _DViewOCXEvents_ViewSnapshotEventEventHandler ViewSnapshotEvent;
        event _DViewOCXEvents_ViewerStringStatusEventHandler ViewerStringStatus;
    }
}
