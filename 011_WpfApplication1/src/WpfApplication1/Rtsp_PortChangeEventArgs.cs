/*
 * Carries the result of one PortMonitor pass as two parallel arrays in which dvID[k] and
 * newRtspPort[k] describe the same device.
 */
using System;

namespace WpfApplication1
{
    public class Rtsp_PortChangeEventArgs : EventArgs
    {
        private int[] _dvID;
        private int[] _newRtspPort;

        public Rtsp_PortChangeEventArgs()
        {
        }

        /// <summary>
        /// Null until set; PortMonitor sets both arrays from lists of equal length.
        /// </summary>
        public int[] dvID
        {
            get
            {
                return _dvID;
            }
            set
            {
                _dvID = value;
            }
        }

        public int[] newRtspPort
        {
            get
            {
                return _newRtspPort;
            }
            set
            {
                _newRtspPort = value;
            }
        }
    }
}
