/*
 * Carries the connection details of one stream: address, RTSP port, main and sub stream paths, and
 * credentials. Nothing is validated, so unset strings stay null and the port stays 0.
 */
namespace WpfApplication1 {
    public class Event_lastPlayStream_args {
        private string ipAddress;
        private int rtspPort;
        private string mainStreamPath;
        private string subStreamPath;
        private string userName;
        private string userPassword;

        public Event_lastPlayStream_args() {
        }
        public string ip { get { return ipAddress; } set { ipAddress = value; } }
        public int rtsp_port { get { return rtspPort; } set { rtspPort = value; } }
        public string mainPath { get { return mainStreamPath; } set { mainStreamPath = value; } }
        public string subPath { get { return subStreamPath; } set { subStreamPath = value; } }
        public string username { get { return userName; } set { userName = value; } }
        public string password { get { return userPassword; } set { userPassword = value; } }
    }
}
