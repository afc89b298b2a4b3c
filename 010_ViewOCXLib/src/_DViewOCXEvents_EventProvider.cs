/*
 * Bridges COM connection-point events from a ViewOCX control to .NET event handlers. Each handler
 * added to one of the five events gets its own sink helper, which is advised on a shared
 * connection point and stored in a list. The connection point is looked up lazily on the first add
 * and released when the last sink helper is removed. After that, a later add looks it up again.
 * All add and remove paths lock on the provider instance, so the list, the connection point and
 * the cookies change together.
 */
namespace ViewOCXLib
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    internal sealed partial class _DViewOCXEvents_EventProvider : _DViewOCXEvents_Event, IDisposable
    {
        /// <summary>
        /// Source of the connection point, cast once in the constructor and kept for every later
        /// lookup by Init.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sink helpers currently advised, one per added handler, in the order they were added. It
        /// is null before the first Init and after ReleaseConnectionPoint, and remove accessors use
        /// that null to do nothing.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point for the events interface, shared by all sink helpers. It is null until
        /// the first add and again after the last remove; add tests this field to decide whether to
        /// call Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// The argument must implement IConnectionPointContainer, or the cast throws
        /// InvalidCastException here rather than on the first subscription.
        /// </summary>
        public _DViewOCXEvents_EventProvider(object connectionPointContainer)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)connectionPointContainer;
        }

        /// <summary>
        /// Finds the connection point for the events interface and starts an empty sink list. It is
        /// called only from add accessors, inside the lock, when no connection point is held.
        /// </summary>
        private void Init()
        {
            IConnectionPoint connectionPoint = null;
            // The sixteen bytes form the events interface ID that FindConnectionPoint matches
            // against the container's connection points.
            Guid eventsInterfaceId = new Guid(new byte[]
            {
                74, 137, 127, 122, 201, 175, 178, 75,
                161, 254, 63, 211, 118, 187, 58, 62
            });
            // If the container has no matching connection point, this COM call fails and the
            // exception reaches the caller of the add accessor.
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsInterfaceId, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            // A fresh list is made even when Init runs again after a release, so no old sink
            // helpers carry over.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Drops the shared connection point once no sink helpers remain. Nulling both fields
        /// returns the provider to its initial state so the next add runs Init.
        /// </summary>
        private void ReleaseConnectionPoint()
        {
            // Releases the runtime callable wrapper's reference to the COM connection point.
            Marshal.ReleaseComObject(m_ConnectionPoint);
            m_ConnectionPoint = null;
            m_aEventSinkHelpers = null;
        }

        /// <summary>
        /// Each add registers a separate sink helper, even for a handler already added. For
        /// example, adding the same delegate twice calls Advise twice and needs two removes.
        /// </summary>
        public event _DViewOCXEvents_ChannelStatusEventHandler ChannelStatus
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    // The new sink helper carries only this event's delegate, and its other
                    // delegate fields stay unset. That is why each remove loop checks for null
                    // before comparing.
                    var sinkHelper = new _DViewOCXEvents_SinkHelper();
                    int cookie = 0;
                    // Advise returns a cookie that identifies this sink helper's connection, and
                    // Unadvise needs it later to disconnect it.
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_ChannelStatusDelegate = value;
                    // The helper is stored only after Advise succeeds. If Advise throws, nothing
                    // is added to the list.
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    // The list is null when no handler is registered, so removing a handler that
                    // was never added, or removing after the last one, returns here.
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    // Count is taken before removal and is not refreshed, which is safe only
                    // because the loop breaks right after the one RemoveAt.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        var sinkHelper = (_DViewOCXEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Delegate Equals compares target and method, so only the first matching
                        // helper for this event is removed per call.
                        if (sinkHelper.m_ChannelStatusDelegate != null && sinkHelper.m_ChannelStatusDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // The helper leaves the list before its cookie is unadvised, so the
                            // list no longer holds a helper that is disconnected.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Count is the size before removal. With two helpers listed, removing
                            // one gives count 2 and keeps the connection point. Removing the last
                            // gives count 1 and releases it.
                            if (count <= 1)
                            {
                                ReleaseConnectionPoint();
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same subscription pattern as ChannelStatus, storing the delegate in the helper's
        /// PlayTime field.
        /// </summary>
        public event _DViewOCXEvents_PlayTimeEventHandler PlayTime
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    var sinkHelper = new _DViewOCXEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_PlayTimeDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        var sinkHelper = (_DViewOCXEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_PlayTimeDelegate != null && sinkHelper.m_PlayTimeDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                ReleaseConnectionPoint();
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same subscription pattern as ChannelStatus, storing the delegate in the helper's
        /// ViewerStatus field.
        /// </summary>
        public event _DViewOCXEvents_ViewerStatusEventHandler ViewerStatus
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    var sinkHelper = new _DViewOCXEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_ViewerStatusDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        var sinkHelper = (_DViewOCXEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_ViewerStatusDelegate != null && sinkHelper.m_ViewerStatusDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                ReleaseConnectionPoint();
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same subscription pattern as ChannelStatus, storing the delegate in the helper's
        /// ViewSnapshotEvent field.
        /// </summary>
        public event _DViewOCXEvents_ViewSnapshotEventEventHandler ViewSnapshotEvent
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    var sinkHelper = new _DViewOCXEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_ViewSnapshotEventDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        var sinkHelper = (_DViewOCXEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_ViewSnapshotEventDelegate != null && sinkHelper.m_ViewSnapshotEventDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                ReleaseConnectionPoint();
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same subscription pattern as ChannelStatus, storing the delegate in the helper's
        /// ViewerStringStatus field.
        /// </summary>
        public event _DViewOCXEvents_ViewerStringStatusEventHandler ViewerStringStatus
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    var sinkHelper = new _DViewOCXEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_ViewerStringStatusDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        var sinkHelper = (_DViewOCXEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_ViewerStringStatusDelegate != null && sinkHelper.m_ViewerStringStatusDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                ReleaseConnectionPoint();
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs Cleanup and then tells the garbage collector that the finalizer need not run for
        /// this instance.
        /// </summary>
        public void Dispose()
        {
            Cleanup();
            GC.SuppressFinalize(this);
        }
    }
}
