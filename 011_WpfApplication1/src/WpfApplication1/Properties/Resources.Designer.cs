// Strongly typed access to the Properties.Resources texts (the form Visual Studio generates). The
// texts themselves are not in the sources and no .resx is shipped, so a read throws
// MissingManifestResourceException.
namespace WpfApplication1.Properties
{
    using System.Globalization;
    using System.Resources;

    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("WpfApplication1.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        // The language the texts below are looked up in; the language switch sets it.
        internal static CultureInfo Culture { get; set; }

        internal static string archivePlayerError
        {
            get { return ResourceManager.GetString("archivePlayerError", Culture); }
        }

        internal static string autoPlayText
        {
            get { return ResourceManager.GetString("autoPlayText", Culture); }
        }

        internal static string closeText
        {
            get { return ResourceManager.GetString("closeText", Culture); }
        }

        internal static string codeNumberHeader
        {
            get { return ResourceManager.GetString("codeNumberHeader", Culture); }
        }

        internal static string conditionFiveText
        {
            get { return ResourceManager.GetString("conditionFiveText", Culture); }
        }

        internal static string conditionFourText
        {
            get { return ResourceManager.GetString("conditionFourText", Culture); }
        }

        internal static string conditionOneText
        {
            get { return ResourceManager.GetString("conditionOneText", Culture); }
        }

        internal static string conditionThreeText
        {
            get { return ResourceManager.GetString("conditionThreeText", Culture); }
        }

        internal static string conditionTwoText
        {
            get { return ResourceManager.GetString("conditionTwoText", Culture); }
        }

        internal static string connectErrorMessage
        {
            get { return ResourceManager.GetString("connectErrorMessage", Culture); }
        }

        internal static string decodeErrorPrefix
        {
            get { return ResourceManager.GetString("decodeErrorPrefix", Culture); }
        }

        internal static string defaultStatusText
        {
            get { return ResourceManager.GetString("defaultStatusText", Culture); }
        }

        internal static string downloadCompleted
        {
            get { return ResourceManager.GetString("downloadCompleted", Culture); }
        }

        internal static string downloadError
        {
            get { return ResourceManager.GetString("downloadError", Culture); }
        }

        internal static string downloadFailed
        {
            get { return ResourceManager.GetString("downloadFailed", Culture); }
        }

        internal static string downloadMessage
        {
            get { return ResourceManager.GetString("downloadMessage", Culture); }
        }

        internal static string downloadTitle
        {
            get { return ResourceManager.GetString("downloadTitle", Culture); }
        }

        internal static string firstColumnHeader
        {
            get { return ResourceManager.GetString("firstColumnHeader", Culture); }
        }

        internal static string ipColumnHeader
        {
            get { return ResourceManager.GetString("ipColumnHeader", Culture); }
        }

        internal static string layoutLabelText
        {
            get { return ResourceManager.GetString("layoutLabelText", Culture); }
        }

        internal static string logicalNumberHeader
        {
            get { return ResourceManager.GetString("logicalNumberHeader", Culture); }
        }

        internal static string loginErrorMessage
        {
            get { return ResourceManager.GetString("loginErrorMessage", Culture); }
        }

        internal static string noSelectionMessage
        {
            get { return ResourceManager.GetString("noSelectionMessage", Culture); }
        }

        internal static string notPlayingMessage
        {
            get { return ResourceManager.GetString("notPlayingMessage", Culture); }
        }

        internal static string openText
        {
            get { return ResourceManager.GetString("openText", Culture); }
        }

        internal static string playText
        {
            get { return ResourceManager.GetString("playText", Culture); }
        }

        internal static string resultPrefixText
        {
            get { return ResourceManager.GetString("resultPrefixText", Culture); }
        }

        internal static string resx
        {
            get { return ResourceManager.GetString("resx", Culture); }
        }

        internal static string searchText
        {
            get { return ResourceManager.GetString("searchText", Culture); }
        }

        internal static string statusColumnHeader
        {
            get { return ResourceManager.GetString("statusColumnHeader", Culture); }
        }

        internal static string statusSuffixText
        {
            get { return ResourceManager.GetString("statusSuffixText", Culture); }
        }

        internal static string timeSearchText
        {
            get { return ResourceManager.GetString("timeSearchText", Culture); }
        }
    }
}
