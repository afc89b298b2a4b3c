namespace WinProLib {
    using System;
    using System.Runtime.InteropServices;

    internal sealed partial class _DWinProEvents_EventProvider {
        // The interface's events reach the add_/remove_ methods of the other part.
        event _DWinProEvents_DblClickEventHandler _DWinProEvents_Event.DblClick {
            add { add_DblClick(value); }
            remove { remove_DblClick(value); }
        }

        event _DWinProEvents_VideoMouseWheelEventHandler _DWinProEvents_Event.VideoMouseWheel {
            add { add_VideoMouseWheel(value); }
            remove { remove_VideoMouseWheel(value); }
        }

        event _DWinProEvents_ClickEventHandler _DWinProEvents_Event.Click {
            add { add_Click(value); }
            remove { remove_Click(value); }
        }

        ~_DWinProEvents_EventProvider() {
            Cleanup();
        }

        /// <summary>
        /// Unadvises every sink still attached and releases the connection point; what Dispose and
        /// the finalizer run.
        /// </summary>
        private void Cleanup() {
            System.Threading.Monitor.Enter(this);
            try {
                if (null == m_ConnectionPoint) {
                    return;
                }
                foreach (_DWinProEvents_SinkHelper helper in m_aEventSinkHelpers) {
                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                }
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
            catch (Exception) {
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
