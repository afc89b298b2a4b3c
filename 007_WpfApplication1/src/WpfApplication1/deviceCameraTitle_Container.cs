/*
 * Keeps one device's connection details, its status and two sets of camera titles keyed by int:
 * those of the current pass and those of the previous one. A second set of property names reads
 * and writes the same backing fields as the first, so a value set through either name is seen
 * through the other. The constructor starts both title dictionaries empty rather than null.
 */
using System.Collections.Generic;
using System.Windows;

namespace WpfApplication1
{
    public class deviceCameraTitle_Container
    {
        /// <summary>
        /// Ready and Idle share the value of ready, Processing that of updating, and
        /// LastUpdateReason_Failure that of offline, so comparing with either name gives the same
        /// result, while ToString on such a value may return any of its names.
        /// </summary>
        public enum dv_Status
        {
            ready = 0,
            pending = 1,
            updating = 2,
            offline = 3,
            unknow = 4,
            Ready = ready,
            Idle = ready,
            Processing = updating,
            LastUpdateReason_Failure = offline
        }
        int _dvID;
        string _dvIP, _dvPort,_dvCamTitle_cgi_url;
        dv_Status _dvStatus;
        string _username, _password;

        Dictionary<int, string> _camTitle;
        Dictionary<int, string> _lastCamTitle;


        public deviceCameraTitle_Container(int dvID)
        {

            this.dvID = dvID;
            // A cast from int to an enum is not range-checked, so a value outside 0 to 4 is stored
            // as it is.
            this.dvStatus = (dv_Status)global::App.Holders.BlobReader.ReadInt32(31528);
            this.camTitle = new Dictionary<int, string>();
            this.lastCamTitle = new Dictionary<int, string>();
        }
        public int dvID
        {
            get { return _dvID; }
            set { _dvID = value; }
        }
        public string dvIP
        {
            get { return _dvIP; }
            set { _dvIP = value; }
        }
        public string dvPort
        {
            get { return _dvPort; }
            set { _dvPort = value; }
        }
        public string dvCamTitle_cgi_url
        {
            get { return _dvCamTitle_cgi_url; }
            set { _dvCamTitle_cgi_url = value; }
        }
        public dv_Status dvStatus
        {
            get { return _dvStatus; }
            set { _dvStatus = value; }
        }
        public string username
        {
            get { return _username; }
            set { _username = value; }
        }
        public string password
        {
            get { return _password; }
            set { _password = value; }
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

        // The title watcher's names for the values above, and the device's own details it reads.
        public int deviceID { get { return dvID; } set { dvID = value; } }
        /// <summary>
        /// Each alias goes through the matching property, not the field, so both names always
        /// agree.
        /// </summary>
        public string address { get { return dvIP; } set { dvIP = value; } }
        public string userId { get { return username; } set { username = value; } }
        public string userPassword { get { return password; } set { password = value; } }
        public dv_Status status { get { return dvStatus; } set { dvStatus = value; } }
        /// <summary>The titles read from the device in this pass (camTitle).</summary>
        public Dictionary<int, string> webData { get { return camTitle; } set { camTitle = value; } }
        /// <summary>The titles of the previous pass (lastCamTitle).</summary>
        public Dictionary<int, string> dgd { get { return lastCamTitle; } set { lastCamTitle = value; } }
        /// <summary>
        /// Plain public fields; they stay null until assigned.
        /// </summary>
        public string SerialNum;
        public string modelName;
        public string Title;
        public string Device_UID;
        public string Camera_ID;
        public string Camera_NUM;

        /// <summary>The request data sent with the title query (dvCamTitle_cgi_url).</summary>
        public void setCamData(string data)
        {
            dvCamTitle_cgi_url = data;
        }

        /// <summary>Keeps this pass's titles as the previous ones.</summary>
        public void swapAllCamDataIn(Dictionary<int, string> titles)
        {
            // Stores the reference, not a copy: later changes to the passed dictionary show in
            // lastCamTitle, and passing camTitle itself makes both names share one dictionary
            // until camTitle is replaced.
            lastCamTitle = titles;
        }
    }
}
