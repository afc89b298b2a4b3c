/*
 * Holds one device's RTSP port state: its id, the old and new port numbers and a changed flag.
 * PortMonitor's worker threads fill these in and its polling loop reads them. The constructor
 * seeds the flag and both ports from BlobReader reads instead of leaving them at zero.
 */
using System;

namespace App.Holders
{
    class DeviceEntry
    {
        private Int32 _dvID;
        private Boolean _is_rtspChanged;
        private Int32 _oldRtspPort;
        private Int32 _newRtspPort;

        public DeviceEntry()
        {
            // Any nonzero value read here makes the flag true, and only zero makes it false.
            is_rtspChanged = BlobReader.ReadInt32(28388) != 0;
            oldRtspPort = BlobReader.ReadInt32(28392);
            newRtspPort = BlobReader.ReadInt32(28396);
        }

        public Int32 DeviceId
        {
            get
            {
                return this._dvID;
            }
            set
            {
                this._dvID = value;
            }
        }
        public Boolean is_rtspChanged
        {
            get
            {
                return this._is_rtspChanged;
            }
            set
            {
                this._is_rtspChanged = value;
            }
        }
        public Int32 oldRtspPort
        {
            get
            {
                return this._oldRtspPort;
            }
            set
            {
                this._oldRtspPort = value;
            }
        }
        
        public Int32 newRtspPort
        {
            get
            {
                return this._newRtspPort;
            }
            set
            {
                this._newRtspPort = value;
            }
        }
    }
}
