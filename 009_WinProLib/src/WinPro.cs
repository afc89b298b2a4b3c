using System;
using System.Runtime.InteropServices;

namespace WinProLib
{
	/// <summary>
	/// Coclass interface of the e-map video window control: what "new WinPro()" creates through
	/// WinProClass. It shares its IID with the dispatch interface _DWinPro.
	/// </summary>
	[ComImport]
	[Guid("eb83343e-781d-4794-a9ca-30a83f13de4d")]
	[CoClass(typeof(WinProClass))]
	public interface WinPro : _DWinPro, _DWinProEvents_Event
	{
	}

	/// <summary>
	/// The control's _DWinProEvents as .NET events. Adding a handler on the coclass goes to
	/// _DWinProEvents_EventProvider, which advises a sink on the control's connection point.
	/// </summary>
	[ComEventInterface(typeof(_DWinProEvents), typeof(_DWinProEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface _DWinProEvents_Event
	{
		event _DWinProEvents_DblClickEventHandler DblClick;
		event _DWinProEvents_VideoMouseWheelEventHandler VideoMouseWheel;
		event _DWinProEvents_ClickEventHandler Click;
	}
}
