/*
 * Hosts an ActiveX control in Windows Forms through AxHost and exposes its COM interface as
 * ordinary .NET methods and events. AxHost calls AttachInterfaces to store the control's _DViewOCX
 * interface in the ocx field, and calls CreateSink to register an event sink on the control's
 * _DViewOCXEvents connection point; DetachSink disconnects that sink again. Every public method
 * checks that ocx is set, forwards its arguments unchanged, and returns the control's result as it
 * comes. Events flow the other way: internal RaiseOn methods invoke the delegate fields behind
 * five events, and handlers receive the small argument classes declared at the end.
 */
namespace AxViewOCXLib
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// DefaultEvent makes ChannelStatus the event the Windows Forms designer wires up by default.
    /// The Clsid attribute carries the same class id string that the constructor passes to AxHost.
    /// </summary>
    [DefaultEvent("ChannelStatus")]
    [DesignTimeVisible(true)]
    [AxHost.ClsidAttribute("{ffc50b0c-f658-43e4-805d-7a19bc44978f}")]
    public class AxViewOCX : AxHost
    {
        /// <summary>
        /// Typed COM interface of the hosted control. It is null until AttachInterfaces succeeds
        /// and stays null if the cast there fails; in either case every wrapper method throws
        /// InvalidActiveXStateException.
        /// </summary>
        private ViewOCXLib._DViewOCX ocx;
        /// <summary>
        /// Sink object built in CreateSink with a reference back to this control, then registered
        /// on the control's event connection point through cookie.
        /// </summary>
        private AxViewOCXEventMulticaster eventMulticaster;
        /// <summary>
        /// Handle for the connection point registration. DetachSink calls Disconnect on it. It is
        /// still null if CreateSink threw before assigning it.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// Backing delegate for ChannelStatus, null while no handler is attached. The next four
        /// fields do the same for their events, and all five change only through the
        /// compare-and-swap loops in the event accessors.
        /// </summary>
        private _DViewOCXEvents_ChannelStatusEventHandler eventChannelStatus;
        private _DViewOCXEvents_PlayTimeEventHandler eventPlayTime;
        private _DViewOCXEvents_ViewerStatusEventHandler eventViewerStatus;
        private _DViewOCXEvents_ViewSnapshotEventEventHandler eventViewSnapshotEvent;
        private _DViewOCXEvents_ViewerStringStatusEventHandler eventViewerStringStatus;

        /// <summary>
        /// Passes the control's class id to AxHost, which creates the COM object later rather than
        /// in this constructor, so ocx is still null when construction ends.
        /// </summary>
        public AxViewOCX() : 
                base("ffc50b0c-f658-43e4-805d-7a19bc44978f")
        {
        }
        
        /// <summary>
        /// Custom accessors keep the handler list in eventChannelStatus, which RaiseOnChannelStatus
        /// reads when the event fires.
        /// </summary>
        public event _DViewOCXEvents_ChannelStatusEventHandler ChannelStatus
        {
            // Lock-free add: build a combined delegate from a snapshot of the field, and publish
            // it only if the field still holds that snapshot; otherwise retry. This way concurrent
            // subscribers cannot overwrite each other's additions.
            add
            {
                _DViewOCXEvents_ChannelStatusEventHandler handler;
                _DViewOCXEvents_ChannelStatusEventHandler prevHandler;
                handler = this.eventChannelStatus;
                do 
                {
                    prevHandler = handler;
                    // Delegate.Combine returns value itself when prevHandler is null and returns
                    // prevHandler when value is null, so the first handler and a null handler need
                    // no special case.
                    _DViewOCXEvents_ChannelStatusEventHandler newHandler = ((_DViewOCXEvents_ChannelStatusEventHandler)(Delegate.Combine(prevHandler, value)));
                    // Worked case: the field holds A and B is added, so newHandler is A+B.
                    // CompareExchange returns A, which equals prevHandler, and the loop ends. If
                    // another thread stored A+C in between, the call returns A+C and writes
                    // nothing, and the next pass combines A+C with B.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.eventChannelStatus, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            // Remove mirrors add but uses Delegate.Remove, which drops the last occurrence of
            // value from the invocation list. Removing a handler that is not present leaves the
            // list unchanged, and removing the only handler sets the field back to null.
            remove
            {
                _DViewOCXEvents_ChannelStatusEventHandler handler;
                _DViewOCXEvents_ChannelStatusEventHandler prevHandler;
                handler = this.eventChannelStatus;
                do 
                {
                    prevHandler = handler;
                    _DViewOCXEvents_ChannelStatusEventHandler newHandler = ((_DViewOCXEvents_ChannelStatusEventHandler)(Delegate.Remove(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.eventChannelStatus, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }
        
        /// <summary>
        /// Same compare-and-swap add and remove as ChannelStatus, applied to eventPlayTime;
        /// RaiseOnPlayTime delivers the event.
        /// </summary>
        public event _DViewOCXEvents_PlayTimeEventHandler PlayTime
        {
            add
            {
                _DViewOCXEvents_PlayTimeEventHandler handler;
                _DViewOCXEvents_PlayTimeEventHandler prevHandler;
                handler = this.eventPlayTime;
                do 
                {
                    prevHandler = handler;
                    _DViewOCXEvents_PlayTimeEventHandler newHandler = ((_DViewOCXEvents_PlayTimeEventHandler)(Delegate.Combine(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.eventPlayTime, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove
            {
                _DViewOCXEvents_PlayTimeEventHandler handler;
                _DViewOCXEvents_PlayTimeEventHandler prevHandler;
                handler = this.eventPlayTime;
                do 
                {
                    prevHandler = handler;
                    _DViewOCXEvents_PlayTimeEventHandler newHandler = ((_DViewOCXEvents_PlayTimeEventHandler)(Delegate.Remove(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.eventPlayTime, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }
        
        /// <summary>
        /// Same lock-free pattern over eventViewerStatus, so subscription from several threads is
        /// allowed here too.
        /// </summary>
        public event _DViewOCXEvents_ViewerStatusEventHandler ViewerStatus
        {
            add
            {
                _DViewOCXEvents_ViewerStatusEventHandler handler;
                _DViewOCXEvents_ViewerStatusEventHandler prevHandler;
                handler = this.eventViewerStatus;
                do 
                {
                    prevHandler = handler;
                    _DViewOCXEvents_ViewerStatusEventHandler newHandler = ((_DViewOCXEvents_ViewerStatusEventHandler)(Delegate.Combine(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.eventViewerStatus, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove
            {
                _DViewOCXEvents_ViewerStatusEventHandler handler;
                _DViewOCXEvents_ViewerStatusEventHandler prevHandler;
                handler = this.eventViewerStatus;
                do 
                {
                    prevHandler = handler;
                    _DViewOCXEvents_ViewerStatusEventHandler newHandler = ((_DViewOCXEvents_ViewerStatusEventHandler)(Delegate.Remove(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.eventViewerStatus, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }
        
        /// <summary>
        /// Same lock-free pattern over eventViewSnapshotEvent; handlers receive a single file path
        /// string.
        /// </summary>
        public event _DViewOCXEvents_ViewSnapshotEventEventHandler ViewSnapshotEvent
        {
            add
            {
                _DViewOCXEvents_ViewSnapshotEventEventHandler handler;
                _DViewOCXEvents_ViewSnapshotEventEventHandler prevHandler;
                handler = this.eventViewSnapshotEvent;
                do 
                {
                    prevHandler = handler;
                    _DViewOCXEvents_ViewSnapshotEventEventHandler newHandler = ((_DViewOCXEvents_ViewSnapshotEventEventHandler)(Delegate.Combine(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.eventViewSnapshotEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove
            {
                _DViewOCXEvents_ViewSnapshotEventEventHandler handler;
                _DViewOCXEvents_ViewSnapshotEventEventHandler prevHandler;
                handler = this.eventViewSnapshotEvent;
                do 
                {
                    prevHandler = handler;
                    _DViewOCXEvents_ViewSnapshotEventEventHandler newHandler = ((_DViewOCXEvents_ViewSnapshotEventEventHandler)(Delegate.Remove(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.eventViewSnapshotEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }
        
        /// <summary>
        /// Same lock-free pattern over eventViewerStringStatus, the last of the five events.
        /// </summary>
        public event _DViewOCXEvents_ViewerStringStatusEventHandler ViewerStringStatus
        {
            add
            {
                _DViewOCXEvents_ViewerStringStatusEventHandler handler;
                _DViewOCXEvents_ViewerStringStatusEventHandler prevHandler;
                handler = this.eventViewerStringStatus;
                do 
                {
                    prevHandler = handler;
                    _DViewOCXEvents_ViewerStringStatusEventHandler newHandler = ((_DViewOCXEvents_ViewerStringStatusEventHandler)(Delegate.Combine(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.eventViewerStringStatus, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove
            {
                _DViewOCXEvents_ViewerStringStatusEventHandler handler;
                _DViewOCXEvents_ViewerStringStatusEventHandler prevHandler;
                handler = this.eventViewerStringStatus;
                do 
                {
                    prevHandler = handler;
                    _DViewOCXEvents_ViewerStringStatusEventHandler newHandler = ((_DViewOCXEvents_ViewerStringStatusEventHandler)(Delegate.Remove(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.eventViewerStringStatus, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }
        
        /// <summary>
        /// Forwards to the control's OpenStream. String-like arguments such as iP and streamURL are
        /// typed object and handed to COM without conversion. The int result is the control's own
        /// value and is not interpreted here.
        /// </summary>
        public virtual int OpenStream(int cH, object iP, object streamURL, int port, object username, object password)
        {
            if ((this.ocx == null))
            {
                // Thrown when the control has not been attached yet or the interface cast failed.
                // The exception records the method name and the MethodInvoke kind, so the caller
                // can see which call came too early. This same guard opens every wrapper below.
                throw ((AxHost.InvalidActiveXStateException)(new AxHost.InvalidActiveXStateException("OpenStream", AxHost.ActiveXInvokeKind.MethodInvoke)));
            }
            int returnValue = this.ocx.OpenStream(cH, iP, streamURL, port, username, password);
            return returnValue;
        }
        
        public virtual int GetBufStatus(int dataType)
        {
            if ((this.ocx == null))
            {
                throw ((AxHost.InvalidActiveXStateException)(new AxHost.InvalidActiveXStateException("GetBufStatus", AxHost.ActiveXInvokeKind.MethodInvoke)));
            }
            int returnValue = this.ocx.GetBufStatus(dataType);
            return returnValue;
        }
        
        /// <summary>
        /// channelMask is a 64-bit long and time is a 32-bit int. Both pass through untouched, so
        /// the wrapper neither widens nor narrows either value.
        /// </summary>
        public virtual int TimeSearch(int time, long channelMask)
        {
            if ((this.ocx == null))
            {
                throw ((AxHost.InvalidActiveXStateException)(new AxHost.InvalidActiveXStateException("TimeSearch", AxHost.ActiveXInvokeKind.MethodInvoke)));
            }
            int returnValue = this.ocx.TimeSearch(time, channelMask);
            return returnValue;
        }
        
        /// <summary>
        /// Sets the overall layout by mode; SetLayoutInfo below then places a channel at a given
        /// layout index. The wrapper enforces no order between the two calls.
        /// </summary>
        public virtual int SetDisplayLayout(int mode)
        {
            if ((this.ocx == null))
            {
                throw ((AxHost.InvalidActiveXStateException)(new AxHost.InvalidActiveXStateException("SetDisplayLayout", AxHost.ActiveXInvokeKind.MethodInvoke)));
            }
            int returnValue = this.ocx.SetDisplayLayout(mode);
            return returnValue;
        }
        
        public virtual int SetLayoutInfo(int layoutIndex, int cH)
        {
            if ((this.ocx == null))
            {
                throw ((AxHost.InvalidActiveXStateException)(new AxHost.InvalidActiveXStateException("SetLayoutInfo", AxHost.ActiveXInvokeKind.MethodInvoke)));
            }
            int returnValue = this.ocx.SetLayoutInfo(layoutIndex, cH);
            return returnValue;
        }
        
        public virtual int PlayStream(int nPlayType)
        {
            if ((this.ocx == null))
            {
                throw ((AxHost.InvalidActiveXStateException)(new AxHost.InvalidActiveXStateException("PlayStream", AxHost.ActiveXInvokeKind.MethodInvoke)));
            }
            int returnValue = this.ocx.PlayStream(nPlayType);
            return returnValue;
        }
        
        public virtual int StopStream()
        {
            if ((this.ocx == null))
            {
                throw ((AxHost.InvalidActiveXStateException)(new AxHost.InvalidActiveXStateException("StopStream", AxHost.ActiveXInvokeKind.MethodInvoke)));
            }
            int returnValue = this.ocx.StopStream();
            return returnValue;
        }
        
        /// <summary>
        /// SetTwoWayAudio, SetTwoWayAudioEx and SetTwoWayAudioByCH all forward the same status and
        /// audio type pair. The Ex form adds nHttpPort, and the ByCH form adds a leading channel as
        /// well.
        /// </summary>
        public virtual int SetTwoWayAudio(int nStatus, int nAudioType)
        {
            if ((this.ocx == null))
            {
                throw ((AxHost.InvalidActiveXStateException)(new AxHost.InvalidActiveXStateException("SetTwoWayAudio", AxHost.ActiveXInvokeKind.MethodInvoke)));
            }
            int returnValue = this.ocx.SetTwoWayAudio(nStatus, nAudioType);
            return returnValue;
        }
        
        public virtual int SetAudioCH(int nAudioCH)
        {
            if ((this.ocx == null))
            {
                throw ((AxHost.InvalidActiveXStateException)(new AxHost.InvalidActiveXStateException("SetAudioCH", AxHost.ActiveXInvokeKind.MethodInvoke)));
            }
            int returnValue = this.ocx.SetAudioCH(nAudioCH);
            return returnValue;
        }
        
        /// <summary>
        /// vElementSize and vpElementAry are passed by reference, so any values the control assigns
        /// to them reach the caller's variables when the call returns.
        /// </summary>
        public virtual int SetExtendData(int cH, int dataType, ref object vElementSize, ref object vpElementAry)
        {
            if ((this.ocx == null))
            {
                throw ((AxHost.InvalidActiveXStateException)(new AxHost.InvalidActiveXStateException("SetExtendData", AxHost.ActiveXInvokeKind.MethodInvoke)));
            }
            int returnValue = this.ocx.SetExtendData(cH, dataType, ref vElementSize, ref vpElementAry);
            return returnValue;
        }
        
        /// <summary>
        /// Uses the same by-reference pair as SetExtendData; whatever the control writes into the
        /// two objects is visible to the caller alongside the returned int.
        /// </summary>
        public virtual int GetExtendData(int cH, int dataType, ref object vElementSize, ref object vpElementAry)
        {
            if ((this.ocx == null))
            {
                throw ((AxHost.InvalidActiveXStateException)(new AxHost.InvalidActiveXStateException("GetExtendData", AxHost.ActiveXInvokeKind.MethodInvoke)));
            }
            int returnValue = this.ocx.GetExtendData(cH, dataType, ref vElementSize, ref vpElementAry);
            return returnValue;
        }
        
        public virtual int SetGridOverlay(int nType, int nStatus, int nBlockX, int nBlockY)
        {
            if ((this.ocx == null))
            {
                throw ((AxHost.InvalidActiveXStateException)(new AxHost.InvalidActiveXStateException("SetGridOverlay", AxHost.ActiveXInvokeKind.MethodInvoke)));
            }
            int returnValue = this.ocx.SetGridOverlay(nType, nStatus, nBlockX, nBlockY);
            return returnValue;
        }
        
        public virtual int SetOsdOverlay(int nStatus)
        {
            if ((this.ocx == null))
            {
                throw ((AxHost.InvalidActiveXStateException)(new AxHost.InvalidActiveXStateException("SetOsdOverlay", AxHost.ActiveXInvokeKind.MethodInvoke)));
            }
            int returnValue = this.ocx.SetOsdOverlay(nStatus);
            return returnValue;
        }
        
        public virtual int SetDateTimeFormat(int dateFormat, int timeFormat)
        {
            if ((this.ocx == null))
            {
                throw ((AxHost.InvalidActiveXStateException)(new AxHost.InvalidActiveXStateException("SetDateTimeFormat", AxHost.ActiveXInvokeKind.MethodInvoke)));
            }
            int returnValue = this.ocx.SetDateTimeFormat(dateFormat, timeFormat);
            return returnValue;
        }
        
        public virtual int ViewSnapshot(int nExtType)
        {
            if ((this.ocx == null))
            {
                throw ((AxHost.InvalidActiveXStateException)(new AxHost.InvalidActiveXStateException("ViewSnapshot", AxHost.ActiveXInvokeKind.MethodInvoke)));
            }
            int returnValue = this.ocx.ViewSnapshot(nExtType);
            return returnValue;
        }
        
        public virtual int SetDigitalZoomIn(int cH, int nZoomIn)
        {
            if ((this.ocx == null))
            {
                throw ((AxHost.InvalidActiveXStateException)(new AxHost.InvalidActiveXStateException("SetDigitalZoomIn", AxHost.ActiveXInvokeKind.MethodInvoke)));
            }
            int returnValue = this.ocx.SetDigitalZoomIn(cH, nZoomIn);
            return returnValue;
        }
        
        /// <summary>
        /// Channel-specific counterpart of StopStream, which takes no channel argument at all.
        /// </summary>
        public virtual int StopStreamByCH(int cH)
        {
            if ((this.ocx == null))
            {
                throw ((AxHost.InvalidActiveXStateException)(new AxHost.InvalidActiveXStateException("StopStreamByCH", AxHost.ActiveXInvokeKind.MethodInvoke)));
            }
            int returnValue = this.ocx.StopStreamByCH(cH);
            return returnValue;
        }
        
        public virtual int SetTwoWayAudioByCH(int cH, int nStatus, int nAudioType, int nHttpPort)
        {
            if ((this.ocx == null))
            {
                throw ((AxHost.InvalidActiveXStateException)(new AxHost.InvalidActiveXStateException("SetTwoWayAudioByCH", AxHost.ActiveXInvokeKind.MethodInvoke)));
            }
            int returnValue = this.ocx.SetTwoWayAudioByCH(cH, nStatus, nAudioType, nHttpPort);
            return returnValue;
        }
        
        public virtual int SetAudioVolume(int nVolume)
        {
            if ((this.ocx == null))
            {
                throw ((AxHost.InvalidActiveXStateException)(new AxHost.InvalidActiveXStateException("SetAudioVolume", AxHost.ActiveXInvokeKind.MethodInvoke)));
            }
            int returnValue = this.ocx.SetAudioVolume(nVolume);
            return returnValue;
        }
        
        public virtual int SetTwoWayAudioEx(int nStatus, int nAudioType, int nHttpPort)
        {
            if ((this.ocx == null))
            {
                throw ((AxHost.InvalidActiveXStateException)(new AxHost.InvalidActiveXStateException("SetTwoWayAudioEx", AxHost.ActiveXInvokeKind.MethodInvoke)));
            }
            int returnValue = this.ocx.SetTwoWayAudioEx(nStatus, nAudioType, nHttpPort);
            return returnValue;
        }
        
        /// <summary>
        /// Like OpenStream with an extra windowHandle. The handle is typed int here, so a caller
        /// holding an IntPtr must convert it to a 32-bit value first.
        /// </summary>
        public virtual int OpenStreamEx(int cH, object iP, object streamURL, int port, object username, object password, int windowHandle)
        {
            if ((this.ocx == null))
            {
                throw ((AxHost.InvalidActiveXStateException)(new AxHost.InvalidActiveXStateException("OpenStreamEx", AxHost.ActiveXInvokeKind.MethodInvoke)));
            }
            int returnValue = this.ocx.OpenStreamEx(cH, iP, streamURL, port, username, password, windowHandle);
            return returnValue;
        }
        
        /// <summary>
        /// Hands a new int window handle for channel cH to the control. The wrapper checks neither
        /// the channel nor the handle.
        /// </summary>
        public virtual int ChangeWindowHandle(int cH, int windowHandle)
        {
            if ((this.ocx == null))
            {
                throw ((AxHost.InvalidActiveXStateException)(new AxHost.InvalidActiveXStateException("ChangeWindowHandle", AxHost.ActiveXInvokeKind.MethodInvoke)));
            }
            int returnValue = this.ocx.ChangeWindowHandle(cH, windowHandle);
            return returnValue;
        }
        
        public virtual int SetActiveCH(int cH)
        {
            if ((this.ocx == null))
            {
                throw ((AxHost.InvalidActiveXStateException)(new AxHost.InvalidActiveXStateException("SetActiveCH", AxHost.ActiveXInvokeKind.MethodInvoke)));
            }
            int returnValue = this.ocx.SetActiveCH(cH);
            return returnValue;
        }
        
        public virtual int SetVaParameter(int nType, int nWidth, int nScale, int nMinNeighbor)
        {
            if ((this.ocx == null))
            {
                throw ((AxHost.InvalidActiveXStateException)(new AxHost.InvalidActiveXStateException("SetVaParameter", AxHost.ActiveXInvokeKind.MethodInvoke)));
            }
            int returnValue = this.ocx.SetVaParameter(nType, nWidth, nScale, nMinNeighbor);
            return returnValue;
        }
        
        /// <summary>
        /// Takes no arguments and does not cache its result, so each call crosses into the COM
        /// object again.
        /// </summary>
        public virtual int GetActiveCH()
        {
            if ((this.ocx == null))
            {
                throw ((AxHost.InvalidActiveXStateException)(new AxHost.InvalidActiveXStateException("GetActiveCH", AxHost.ActiveXInvokeKind.MethodInvoke)));
            }
            int returnValue = this.ocx.GetActiveCH();
            return returnValue;
        }
        
        public virtual int GetPlayTime(int nType)
        {
            if ((this.ocx == null))
            {
                throw ((AxHost.InvalidActiveXStateException)(new AxHost.InvalidActiveXStateException("GetPlayTime", AxHost.ActiveXInvokeKind.MethodInvoke)));
            }
            int returnValue = this.ocx.GetPlayTime(nType);
            return returnValue;
        }
        
        public virtual int SetViewFullScreen(int nStatus)
        {
            if ((this.ocx == null))
            {
                throw ((AxHost.InvalidActiveXStateException)(new AxHost.InvalidActiveXStateException("SetViewFullScreen", AxHost.ActiveXInvokeKind.MethodInvoke)));
            }
            int returnValue = this.ocx.SetViewFullScreen(nStatus);
            return returnValue;
        }
        
        public virtual int SetDisplayControl(int nType)
        {
            if ((this.ocx == null))
            {
                throw ((AxHost.InvalidActiveXStateException)(new AxHost.InvalidActiveXStateException("SetDisplayControl", AxHost.ActiveXInvokeKind.MethodInvoke)));
            }
            int returnValue = this.ocx.SetDisplayControl(nType);
            return returnValue;
        }
        
        public virtual int ViewRecord(int nStatus, int nExtType, int nCH)
        {
            if ((this.ocx == null))
            {
                throw ((AxHost.InvalidActiveXStateException)(new AxHost.InvalidActiveXStateException("ViewRecord", AxHost.ActiveXInvokeKind.MethodInvoke)));
            }
            int returnValue = this.ocx.ViewRecord(nStatus, nExtType, nCH);
            return returnValue;
        }
        
        /// <summary>
        /// Forwards a type code and three key values typed object. The wrapper does no checking of
        /// its own and returns the control's int unchanged.
        /// </summary>
        public virtual int CheckAuthority(int nType, object strKey1, object strKey2, object strKey3)
        {
            if ((this.ocx == null))
            {
                throw ((AxHost.InvalidActiveXStateException)(new AxHost.InvalidActiveXStateException("CheckAuthority", AxHost.ActiveXInvokeKind.MethodInvoke)));
            }
            int returnValue = this.ocx.CheckAuthority(nType, strKey1, strKey2, strKey3);
            return returnValue;
        }
        
        public virtual int OpenDeviceStream(int viewCH, int deviceCH, object iP, object streamURL, int port, object username, object password)
        {
            if ((this.ocx == null))
            {
                throw ((AxHost.InvalidActiveXStateException)(new AxHost.InvalidActiveXStateException("OpenDeviceStream", AxHost.ActiveXInvokeKind.MethodInvoke)));
            }
            int returnValue = this.ocx.OpenDeviceStream(viewCH, deviceCH, iP, streamURL, port, username, password);
            return returnValue;
        }
        
        /// <summary>
        /// Here utcTime sits between streamURL and port, unlike OpenDeviceStream. A positional call
        /// copied from that method therefore needs the extra argument inserted at that point.
        /// </summary>
        public virtual int OpenPlayStream(int viewCH, int deviceCH, object iP, object streamURL, int utcTime, int port, object username, object password)
        {
            if ((this.ocx == null))
            {
                throw ((AxHost.InvalidActiveXStateException)(new AxHost.InvalidActiveXStateException("OpenPlayStream", AxHost.ActiveXInvokeKind.MethodInvoke)));
            }
            int returnValue = this.ocx.OpenPlayStream(viewCH, deviceCH, iP, streamURL, utcTime, port, username, password);
            return returnValue;
        }
        
        public virtual int SetBufferLength(int bufferLength)
        {
            if ((this.ocx == null))
            {
                throw ((AxHost.InvalidActiveXStateException)(new AxHost.InvalidActiveXStateException("SetBufferLength", AxHost.ActiveXInvokeKind.MethodInvoke)));
            }
            int returnValue = this.ocx.SetBufferLength(bufferLength);
            return returnValue;
        }
        
        public virtual int SetPlayBarLength(int playBarLength)
        {
            if ((this.ocx == null))
            {
                throw ((AxHost.InvalidActiveXStateException)(new AxHost.InvalidActiveXStateException("SetPlayBarLength", AxHost.ActiveXInvokeKind.MethodInvoke)));
            }
            int returnValue = this.ocx.SetPlayBarLength(playBarLength);
            return returnValue;
        }
        
        /// <summary>
        /// The four edge coordinates are forwarded as given. The wrapper does not check that left
        /// is below right or top below bottom.
        /// </summary>
        public virtual int SetViewFullScreenPos(int nStatus, int nLeft, int nTop, int nRight, int nBottom)
        {
            if ((this.ocx == null))
            {
                throw ((AxHost.InvalidActiveXStateException)(new AxHost.InvalidActiveXStateException("SetViewFullScreenPos", AxHost.ActiveXInvokeKind.MethodInvoke)));
            }
            int returnValue = this.ocx.SetViewFullScreenPos(nStatus, nLeft, nTop, nRight, nBottom);
            return returnValue;
        }
        
        public virtual int SetOsdOverlayEx(int nStatus, int nType, int nX, int nY)
        {
            if ((this.ocx == null))
            {
                throw ((AxHost.InvalidActiveXStateException)(new AxHost.InvalidActiveXStateException("SetOsdOverlayEx", AxHost.ActiveXInvokeKind.MethodInvoke)));
            }
            int returnValue = this.ocx.SetOsdOverlayEx(nStatus, nType, nX, nY);
            return returnValue;
        }
        
        public virtual int SetDisplayControlEx(int nType, int nData1, int nData2)
        {
            if ((this.ocx == null))
            {
                throw ((AxHost.InvalidActiveXStateException)(new AxHost.InvalidActiveXStateException("SetDisplayControlEx", AxHost.ActiveXInvokeKind.MethodInvoke)));
            }
            int returnValue = this.ocx.SetDisplayControlEx(nType, nData1, nData2);
            return returnValue;
        }
        
        public virtual int SetShowScreenTips(int viewCH, int nStatus, int nX, int nY, int nSecond, int nFontSize, int nFontColor, object tipsText)
        {
            if ((this.ocx == null))
            {
                throw ((AxHost.InvalidActiveXStateException)(new AxHost.InvalidActiveXStateException("SetShowScreenTips", AxHost.ActiveXInvokeKind.MethodInvoke)));
            }
            int returnValue = this.ocx.SetShowScreenTips(viewCH, nStatus, nX, nY, nSecond, nFontSize, nFontColor, tipsText);
            return returnValue;
        }
        
        /// <summary>
        /// One of three wrappers here, with SnapshotToDirectory and GetExtendDataEx, that return
        /// the control's string rather than an int code.
        /// </summary>
        public virtual string GetHashKey(object username, object password, object command)
        {
            if ((this.ocx == null))
            {
                throw ((AxHost.InvalidActiveXStateException)(new AxHost.InvalidActiveXStateException("GetHashKey", AxHost.ActiveXInvokeKind.MethodInvoke)));
            }
            string returnValue = this.ocx.GetHashKey(username, password, command);
            return returnValue;
        }
        
        /// <summary>
        /// directory is passed as object; the returned string comes straight from the control.
        /// </summary>
        public virtual string SnapshotToDirectory(object directory)
        {
            if ((this.ocx == null))
            {
                throw ((AxHost.InvalidActiveXStateException)(new AxHost.InvalidActiveXStateException("SnapshotToDirectory", AxHost.ActiveXInvokeKind.MethodInvoke)));
            }
            string returnValue = this.ocx.SnapshotToDirectory(directory);
            return returnValue;
        }
        
        /// <summary>
        /// OpenStream2, OpenStreamEx2 and OpenDeviceStream2 add a trailing portType int to their
        /// counterparts above, and every other argument keeps its position.
        /// </summary>
        public virtual int OpenStream2(int cH, object iP, object streamURL, int port, object username, object password, int portType)
        {
            if ((this.ocx == null))
            {
                throw ((AxHost.InvalidActiveXStateException)(new AxHost.InvalidActiveXStateException("OpenStream2", AxHost.ActiveXInvokeKind.MethodInvoke)));
            }
            int returnValue = this.ocx.OpenStream2(cH, iP, streamURL, port, username, password, portType);
            return returnValue;
        }
        
        public virtual int OpenStreamEx2(int cH, object iP, object streamURL, int port, object username, object password, int windowHandle, int portType)
        {
            if ((this.ocx == null))
            {
                throw ((AxHost.InvalidActiveXStateException)(new AxHost.InvalidActiveXStateException("OpenStreamEx2", AxHost.ActiveXInvokeKind.MethodInvoke)));
            }
            int returnValue = this.ocx.OpenStreamEx2(cH, iP, streamURL, port, username, password, windowHandle, portType);
            return returnValue;
        }
        
        public virtual int OpenDeviceStream2(int viewCH, int deviceCH, object iP, object streamURL, int port, object username, object password, int portType)
        {
            if ((this.ocx == null))
            {
                throw ((AxHost.InvalidActiveXStateException)(new AxHost.InvalidActiveXStateException("OpenDeviceStream2", AxHost.ActiveXInvokeKind.MethodInvoke)));
            }
            int returnValue = this.ocx.OpenDeviceStream2(viewCH, deviceCH, iP, streamURL, port, username, password, portType);
            return returnValue;
        }
        
        public virtual int GetStreamStatus(int streamCH)
        {
            if ((this.ocx == null))
            {
                throw ((AxHost.InvalidActiveXStateException)(new AxHost.InvalidActiveXStateException("GetStreamStatus", AxHost.ActiveXInvokeKind.MethodInvoke)));
            }
            int returnValue = this.ocx.GetStreamStatus(streamCH);
            return returnValue;
        }
        
        /// <summary>
        /// Takes the payload as a single object by value, unlike the by-reference pair of
        /// SetExtendData. Its partner GetExtendDataEx returns a string instead of filling
        /// references.
        /// </summary>
        public virtual int SetExtendDataEx(int cH, int dataType, object vData)
        {
            if ((this.ocx == null))
            {
                throw ((AxHost.InvalidActiveXStateException)(new AxHost.InvalidActiveXStateException("SetExtendDataEx", AxHost.ActiveXInvokeKind.MethodInvoke)));
            }
            int returnValue = this.ocx.SetExtendDataEx(cH, dataType, vData);
            return returnValue;
        }
        
        public virtual string GetExtendDataEx(int cH, int dataType)
        {
            if ((this.ocx == null))
            {
                throw ((AxHost.InvalidActiveXStateException)(new AxHost.InvalidActiveXStateException("GetExtendDataEx", AxHost.ActiveXInvokeKind.MethodInvoke)));
            }
            string returnValue = this.ocx.GetExtendDataEx(cH, dataType);
            return returnValue;
        }
        
        /// <summary>
        /// Called by AxHost to connect events. It builds the sink with a back reference to this
        /// control and then registers it on the control's _DViewOCXEvents connection point. Any
        /// exception is swallowed, so a failure leaves the sink unregistered with no error
        /// reported.
        /// </summary>
        protected override void CreateSink()
        {
            try 
            {
                this.eventMulticaster = new AxViewOCXEventMulticaster(this);
                // Relies on ocx already being set. If ocx is null, the cookie constructor cannot
                // find a connection point container and throws, and the empty catch discards that
                // exception.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(ViewOCXLib._DViewOCXEvents));
            }
            catch (Exception )
            {
            }
        }
        
        /// <summary>
        /// Unregisters the sink. If CreateSink failed before cookie was assigned, cookie is null,
        /// Disconnect throws NullReferenceException, and the catch discards it.
        /// </summary>
        protected override void DetachSink()
        {
            try 
            {
                this.cookie.Disconnect();
            }
            catch (Exception )
            {
            }
        }
        
        /// <summary>
        /// AxHost calls this once the COM object exists. GetOcx returns the underlying object, and
        /// the cast asks it for the _DViewOCX interface. A failed cast is discarded and leaves ocx
        /// null.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try 
            {
                this.ocx = ((ViewOCXLib._DViewOCX)(this.GetOcx()));
            }
            catch (Exception )
            {
            }
        }
        
        /// <summary>
        /// Invokes the ChannelStatus handlers in subscription order on the calling thread. Being
        /// internal, it can be called only from this assembly. If a handler throws, later handlers
        /// are skipped and the exception reaches the caller.
        /// </summary>
        internal void RaiseOnChannelStatus(object sender, _DViewOCXEvents_ChannelStatusEvent e)
        {
            // The field is null when no handler is attached, and this check turns that case into a
            // no-op.
            if ((this.eventChannelStatus != null))
            {
                this.eventChannelStatus(sender, e);
            }
        }
        
        /// <summary>
        /// Fires PlayTime with the given sender and argument object, passing both through as
        /// received.
        /// </summary>
        internal void RaiseOnPlayTime(object sender, _DViewOCXEvents_PlayTimeEvent e)
        {
            if ((this.eventPlayTime != null))
            {
                this.eventPlayTime(sender, e);
            }
        }
        
        /// <summary>
        /// Fires ViewerStatus; does nothing when no handler is subscribed.
        /// </summary>
        internal void RaiseOnViewerStatus(object sender, _DViewOCXEvents_ViewerStatusEvent e)
        {
            if ((this.eventViewerStatus != null))
            {
                this.eventViewerStatus(sender, e);
            }
        }
        
        /// <summary>
        /// Fires ViewSnapshotEvent; the argument object reaches each handler as the same instance,
        /// so a change made by one handler is seen by the next.
        /// </summary>
        internal void RaiseOnViewSnapshotEvent(object sender, _DViewOCXEvents_ViewSnapshotEventEvent e)
        {
            if ((this.eventViewSnapshotEvent != null))
            {
                this.eventViewSnapshotEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Fires ViewerStringStatus, the last of the five raise helpers, following the same null
        /// check and direct invocation.
        /// </summary>
        internal void RaiseOnViewerStringStatus(object sender, _DViewOCXEvents_ViewerStringStatusEvent e)
        {
            if ((this.eventViewerStringStatus != null))
            {
                this.eventViewerStringStatus(sender, e);
            }
        }
    }
    
    /// <summary>
    /// Each of these five delegates takes the sender passed to its RaiseOn method and one argument
    /// object from the classes below. They are distinct types, so each event accepts only handlers
    /// of its own shape.
    /// </summary>
    public delegate void _DViewOCXEvents_ChannelStatusEventHandler(object sender, _DViewOCXEvents_ChannelStatusEvent e);
    
    public delegate void _DViewOCXEvents_PlayTimeEventHandler(object sender, _DViewOCXEvents_PlayTimeEvent e);
    
    public delegate void _DViewOCXEvents_ViewerStatusEventHandler(object sender, _DViewOCXEvents_ViewerStatusEvent e);
    
    public delegate void _DViewOCXEvents_ViewSnapshotEventEventHandler(object sender, _DViewOCXEvents_ViewSnapshotEventEvent e);
    
    public delegate void _DViewOCXEvents_ViewerStringStatusEventHandler(object sender, _DViewOCXEvents_ViewerStringStatusEvent e);
    
    /// <summary>
    /// Argument holder for ChannelStatus. The constructor copies both ints into public fields,
    /// which handlers can read and also overwrite because they are neither readonly nor properties.
    /// </summary>
    public class _DViewOCXEvents_ChannelStatusEvent
    {
        
        public int cH;
        
        public int status;
        
        public _DViewOCXEvents_ChannelStatusEvent(int cH, int status)
        {
            this.cH = cH;
            this.status = status;
        }
    }
    
    /// <summary>
    /// Holds the two int time values for PlayTime exactly as given; the class performs no
    /// conversion between them.
    /// </summary>
    public class _DViewOCXEvents_PlayTimeEvent
    {
        
        public int localTime;
        
        public int utcTime;
        
        public _DViewOCXEvents_PlayTimeEvent(int localTime, int utcTime)
        {
            this.localTime = localTime;
            this.utcTime = utcTime;
        }
    }
    
    /// <summary>
    /// nType and nData are carried as raw ints; this class does not interpret them.
    /// </summary>
    public class _DViewOCXEvents_ViewerStatusEvent
    {
        
        public int nType;
        
        public int nData;
        
        public _DViewOCXEvents_ViewerStatusEvent(int nType, int nData)
        {
            this.nType = nType;
            this.nData = nData;
        }
    }
    
    /// <summary>
    /// Carries one string for ViewSnapshotEvent, stored exactly as passed, null included.
    /// </summary>
    public class _DViewOCXEvents_ViewSnapshotEventEvent
    {
        
        public string filePath;
        
        public _DViewOCXEvents_ViewSnapshotEventEvent(string filePath)
        {
            this.filePath = filePath;
        }
    }
    
    /// <summary>
    /// Pairs an int type code with a string payload for ViewerStringStatus. Both fields are public
    /// and writable, like those of the other argument classes.
    /// </summary>
    public class _DViewOCXEvents_ViewerStringStatusEvent
    {
        
        public int nType;
        
        public string strData;
        
        public _DViewOCXEvents_ViewerStringStatusEvent(int nType, string strData)
        {
            this.nType = nType;
            this.strData = strData;
        }
    }
}
