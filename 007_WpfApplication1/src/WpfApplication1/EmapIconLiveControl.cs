using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using AxWinProLib;

using System.Net.Sockets;



using System.Media;

namespace WpfApplication1
{
    /// <summary>
    /// Plain holder for one camera placed on the map: its connection details, the player control it
    /// is shown in, and the WPF elements that draw it. No setter validates its value, and the Grid,
    /// Image, TextBlock and StackPanel references are shared with whoever assigned them.
    /// </summary>
    public partial class EmapIconLiveControl : FrameworkElement
    {

        private string p_dvUid;
        private int p_dvID;
        private int p_camID;
        private int p_inViewOcxCH;
        /// <summary>
        /// Holds a reference to the ActiveX player control; this class never creates or disposes
        /// it.
        /// </summary>
        private AxWinPro p_vWnd;
        /// <summary>
        /// playStat and is_inLargeWindow are int flags rather than bools, and any value is
        /// accepted.
        /// </summary>
        private int p_playStat;
        private string p_uid;
        private Grid p_appendGrid;
        private string p_camTitle;
        private int p_is_inLargeWindow;
        private string p_rtsp_l;
        private string p_rtsp_s;
        private string p_ip;
        private string p_user;
        /// <summary>
        /// The password stays in a plain string for as long as this object lives.
        /// </summary>
        private string p_passwd;
        /// <summary>
        /// Ports are ints here, while eMap_deviceStatus keeps its ports as strings, so values
        /// passed between the two need converting.
        /// </summary>
        private int p_rtspPort;
        private int p_Port;
        private int p_videoShowMode;
        private Image p_camIcon;
        /// <summary>
        /// The direction is only stored; nothing in this class turns camIcon according to it.
        /// </summary>
        private int p_camIcon_direction;
        private Image p_statusIcon;
        private TextBlock p_camTitle_TBlock;
        private StackPanel p_wpContain;
        private string p_dvName;
        private string p_camName;

        /// <summary>
        /// Every field starts at its default: null strings and elements, zero numbers.
        /// </summary>
        public EmapIconLiveControl()
        {
        }

        /// <summary>
        /// External device Uid
        /// </summary>
        public string dvUid
        {
            get { return p_dvUid; }
            set { p_dvUid = value; }
        }

        /// <summary>
        /// External device ID
        /// </summary>
        public int dvID
        {
            get { return p_dvID; }
            set { p_dvID = value; }
        }

        /// <summary>
        /// External device CameraID
        /// </summary>
        public int camID
        {
            get { return p_camID; }
            set { p_camID = value; }
        }

        /// <summary>
        /// External Device Channel
        /// </summary>
        public int inViewOcxCH
        {
            get { return p_inViewOcxCH; }
            set { p_inViewOcxCH = value; }
        }

        /// <summary>
        /// winview instance pointer
        /// </summary>
        public AxWinPro vWnd
        {
            get { return p_vWnd; }
            set { p_vWnd = value; }
        }

        /// <summary>
        /// device online/offline status
        /// </summary>
        public int playStat
        {
            get { return p_playStat; }
            set { p_playStat = value; }
        }

        /// <summary>
        /// device/camera UId
        /// </summary>
        public string uid
        {
            get { return p_uid; }
            set { p_uid = value; }
        }

        /// <summary>
        /// append element for eMap layout
        /// </summary>
        public Grid appendGrid
        {
            get { return p_appendGrid; }
            set { p_appendGrid = value; }
        }

        /// <summary>
        /// camera title
        /// </summary>
        public string camTitle
        {
            get { return p_camTitle; }
            set { p_camTitle = value; }
        }

        /// <summary>
        /// does it show on main live view
        /// </summary>
        public int is_inLargeWindow
        {
            get { return p_is_inLargeWindow; }
            set { p_is_inLargeWindow = value; }
        }

        /// <summary>
        /// rtsp url for large image
        /// </summary>
        public string rtsp_l
        {
            get { return p_rtsp_l; }
            set { p_rtsp_l = value; }
        }

        /// <summary>
        /// rtsp url for small image
        /// </summary>
        public string rtsp_s
        {
            get { return p_rtsp_s; }
            set { p_rtsp_s = value; }
        }

        /// <summary>
        /// dev ip address
        /// </summary>
        public string ip
        {
            get { return p_ip; }
            set { p_ip = value; }
        }

        /// <summary>
        /// dev user acc
        /// </summary>
        public string user
        {
            get { return p_user; }
            set { p_user = value; }
        }

        /// <summary>
        /// dev user passwd
        /// </summary>
        public string passwd
        {
            get { return p_passwd; }
            set { p_passwd = value; }
        }

        /// <summary>
        /// rtsp port
        /// </summary>
        public int rtspPort
        {
            get { return p_rtspPort; }
            set { p_rtspPort = value; }
        }

        /// <summary>
        /// web port
        /// </summary>
        public int Port
        {
            get { return p_Port; }
            set { p_Port = value; }
        }

        /// <summary>
        /// video show mode
        /// </summary>
        public int videoShowMode
        {
            get { return p_videoShowMode; }
            set { p_videoShowMode = value; }
        }

        /// <summary>
        /// The camera icon
        /// </summary>
        public Image camIcon
        {
            get { return p_camIcon; }
            set { p_camIcon = value; }
        }

        /// <summary>
        /// direction that camera icon faces
        /// </summary>
        public int camIcon_direction
        {
            get { return p_camIcon_direction; }
            set { p_camIcon_direction = value; }
        }

        /// <summary>
        /// Camera status icon
        /// </summary>
        public Image statusIcon
        {
            get { return p_statusIcon; }
            set { p_statusIcon = value; }
        }

        /// <summary>
        /// The label of camera title
        /// </summary>
        public TextBlock camTitle_TBlock
        {
            get { return p_camTitle_TBlock; }
            set { p_camTitle_TBlock = value; }
        }

        /// <summary>
        /// container that have camera icon and title
        /// </summary>
        public StackPanel wpContain
        {
            get { return p_wpContain; }
            set { p_wpContain = value; }
        }

        /// <summary>
        /// device name
        /// </summary>
        public string dvName
        {
            get { return p_dvName; }
            set { p_dvName = value; }
        }

        /// <summary>
        /// camera name
        /// </summary>
        public string camName
        {
            get { return p_camName; }
            set { p_camName = value; }
        }
    }
}
