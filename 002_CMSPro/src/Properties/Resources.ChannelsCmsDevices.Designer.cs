namespace CMSPro.Properties {
    public partial class Resources {
        
        public static string AST_CH19 {
            get {
                return Localization.SharedHolder143.GetText(Localization.SingletonHolder073.GetResourceManager(), Localization.StringTable.ReadString(5983), resourceCulture);
            }
        }
        
        public static string AST_CH2 {
            get {
                return Localization.SharedHolder143.GetText(Localization.SingletonHolder073.GetResourceManager(), Localization.StringTable.ReadString(6000), resourceCulture);
            }
        }
        
        public static string AST_CH20 {
            get {
                return Localization.SharedHolder143.GetText(Localization.SingletonHolder073.GetResourceManager(), Localization.StringTable.ReadString(6015), resourceCulture);
            }
        }
        
        public static string AST_CH21 {
            get {
                return Localization.SharedHolder143.GetText(Localization.SingletonHolder073.GetResourceManager(), Localization.StringTable.ReadString(6032), resourceCulture);
            }
        }
        
        public static string AST_CH22 {
            get {
                return Localization.SharedHolder143.GetText(Localization.SingletonHolder073.GetResourceManager(), Localization.StringTable.ReadString(6049), resourceCulture);
            }
        }
        
        public static string AST_CH23 {
            get {
                return Localization.SharedHolder143.GetText(Localization.SingletonHolder073.GetResourceManager(), Localization.StringTable.ReadString(6066), resourceCulture);
            }
        }
        
        public static string AST_CH24 {
            get {
                return Localization.SharedHolder143.GetText(Localization.SingletonHolder073.GetResourceManager(), Localization.StringTable.ReadString(6083), resourceCulture);
            }
        }
        
        public static string AST_CH25 {
            get {
                return Localization.SharedHolder143.GetText(Localization.SingletonHolder073.GetResourceManager(), Localization.StringTable.ReadString(6100), resourceCulture);
            }
        }
        
        public static string AST_CH26 {
            get {
                return Localization.SharedHolder143.GetText(Localization.SingletonHolder073.GetResourceManager(), Localization.StringTable.ReadString(6117), resourceCulture);
            }
        }
        
        public static string AST_CH27 {
            get {
                return Localization.SharedHolder143.GetText(Localization.SingletonHolder073.GetResourceManager(), Localization.StringTable.ReadString(6134), resourceCulture);
            }
        }
        
        public static string AST_CH28 {
            get {
                return Localization.SharedHolder143.GetText(Localization.SingletonHolder073.GetResourceManager(), Localization.StringTable.ReadString(6151), resourceCulture);
            }
        }
        
        public static string AST_CH29 {
            get {
                return Localization.SharedHolder143.GetText(Localization.SingletonHolder073.GetResourceManager(), Localization.StringTable.ReadString(6168), resourceCulture);
            }
        }
        
        public static string AST_CH3 {
            get {
                return Localization.SharedHolder143.GetText(Localization.SingletonHolder073.GetResourceManager(), Localization.StringTable.ReadString(6185), resourceCulture);
            }
        }
        
        public static string AST_CH30 {
            get {
                return Localization.SharedHolder143.GetText(Localization.SingletonHolder073.GetResourceManager(), Localization.StringTable.ReadString(6200), resourceCulture);
            }
        }
        
        public static string AST_CH31 {
            get {
                return Localization.SharedHolder143.GetText(Localization.SingletonHolder073.GetResourceManager(), Localization.StringTable.ReadString(6217), resourceCulture);
            }
        }
        
        public static string AST_CH32 {
            get {
                return Localization.SharedHolder143.GetText(Localization.SingletonHolder073.GetResourceManager(), Localization.StringTable.ReadString(6234), resourceCulture);
            }
        }
        
        public static string AST_CH4 {
            get {
                return Localization.SharedHolder143.GetText(Localization.SingletonHolder073.GetResourceManager(), Localization.StringTable.ReadString(6251), resourceCulture);
            }
        }
        
        public static string AST_CH5 {
            get {
                return Localization.SharedHolder143.GetText(Localization.SingletonHolder073.GetResourceManager(), Localization.StringTable.ReadString(6266), resourceCulture);
            }
        }
        
        public static string AST_CH6 {
            get {
                return Localization.SharedHolder143.GetText(Localization.SingletonHolder073.GetResourceManager(), Localization.StringTable.ReadString(6281), resourceCulture);
            }
        }
        
        public static string AST_CH7 {
            get {
                return Localization.SharedHolder143.GetText(Localization.SingletonHolder073.GetResourceManager(), Localization.StringTable.ReadString(6296), resourceCulture);
            }
        }
        
        public static string AST_CH8 {
            get {
                return Localization.SharedHolder143.GetText(Localization.SingletonHolder073.GetResourceManager(), Localization.StringTable.ReadString(6311), resourceCulture);
            }
        }
        
        public static string AST_CH9 {
            get {
                return Localization.SharedHolder143.GetText(Localization.SingletonHolder073.GetResourceManager(), Localization.StringTable.ReadString(6326), resourceCulture);
            }
        }
        
        public static string AST_CHANGE_MODE {
            get {
                return Localization.SharedHolder143.GetText(Localization.SingletonHolder073.GetResourceManager(), Localization.StringTable.ReadString(6341), resourceCulture);
            }
        }
        
        public static string AST_CHANGE_WINDOW {
            get {
                return Localization.SharedHolder143.GetText(Localization.SingletonHolder073.GetResourceManager(), Localization.StringTable.ReadString(6372), resourceCulture);
            }
        }
        
        public static string AST_CHANNEL {
            get {
                return Localization.SharedHolder143.GetText(Localization.SingletonHolder073.GetResourceManager(), Localization.StringTable.ReadString(6407), resourceCulture);
            }
        }
        
        public static string AST_CHANNEL_SELECT {
            get {
                return Localization.SharedHolder143.GetText(Localization.SingletonHolder073.GetResourceManager(), Localization.StringTable.ReadString(6430), resourceCulture);
            }
        }
        
        public static string AST_CHG_CAMERA_TITLE {
            get {
                return Localization.SharedHolder143.GetText(Localization.SingletonHolder073.GetResourceManager(), Localization.StringTable.ReadString(6467), resourceCulture);
            }
        }
        
        public static string AST_CHG_EMAP {
            get {
                return Localization.SharedHolder143.GetText(Localization.SingletonHolder073.GetResourceManager(), Localization.StringTable.ReadString(6508), resourceCulture);
            }
        }
        
        public static string AST_CHG_OSD {
            get {
                return Localization.SharedHolder143.GetText(Localization.SingletonHolder073.GetResourceManager(), Localization.StringTable.ReadString(6533), resourceCulture);
            }
        }
        
        public static string AST_CHG_SEQ {
            get {
                return Localization.SharedHolder143.GetText(Localization.SingletonHolder073.GetResourceManager(), Localization.StringTable.ReadString(6556), resourceCulture);
            }
        }
        
        public static string AST_CIF {
            get {
                return Localization.SharedHolder143.GetText(Localization.SingletonHolder073.GetResourceManager(), Localization.StringTable.ReadString(6579), resourceCulture);
            }
        }
        
        public static string AST_CLEAR {
            get {
                return Localization.SharedHolder143.GetText(Localization.SingletonHolder073.GetResourceManager(), Localization.StringTable.ReadString(6594), resourceCulture);
            }
        }
        
        public static string AST_CLEAR_ALL_W {
            get {
                return Localization.SharedHolder143.GetText(Localization.SingletonHolder073.GetResourceManager(), Localization.StringTable.ReadString(6613), resourceCulture);
            }
        }
        
        public static string AST_CLEAR_ZOOM {
            get {
                return Localization.SharedHolder143.GetText(Localization.SingletonHolder073.GetResourceManager(), Localization.StringTable.ReadString(6644), resourceCulture);
            }
        }
        
        public static string AST_CLOSE_ALL_VIDEO {
            get {
                return Localization.SharedHolder143.GetText(Localization.SingletonHolder073.GetResourceManager(), Localization.StringTable.ReadString(6673), resourceCulture);
            }
        }
        
        public static string AST_CLOSE_W {
            get {
                return Localization.SharedHolder143.GetText(Localization.SingletonHolder073.GetResourceManager(), Localization.StringTable.ReadString(6712), resourceCulture);
            }
        }
        
        public static string AST_CMS_ADD_DEVICE {
            get {
                return Localization.SharedHolder143.GetText(Localization.SingletonHolder073.GetResourceManager(), Localization.StringTable.ReadString(6735), resourceCulture);
            }
        }
        
        public static string AST_CMS_ADD_GROUP {
            get {
                return Localization.SharedHolder143.GetText(Localization.SingletonHolder073.GetResourceManager(), Localization.StringTable.ReadString(6772), resourceCulture);
            }
        }
        
        public static string AST_CMS_BTN_TEST {
            get {
                return Localization.SharedHolder143.GetText(Localization.SingletonHolder073.GetResourceManager(), Localization.StringTable.ReadString(6807), resourceCulture);
            }
        }
        
        public static string AST_CMS_CANNOT_EXECUTE_PLAYBACK {
            get {
                return Localization.SharedHolder143.GetText(Localization.SingletonHolder073.GetResourceManager(), Localization.StringTable.ReadString(6840), resourceCulture);
            }
        }
        
        public static string AST_CMS_CANNOT_EXECUTE_PLAYER {
            get {
                return Localization.SharedHolder143.GetText(Localization.SingletonHolder073.GetResourceManager(), Localization.StringTable.ReadString(6903), resourceCulture);
            }
        }
        
        public static string AST_CMS_CONNECT_LIMIT {
            get {
                return Localization.SharedHolder143.GetText(Localization.SingletonHolder073.GetResourceManager(), Localization.StringTable.ReadString(6962), resourceCulture);
            }
        }
        
        public static string AST_CMS_DEFINE_TIME_RANGE {
            get {
                return Localization.SharedHolder143.GetText(Localization.SingletonHolder073.GetResourceManager(), Localization.StringTable.ReadString(7005), resourceCulture);
            }
        }
        
        public static string AST_CMS_DELETE_CHANNEL {
            get {
                return Localization.SharedHolder143.GetText(Localization.SingletonHolder073.GetResourceManager(), Localization.StringTable.ReadString(7056), resourceCulture);
            }
        }
        
        public static string AST_CMS_DELETE_GROUP {
            get {
                return Localization.SharedHolder143.GetText(Localization.SingletonHolder073.GetResourceManager(), Localization.StringTable.ReadString(7101), resourceCulture);
            }
        }
        
        public static string AST_CMS_DEVICE_AMOUNT_LIMIT_REACHED {
            get {
                return Localization.SharedHolder143.GetText(Localization.SingletonHolder073.GetResourceManager(), Localization.StringTable.ReadString(7142), resourceCulture);
            }
        }
        
        public static string AST_CMS_DEVICE_DELETE {
            get {
                return Localization.SharedHolder143.GetText(Localization.SingletonHolder073.GetResourceManager(), Localization.StringTable.ReadString(7213), resourceCulture);
            }
        }
        
        public static string AST_CMS_DEVICE_DELETE_CONFIRM {
            get {
                return Localization.SharedHolder143.GetText(Localization.SingletonHolder073.GetResourceManager(), Localization.StringTable.ReadString(7256), resourceCulture);
            }
        }
        
        public static string AST_CMS_DEVICE_DELETE_MSG_1 {
            get {
                return Localization.SharedHolder143.GetText(Localization.SingletonHolder073.GetResourceManager(), Localization.StringTable.ReadString(7315), resourceCulture);
            }
        }
        
        public static string AST_CMS_DEVICE_DELETE_MSG_2 {
            get {
                return Localization.SharedHolder143.GetText(Localization.SingletonHolder073.GetResourceManager(), Localization.StringTable.ReadString(7370), resourceCulture);
            }
        }
        
        public static string AST_CMS_DEVICE_DELETE_MSG_3 {
            get {
                return Localization.SharedHolder143.GetText(Localization.SingletonHolder073.GetResourceManager(), Localization.StringTable.ReadString(7425), resourceCulture);
            }
        }
        
        public static string AST_CMS_DEVICE_DUPLICATE {
            get {
                return Localization.SharedHolder143.GetText(Localization.SingletonHolder073.GetResourceManager(), Localization.StringTable.ReadString(7480), resourceCulture);
            }
        }
        
        public static string AST_CMS_DEVICE_NAME_EMPTY {
            get {
                return Localization.SharedHolder143.GetText(Localization.SingletonHolder073.GetResourceManager(), Localization.StringTable.ReadString(7529), resourceCulture);
            }
        }
        
        public static string AST_CMS_DEVICE_SETTING {
            get {
                return Localization.SharedHolder143.GetText(Localization.SingletonHolder073.GetResourceManager(), Localization.StringTable.ReadString(7580), resourceCulture);
            }
        }
        
        public static string AST_CMS_DISALLOW_ADD_DIFFERENT_DV_CAM {
            get {
                return Localization.SharedHolder143.GetText(Localization.SingletonHolder073.GetResourceManager(), Localization.StringTable.ReadString(7625), resourceCulture);
            }
        }
        
        public static string AST_CMS_DISPLAY_NAME_DUPLICATE {
            get {
                return Localization.SharedHolder143.GetText(Localization.SingletonHolder073.GetResourceManager(), Localization.StringTable.ReadString(7700), resourceCulture);
            }
        }
        
        public static string AST_CMS_DV_PASSWD_ERROR {
            get {
                return Localization.SharedHolder143.GetText(Localization.SingletonHolder073.GetResourceManager(), Localization.StringTable.ReadString(7761), resourceCulture);
            }
        }
        
        public static string AST_CMS_EDIT_DEVICE_NAME {
            get {
                return Localization.SharedHolder143.GetText(Localization.SingletonHolder073.GetResourceManager(), Localization.StringTable.ReadString(7808), resourceCulture);
            }
        }
        
        public static string AST_CMS_EDIT_GROUP_NAME {
            get {
                return Localization.SharedHolder143.GetText(Localization.SingletonHolder073.GetResourceManager(), Localization.StringTable.ReadString(7857), resourceCulture);
            }
        }
        
        public static string AST_CMS_EVENT_NO_PLAYBACK {
            get {
                return Localization.SharedHolder143.GetText(Localization.SingletonHolder073.GetResourceManager(), Localization.StringTable.ReadString(7904), resourceCulture);
            }
        }
        
        public static string AST_CMS_EVENT_SERVER {
            get {
                return Localization.SharedHolder143.GetText(Localization.SingletonHolder073.GetResourceManager(), Localization.StringTable.ReadString(7955), resourceCulture);
            }
        }
        
        public static string AST_CMS_EVENT_SERVER_PORT {
            get {
                return Localization.SharedHolder143.GetText(Localization.SingletonHolder073.GetResourceManager(), Localization.StringTable.ReadString(7996), resourceCulture);
            }
        }
        
        public static string AST_CMS_EVENT_TOTAL {
            get {
                return Localization.SharedHolder143.GetText(Localization.SingletonHolder073.GetResourceManager(), Localization.StringTable.ReadString(8047), resourceCulture);
            }
        }
        
        public static string AST_CMS_FATAL_ERROR_1_1 {
            get {
                return Localization.SharedHolder143.GetText(Localization.SingletonHolder073.GetResourceManager(), Localization.StringTable.ReadString(8086), resourceCulture);
            }
        }
    }
}
