/*
 * Declares the state of the main WPF window as a partial class: named constants for Win32 window
 * placement, numbered slots, paging, time spans, stream states, layouts, play modes and speeds;
 * private and public fields for device and channel data, playback, paging and UI text; internal
 * fields typed as WPF controls; and three user32 imports. No member here runs code, so every field
 * holds its type's default (0, false, null, WindowState.Normal) until other members of the partial
 * class assign it. A WindowInteropHelper field can supply the HWND that the imports take.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Interop;
using System.Diagnostics;
using System.Threading;
using System.Globalization;

namespace WpfApplication1
{
    #region MainWindow
    public partial class MainWindow : System.Windows.Window
    {
        #region 常量

        /// <summary>
        /// These four carry the Win32 values HWND_TOP, SWP_NOSIZE, SWP_SHOWWINDOW and
        /// SW_SHOWNORMAL; for example SwpNoSize | SwpShowWindow is 1 | 64 = 65, which tells
        /// SetWindowPos to ignore cx and cy, keep the current size and show the window.
        /// </summary>
        private const int HwndTop = 0;
        private const int SwpNoSize = 1;
        private const int SwpShowWindow = 64;
        private const int SwShowNormal = 1;

        /// <summary>
        /// Sixteen slot numbers run from 1 to 16, each equal to the number in its name, so they are
        /// 1-based rather than 0-based; PageStep is a separate step size of 2.
        /// </summary>
        private const int Slot1 = 1;
        private const int Slot2 = 2;
        private const int Slot3 = 3;
        private const int Slot4 = 4;
        private const int Slot5 = 5;
        private const int Slot6 = 6;
        private const int Slot7 = 7;
        private const int Slot8 = 8;
        private const int Slot9 = 9;
        private const int Slot10 = 10;
        private const int Slot11 = 11;
        private const int Slot12 = 12;
        private const int Slot13 = 13;
        private const int Slot14 = 14;
        private const int Slot15 = 15;
        private const int Slot16 = 16;
        private const int PageStep = 2;

        /// <summary>
        /// Spans in seconds: 300 is five minutes, 900 is fifteen minutes and 3600 is one hour.
        /// </summary>
        private const int ThreeHundredSeconds = 300;
        private const int NineHundredSeconds = 900;
        private const int OneHourInSeconds = 3600;

        /// <summary>
        /// 流状态常量
        /// </summary>
        public const int STREAM_STATUS_ERROR = -1;
        /// <summary>
        /// Open, close and open-empty are 1, 2 and 3, and error is -1; no status is 0, so an int
        /// left at its default matches none of them.
        /// </summary>
        public const int STREAM_STATUS_OPEN = 1;
        public const int STREAM_STATUS_CLOSE = 2;
        public const int STREAM_STATUS_OPENEMPTY = 3;

        /// <summary>
        /// 调整glayout常量
        /// </summary>
        private const int LAYOUT_1 = 0;
        /// <summary>
        /// Layout codes are the values 0 to 8, but they are not declared in value order:
        /// LAYOUT_16AUTO is 6, LAYOUT_16 is 7 and LAYOUT_CUSTOM is 8, so any comparison or indexing
        /// must go by the numbers, not by the order of the lines.
        /// </summary>
        private const int LAYOUT_4 = 1;
        private const int LAYOUT_6 = 2;
        private const int LAYOUT_8 = 3;
        private const int LAYOUT_9 = 4;
        private const int LAYOUT_13 = 5;
        private const int LAYOUT_CUSTOM = 8;
        private const int LAYOUT_16AUTO = 6;
        private const int LAYOUT_16 = 7;

        /// <summary>
        /// Play modes are strings, not ints, so they match only by string equality; "1" equals
        /// PLAY_CLOUD, but the number 1 does not.
        /// </summary>
        private const string PLAY_LIVE = "0";
        private const string PLAY_CLOUD = "1";
        private const string PLAY_RECORD = "2";

        private const int PARAMETER_FIRST = -4;
        private const int PARAMETER_LAST = -2;
        /// <summary>
        /// Speeds are powers of two, each double the one before: 1, 2, 4, 8; halving SPEED_8X three
        /// times gives SPEED_1X.
        /// </summary>
        private const int SPEED_1X = 1;
        private const int SPEED_2X = 2;
        private const int SPEED_4X = 4;
        private const int SPEED_8X = 8;

        #endregion

        #region 全局变量

        /// <summary>
        /// channelCheckBoxes and checkBoxes are separate arrays; both stay null until assigned.
        /// </summary>
        private CheckBox[] channelCheckBoxes;
        private int currentChannelIndex;
        private int deviceIndex;
        private int channelIndex;
        /// <summary>
        /// Jagged array: each row can have its own length, so bounds must be checked per row.
        /// </summary>
        private string[][] deviceRows;
        /// <summary>
        /// Typed as object, so a tag must be cast back before its members can be used; both tags
        /// start null.
        /// </summary>
        private object selectedItemTag;
        private object pendingItemTag;
        private int playState;
        private int currentStep2;
        private int channelId;
        private int audioState;
        private int selectedIndex;
        private double savedVolume;
        private bool initialized;
        /// <summary>
        /// Public, so code outside the window can reach the view control; it is null until
        /// assigned, as is mConfigOcx.
        /// </summary>
        public AxViewOCXLib.AxViewOCX m_view_ocx;
        private int lastChannel;
        private int lastSubChannel;
        /// <summary>
        /// WindowInteropHelper exposes the window's HWND as Handle, the value the user32 imports
        /// take; Handle is IntPtr.Zero until the window's Win32 source exists or EnsureHandle is
        /// called.
        /// </summary>
        private WindowInteropHelper interopHelper;
        private int channelMode;
        private int lastState;
        private int displayMode2;
        private int retryCount;
        private bool isClosing2;
        private deviceCameraTitle_Watcher_Play cameraWatcher;
        private string configPath;

        private Process childProcess;
        private Thread workerThread;

        /// <summary>
        /// A mutable instance int despite its capitals, so it can change at run time; it starts at
        /// 0.
        /// </summary>
        private int CHL_NUM_BYMODE;

        public AxConfigOcxLib.AxConfigOcx mConfigOcx;

        /// <summary>
        /// Three levels of jagged string arrays; each level's length must be checked on its own,
        /// since an inner array can be shorter than the others or null.
        /// </summary>
        private string[][][] deviceChannelTree;
        public TreeViewItem tRoot;

        /// <summary>
        /// 设备状态
        /// </summary>
        public int[] deviceStat;

        /// <summary>
        /// 设备IP
        /// </summary>
        public string[] deviceIpStat;

        /// <summary>
        /// 设备名称
        /// </summary>
        public string[] deviceNameStat;

        /// <summary>
        /// Starts as null, so comparing it with a non-null Uid before it is set never matches.
        /// </summary>
        public string lastSelectedItemUid;

        private CheckBox[] checkBoxes;
        private RadioButton[] layoutRadioButtons;
        private int currentCount;
        private string bannerText;
        /// <summary>
        /// Defaults to WindowState.Normal, the enum's zero value, until assigned.
        /// </summary>
        public WindowState mLastState;
        private int channelNumber;
        private bool isLocked;
        private bool isSwitching;
        private int displayMode;
        /// <summary>
        /// An int of milliseconds tops out at 2,147,483,647, about 24.8 days.
        /// </summary>
        private int timeoutMilliseconds;
        /// <summary>
        /// Both are typed as object and must be cast to their real type before use.
        /// </summary>
        private object configValue;
        private object dateArray;
        /// <summary>
        /// The same System.Windows.Controls.Calendar type as Calendar and EndDatePicker below.
        /// </summary>
        private System.Windows.Controls.Calendar startCalendar;
        private int startIndex;
        private int endIndex;
        private string[][] rows;
        private int pageSize;
        private string[] rowValues;
        private string[] timeParts;
        private string basePath;
        private string currentPath;
        private int refreshStage;
        private int sessionMode;
        private bool isBusy;
        private int frameDelay;
        private int hoverState;
        /// <summary>
        /// Public, so other classes can set it; it starts at 0.
        /// </summary>
        public int AutoPlayNext_parameter;
        private StackPanel controlPanel;
        private ComboBox dayComboBox;
        private ComboBox monthComboBox;
        private ComboBox channelComboBox;
        private CheckBox autoPlayCheckBox;
        private ComboBox dayRangeBox;
        private ComboBox monthRangeBox;
        private ComboBox timeComboBox;
        private ComboBox layoutComboBox;
        private WrapPanel toolbarPanel;
        private long lastTicks;
        private long endTicks;
        private int currentStep;
        private int currentLevel;
        private bool isActive;
        private int activeChannel;
        /// <summary>
        /// Null until a list is created, so calling Add on it first throws.
        /// </summary>
        private System.Collections.Generic.List<int> selectedItems;
        private Support.PortMonitor rtspClient;
        private Thread playbackThread;
        /// <summary>
        /// Each text field starts as null; string concatenation treats null as empty, but reading
        /// Length or calling a method on one before it is set throws.
        /// </summary>
        private string firstColumnHeader;
        private string resourceText02;
        private string resourceText03;
        private string resourceText04;
        private string resourceText05;
        private string resourceText06;
        private string resourceText07;
        private string resourceText08;
        private string resourceText09;
        private string noSelectionMessage;
        private string resourceText11;
        private string resourceText12;
        private string conditionOneText;
        private string conditionTwoText;
        private string conditionThreeText;
        private string conditionFourText;
        private string conditionFiveText;
        private string defaultConditionText;
        private string resourceText19;
        private string resourceText20;
        private string resourceText21;
        private string resourceText22;
        private string resourceText23;
        private string resourceText24;
        private string resourceText25;
        private string defaultStatusText;
        private string readyStatusText;
        private string resourceText28;
        private string resourceText29;
        private string resourceText30;
        private string resourceText31;
        private string resourceText32;
        private string busyStatusText;
        private string resourceText34;
        private string resourceText35;
        private string resourceText36;
        private string resourceText37;
        private string resourceText38;
        private string resourceText39;
        private string resourceText40;

        /// <summary>
        /// Internal fields typed as WPF controls; each is null until a control reference is stored
        /// in it, so reading one earlier throws NullReferenceException.
        /// </summary>
        internal Grid RootGrid;
        internal Expander MainExpander;
        internal Grid headerGrid;
        internal Image expandedIcon;
        internal Image collapsedIcon;
        internal Expander expanderPlayback;
        internal Grid deviceTreeGrid;
        internal TreeView DeviceTreeView;
        internal Expander detailsExpander;
        internal Grid detailsGrid;
        internal StackPanel calendarPanel;
        /// <summary>
        /// WPF calendar (System.Windows.Controls) used for the search date. The archive search's
        /// day is picked in EndDatePicker.
        /// </summary>
        internal System.Windows.Controls.Calendar Calendar;
        internal Label modeLabel;
        internal ComboBox modeComboBox;
        internal WrapPanel firstWrapPanel;
        internal WrapPanel secondWrapPanel;
        internal StackPanel modePanel;
        internal Expander expanderSettings;
        internal Grid settingsGrid;
        internal StackPanel settingsPanel;
        internal System.Windows.Controls.Calendar EndDatePicker;
        internal Label endDateLabel;
        internal WrapPanel timePanel;
        internal ComboBox hourComboBox;
        internal ComboBox minuteComboBox;
        internal ComboBox secondComboBox;
        internal WrapPanel durationPanel;
        internal Label durationLabel;
        internal TextBox durationTextBox;
        internal Label unitLabel;
        internal WrapPanel searchPanel;
        internal WrapPanel optionsPanel;
        internal WrapPanel actionPanel;
        internal TabControl mainTabs;
        internal Grid LayoutGrid;
        internal Canvas OverlayCanvas;
        internal Grid VideoAreaGrid;
        internal Grid bottomGrid;
        internal Image PrevImage;
        internal Image FastRewindImage;
        internal Image PlayReverseImage;
        internal Image PauseImage;
        internal Image PlayImage;
        internal Image FastImage;
        internal Image NextImage;
        internal Image DownImage;
        internal Label statusLabel;
        internal Image upButtonImage;
        internal Image PreviewImage;
        internal Label StatusLabel;
        internal Label ResultLabel;
        internal Label infoLabelThree;
        internal Grid detailGrid;
        internal Grid configHostGrid;
        internal TextBlock titleText;
        internal TextBlock durationText;
        internal DataGrid PageGrid;
        internal DataGrid EventGrid;
        internal WrapPanel thumbnailPanel;
        internal DockPanel FPagePanel;
        internal Label FPageLabel;
        internal ImageBrush FPageBrush;
        internal DockPanel PrevPagePanel;
        internal Label PrevPageLabel;
        internal ImageBrush PrevPageBrush;
        internal TextBox PageTextBox;
        internal Label PageInfoLabel;
        internal DockPanel GoPagePanel;
        internal Label GoPageLabel;
        internal ImageBrush GoPageBrush;
        internal DockPanel NextPagePanel;
        internal Label NextPageLabel;
        internal ImageBrush NextPageBrush;
        internal DockPanel LastPagePanel;
        internal Label LastPageLabel;
        internal ImageBrush LastPageBrush;
        internal Grid PlaybackGrid;
        internal Image Channel1Image;
        internal Image Channel4Image;
        internal Image Channel9Image;
        internal Image Channel16Image;
        internal Image Channel2Image;
        internal Image Channel3Image;
        internal Image customLayoutImage;
        internal Image imgAudio;
        internal Slider PositionSlider;
        internal Image osdImage;
        internal Image helpImage;
        internal Image snapshotImage;
        internal Image Channel5Image;
        internal StackPanel loadingPanel;

        /// <summary>
        /// isClosing and isClosing2 are separate flags; both start false.
        /// </summary>
        private bool isClosing;

        #endregion

        #region DllImport

        // 调整窗体位置和大小
        [DllImport("user32.dll")]
        private static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int X, int Y, int cx, int cy, uint uFlags);

        // 窗体获取焦点
        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// The import names User32 without an extension, and Windows adds .dll when it loads the
        /// library. With SwShowNormal (1), ShowWindow activates the window and restores it from the
        /// minimized or maximized state; its return value tells whether the window was visible
        /// before the call, not whether the call succeeded.
        /// </summary>
        [DllImport("User32")]
        private static extern int ShowWindow(int hwnd, int nCmdShow);

        #endregion
    }
    #endregion
}
