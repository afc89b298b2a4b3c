/*
 * Receives the COM control's event callbacks and forwards each to its owning AxWinPro, which
 * raises the matching .NET event with itself as sender; the wheel delta travels in an event-args
 * object.
 */
using System;
using System.Runtime.InteropServices;
using WinProLib;

namespace AxWinProLib {

/// <summary>
/// ClassInterfaceType.None exposes only the implemented event interface to COM, not a generated
/// class interface.
/// </summary>
[ClassInterface(ClassInterfaceType.None)]
public class AxWinProEventMulticaster: _DWinProEvents {

	private AxWinPro parent;

	public AxWinProEventMulticaster(AxWinPro parent) {
		this.parent = parent;
	}

	public virtual void DblClick() {
		EventArgs e = new EventArgs();
		parent.RaiseOnDblClick(parent, e);
	}

	public virtual void VideoMouseWheel(int nDelta) {
		_DWinProEvents_VideoMouseWheelEvent e = new _DWinProEvents_VideoMouseWheelEvent(nDelta);
		parent.RaiseOnVideoMouseWheel(parent, e);
	}

	public virtual void Click() {
		EventArgs e = new EventArgs();
		parent.RaiseOnClickEvent(parent, e);
	}
}
}
