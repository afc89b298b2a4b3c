/*
 * Application class whose _Startup handler builds a MainWindow and then shows it.
 */
using System.Windows;

namespace CMSPro
{
    public partial class App : Application
    {
        void _Startup(object sender, StartupEventArgs e)
        {
            MainWindow mainWindow = new MainWindow();

            mainWindow.Show();
        }
    }
}
