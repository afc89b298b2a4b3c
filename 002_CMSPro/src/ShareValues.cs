namespace CMSPro
{
    /// <summary>
    /// Values shared by the program's windows. CulturesHelper.ChangeCulture asks it to refresh the
    /// parameters window; CMSPro has only the login window, so there is nothing to refresh.
    /// </summary>
    public class ShareValues
    {
        public static ShareValues Instance { get; } = new ShareValues();

        public void AppTabParametersWindow()
        {
        }
    }
}
