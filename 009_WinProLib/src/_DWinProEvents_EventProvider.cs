/*
 * Bridges .NET event subscriptions to a COM object's connection point for its DblClick,
 * VideoMouseWheel and Click events. The constructor stores the source object as a connection point
 * container. The first add call runs Init, which fetches the connection point and creates the
 * helper list. Each add advises a new sink helper and stores its cookie and delegate in the shared
 * list. Each remove unadvises the first helper holding an equal delegate and releases the
 * connection point once the list empties. All add and remove methods lock on the instance.
 */
namespace WinProLib {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System .Collections;
    ///<summary>
    ///_DWinProEvents_EventProvider
    ///</summary>
    internal sealed partial class _DWinProEvents_EventProvider : _DWinProEvents_Event, IDisposable {
        private void Init() {
            IConnectionPoint pCP = null;
            // The GUID selects the outgoing event interface whose connection point is requested. A
            // fresh helper list is also created here, so after the last remove nulls both fields,
            // a later add can run this again.
            Guid g = new Guid("{36AFB200-027A-4BC8-9499-9F86EA154AC9}");
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            m_ConnectionPoint = (IConnectionPoint) pCP;
            m_aEventSinkHelpers = new ArrayList();
        }

        ///<summary>
        ///DblClick
        ///</summary>
        public void add_DblClick(_DWinProEvents_DblClickEventHandler handler) {
            // Locking on the instance serializes this method with every other add and remove,
            // because they all share the connection point and the helper list.
            System.Threading.Monitor.Enter(this);
            try {
                // Null means either nothing has subscribed yet or the last subscription was
                // removed, so the connection point is fetched again.
                if (null == m_ConnectionPoint) {
                    Init();
                }
                // Each handler gets its own sink helper and its own advise connection. Adding the
                // same handler twice yields two helpers and two cookies, so it must also be
                // removed twice.
                _DWinProEvents_SinkHelper helper = new _DWinProEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                // The cookie is kept on the helper because Unadvise in the remove method needs it
                // to detach exactly this sink.
                helper.m_dwCookie = cookie;
                helper.m_DblClickDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        ///<summary>
        ///DblClick
        ///</summary>
        public void remove_DblClick(_DWinProEvents_DblClickEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // A null list means nothing was added or everything was removed, so the call does
                // nothing. A handler with no match also leaves the state unchanged.
                if (null != m_aEventSinkHelpers) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _DWinProEvents_SinkHelper helper = (_DWinProEvents_SinkHelper) (m_aEventSinkHelpers[i]);
                        // Only helpers holding a DblClick delegate are compared, because the list
                        // mixes helpers for all three events.
                        if ((null != helper.m_DblClickDelegate) && (helper.m_DblClickDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper .m_dwCookie);
                            // count was read before RemoveAt, so a value of 1 means the list is
                            // now empty. For example, removing the only subscriber gives count 1.
                            // The connection point is released and both fields are nulled, so the
                            // next add reruns Init.
                            if (1 >= count) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Stopping after the first match removes one subscription per call and
                            // avoids indexing past the end of the now shorter list.
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        ///<summary>
        ///VideoMouseWheel
        ///</summary>
        public void add_VideoMouseWheel(_DWinProEvents_VideoMouseWheelEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (null == m_ConnectionPoint) {
                    Init();
                }
                _DWinProEvents_SinkHelper helper = new _DWinProEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_VideoMouseWheelDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        ///<summary>
        ///VideoMouseWheel
        ///</summary>
        public void remove_VideoMouseWheel(_DWinProEvents_VideoMouseWheelEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (null != m_aEventSinkHelpers) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _DWinProEvents_SinkHelper helper = (_DWinProEvents_SinkHelper) (m_aEventSinkHelpers[i]);
                        // Uses the same matching as for DblClick, restricted to helpers carrying a
                        // VideoMouseWheel delegate.
                        if ((null != helper.m_VideoMouseWheelDelegate) && (helper.m_VideoMouseWheelDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper .m_dwCookie);
                            if (1 >= count) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        ///<summary>
        ///Click
        ///</summary>
        public void add_Click(_DWinProEvents_ClickEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (null == m_ConnectionPoint) {
                    Init();
                }
                _DWinProEvents_SinkHelper helper = new _DWinProEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ClickDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        ///<summary>
        ///Click
        ///</summary>
        public void remove_Click(_DWinProEvents_ClickEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (null != m_aEventSinkHelpers) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _DWinProEvents_SinkHelper helper = (_DWinProEvents_SinkHelper) (m_aEventSinkHelpers[i]);
                        // Uses the same matching as for DblClick, restricted to helpers carrying a
                        // Click delegate.
                        if ((null != helper.m_ClickDelegate) && (helper.m_ClickDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper .m_dwCookie);
                            if (1 >= count) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        public _DWinProEvents_EventProvider(Object objConnectionPointContainer) {
            // The cast throws InvalidCastException if the object is not a connection point
            // container. No connection is made until the first add.
            m_ConnectionPointContainer = (IConnectionPointContainer) objConnectionPointContainer;
        }

        ///<summary>
        ///Dispose
        ///</summary>
        public void Dispose() {
            this.Cleanup();
            // Tells the runtime not to call this object's finalizer, since disposal has already
            // run.
            GC.SuppressFinalize(this);
        }

        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per subscribed delegate. It is null until the first add and
        /// becomes null again after the last remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Fetched lazily by Init, then released and nulled when the last helper is removed.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
    }
}
