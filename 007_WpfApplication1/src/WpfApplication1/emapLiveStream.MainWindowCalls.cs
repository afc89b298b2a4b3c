namespace WpfApplication1
{
    /// <summary>
    /// The e-map live window's steps as the main window calls them (MainWindow.EmapResizeIconLookup): show the
    /// window, stop the camera playing, take the next camera, start it.
    /// </summary>
    public partial class emapLiveStream
    {
        public MainWindow mainWindow;

        public void webeventInitialize()
        {
            Owner = mainWindow;
            Show();
        }

        public void CameraReopen()
        {
            closeStream();
        }

        public void cam_close(EmapIconLiveControl icon)
        {
            setPara(icon);
        }

        public void camera_live_start()
        {
            openStream();
        }
    }
}
