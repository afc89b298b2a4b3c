/*
 * Hosts an ActiveX control in Windows Forms through AxHost, exposing its CH property, its GetHWND
 * method and three events to .NET code. AxHost calls AttachInterfaces to fetch the control's
 * interface into ocx. It then calls CreateSink, which connects an event sink through a connection
 * point, and DetachSink later disconnects it. Until ocx is set, CH and GetHWND throw
 * InvalidActiveXStateException.
 */
using System;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
namespace AxWinProLib 
{
	[DesignTimeVisible(true)]
	[DefaultEvent("VideoMouseWheel")]
	[AxHost.Clsid("{2566bddc-716f-45c9-8009-4b2c0b5251e4}")]
	public class AxWinPro : AxHost
	{
		/// <summary>
		/// Stays null if AttachInterfaces fails to cast the control, so every member that reaches
		/// it checks for null first.
		/// </summary>
		private WinProLib._DWinPro ocx;
		private AxWinProEventMulticaster eventMulticaster;
		/// <summary>
		/// Kept so that DetachSink can disconnect the sink. If CreateSink failed it stays null, and
		/// the exception that Disconnect then throws is swallowed.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;
		private EventHandler dblClickHandler;
		private _DWinProEvents_VideoMouseWheelEventHandler videoMouseWheelHandler;
		private EventHandler clickEventHandler;
		public AxWinPro() : base("2566bddc-716f-45c9-8009-4b2c0b5251e4") 
		{
			//empty
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(2)]
		public virtual int CH
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CH", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.CH;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CH", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.CH = value;
			}
		}
		
		public event EventHandler DblClick 
		{
			// Synchronized locks on this instance, so concurrent add and remove calls cannot lose
			// a handler while the delegate is being combined.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add 
			{
				dblClickHandler = (EventHandler)Delegate.Combine(dblClickHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove 
			{
				dblClickHandler = (EventHandler)Delegate.Remove(dblClickHandler, value);
			}
		}
		
		
		
		public event _DWinProEvents_VideoMouseWheelEventHandler VideoMouseWheel 
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add 
			{
				videoMouseWheelHandler = (_DWinProEvents_VideoMouseWheelEventHandler)Delegate.Combine(videoMouseWheelHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove 
			{
				videoMouseWheelHandler = (_DWinProEvents_VideoMouseWheelEventHandler)Delegate.Remove(videoMouseWheelHandler, value);
			}
		}
		
		
		
		public event EventHandler ClickEvent 
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add 
			{
				clickEventHandler = (EventHandler)Delegate.Combine(clickEventHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove 
			{
				clickEventHandler = (EventHandler)Delegate.Remove(clickEventHandler, value);
			}
		}
		
		
		public virtual int GetHWND() 
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("GetHWND", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  ocx.GetHWND();
			return retVal;
		}
		
		protected override void CreateSink() 
		{
			try 
			{
				eventMulticaster = new AxWinProEventMulticaster(this);
				// Failures here are swallowed, which leaves the control running with no events
				// raised.
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(WinProLib._DWinProEvents));
			}
			catch (Exception)
			{
			}
		}
		
		protected override void DetachSink() 
		{
			try 
			{
				cookie.Disconnect();
			}
			catch (Exception)
			{
			}
		}
		
		protected override void AttachInterfaces() 
		{
			try 
			{
				// If GetOcx or the cast fails, ocx stays null and later member calls throw instead
				// of crashing here.
				ocx = (WinProLib._DWinPro)GetOcx();
			}
			catch (Exception)
			{
			}
		}
		
		internal void RaiseOnDblClick(object sender, EventArgs e) 
		{
			// Copying the field to a local avoids a null invocation if another thread removes the
			// last handler between the check and the call.
			EventHandler multicaster = dblClickHandler;
			if (multicaster != null) 
			{
				multicaster(sender, e);
			}
		}
		
		internal void RaiseOnVideoMouseWheel(object sender, _DWinProEvents_VideoMouseWheelEvent e) 
		{
			_DWinProEvents_VideoMouseWheelEventHandler multicaster = videoMouseWheelHandler;
			if (multicaster != null) 
			{
				multicaster(sender, e);
			}
		}
		
		internal void RaiseOnClickEvent(object sender, EventArgs e) 
		{
			EventHandler multicaster = clickEventHandler;
			if (multicaster != null) 
			{
				multicaster(sender, e);
			}
		}
	}
	public class _DWinProEvents_VideoMouseWheelEvent
	{
		/// <summary>
		/// Wheel delta reported by the control, stored unchanged by the constructor.
		/// </summary>
		public int nDelta;
		
		public _DWinProEvents_VideoMouseWheelEvent(int nDelta)
		{
			this.nDelta = nDelta;
		}
	}
	public delegate void _DWinProEvents_VideoMouseWheelEventHandler(object sender, _DWinProEvents_VideoMouseWheelEvent e);
}
