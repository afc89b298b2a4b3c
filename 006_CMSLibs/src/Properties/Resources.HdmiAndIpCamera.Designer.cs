namespace CMS_Libs.Properties;


public partial class Resources
{

    public static string AST_GROUP {
        get {
            return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(20906), resourceCulture);
        }
    }

    public static string AST_GROUP_DISK {
        get {
            return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(20925), resourceCulture);
        }
    }

    public static string AST_GROUP_NAME {
        get {
            return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(20954), resourceCulture);
        }
    }

    public static string AST_GUEST_DESCRIPTION1 {
        get {
            return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(20983), resourceCulture);
        }
    }

    public static string AST_GUEST_W {
        get {
            return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(21028), resourceCulture);
        }
    }

    public static string AST_H {
        get {
            return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(21051), resourceCulture);
        }
    }

    public static string AST_HALF960H {
        get {
            return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(21062), resourceCulture);
        }
    }

    public static string AST_HALF960H_PAL {
        get {
            return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(21087), resourceCulture);
        }
    }

    public static string AST_HARDWARE {
        get {
            return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(21120), resourceCulture);
        }
    }

    public static string AST_HD_1280x720 {
        get {
            return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(21145), resourceCulture);
        }
    }

    public static string AST_HDMI_OUTPUT {
        get {
            return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(21176), resourceCulture);
        }
    }

    public static string AST_HDMI_RESOLUTION {
        get {
            return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(21207), resourceCulture);
        }
    }

    public static string AST_HDMI_RESOLUTION_W {
        get {
            return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(21246), resourceCulture);
        }
    }

    public static string AST_HEBREW {
        get {
            return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(21289), resourceCulture);
        }
    }

    public static string AST_HFHD_480x270 {
        get {
            return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(21310), resourceCulture);
        }
    }

    public static string AST_HHD_320x160 {
        get {
            return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(21343), resourceCulture);
        }
    }

    public static string AST_HIDE {
        get {
            return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(21374), resourceCulture);
        }
    }

    public static string AST_HIGH {
        get {
            return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(21391), resourceCulture);
        }
    }

    public static string AST_HIGHER {
        get {
            return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(21408), resourceCulture);
        }
    }

    public static string AST_HIGHEST {
        get {
            return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(21429), resourceCulture);
        }
    }

    public static string AST_HIGHLIGHT_W {
        get {
            return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(21452), resourceCulture);
        }
    }

    public static string AST_HIKVISION {
        get {
            return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(21483), resourceCulture);
        }
    }

    public static string AST_HIKVISION_W {
        get {
            return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(21510), resourceCulture);
        }
    }

    public static string AST_HOLD_DURATION {
        get {
            return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(21541), resourceCulture);
        }
    }

    public static string AST_HTTP_PORT {
        get {
            return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(21576), resourceCulture);
        }
    }

    public static string AST_HUE {
        get {
            return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(21603), resourceCulture);
        }
    }

    public static string AST_HUE_SLIDER_W {
        get {
            return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(21618), resourceCulture);
        }
    }

    public static string AST_HUE_W {
        get {
            return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(21651), resourceCulture);
        }
    }

    public static string AST_HUNGARIAN {
        get {
            return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(21670), resourceCulture);
        }
    }

    public static string AST_I {
        get {
            return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(21697), resourceCulture);
        }
    }

    public static string AST_ID {
        get {
            return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(21708), resourceCulture);
        }
    }

    public static string AST_ILLEGAL_LOGIN {
        get {
            return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(21721), resourceCulture);
        }
    }

    public static string AST_IMAGE_ADJUSTMENT {
        get {
            return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(21756), resourceCulture);
        }
    }

    public static string AST_IMPORT {
        get {
            return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(21797), resourceCulture);
        }
    }

    public static string AST_IMPORT_CONFIG {
        get {
            return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(21818), resourceCulture);
        }
    }

    public static string AST_IMPORT_LICENSE_CONFIRM1 {
        get {
            return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(21853), resourceCulture);
        }
    }

    public static string AST_IMPORT_LICENSE_CONFIRM2 {
        get {
            return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(21908), resourceCulture);
        }
    }

    public static string AST_IN {
        get {
            return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(21963), resourceCulture);
        }
    }

    public static string AST_IN_SAME_SUBNET {
        get {
            return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(21976), resourceCulture);
        }
    }

    public static string AST_INDEX {
        get {
            return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(22013), resourceCulture);
        }
    }

    public static string AST_INFORMATION {
        get {
            return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(22032), resourceCulture);
        }
    }

    public static string AST_INPUT_DOMAIN {
        get {
            return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(22063), resourceCulture);
        }
    }

    public static string AST_INSTALL {
        get {
            return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(22096), resourceCulture);
        }
    }

    public static string AST_INSTALL_WIZARD {
        get {
            return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(22119), resourceCulture);
        }
    }

    public static string AST_INTERNET_FAIL {
        get {
            return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(22156), resourceCulture);
        }
    }

    public static string AST_INVALID_DST_SETTING {
        get {
            return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(22191), resourceCulture);
        }
    }

    public static string AST_INVALID_PASSWORD {
        get {
            return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(22238), resourceCulture);
        }
    }

    public static string AST_IP_ADDRESS {
        get {
            return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(22279), resourceCulture);
        }
    }

    public static string AST_IP_CAMERA {
        get {
            return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(22308), resourceCulture);
        }
    }

    public static string AST_IP_CONFLICT {
        get {
            return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(22335), resourceCulture);
        }
    }

    public static string AST_IP_W {
        get {
            return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(22366), resourceCulture);
        }
    }

    public static string AST_IPC_NOT_READY {
        get {
            return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(22383), resourceCulture);
        }
    }

    public static string AST_IPCAMERA_PASSWORD {
        get {
            return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(22418), resourceCulture);
        }
    }

    public static string AST_IPCAMERA_USER {
        get {
            return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(22461), resourceCulture);
        }
    }

    public static string AST_IPSERVER {
        get {
            return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(22496), resourceCulture);
        }
    }

    public static string AST_IR_ID_W {
        get {
            return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(22521), resourceCulture);
        }
    }

    public static string AST_IR_REMOTE {
        get {
            return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(22544), resourceCulture);
        }
    }

    public static string AST_ITALIAN {
        get {
            return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(22571), resourceCulture);
        }
    }

    public static string AST_J {
        get {
            return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(22594), resourceCulture);
        }
    }

    public static string AST_JAN {
        get {
            return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(22605), resourceCulture);
        }
    }

    public static string AST_JAPAN {
        get {
            return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(22620), resourceCulture);
        }
    }

    public static string AST_JUL {
        get {
            return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(22639), resourceCulture);
        }
    }

    public static string AST_JUN {
        get {
            return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(22654), resourceCulture);
        }
    }

    public static string AST_K {
        get {
            return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(22669), resourceCulture);
        }
    }
}
