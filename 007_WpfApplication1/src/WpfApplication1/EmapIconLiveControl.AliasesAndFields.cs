using System;
using System.Windows;
using System.Windows.Controls;
using AxWinProLib;

namespace WpfApplication1
{
    /// <summary>
    /// The rest of an e-map camera icon: the names the e-map code (the MainWindow.Emap* pieces,
    /// emapLiveStream) reads and writes. Where a name stands for a value the first part already
    /// holds, it reads and writes that value; the others are the icon's own fields.
    /// </summary>
    public partial class EmapIconLiveControl
    {
        // Other names of the first part's values.
        public int DeviceID { get { return dvID; } set { dvID = value; } }
        public int DeviceId { get { return dvID; } set { dvID = value; } }
        public int DeviceNo { get { return dvID; } set { dvID = value; } }
        public int VideoID { get { return camID; } set { camID = value; } }
        public int CameraNo { get { return camID; } set { camID = value; } }
        public int cam_id { get { return camID; } set { camID = value; } }
        public int CameraId { get { return camID; } set { camID = value; } }
        public int Channel { get { return inViewOcxCH; } set { inViewOcxCH = value; } }
        public int mOCXPosition { get { return inViewOcxCH; } set { inViewOcxCH = value; } }
        public int Index { get { return inViewOcxCH; } set { inViewOcxCH = value; } }
        public int tag2_channelindex { get { return inViewOcxCH; } set { inViewOcxCH = value; } }
        public string IPAddress { get { return ip; } set { ip = value; } }
        public string TargetIp { get { return ip; } set { ip = value; } }
        public int PortNo { get { return Port; } set { Port = value; } }
        public string LoginId { get { return user; } set { user = value; } }
        public string CameraName { get { return camName; } set { camName = value; } }
        public string cam_name { get { return camName; } set { camName = value; } }
        public string Camera { get { return camName; } set { camName = value; } }
        public string Title { get { return camTitle; } set { camTitle = value; } }
        public int Direction { get { return camIcon_direction; } set { camIcon_direction = value; } }
        public int CAM_CV { get { return camIcon_direction; } set { camIcon_direction = value; } }
        public int RotateValue { get { return camIcon_direction; } set { camIcon_direction = value; } }
        public Image IconImage { get { return camIcon; } set { camIcon = value; } }
        public Image PictureBox { get { return camIcon; } set { camIcon = value; } }
        public Image Icon_img { get { return camIcon; } set { camIcon = value; } }
        public Image img_cam { get { return camIcon; } set { camIcon = value; } }
        public Image cam_image { get { return camIcon; } set { camIcon = value; } }
        public Image ImageExpander { get { return camIcon; } set { camIcon = value; } }
        public Image StatusImage { get { return statusIcon; } set { statusIcon = value; } }
        public Image StatImage { get { return statusIcon; } set { statusIcon = value; } }
        public TextBlock NameLabel { get { return camTitle_TBlock; } set { camTitle_TBlock = value; } }
        public TextBlock TitleBlock { get { return camTitle_TBlock; } set { camTitle_TBlock = value; } }
        public TextBlock tb_cam_name { get { return camTitle_TBlock; } set { camTitle_TBlock = value; } }
        public Grid IconGrid { get { return appendGrid; } set { appendGrid = value; } }
        public FrameworkElement viewOCX { get { return appendGrid; } }
        public AxWinPro liveOcx { get { return vWnd; } set { vWnd = value; } }
        public int State { get { return playStat; } set { playStat = value; } }
        public int Mode { get { return videoShowMode; } set { videoShowMode = value; } }
        public int StreamMode { get { return videoShowMode; } set { videoShowMode = value; } }
        public string sus { get { return dvUid; } set { dvUid = value; } }

        // The icon's own values.
        public string IconKey;
        public int IconType;
        public int SlotIndex;
        public int Slot;
        public string Status;
        public string IconColor;
        public int ConnectState;
        public int mOCXState;
        public string Session;
        public string Model;
        public string Location;
        public string Caption;
        public int DeviceIndex;
        public string DataResKeyName;
        public string Attribute;
        public string LinkInfo;
        public string DvrNo;
        public string RelatedPort;
        public string id;
        public string url;
        public string Mapid;
        public int Level;
        public string Type;
        public string TypeName;
        public string H;
        public string ErrorMessage;
        public int HwDecode;
        public int CctvValue;
        public int FloatingPanel;
        public int LabelPosition;
        public Image LinkImage;
        public int tag1_emapindex;
        public int GroupId;
        public string Consumer_Id;
        public int GateChannel_Id;
        public string DataTransfer;
        public string as_Id;
        public MonitorInfo MonitorInfo = new MonitorInfo();
        public CameraConfig Config = new CameraConfig();
        public AxViewOCXLib.AxViewOCX mDeviceInfo;

        /// <summary>Shows (1) or hides (0) the icon's picture and title.</summary>
        public void setDisplay(int show)
        {
            Visibility visibility = show != 0 ? Visibility.Visible : Visibility.Collapsed;
            if (camIcon != null)
                camIcon.Visibility = visibility;
            if (camTitle_TBlock != null)
                camTitle_TBlock.Visibility = visibility;
        }

        /// <summary>The camera key and recorder channel of the icon's camera; no file gives them.</summary>
        public class CameraConfig
        {
            public bool GetconfigID(int cameraId, ref string cameraKey, ref int channel)
            {
                throw new NotSupportedException("The camera key and recorder channel of an e-map icon's camera (CameraConfig.GetconfigID) are not in the files.");
            }
        }
    }
}
