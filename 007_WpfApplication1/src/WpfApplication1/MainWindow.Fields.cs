using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Media;
using App.Holders;

namespace WpfApplication1
{
    /// <summary>
    /// The main window's state that its partial files use and no file declares: the view
    /// controls, the device store, the camera table, the per-view status and the background
    /// workers.
    /// </summary>
    public partial class MainWindow : Window
    {
        // Viewer controls hosted in the window, and the device store.
        public AxViewOCXLib.AxViewOCX m_view_ocx;
        public AxViewOCXLib.AxViewOCX viewOcx;
        public AxConfigOcxLib.AxConfigOcx mConfigOcx;
        public Device_info deviceInfo;
        internal ConfigDownloader cameraClient;
        internal SignalMonitor cameraController;
        internal DeviceDescriptor deviceSession;
        internal UsbLibrary.UsbHidPort usbPort;
        internal IContainer components;
        internal ImageSourceConverter imageConverter = new ImageSourceConverter();

        // The camera table: one row of fields per view, and the view status flags.
        public string[][] cameraSqeID;
        public int[] nStat;
        internal string[][][] channelTable;
        internal int[] deviceFlags;
        internal string[] deviceTypeList;
        internal string[] iconNames;
        internal int[] rowIds;
        internal int[] rowLevels;
        internal string[] labelsA;
        internal string[] labelsB;
        internal string[] labelsC;
        internal string[] labelsD;
        internal string[] last_selected;
        internal string[] TabTitles;
        internal string[] matchCriteria;
        internal string[][] iconTable;
        internal int[] pendingIndices;
        internal int MAX_DEVICE;

        // Tree selection.
        public string lastSelectedItemUid;
        internal int LastUidValue;
        internal TreeViewItem tRoot;
        internal TreeViewItem rootItem;
        internal TreeViewItem selectedTreeItem;
        internal int TreeMode;
        internal int PendingState;
        internal bool drop_event;

        // Layout and view state.
        internal int LayoutIndex;
        internal int activeRowIndex;
        internal int activeCameraIndex;
        internal int cameraIndex;
        internal int primaryViewId;
        internal int gridRows;
        internal int gridColumns;
        internal int ratioAlternate;
        internal int nFullscreen
        {
            get
            {
                throw new NotSupportedException("The full-screen status the viewer is given with the cross-screen rectangle (MainWindow.nFullscreen) is set by no file.");
            }
        }
        internal int currentState;
        internal int lastState;
        internal int lastMode;
        internal int activeMode;
        internal int activeCount;
        internal int dateFormatIndex;
        internal int errorCode;
        internal int clickState;
        internal int hoverState;
        internal int currentHoverId;
        internal int audioState;
        internal int audioDragState;
        internal int emap2wayState;
        internal int lastLevel;
        internal int cameraCountSetting;
        // The right-clicked view's slot and camera field, read as the live window's twin menu
        // (sub_live_window.video_right_menu_instant_playback) reads its own.
        internal int present_tabIndex
        {
            get
            {
                return BlobReader.ReadInt32(5160);
            }
        }
        internal int present_webcastIndex
        {
            get
            {
                return BlobReader.ReadInt32(5164);
            }
        }
        internal int reconnectDelay;
        internal int retryCount;
        internal int baudSetting;
        internal int screenCount;
        internal int lastFrameSlot;
        internal int isHostInitialized;
        internal double savedVolume;
        internal double savedVolume2;
        internal double offsetX;
        internal double offsetY;
        internal string currentMode = "";
        internal WindowState mLastState;
        internal bool isClosing;
        internal bool isRunning;
        internal bool isRunning2;
        internal bool isOcxReady;
        internal bool dvSendActive;
        internal bool jsTestStarted;
        internal bool camNamesShown;
        internal bool dvrListSuppressed;
        internal bool isTabSwitchSuppressed
        {
            get
            {
                throw new NotSupportedException("The flag that lets a tab change skip the channel reload (MainWindow.isTabSwitchSuppressed) is set by no file.");
            }
        }
        internal bool isDragging;
        public int selectedLangID;
        public string AppKey;
        internal AxViewOCXLib._DViewOCXEvents_PlayTimeEvent playTimeEvent;

        // E-map.
        internal bool emapExpanded;
        internal int columnCount;
        internal int currentPage;
        internal int rowCount
        {
            get
            {
                throw new NotSupportedException("The number of icons an e-map page takes (MainWindow.rowCount) is set by no file.");
            }
        }
        internal double scaleX;
        internal double scaleY;
        internal double scaleFactor
        {
            get
            {
                throw new NotSupportedException("The e-map zoom factor (MainWindow.scaleFactor) is set by no file.");
            }
        }
        internal double baseWidth;
        internal double baseHeight;
        internal Point lastMousePosition;
        internal string currentImagePath;
        internal string selectedName;
        internal string CamIconIP;
        internal string CamIconCh;
        internal string CamIconName;
        internal StackPanel selectedPanel;
        internal Image selectedImage;
        internal List<EmapIconLiveControl> iconControls = new List<EmapIconLiveControl>();
        internal List<eMap_deviceStatus> deviceStatuses = new List<eMap_deviceStatus>();
        internal List<eMap_statIcon_Control> statIcons = new List<eMap_statIcon_Control>();
        internal List<PlayerViewState> cameraEntries = new List<PlayerViewState>();
        internal emapLiveStream liveStream;

        // Windows and helpers opened from here.
        public List<sub_live_wiondows_info> liveWindows;
        internal List<playback_process_info> playbackProcesses;
        internal WindowInteropHelper WindowHelper;
        internal Open_web_browser browser;
        internal JoySticks_Adjust adjustSettings;
        internal EventList eventPlayback;
        internal UpdateChecker liveSession;
        public deviceCameraTitle_Watcher camTitle_watcher;

        // Background workers.
        internal DevicePoller pollWorker;
        internal PortMonitor rtspWorker;
        internal Thread monitorThread;
        internal Thread rtspThread;
        internal Thread workerThread;
        internal Thread staThread;
        // The port monitor's delay: the value PortMonitor's constructor reads for PollDelay.
        internal int portSetting
        {
            get
            {
                return BlobReader.ReadInt32(28376);
            }
        }
        internal int refreshInterval
        {
            get
            {
                throw new NotSupportedException("The interval of the e-map layout save (MainWindow.refreshInterval) is set by no file.");
            }
        }
        internal int maxRetries;
    }
}
