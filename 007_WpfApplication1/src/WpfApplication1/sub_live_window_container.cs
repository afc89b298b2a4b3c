namespace WpfApplication1
{
    /// <summary>
    /// Container use for passing parameter in open subLive window
    /// </summary>
    public class sub_live_window_container
    {
        /// <summary>
        /// This is a plain property bag. The empty constructor sets nothing, so every value starts
        /// at 0 or null and must be filled in before the sub live window reads it.
        /// </summary>
        private int _ch;
        private int _sub_W_closed;
        /// <summary>
        /// The device ID is held as a string here but as an int in deviceCameraTitle_Container, so
        /// convert it when copying between them.
        /// </summary>
        private string _dvID;
        private string _ip;
        /// <summary>
        /// Both ports are kept as strings, and no parsing or range check happens in this class.
        /// </summary>
        private string _port_web;
        private string _port_rtsp;
        private string _username;
        private string _password;
        private string _stream_1;
        private string _stream_2;

        public sub_live_window_container()
        {
      
        }

        /// <summary>
        /// Channel
        /// </summary>
        public int Channel { get { return _ch; } set { _ch = value; } }

        /// <summary>
        /// channel information is now open or not
        /// </summary>
        public int sub_W_closed { get { return _sub_W_closed; } set { _sub_W_closed = value; } }

        /// <summary>
        /// device ID
        /// </summary>
        public string dvID { get { return _dvID; } set { _dvID = value; } }

        /// <summary>
        /// address path
        /// </summary>
        public string ip { get { return _ip; } set { _ip = value; } }

        /// <summary>
        /// Port web
        /// </summary>
        public string port_web { get { return _port_web; } set { _port_web = value; } }

        /// <summary>
        /// Port RTSP
        /// </summary>
        public string port_rtsp { get { return _port_rtsp; } set { _port_rtsp = value; } }

        /// <summary>
        /// /username
        /// </summary>
        public string username { get { return _username; } set { _username = value; } }

        /// <summary>
        /// /password
        /// </summary>
        public string password { get { return _password; } set { _password = value; } }

        /// <summary>
        /// Stream 1
        /// </summary>
        public string stream_1 { get { return _stream_1; } set { _stream_1 = value; } }

        /// <summary>
        /// stream 2 
        /// </summary>
        public string stream_2 { get { return _stream_2; } set { _stream_2 = value; } }


    }

}
