namespace CMS_Libs.Properties {
    /// <summary>
    ///   строго типизированный класс ресурсов для поиска локализованных строк и т. д.
    /// </summary>
    // Этот класс создан автоматически классом StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    public partial class Resources {
        public static string AST_FPS_27 {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(19464), resourceCulture);
            }
        }
        public static string AST_FPS_28 {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(19485), resourceCulture);
            }
        }
        public static string AST_FPS_29 {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(19506), resourceCulture);
            }
        }
        public static string AST_FPS_3 {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(19527), resourceCulture);
            }
        }
        public static string AST_FPS_30 {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(19546), resourceCulture);
            }
        }
        public static string AST_FPS_4 {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(19567), resourceCulture);
            }
        }
        public static string AST_FPS_5 {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(19586), resourceCulture);
            }
        }
        public static string AST_FPS_6 {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(19605), resourceCulture);
            }
        }
        public static string AST_FPS_7 {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(19624), resourceCulture);
            }
        }
        public static string AST_FPS_8 {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(19643), resourceCulture);
            }
        }
        public static string AST_FPS_9 {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(19662), resourceCulture);
            }
        }
        public static string AST_FR {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(19681), resourceCulture);
            }
        }
        public static string AST_FRAME_RATE {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(19694), resourceCulture);
            }
        }
        public static string AST_FREE_SIZE_W {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(19723), resourceCulture);
            }
        }
        public static string AST_FRENCH {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(19754), resourceCulture);
            }
        }
        public static string AST_FRI {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(19775), resourceCulture);
            }
        }
        public static string AST_FROM_EMAIL_ADDRESS {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(19790), resourceCulture);
            }
        }
        public static string AST_FULL_AUTO_INSTALL {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(19835), resourceCulture);
            }
        }
        public static string AST_FUNCTION {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(19878), resourceCulture);
            }
        }
        public static string AST_FW_VERSION_W {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(19903), resourceCulture);
            }
        }
        public static string AST_G {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(19936), resourceCulture);
            }
        }
        public static string AST_GAIN {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(19947), resourceCulture);
            }
        }
        public static string AST_GATEWAY {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(19964), resourceCulture);
            }
        }
        public static string AST_MELNEBEX {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(19987), resourceCulture);
            }
        }
        public static string AST_GENERAL {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(20008), resourceCulture);
            }
        }
        public static string AST_GENERAL_LAN {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(20031), resourceCulture);
            }
        }
        public static string AST_GERMAN {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(20062), resourceCulture);
            }
        }
        public static string AST_GET_DETAIL_FAIL {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(20083), resourceCulture);
            }
        }
        public static string AST_GMT_0 {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(20122), resourceCulture);
            }
        }
        public static string AST_GMT_M1 {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(20141), resourceCulture);
            }
        }
        public static string AST_GMT_M10 {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(20162), resourceCulture);
            }
        }
        public static string AST_GMT_M11 {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(20185), resourceCulture);
            }
        }
        public static string AST_GMT_M12 {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(20208), resourceCulture);
            }
        }
        public static string AST_GMT_M2 {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(20231), resourceCulture);
            }
        }
        public static string AST_GMT_M3 {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(20252), resourceCulture);
            }
        }
        public static string AST_GMT_M3H {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(20273), resourceCulture);
            }
        }
        public static string AST_GMT_M4 {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(20296), resourceCulture);
            }
        }
        public static string AST_GMT_M4H {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(20317), resourceCulture);
            }
        }
        public static string AST_GMT_M5 {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(20340), resourceCulture);
            }
        }
        public static string AST_GMT_M6 {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(20361), resourceCulture);
            }
        }
        public static string AST_GMT_M7 {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(20382), resourceCulture);
            }
        }
        public static string AST_GMT_M8 {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(20403), resourceCulture);
            }
        }
        public static string AST_GMT_M9 {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(20424), resourceCulture);
            }
        }
        public static string AST_GMT_P1 {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(20445), resourceCulture);
            }
        }
        public static string AST_GMT_P10 {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(20466), resourceCulture);
            }
        }
        public static string AST_GMT_P11 {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(20489), resourceCulture);
            }
        }
        public static string AST_GMT_P12 {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(20512), resourceCulture);
            }
        }
        public static string AST_GMT_P2 {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(20535), resourceCulture);
            }
        }
        public static string AST_GMT_P3 {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(20556), resourceCulture);
            }
        }
        public static string AST_GMT_P3H {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(20577), resourceCulture);
            }
        }
        public static string AST_GMT_P4 {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(20600), resourceCulture);
            }
        }
        public static string AST_GMT_P4H {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(20621), resourceCulture);
            }
        }
        public static string AST_GMT_P5 {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(20644), resourceCulture);
            }
        }
        public static string AST_GMT_P545 {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(20665), resourceCulture);
            }
        }
        public static string AST_GMT_P5H {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(20690), resourceCulture);
            }
        }
        public static string AST_GMT_P6 {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(20713), resourceCulture);
            }
        }
        public static string AST_GMT_P6H {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(20734), resourceCulture);
            }
        }
        public static string AST_GMT_P7 {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(20757), resourceCulture);
            }
        }
        public static string AST_GMT_P8 {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(20778), resourceCulture);
            }
        }
        public static string AST_GMT_P9 {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(20799), resourceCulture);
            }
        }
        public static string AST_GMT_P9H {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(20820), resourceCulture);
            }
        }
        public static string AST_GO {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(20843), resourceCulture);
            }
        }
        public static string AST_GREEK {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(20856), resourceCulture);
            }
        }
        public static string AST_GRID_EDIT_W {
            get {
                return ResourceAccess.Ingot.GetString(ResourceAccess.Basalt.GetResourceManager(), ResourceAccess.ResourceKeys.GetKey(20875), resourceCulture);
            }
        }
    }
}
