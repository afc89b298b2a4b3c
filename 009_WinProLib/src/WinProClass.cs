/*
 * Lets managed code create the COM class with this Guid. Every member is extern, so calls to
 * GetHWND and CH are dispatched to the COM object by their ids, and the three events come from its
 * _DWinProEvents source interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WinProLib
{

	[Guid("2566bddc-716f-45c9-8009-4b2c0b5251e4")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("WinProLib._DWinProEvents\0\0")]
	public class WinProClass : _DWinPro, WinPro, _DWinProEvents_Event
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern int GetHWND();

		/// <summary>
		/// Read and written through dispatch id 2, the same id that _DWinPro gives CH.
		/// </summary>
		[DispId(2)]
		public virtual extern int CH { get; set; }

		public virtual extern event _DWinProEvents_DblClickEventHandler DblClick;
		public virtual extern event _DWinProEvents_VideoMouseWheelEventHandler VideoMouseWheel;
		public virtual extern event _DWinProEvents_ClickEventHandler Click;
	}
}
