namespace CMS_Libs.Properties {
	public partial class Resources {

		public static string AST_APR {
			get {
				return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(4139), resourceCulture);
			}
		}
		
		public static string AST_ARCHIVE {
			get {
				return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(4154), resourceCulture);
			}
		}
		
		public static string AST_ARCHIVE_FAIL_HINT1 {
			get {
				return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(4177), resourceCulture);
			}
		}
		
		public static string AST_ARCHIVE_FAIL_HINT2 {
			get {
				return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(4222), resourceCulture);
			}
		}
		
		public static string AST_ARCHIVE_FILE_NANE {
			get {
				return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(4267), resourceCulture);
			}
		}
		
		public static string AST_ARCHIVE_FILE_SIZE {
			get {
				return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(4310), resourceCulture);
			}
		}
		
		public static string AST_ARCHIVE_FINISH {
			get {
				return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(4353), resourceCulture);
			}
		}
		
		public static string AST_ARCHIVE_TIME_W {
			get {
				return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(4390), resourceCulture);
			}
		}
		
		public static string AST_ARCHIVING {
			get {
				return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(4427), resourceCulture);
			}
		}
		
		public static string AST_ARE_YOU_SURE_CHG_TIME {
			get {
				return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(4454), resourceCulture);
			}
		}
		
		public static string AST_ASK_SAVE_CHANGE {
			get {
				return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(4505), resourceCulture);
			}
		}
		
		public static string AST_AUDIO {
			get {
				return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(4544), resourceCulture);
			}
		}
		
		public static string AST_AUDIO_INFO {
			get {
				return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(4563), resourceCulture);
			}
		}
		
		public static string AST_AUDIO_OUT {
			get {
				return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(4592), resourceCulture);
			}
		}
		
		public static string AST_AUG {
			get {
				return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(4619), resourceCulture);
			}
		}
		
		public static string AST_AUTH_DESCRIPTION {
			get {
				return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(4634), resourceCulture);
			}
		}
		
		public static string AST_AUTHENTICATION {
			get {
				return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(4675), resourceCulture);
			}
		}
		
		public static string AST_AUTHENTICATION_MODIFIED {
			get {
				return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(4712), resourceCulture);
			}
		}
		
		public static string AST_AUTO {
			get {
				return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(4767), resourceCulture);
			}
		}
		
		public static string AST_AUTO_ADD_IPCAMERAS {
			get {
				return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(4784), resourceCulture);
			}
		}
		
		public static string AST_AUTO_DETECTION {
			get {
				return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(4829), resourceCulture);
			}
		}
		
		public static string AST_AUTO_FOCUS {
			get {
				return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(4866), resourceCulture);
			}
		}
		
		public static string AST_AUTO_LOGOUT {
			get {
				return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(4895), resourceCulture);
			}
		}
		
		public static string AST_AUTO_PATROL {
			get {
				return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(4926), resourceCulture);
			}
		}
		
		public static string AST_AXIS {
			get {
				return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(4957), resourceCulture);
			}
		}
		
		public static string AST_B {
			get {
				return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(4974), resourceCulture);
			}
		}
		
		public static string AST_BACK {
			get {
				return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(4985), resourceCulture);
			}
		}
		
		public static string AST_BACK_TO_SEARCH {
			get {
				return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(5002), resourceCulture);
			}
		}
		
		public static string AST_BACKLIGHT {
			get {
				return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(5039), resourceCulture);
			}
		}
		
		public static string AST_BACKUP {
			get {
				return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(5066), resourceCulture);
			}
		}
		
		public static string AST_BASIC {
			get {
				return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(5087), resourceCulture);
			}
		}
		
		public static string AST_BAUD_RATE {
			get {
				return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(5106), resourceCulture);
			}
		}
		
		public static string AST_BITRATE_TYPE {
			get {
				return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(5133), resourceCulture);
			}
		}
		
		public static string AST_BOTTOM {
			get {
				return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(5166), resourceCulture);
			}
		}
		
		public static string AST_BRAND {
			get {
				return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(5187), resourceCulture);
			}
		}
		
		public static string AST_BRICKCOM {
			get {
				return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(5206), resourceCulture);
			}
		}
		
		public static string AST_BRIGHTNESS {
			get {
				return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(5231), resourceCulture);
			}
		}
		
		public static string AST_BRIGHTNESS_SLIDER_W {
			get {
				return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(5260), resourceCulture);
			}
		}
		
		public static string AST_BRIGHTNESS_W {
			get {
				return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(5307), resourceCulture);
			}
		}
		
		public static string AST_BROKEN {
			get {
				return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(5340), resourceCulture);
			}
		}
		
		public static string AST_BROWSER {
			get {
				return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(5361), resourceCulture);
			}
		}
		
		public static string AST_BUDGET {
			get {
				return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(5384), resourceCulture);
			}
		}
		
		public static string AST_BUILD_IN_DDNS {
			get {
				return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(5405), resourceCulture);
			}
		}
		
		public static string AST_BUILDIN_DDNS {
			get {
				return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(5440), resourceCulture);
			}
		}
		
		public static string AST_BUTTON {
			get {
				return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(5473), resourceCulture);
			}
		}
		
		public static string AST_BUZZER {
			get {
				return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(5494), resourceCulture);
			}
		}
		
		public static string AST_BYTES_W {
			get {
				return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(5515), resourceCulture);
			}
		}
		
		public static string AST_C {
			get {
				return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(5538), resourceCulture);
			}
		}
		
		public static string AST_CALENDAR {
			get {
				return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(5549), resourceCulture);
			}
		}
		
		public static string AST_CALIBRATION {
			get {
				return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(5574), resourceCulture);
			}
		}
		
		public static string AST_CALL_MONITOR_SETUP {
			get {
				return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(5605), resourceCulture);
			}
		}
		
		public static string AST_CAM_COVERT {
			get {
				return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(5650), resourceCulture);
			}
		}
		
		public static string AST_CAMERA {
			get {
				return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(5679), resourceCulture);
			}
		}
		
		public static string AST_CAMERA_COPY {
			get {
				return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(5700), resourceCulture);
			}
		}
		
		public static string AST_CAMERA_SETTINGS {
			get {
				return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(5731), resourceCulture);
			}
		}
		
		public static string AST_CAMERA_TITLE {
			get {
				return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(5770), resourceCulture);
			}
		}
		
		public static string AST_CAMERA_TYPE {
			get {
				return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(5803), resourceCulture);
			}
		}
		
		public static string AST_CANCEL {
			get {
				return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(5834), resourceCulture);
			}
		}
		
		public static string AST_CAPACITY_W {
			get {
				return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(5855), resourceCulture);
			}
		}
		
		public static string AST_CBR {
			get {
				return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(5884), resourceCulture);
			}
		}
		
		public static string AST_CH1 {
			get {
				return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(5899), resourceCulture);
			}
		}
		
		public static string AST_CH10 {
			get {
				return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(5914), resourceCulture);
			}
		}
		
		public static string AST_CH11 {
			get {
				return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(5931), resourceCulture);
			}
		}
		
		public static string AST_CH12 {
			get {
				return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(5948), resourceCulture);
			}
		}
	}
}
