/*
 * Window_Loaded sets up the main window once WPF raises Loaded. It loads device information, sizes
 * a per-device flag array and applies the language. The result of ApplyLanguage picks one of three
 * paths: show a startup-failure message and close, log and close, or fully initialize. Full
 * initialization builds the layout and the viewer control, and when the device load succeeds it
 * also builds a device tree and starts one title-fetch thread per channel. Afterwards, whichever
 * path was taken, it starts a device-polling thread and the RTSP thread, sets the auto-login
 * checkbox and hooks the window's message loop. Most results land in shared fields such as tRoot,
 * deviceInfo, nStat and m_view_ocx.
 */
using System;
using System.Threading;
using System.ComponentModel;
using System.Data;
using WpfApplication1;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Interop;
using System.Windows.Forms;
using AxViewOCXLib;
using VersionChecker;
using App.Holders;
using System.Collections.Generic;
using System.Reflection;

namespace WpfApplication1
{
  /// <summary>
  /// MainWindow.xaml에 대한 상호 작용 논리
  /// </summary>
  public partial class MainWindow : Window
  {
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Loaded fires after SourceInitialized, so the native handle behind WindowHelper
            // already exists here.
            WindowHelper = new WindowInteropHelper(this);
            // Any nonzero stored value makes isClosing true.
            isClosing = BlobReader.ReadInt32(20156) != 0;

            InitializeCameraTitleWatcher();

            //Sub window initiation
            playbackProcesses = new List<playback_process_info>();
            liveWindows = new List<sub_live_wiondows_info>();

            // nRes is held until after viewer setup, where it decides whether the device tree is
            // built.
            int nRes = LoadDeviceInfo();

            //Get Device Info
            MAX_DEVICE = deviceInfo.deviceLimit;
            int nLen = deviceInfo.getDeviceCountInReg();
            // One slot per device counted by getDeviceCountInReg; with a count of zero the array
            // is empty and the loop below never runs.
            deviceFlags = new int[nLen];

            LayoutIndex = BlobReader.ReadInt32(20160);
            // Start index and step both come from BlobReader; a step of zero would keep the loop
            // from ending.
            for (int nIndex = BlobReader.ReadInt32(20164); nIndex < nLen; nIndex += BlobReader.ReadInt32(20172))
            {
                deviceFlags[nIndex] = BlobReader.ReadInt32(20168);
            }

            int nChk = ApplyLanguage();

            if (nChk == BlobReader.ReadInt32(20176))
            {
                System.Windows.MessageBoxResult resultdMsgBox = System.Windows.MessageBox.Show(this, Properties.Resources.APP_START_FAILED_MSG);
                this.Close();
            } 
            else if (nChk != BlobReader.ReadInt32(20180))
            {
                InitializeLayout2();
                // The raw integers are cast to the Visibility enum (Visible 0, Hidden 1, Collapsed
                // 2), so only those values map to a defined state.
                ContentGrid.Visibility = (Visibility)BlobReader.ReadInt32(20184);
                overlayGrid.Visibility = (Visibility)BlobReader.ReadInt32(20188);
                // Both index and value of each nStat write come from BlobReader, so nStat must be
                // long enough for every stored index.
                nStat[BlobReader.ReadInt32(20192)] = BlobReader.ReadInt32(20196);
                nStat[BlobReader.ReadInt32(20200)] = BlobReader.ReadInt32(20204);
                nStat[BlobReader.ReadInt32(20208)] = BlobReader.ReadInt32(20212);
                nStat[BlobReader.ReadInt32(20216)] = BlobReader.ReadInt32(20220);
                nStat[BlobReader.ReadInt32(20224)] = BlobReader.ReadInt32(20228);
                nStat[BlobReader.ReadInt32(20232)] = BlobReader.ReadInt32(20236);
                nStat[BlobReader.ReadInt32(20240)] = BlobReader.ReadInt32(20244);

                System.Windows.PresentationSource source = System.Windows.PresentationSource.FromVisual(this);

                // FromVisual gives null when the window has no presentation source; offsetX and
                // offsetY then keep their earlier values. M11 and M22 are the horizontal and
                // vertical DPI scale, for example 1.25 at 120 DPI.
                if (source != null)
                {
                    Matrix m = source.CompositionTarget.TransformToDevice;
                    offsetX = m.M11;
                    offsetY = m.M22;
                }

                this.RtspPort_toLog("", "");
                this.RtspPort_toLog(StringTable.GetString(7059), StringTable.GetString(24012));

                InitializeUsbPort();
                usbPort.CheckDevicePresent();
                // RefreshCameraLoop runs on a thread-pool thread alongside the rest of startup.
                bool bQueued = ThreadPool.QueueUserWorkItem(new WaitCallback(RefreshCameraLoop));
                InitializeViewer(BlobReader.ReadInt32(20248));

                // When InitializeViewer leaves m_view_ocx null, sizing, layout mode and the
                // channel list are all skipped. ActualWidth and ActualHeight are
                // device-independent units truncated by the int cast.
                if (m_view_ocx != null)
                {
                    m_view_ocx.Show();
                    m_view_ocx.Width = (int)mainGrid2.ActualWidth;
                    m_view_ocx.Height = (int)mainGrid2.ActualHeight;
                    int lConnectStatus = m_view_ocx.SetLayoutInfo(BlobReader.ReadInt32(20252), BlobReader.ReadInt32(20256));
                    ApplyLayoutMode(LayoutIndex);
                    RefreshChannelList();
                }
 
            	if (nRes == BlobReader.ReadInt32(20260))
            	{
                    deviceInfo.reSortReg();
                	this.RtspPort_toLog(StringTable.GetString(7059), StringTable.GetString(24047));
                	this.RtspPort_toLog(StringTable.GetString(7059), StringTable.GetString(24094));

                    // TickCount differences are in milliseconds and, with unchecked int
                    // arithmetic, stay correct across the counter's wraparound.
                    int nStartTick = Environment.TickCount;
                    channelTable = deviceInfo.get_device_type_list();
                    int nElapsed = Environment.TickCount - nStartTick;
                    this.RtspPort_toLog(StringTable.GetString(7059), StringTable.GetString(24139) + nElapsed.ToString());

                    tRoot = new TreeViewItem();
                    this.addIconTreeview(tRoot, StringTable.GetString(24200), BlobReader.ReadInt32(20264));
                    tRoot.IsExpanded = BlobReader.ReadInt32(20268) != 0;
                    tRoot.MouseRightButtonUp += tDvn_MouseRightButtonUp;

                    // channelTable is jagged: each channelTable[pp] is an array of string arrays.
                    // Each device pp gets one tree item with Uid pp, and its Tag, tooltip and
                    // header come from fixed positions.
                    for (int pp = BlobReader.ReadInt32(20272); pp < channelTable.Length; pp += BlobReader.ReadInt32(20320))
                    {
                        TreeViewItem rec = new TreeViewItem();
                        rec.Uid = pp.ToString();
                        rec.Tag = channelTable[pp][BlobReader.ReadInt32(20276)][BlobReader.ReadInt32(20280)];
                        rec.ToolTip = channelTable[pp][BlobReader.ReadInt32(20284)][BlobReader.ReadInt32(20288)];
                        this.addIconTreeview(rec, channelTable[pp][BlobReader.ReadInt32(20292)][BlobReader.ReadInt32(20296)], BlobReader.ReadInt32(20300));
                        int nItemIndex = tRoot.Items.Add(rec);

                        // Each entry in the selected row goes through int.Parse; a non-numeric
                        // entry throws FormatException, which ends the rest of this handler.
                        for (int cc = BlobReader.ReadInt32(20304); cc < channelTable[pp][BlobReader.ReadInt32(20316)].Length; cc += BlobReader.ReadInt32(20312))
                        {
                            // Both callbacks are assigned before the thread starts, so
                            // RunTitleFetch can report through AddDeviceNode and setDeviceStat
                            // from its first step. Each loader gets rec as its parent and a fresh
                            // TreeViewItem.
                            CameraTitleLoader dvn = new CameraTitleLoader(rec, deviceInfo, int.Parse(channelTable[pp][BlobReader.ReadInt32(20308)][cc]), pp, this, new TreeViewItem());
                            dvn.OnTreeItemUpdated = new CameraTitleLoader.TreeItemHandler(AddDeviceNode);
                            dvn.OnDeviceStatusChanged = new CameraTitleLoader.DeviceStatusHandler(setDeviceStat);

							this.RtspPort_toLog(StringTable.GetString(7059), String.Format(StringTable.GetString(24223), cc));
                            
                            // new Thread defaults to a foreground thread, and none of these
                            // threads is joined.
                            Thread t = new Thread(new ThreadStart(dvn.RunTitleFetch));
                            t.Start();
                            this.RtspPort_toLog(StringTable.GetString(7059), String.Format(StringTable.GetString(24278), cc));
                        }
                    }

                    // tRoot joins treeView only after all device items are added and their fetch
                    // threads started, so callbacks can run before the root is in the visible
                    // tree.
                    int tree_count = treeView.Items.Add(tRoot);
                    this.RtspPort_toLog(StringTable.GetString(7059), StringTable.GetString(24329));

                    this.RtspPort_toLog(StringTable.GetString(7059), StringTable.GetString(24394));
                    RebuildTree();
                    this.RtspPort_toLog(StringTable.GetString(7059), StringTable.GetString(24439));

                    if (hoverState == BlobReader.ReadInt32(20324))
                    {
                        // The Channel4Image source is replaced only when hoverState matches the
                        // stored value.
                        Channel4Image.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(2026));
                    }

                    lastState = BlobReader.ReadInt32(20328);
                    lastMode = BlobReader.ReadInt32(20332);
                    int nTabIndex = GetTabIndex(BlobReader.ReadInt32(20336), BlobReader.ReadInt32(20340));
                    nStat[BlobReader.ReadInt32(20344)] = BlobReader.ReadInt32(20348);

                    // The label shows the executing assembly's version, for example 1.0.0.0.
                    statusLabel2.Content = StringTable.GetString(24502) + Convert.ToString(Assembly.GetExecutingAssembly().GetName().Version);
                    // dateTimeFormatOP receives a stored mode and the current selection and
                    // returns the index to select.
                    dateFormatBox.SelectedIndex = deviceInfo.dateTimeFormatOP(BlobReader.ReadInt32(20352), dateFormatBox.SelectedIndex);
                    timeFormatBox.SelectedIndex = deviceInfo.dateTimeFormatOP(BlobReader.ReadInt32(20356), timeFormatBox.SelectedIndex);
                    mainGrid.IsVisibleChanged += ocx_grid_IsVisibleChanged;
                    this.RtspPort_toLog(StringTable.GetString(7059), StringTable.GetString(24509));

                    deviceInfo.is_init = BlobReader.ReadInt32(20360);
                    // The sort key is a property name taken from StringTable; ListSortDirection is
                    // 0 for Ascending and 1 for Descending.
                    tRoot.Items.SortDescriptions.Add(new SortDescription(StringTable.GetString(18083), (ListSortDirection)BlobReader.ReadInt32(20364)));
                }
                else
                {
                    this.RtspPort_toLog(StringTable.GetString(24562), StringTable.GetString(24585));

                    // The failure text is the product name, a StringTable separator and the
                    // resource message joined in that order.
                    System.Windows.MessageBoxResult resultdMsgBox = System.Windows.MessageBox.Show(this,
                        String.Format("{0}{1}{2}",
                        System.Windows.Forms.Application.ProductName,
                        StringTable.GetString(905),
                        Properties.Resources.DEVICE_LOAD_FAILED_MSG));
                    this.Close();
                }

                // A null Cursor lets WPF fall back to the inherited or default cursor; both
                // device-load outcomes reach this line.
                this.Cursor = null;
            }
            else
            {
                this.RtspPort_toLog(StringTable.GetString(8042), StringTable.GetString(24636));
                this.Close();
            }

            // Reached on every path, including those that call Close. tRoot is only
            // assigned in the device-load branch; elsewhere the poller gets whatever tRoot already
            // held.
            pollWorker = new DevicePoller(tRoot, deviceInfo, nLen, this, BlobReader.ReadInt32(20368));
            // ValueReader is set before the thread starts, so PollDevices has it from its first
            // poll.
            pollWorker.ValueReader = new DevicePoller.DeviceCallback(ReadOrWriteDeviceValue);
            monitorThread = new Thread(new ThreadStart(pollWorker.PollDevices));
            // When IsBackground ends up false, this thread keeps the process running after the
            // window closes.
            monitorThread.IsBackground = BlobReader.ReadInt32(20372) != 0;
            monitorThread.Start();

            RegisterHandlers();
            StartRtspThread();

            string[] strConfig = deviceInfo.chk_cms_auto_login(StringTable.GetString(12463));
            // String.Compare with two arguments is culture-sensitive and case-sensitive; the
            // checkbox is set from one of two stored values depending on the match.
            if (String.Compare(strConfig[BlobReader.ReadInt32(20376)], StringTable.GetString(6953)) != 0)
            {
                enableCheckBox.IsChecked = BlobReader.ReadInt32(20380) != 0;
            }
            else
            {
                enableCheckBox.IsChecked = BlobReader.ReadInt32(20384) != 0;
            }

            // A second helper on the same window yields the same handle as WindowHelper. After
            // AddHook, every message sent to this HWND passes through HandleCopyData.
            WindowInteropHelper helper = new WindowInteropHelper(this);
            HwndSource source1 = HwndSource.FromHwnd(helper.Handle);
            source1.AddHook(new HwndSourceHook(HandleCopyData));

            if (m_view_ocx != null)
            {
                // The viewer is refreshed last, after hooks and threads are in place.
                m_view_ocx.Refresh();
            }
        }
        #region Sub window
        /// <summary>
        /// Subscribed to mainGrid.IsVisibleChanged during startup; the body is empty, so visibility
        /// changes have no effect.
        /// </summary>
        private void ocx_grid_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
        }
        #endregion
    }
}
