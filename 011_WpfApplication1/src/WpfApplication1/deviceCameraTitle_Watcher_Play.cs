/*
 * Turns device camera rows from Device_info into a deviceCameraTitle_Container and resolves camera
 * display names from it. get_data fills the container's camTitle dictionary, and get_cameraTitle
 * then reads that dictionary, falling back to a numbered name when the container is null or lacks
 * the camera. The container itself only holds device fields, a status and two title dictionaries.
 */
using System;
using System.Collections.Generic;

namespace WpfApplication1
{
    public class deviceCameraTitle_Watcher_Play
    {
        /// <summary>
        /// Source of the per-device rows, set once by the constructor and read by get_data.
        /// </summary>
        private Device_info dv_INFO;

        public deviceCameraTitle_Watcher_Play(Device_info dv)
        {
            dv_INFO = dv;
        }

        public deviceCameraTitle_Container get_data(int dvID)
        {
            deviceCameraTitle_Container dvInfo = new deviceCameraTitle_Container(dvID);
            string[][] camTitle = dv_INFO.get_device_camera_info(dvID);

            // Only every fourth row is read, and the key is the row index itself, so 9 rows give
            // entries 0, 4 and 8, each taken from column 3 of its row.
            for (int i = 0; i < camTitle.Length; i = i + 4)
            {
                dvInfo.camTitle[i] = camTitle[i][3];
            }
            return dvInfo;
        }

        public string get_cameraTitle(int camID, deviceCameraTitle_Container dvInfo)
        {
            // With no container, the user is shown a message and the one-based fallback is
            // returned, so camID 0 gives "Cam_1".
            if (dvInfo == null)
            {
                //No device or no camTitle exist
                Utility.showMessage("No device or no camTitle exists");
                //ST our use number at the end
                return "Cam_" + (camID + 1);
            }
            else
            {
                // Stored titles go through Utility.validateCameraName before they are returned,
                // and missing keys get the same one-based fallback.
                if (dvInfo.camTitle.ContainsKey(camID))
                    return Utility.validateCameraName(dvInfo.camTitle[camID]);
                else
                    return "Cam_" + (camID + 1);
            }
        }


    }

    //=================================================deviceCameraTitle_Container=================================================
    public class deviceCameraTitle_Container
    {
        private Int32 _dvID;//Not changable by user
        private String _dvIP;//Not changable by user
        private string _dvPort;//Not changable by user
        private String _dvCamTitle_cgi_url;//Not changable by user
        private dv_Status _dvStatus;//Not changable by user
        private Dictionary<int, string> _camTitle;//Not changable by user
        private Dictionary<int, string> _lastCamTitle;//Not changable by user

        /// <summary>
        /// Starts in ready with empty dictionaries, so title lookups never hit null right after
        /// construction, while IP, port and URL stay null until set.
        /// </summary>
        public deviceCameraTitle_Container(Int32 dvID)
        {
            _dvID = dvID;
            _dvStatus = dv_Status.ready;
            _camTitle = new Dictionary<int, string>();
            _lastCamTitle = new Dictionary<int, string>();
        }

        public Int32 dvID
        {
            get { return _dvID; }
            set { _dvID = value; }
        }

        public String dvIP
        {
            get { return _dvIP; }
            set { _dvIP = value; }
        }

        public String dvPort
        {
            get { return _dvPort; }
            set { _dvPort = value; }
        }

        public String dvCamTitle_cgi_url
        {
            get { return _dvCamTitle_cgi_url; }
            set { _dvCamTitle_cgi_url = value; }
        }

        public dv_Status dvStatus
        {
            get { return _dvStatus; }
            set { _dvStatus = value; }
        }

        public Dictionary<int, string> camTitle
        {
            get { return _camTitle; }
            set { _camTitle = value; }
        }

        public Dictionary<int, string> lastCamTitle
        {
            get { return _lastCamTitle; }
            set { _lastCamTitle = value; }
        }

        public enum dv_Status
        {
            //Not changable by user
            ready,
            pending,
            updating,
            offline,
            unknow
        }

    }
}
