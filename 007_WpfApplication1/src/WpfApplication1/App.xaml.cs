using System.Windows;

namespace WpfApplication1
{
    /// <summary>
    /// CMSPro starts this program after its own sign-in with three arguments: the language ID, the
    /// encrypted password and the user ID. The main window reads the language as "SoftName" and the
    /// encrypted password, which is the app key it checks, as "ProductName" (ApplyLanguage); the
    /// user ID is the signed-in user (Global.ExecuteUser).
    /// </summary>
    public partial class App : Application
    {
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            if (e.Args.Length > 0)
                Properties["SoftName"] = e.Args[0];
            if (e.Args.Length > 1)
                Properties["ProductName"] = e.Args[1];
            if (e.Args.Length > 2)
                Global.ExecuteUser = e.Args[2];
        }
    }
}
