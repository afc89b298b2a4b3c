/*
 * Declares a dispatch-only interface, so each member is reached through IDispatch by the DispId
 * shown rather than by a vtable slot.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WinProLib
{

	[Guid("eb83343e-781d-4794-a9ca-30a83f13de4d")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _DWinPro
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		int GetHWND();

		[DispId(2)]
		int CH { get; set; }
	}
}
