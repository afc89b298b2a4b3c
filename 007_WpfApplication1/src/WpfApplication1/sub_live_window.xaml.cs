/*
 * Holds the fields, constants and native window calls of a partial WPF window class. The class
 * keeps a public ActiveX view control, per-cell arrays of WPF elements, playback process records
 * and a static state object that every instance shares. Three user32 functions are imported for
 * positioning, foregrounding and showing native windows by handle.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using System.Windows.Media.Effects;
using System.Threading;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.IO;
using System.Windows.Threading;
using AxViewOCXLib;
using System.Windows.Interop;
using System.Windows.Media;
using System.Diagnostics;
using Path = System.IO.Path;
using System.Collections.Concurrent;

namespace WpfApplication1
{
    public partial class sub_live_window : Window
    {
        /// <summary>
        /// The status pair is 0 for idle and 1 for active, so a zero-initialised int field reads as
        /// idle.
        /// </summary>
        private const int StatusIdle = 0;
        private const int StatusActive = 1;
        private const int BufferCapacity = 64;
        /// <summary>
        /// Layout codes run consecutively from 0 to 5, so each code is one step above the previous
        /// layout.
        /// </summary>
        private const int LayoutSingle = 0;
        private const int LayoutQuad = 1;
        private const int LayoutNine = 2;
        private const int LayoutSixteen = 3;
        private const int LayoutTwentyFive = 4;
        private const int LayoutThirtySix = 5;
        /// <summary>
        /// Stream status codes are public so other classes can compare against them; error is the
        /// only negative value, -1.
        /// </summary>
        public const int STREAM_STATUS_ERROR = -1;
        public const int STREAM_STATUS_OPEN = 1;
        public const int STREAM_STATUS_CLOSE = 2;
        public const int STREAM_STATUS_OPENEMPTY = 3;
        /// <summary>
        /// Both capacity limits are 64.
        /// </summary>
        private const int MaxWindowCount = 64;
        private const int ModeLive = 1;
        private const int ModePlayback = 1;
        private const int ModeDownload = 2;
        private const int ModeRecord = 3;
        private const int ModeSnapshot = 4;
        private const int ModeSearch = 5;
        private const int ModeFullscreen = 6;
        private const int ModeMultiView = 7;
        private const int ModeSettings = 8;
        private const int ModeAlarm = 9;
        private const int ModeLogin = 10;
        private const int ModeExport = 11;
        private const int ModeArchive = 12;
        private const int ModeMaintenance = 13;
        private const int ModeDiagnostics = 14;
        private const int ModeOffline = 15;
        private const int ModeRemote = 16;
        /// <summary>
        /// The retry limit is 2.
        /// </summary>
        private const int MaxRetryCount = 2;
        /// <summary>
        /// Durations are in seconds: 300 is 5 × 60, 900 is 15 × 60 and 3600 is 60 × 60.
        /// </summary>
        private const int FiveMinuteSeconds = 300;
        private const int FifteenMinuteSeconds = 900;
        private const int OneHourSeconds = 3600;
        private int ActiveKindA;
        private int ActiveKindB;
        private int lastChannel;
        private int ActiveKindC;
        private int activePage;
        private double savedAudioVolume;
        private int ActiveKindD;
        private int pageLimit;
        private int ActiveKindE;
        private List<global::App.Holders.PlayerViewState> channelEntries;
        private int dragIndex;
        public deviceCameraTitle_Watcher camTitle_watcher;
        private string baseUrl;
        public int selectedLangID = 0;
        public string appKey;
        public AxViewOCXLib.AxViewOCX sub_view_ocx;
        private int hoverState;
        private int[] highlightStates;
        private int ImageVariant;
        private int[] ItemStates;
        public string m_tvName;
        public int DeviceId;
        public string m_lastSelectedItemUid;
        public MainWindow mainWindow;
        private List<playback_process_info> playbackProcesses;
        private int selectedIndex;
        private int[] Indexes;
        private int[] Levels;
        private string[] Labels;
        private string[] Uids;
        private string[] Codes;
        private string[] Notes;
        public string title_num;
        public int this_windows_num;
        public int sub_windows_num_closed;
        private int fontSize = 0;
        private int clickCount2 = 0;
        public int time_Index_format = 0;
        public int date_Index_format = 0;
        private bool isPaused;
        /// <summary>
        /// A ManualResetEvent stays signalled until Reset is called, so every waiting thread is
        /// released at once.
        /// </summary>
        private ManualResetEvent stopEvent;
        private CancellationTokenSource cancelSource;
        private TABSOURCE_TYPE sourceType;
        private int cameraCount = 0;
        private int[] deviceStatus;
        private Device_info deviceInfo;
        private string dataFolder;
        private Process PlayerProcess;
        private Dictionary<string, string> settingValues;
        private AxViewOCXLib._DViewOCXEvents_PlayTimeEvent PlayTimeSource;
        /// <summary>
        /// Each array holds one kind of WPF element or bounds value.
        /// </summary>
        private Rectangle[] borderRectangles;
        private WindowInteropHelper[] windowHelpers;
        private WindowInteropHelper interopHelper;
        private string[] Sources;
        private TextBlock[] titleBlocks;
        private TextBlock[] numberBlocks;
        private Rect[] cellBounds;
        private StackPanel[] cellPanels;
        private Canvas[] canvases;
        /// <summary>
        /// ChannelCount starts at 2 and IsViewerInitialized starts true, not at their defaults.
        /// </summary>
        private int ChannelCount = 2;
        private int cellHeight;
        private int ItemCount;
        private int currentStep;
        private double cellWidth;
        private double cellHeight2;
        private Point dragStartPoint;
        private bool IsViewerInitialized = true;
        private int clickCount;
        private Window[] OpenWindows;
        private string[][] ChannelTable;
        /// <summary>
        /// Because this field is static, every sub_live_window instance reads and writes the same
        /// LiveState.
        /// </summary>
        private static LiveState sharedState;
        /// <summary>
        /// Win32 SetWindowPos moves, sizes or reorders a window; hWndInsertAfter chooses its
        /// Z-order position and flags holds SWP_ options.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SetWindowPos")]
        private static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int x, int y, int cx, int cy, uint flags);
        /// <summary>
        /// Win32 SetForegroundWindow returns false when the system refuses to bring the window
        /// forward.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SetForegroundWindow")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);
        /// <summary>
        /// This import takes the handle as int rather than IntPtr; the result is nonzero if the
        /// window was visible before the call.
        /// </summary>
        [DllImport("User32", EntryPoint = "ShowWindow")]
        private static extern int ShowWindow(int hWnd, int nCmdShow);
    }
}
