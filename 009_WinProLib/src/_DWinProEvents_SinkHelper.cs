/*
 * Receives the COM object's event calls through _DWinProEvents and forwards each one to the
 * matching stored delegate. A call is dropped silently when its delegate is null. All fields are
 * public and start cleared.
 */
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Security;

namespace WinProLib
{
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _DWinProEvents_SinkHelper : _DWinProEvents
	{
		public int m_dwCookie;

		public _DWinProEvents_DblClickEventHandler m_DblClickDelegate;

		public _DWinProEvents_VideoMouseWheelEventHandler m_VideoMouseWheelDelegate;

		public _DWinProEvents_ClickEventHandler m_ClickDelegate;

		public void DblClick()
		{
			if (m_DblClickDelegate != null)
			{
				m_DblClickDelegate();
			}
		}

		/// <summary>
		/// Passes nDelta to the handler unchanged.
		/// </summary>
		public void VideoMouseWheel(int nDelta)
		{
			if (m_VideoMouseWheelDelegate != null)
			{
				m_VideoMouseWheelDelegate(nDelta);
			}
		}

		public void Click()
		{
			if (m_ClickDelegate != null)
			{
				m_ClickDelegate();
			}
		}

		/// <summary>
		/// Being internal, this constructor can only be called from inside this assembly. It starts
		/// with a zero cookie and no handlers.
		/// </summary>
		internal _DWinProEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_DblClickDelegate = null;
			m_VideoMouseWheelDelegate = null;
			m_ClickDelegate = null;
		}
	}
}
