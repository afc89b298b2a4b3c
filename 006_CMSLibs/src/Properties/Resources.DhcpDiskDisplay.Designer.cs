namespace CMS_Libs.Properties
{
    public partial class Resources
    {
        public static string AST_D
        {
            get
            {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(13199), resourceCulture);
            }
        }

        public static string AST_D1
        {
            get
            {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(13210), resourceCulture);
            }
        }

        public static string AST_DANISH
        {
            get
            {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(13223), resourceCulture);
            }
        }

        public static string AST_DATA_BIT
        {
            get
            {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(13244), resourceCulture);
            }
        }

        public static string AST_DATE
        {
            get
            {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(13269), resourceCulture);
            }
        }

        public static string AST_DATE_FORMAT
        {
            get
            {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(13286), resourceCulture);
            }
        }

        public static string AST_DATETIME
        {
            get
            {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(13317), resourceCulture);
            }
        }

        public static string AST_DATETIME_SEARCH
        {
            get
            {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(13342), resourceCulture);
            }
        }

        public static string AST_DAYS
        {
            get
            {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(13381), resourceCulture);
            }
        }

        public static string AST_DD_MM_YYYY
        {
            get
            {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(13398), resourceCulture);
            }
        }

        public static string AST_DDNS
        {
            get
            {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(13427), resourceCulture);
            }
        }

        public static string AST_DDNS_PROVIDER
        {
            get
            {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(13444), resourceCulture);
            }
        }

        public static string AST_DEC
        {
            get
            {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(13479), resourceCulture);
            }
        }

        public static string AST_DEFAULT
        {
            get
            {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(13494), resourceCulture);
            }
        }

        public static string AST_DEGRADE
        {
            get
            {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(13517), resourceCulture);
            }
        }

        public static string AST_DEL
        {
            get
            {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(13540), resourceCulture);
            }
        }

        public static string AST_DELETE_ALL_CAMERA
        {
            get
            {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(13555), resourceCulture);
            }
        }

        public static string AST_DELETE_CAMERA
        {
            get
            {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(13598), resourceCulture);
            }
        }

        public static string AST_DELETE_USER_W
        {
            get
            {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(13633), resourceCulture);
            }
        }

        public static string AST_DESCRIPTION
        {
            get
            {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(13668), resourceCulture);
            }
        }

        public static string AST_DETECT_CAMERA
        {
            get
            {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(13699), resourceCulture);
            }
        }

        public static string AST_DETECTION_SET_W
        {
            get
            {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(13734), resourceCulture);
            }
        }

        public static string AST_DEVICE
        {
            get
            {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(13773), resourceCulture);
            }
        }

        public static string AST_DEVICE_NAME
        {
            get
            {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(13794), resourceCulture);
            }
        }

        public static string AST_DEVICE_NO
        {
            get
            {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(13825), resourceCulture);
            }
        }

        public static string AST_DHCD_W
        {
            get
            {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(13852), resourceCulture);
            }
        }

        public static string AST_DHCP
        {
            get
            {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(13873), resourceCulture);
            }
        }

        public static string AST_DHCP_ENABLED_W
        {
            get
            {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(13890), resourceCulture);
            }
        }

        public static string AST_DHCP_SERVER
        {
            get
            {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(13927), resourceCulture);
            }
        }

        public static string AST_DHCP_SERVER_DOESNT_WORK1
        {
            get
            {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(13958), resourceCulture);
            }
        }

        public static string AST_DHCP_SERVER_DOESNT_WORK2
        {
            get
            {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(14015), resourceCulture);
            }
        }

        public static string AST_DHCPSERVER_DETECTED
        {
            get
            {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(14072), resourceCulture);
            }
        }

        public static string AST_DHCPSERVER_HINT1
        {
            get
            {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(14119), resourceCulture);
            }
        }

        public static string AST_DHCPSERVER_HINT2
        {
            get
            {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(14160), resourceCulture);
            }
        }

        public static string AST_DISABLE_WAN
        {
            get
            {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(14201), resourceCulture);
            }
        }

        public static string AST_DISABLED
        {
            get
            {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(14232), resourceCulture);
            }
        }

        public static string AST_DISCONNECT
        {
            get
            {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(14257), resourceCulture);
            }
        }

        public static string AST_DISCOVERY
        {
            get
            {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(14286), resourceCulture);
            }
        }

        public static string AST_DISK
        {
            get
            {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(14313), resourceCulture);
            }
        }

        public static string AST_DISK_OVER_TEMPERATURE
        {
            get
            {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(14330), resourceCulture);
            }
        }

        public static string AST_DISK_SIZE
        {
            get
            {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(14381), resourceCulture);
            }
        }

        public static string AST_DISK_STATUS
        {
            get
            {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(14408), resourceCulture);
            }
        }

        public static string AST_DISK_STATUS_OK
        {
            get
            {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(14439), resourceCulture);
            }
        }

        public static string AST_DISK_TEMP
        {
            get
            {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(14476), resourceCulture);
            }
        }

        public static string AST_DISKERROR
        {
            get
            {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(14503), resourceCulture);
            }
        }

        public static string AST_DISKFULL
        {
            get
            {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(14530), resourceCulture);
            }
        }

        public static string AST_DISPLAY
        {
            get
            {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(14555), resourceCulture);
            }
        }

        public static string AST_DISPLAY_CAMERA_TITLE
        {
            get
            {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(14578), resourceCulture);
            }
        }

        public static string AST_DISPLAY_DATE_TIME
        {
            get
            {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(14627), resourceCulture);
            }
        }

        public static string AST_DISPLAY_LAYOUT
        {
            get
            {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(14670), resourceCulture);
            }
        }

        public static string AST_DISPLAY_MODE
        {
            get
            {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(14707), resourceCulture);
            }
        }

        public static string AST_DKST_DETACHED
        {
            get
            {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(14740), resourceCulture);
            }
        }

        public static string AST_DKST_FORMAT
        {
            get
            {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(14775), resourceCulture);
            }
        }

        public static string AST_DKST_FULL
        {
            get
            {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(14806), resourceCulture);
            }
        }

        public static string AST_DKST_INIT
        {
            get
            {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(14833), resourceCulture);
            }
        }

        public static string AST_DKST_INVALID
        {
            get
            {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(14860), resourceCulture);
            }
        }

        public static string AST_DKST_NA
        {
            get
            {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(14893), resourceCulture);
            }
        }

        public static string AST_DKST_OVERWRITE
        {
            get
            {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(14916), resourceCulture);
            }
        }

        public static string AST_DKST_READY
        {
            get
            {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(14953), resourceCulture);
            }
        }

        public static string AST_DKST_UNKNOW
        {
            get
            {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(14982), resourceCulture);
            }
        }

        public static string AST_DLINK
        {
            get
            {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(15013), resourceCulture);
            }
        }

        public static string AST_DO_YOU_WANT_DEFAULT
        {
            get
            {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(15032), resourceCulture);
            }
        }

        public static string AST_DO_YOU_WANT_EXPORT
        {
            get
            {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(15079), resourceCulture);
            }
        }
    }
}
