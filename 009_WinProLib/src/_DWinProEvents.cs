/*
 * Defines the interface on which the COM object fires its events, plus one managed delegate type
 * per event. Each delegate's parameters match its interface method, and the delegates are hidden
 * from COM.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WinProLib
{
	[ComVisible(false)]
	public delegate void _DWinProEvents_DblClickEventHandler();

	[ComVisible(false)]
	public delegate void _DWinProEvents_VideoMouseWheelEventHandler(int nDelta);

	[ComVisible(false)]
	public delegate void _DWinProEvents_ClickEventHandler();

	[Guid("36afb200-027a-4bc8-9499-9f86ea154ac9")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _DWinProEvents
	{
		/// <summary>
		/// The ids -601 and -600 are the standard dispatch ids for double click and click, so the
		/// events line up with stock events.
		/// </summary>
		[DispId(-601)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void DblClick();

		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void VideoMouseWheel(int nDelta);

		[DispId(-600)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Click();
	}
}
