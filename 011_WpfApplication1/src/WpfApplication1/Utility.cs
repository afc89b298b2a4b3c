using System.Windows;

namespace WpfApplication1
{
    /// <summary>
    /// Helpers of the camera-title watcher (deviceCameraTitle_Watcher_Play).
    /// </summary>
    static class Utility
    {
        public static void showMessage(string message)
        {
            MessageBox.Show(message);
        }

        /// <summary>
        /// A stored camera title as the tree shows it: as it is stored (the live program's
        /// get_cameraTitle returns its stored title the same way).
        /// </summary>
        public static string validateCameraName(string name)
        {
            return name;
        }
    }
}
