/*
 * Holds a view's zoom and channel numbers, where several property names read and write one shared
 * backing field, and adds public fields for a view's device and alarm rule.
 */
using App.Holders;

namespace App.Holders
{
    class PlayerViewState
    {
        private int _zoomRatio;
        private int _playCH;
        private int _checkZoom;

		public PlayerViewState() {}

        public int zoomRatio { get { return _zoomRatio; } set { _zoomRatio = value; } }
        /// <summary>
        /// 플레이 CH
        /// </summary>
        public int playCH { get { return _playCH; } set { _playCH = value; } }
        public int checkZoom { get { return _checkZoom; } set { _checkZoom = value; } }

        // The live windows' names for the values above, and a view's device and alarm rule.
        public int camera_ch { get { return _playCH; } set { _playCH = value; } }
        public int screen { get { return _playCH; } set { _playCH = value; } }
        public int series { get { return _playCH; } set { _playCH = value; } }
        /// <summary>
        /// Zoom shares _checkZoom with checkZoom, not zoomRatio.
        /// </summary>
        public int Zoom { get { return _checkZoom; } set { _checkZoom = value; } }
        public int DeviceID;
        public int twoWay;
        public int rule;
        public int gtp_event_id;
    }
}
