namespace ViewOCXLib
{
    using System;
    using System.Runtime.InteropServices;

    internal sealed partial class _DViewOCXEvents_EventProvider
    {
        ~_DViewOCXEvents_EventProvider()
        {
            Cleanup();
        }

        /// <summary>
        /// Unadvises every sink still attached and releases the connection point; what Dispose and
        /// the finalizer run.
        /// </summary>
        private void Cleanup()
        {
            lock (this)
            {
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        return;
                    }
                    foreach (_DViewOCXEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    ReleaseConnectionPoint();
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
