namespace WpfApplication1
{
    /// <summary>The main viewer's power state: the view is on (SDON) or off (SDOFF).</summary>
    internal static class DEF_WWS
    {
        public const int SDOFF = 0;
        public const int SDON = 1;
    }

    /// <summary>The selection state of the main view (nStat[0]).</summary>
    internal static class DEF_DATABASE
    {
        public const int NOT = 0;
        public const int BUSY = 1;
        public const int STS_NOT_SELECT = 1;
    }

    /// <summary>The viewer's window and its mode when it is placed (SetViewerPosition).</summary>
    internal static class DEF_CONFIG
    {
        public const int WIN_ID = 0;
        public const int WIN_MODE = 0;
    }
}
