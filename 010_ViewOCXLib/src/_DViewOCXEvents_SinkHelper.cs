/*
 * Receives the five callbacks of the _DViewOCXEvents interface and relays each one to a matching
 * public delegate field. Each callback method checks its own delegate and calls it with the same
 * arguments, so code that assigns a field receives that event while unassigned events are dropped.
 */
namespace ViewOCXLib
{
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    // .NET 包装程序类
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DViewOCXEvents_SinkHelper : _DViewOCXEvents
    {
        
        /// <summary>
        /// Starts at 0 and is not read by any method here; it is public so code outside the class
        /// can store a value in it.
        /// </summary>
        public int m_dwCookie;

        public _DViewOCXEvents_ChannelStatusEventHandler m_ChannelStatusDelegate;

        public _DViewOCXEvents_PlayTimeEventHandler m_PlayTimeDelegate;

        public _DViewOCXEvents_ViewerStatusEventHandler m_ViewerStatusDelegate;

        public _DViewOCXEvents_ViewSnapshotEventEventHandler m_ViewSnapshotEventDelegate;

        public _DViewOCXEvents_ViewerStringStatusEventHandler m_ViewerStringStatusDelegate;

        internal _DViewOCXEvents_SinkHelper()
        {
            // Every delegate starts null, so each callback does nothing until its field is
            // assigned.
            m_dwCookie = 0;
            m_ChannelStatusDelegate = null;
            m_PlayTimeDelegate = null;
            m_ViewerStatusDelegate = null;
            m_ViewSnapshotEventDelegate = null;
            m_ViewerStringStatusDelegate = null;
        }

        public void ChannelStatus(int firstValue, int secondValue)
        {
            // Without this check an unassigned delegate would throw a NullReferenceException when
            // the event fires.
            if ((m_ChannelStatusDelegate != null))
            {
                m_ChannelStatusDelegate(firstValue, secondValue);
            }
        }

        public void PlayTime(int firstValue, int secondValue)
        {
            if ((m_PlayTimeDelegate != null))
            {
                m_PlayTimeDelegate(firstValue, secondValue);
            }
        }

        public void ViewerStatus(int firstValue, int secondValue)
        {
            if ((m_ViewerStatusDelegate != null))
            {
                m_ViewerStatusDelegate(firstValue, secondValue);
            }
        }

        public void ViewSnapshotEvent(string value)
        {
            // Same null guard; the string is passed on unchanged.
            if ((m_ViewSnapshotEventDelegate != null))
            {
                m_ViewSnapshotEventDelegate(value);
            }
        }

        public void ViewerStringStatus(int firstValue, string secondValue)
        {
            if ((m_ViewerStringStatusDelegate != null))
            {
                m_ViewerStringStatusDelegate(firstValue, secondValue);
            }
        }
    }
}
