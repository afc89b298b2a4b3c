/*
 * Receives the ActiveX control's COM event callbacks through the _DViewOCXEvents interface and
 * forwards each one to the owning AxViewOCX wrapper, packing the arguments into a matching event
 * object and raising it with the parent as sender.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ViewOCXLib;

namespace AxViewOCXLib 
{
	//Summary:
	//List of delegates used to hook ActiveX control events.
	[ClassInterface(ClassInterfaceType.None)]
	public class AxViewOCXEventMulticaster : _DViewOCXEvents 
	{
		/// <summary>
		/// Set only in the constructor; every handler dereferences it, so the parent must be
		/// non-null before any event arrives.
		/// </summary>
		private AxViewOCX parent;
		public AxViewOCXEventMulticaster(AxViewOCX parent)
		{
			this.parent = parent;
		}

		
		virtual public void ChannelStatus(int cH, int status)
		{
			// Arguments pass through unchanged, with no interpretation of the channel or status
			// codes.
			_DViewOCXEvents_ChannelStatusEvent e = new _DViewOCXEvents_ChannelStatusEvent(cH, status);
			parent.RaiseOnChannelStatus(parent, e);
		}

		
		virtual public void PlayTime(int localTime, int utcTime)
		{
			_DViewOCXEvents_PlayTimeEvent e = new _DViewOCXEvents_PlayTimeEvent(localTime, utcTime);
			parent.RaiseOnPlayTime(parent, e);
		}

		
		virtual public void ViewerStatus(int nType, int nData)
		{
			_DViewOCXEvents_ViewerStatusEvent e = new _DViewOCXEvents_ViewerStatusEvent(nType, nData);
			parent.RaiseOnViewerStatus(parent, e);
		}

		
		virtual public void ViewSnapshotEvent(string filePath)
		{
			// The path string is forwarded exactly as the control supplies it.
			_DViewOCXEvents_ViewSnapshotEventEvent e = new _DViewOCXEvents_ViewSnapshotEventEvent(filePath);
			parent.RaiseOnViewSnapshotEvent(parent, e);
		}

		
		virtual public void ViewerStringStatus(int nType, string strData)
		{
			_DViewOCXEvents_ViewerStringStatusEvent e = new _DViewOCXEvents_ViewerStringStatusEvent(nType, strData);
			parent.RaiseOnViewerStringStatus(parent, e);
		}

	}
}
