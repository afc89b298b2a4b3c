/*
 * Manages device entries in a WPF tree view, starts a background port monitor, and sends PTZ
 * commands to a camera. Each tree item header is a StackPanel of TextBlocks, and the device name
 * is held in the TextBlock whose Name contains "TvDevice_Header". Each tvOP_ method returns a
 * string array with certain slots set to "n" or "" depending on the branch taken, so callers tell
 * the outcome by which indices are filled. Port-change events from the worker thread can
 * reinitialize the viewer through the window's Dispatcher. PTZ image clicks become command strings
 * sent through cameraClient.
 */
namespace WpfApplication1
{
    using global::App.Holders;
    using AxConfigOcxLib;
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Forms.Integration;
    using System.Windows.Input;
    using System.Windows.Threading;
    using System.Threading;

    /// <summary>
    /// MainWindow.xaml 的互動邏輯
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Works on tv's parent, not tv itself: mode 0 reads the parent's header name, and mode 1
        /// looks among tv's children for the name carried in paraC. Any exception, such as a header
        /// child that is not a TextBlock or a null paraC in mode 1, is caught and only marks slot
        /// 5.
        /// </summary>
        public string[] tvOP_read(TreeViewItem tv, int mode, paraContainer paraC = null)
        {
            string[] result = new string[819];
            result[789] = "";
            try
            {
                TreeViewItem tvItem = tv.Parent as TreeViewItem;
                switch (mode)
                {
                    case 0:
                        // Shrinking to 13 elements drops slot 789 set above. Slot 11 gets the name
                        // and slot 10 marks that it was found.
                        Array.Resize(ref result, 13);
                        StackPanel HeaderStrPanel = (StackPanel)tvItem.Header;
                        foreach (var child in HeaderStrPanel.Children)
                        {
                            // A child that is not a TextBlock makes the "as" cast null, so the
                            // Name access throws and control jumps to the catch block.
                            if ((child as TextBlock).Name.IndexOf("TvDevice_Header") > -1)
                            {
                                result[10] = "n";
                                result[11] = ((TextBlock)child).Text;
                            }
                        }
                        break;
                    case 1:
                        Array.Resize(ref result, 819);
                        // The search starts from tv, not from its parent. A miss fills slots 2 and
                        // 3 instead of 0 and 1.
                        TreeViewItem findTvItem = findTvItemByHeaderName(tv, (paraC as GuiElementInitParameters).ElementName);
                        if (findTvItem != null)
                        {
                            result[0] = "n";
                            result[1] = "n";
                        }
                        else
                        {
                            result[2] = "n";
                            result[3] = "";
                        }
                        break;
                    default:
                        result[4] = "";
                        break;
                }
            }
            catch (Exception e)
            {
                result[5] = "";
            }
            return result;
        }
        /// <summary>
        /// Scans only the direct children of mainTV and does not stop at the first match, so with
        /// duplicate names the last matching item wins. Returns null when nothing matches.
        /// CompareTo is a culture-sensitive comparison.
        /// </summary>
        public TreeViewItem findTvItemByHeaderName(TreeViewItem mainTV, string Name)
        {
            TreeViewItem foundTVItem = null;
            foreach (TreeViewItem tvItem in mainTV.Items)
            {
                StackPanel HeaderStrPanel = (StackPanel)tvItem.Header;
                foreach (var child in HeaderStrPanel.Children)
                {
                    if ((child as TextBlock).Name.IndexOf("TvDevice_Header") > -1)
                    {
                        if ((child as TextBlock).Text.CompareTo(Name) == 0)
                            foundTVItem = tvItem;
                    }
                }
            }
            return foundTVItem;
        }
        /// <summary>
        /// Mode 0 renames tv's header and the tab returned by FindTabItem to paraC's ElementName.
        /// Mode 1 runs a TreeScanContext scan, built from tv, paraC and this window, on the UI
        /// thread.
        /// </summary>
        public string[] tvOP_update(TreeViewItem tv, int mode, paraContainer paraC = null)
        {
            TreeScanContext scanContext = new TreeScanContext();
            scanContext.parentItem = tv;
            scanContext.paraData = paraC;
            scanContext.window = this;
            string[] result = new string[69];
            try
            {
                switch (mode)
                {
                    case 0:
                        StackPanel HeaderStrPanel = (StackPanel)tv.Header;
                        foreach (var child in HeaderStrPanel.Children)
                        {
                            if ((child as TextBlock).Name.IndexOf("TvDevice_Header") > -1)
                            {
                                ((TextBlock)child).Text = (paraC as GuiElementInitParameters).ElementName;
                                // If a tab comes back but is not a CloseableTabItem, the cast
                                // throws and only slot 11 is set.
                                TabItem ModifyLableName = FindTabItem(this.mainTabControl);
                                if (ModifyLableName != null)
                                    ((CloseableTabItem)ModifyLableName).Header = (paraC as GuiElementInitParameters).ElementName;
                            }
                        }

                        result[0] = "n";
                        break;
                    case 1:
                        //make sure all open tabitem has been upadate, not only key point target.
                        if ((paraC == null) || (null == (paraC as GuiElementInitParameters).SourceGuiEles))
                        {
                            result[6] = "";
                            break;
                        }
                        Dispatcher dp = this.Dispatcher;
                        Action a = new Action(scanContext.ScanItems);
                        // Dispatcher.Invoke blocks until ScanItems finishes on the UI thread, so
                        // this method can be called from a non-UI thread and still return after
                        // the scan.
                        object aResult = dp.Invoke(a, new object[] { });
                        result[1] = "n";
                        break;
                    default:
                        result[7] = "";
                        break;
                }
            }
            catch (Exception e)
            {
                result[11] = "";
            }
            return result;
        }
        /// <summary>
        /// Removes tv from its parent item first, then removes the DeviceMap entry keyed by
        /// GetSelectedIndex(). If the map step throws, slot 1 is already "n" when slot 3 is set.
        /// The bool returned by Remove is not checked.
        /// </summary>
        public string[] tvOP_delete(TreeViewItem tv, int mode, paraContainer paraC = null)
        {
            string[] result = new string[12];
            try
            {
                TreeViewItem tvItem = (TreeViewItem)tv.Parent;
                switch (mode)
                {
                    case 0:
                        tvItem.Items.Remove(tv);
                        result[1] = "n";
                        int DevIndex = GetSelectedIndex();
                        Boolean boo1 = deviceInfo.DeviceMap.Remove(DevIndex);
                        break;
                    default:
                        result[2] = "";
                        break;
                }
            }
            catch (Exception e)
            {
                result[3] = "";
            }
            return result;
        }
        /// <summary>
        /// Removes tv from its parent only when it has no child items; mode and paraC are not read.
        /// On removal slot 1 changes from "" to "n". A parent that is not a TreeViewItem gives a
        /// null tvItem, the Remove call throws, and slot 5 is set.
        /// </summary>
        public string[] tvOP_checkDvChild(TreeViewItem tv, int mode = 0, paraContainer paraC = null)
        {
            string[] result = new string[6];
            result[0] = "";
            result[1] = "";
            try
            {
                if (tv.Items.Count <= 0)
                {
                    TreeViewItem tvItem = tv.Parent as TreeViewItem;
                    tvItem.Items.Remove(tv);
                    result[1] = "n";
                    result[2] = "n";
                }
                else
                {
                    result[3] = "n";
                    result[4] = "";
                }
            }
            catch (Exception e)
            {
                result[5] = "";
            }
            return result;
        }

        /// <summary>
        /// Both handlers are attached before Start, so events raised once Run begins already have
        /// subscribers. IsBackground lets the process exit without waiting for this thread.
        /// </summary>
        private void StartRtspThread()
        {
            rtspWorker = new PortMonitor(deviceInfo);
            rtspWorker.PollDelay = portSetting;
            rtspWorker.PortChanged += RtspPort_Changed;
            rtspWorker.Log += RtspPort_toLog;
            rtspThread = new Thread(rtspWorker.Run);
            rtspThread.IsBackground = true;
            rtspThread.Start();
        }

        public void RtspPort_toLog(string type, string msg)
        {
            LogWriter.Instance.log(this, type, msg);
        }
        /// <summary>
        /// Searches only when nStat[5] is 1. It looks for a cameraSqeID entry at an index no
        /// greater than nStat[6] whose element 1 equals a reported port as text. For example, port
        /// 554 matches an entry whose [1] is "554".
        /// </summary>
        public void RtspPort_Changed(Rtsp_PortChangeEventArgs e)
        {
            int[] ports = e.getPorts();
            int[] ip = e.getStatus();
            Boolean isFound = false;
            if (nStat[5] == 1)
            {
                for (int i = 0; i < cameraSqeID.Length; i++)
                {
                    // Stops the outer loop once the inner loop has broken on a match.
                    if (isFound)
                        break;
                    if (cameraSqeID[i] != null)
                        foreach (var p in ports)
                        {
                            int cp = p;
                            if (String.Compare(cameraSqeID[i][1], cp.ToString()) == 0 && i <= nStat[6])
                            {
                                isFound = true;
                                break;
                            }
                        }

                }
            }

            if (isFound)
            {
                // InitializeViewer and the nStat[7] assignment run on the calling thread; only
                // InitializeView2 is sent synchronously to the UI thread.
                InitializeViewer(1);
                nStat[7] = 4;
                Dispatcher DeDev = this.Dispatcher;
                ChangeHandler a = new ChangeHandler(InitializeView2);
                object aResult = DeDev.Invoke(a, new object[] { });
            }


            return;
        }

        /// <summary>
        /// The isHostInitialized flag makes this a one-time setup. It places a 300x300 Grid in
        /// mainGrid2 and wraps the ActiveX control in a WindowsFormsHost inside that Grid.
        /// </summary>
        private void InitializeConfigOcx()
        {
            if (isHostInitialized == 0)
            {
                mConfigOcx = new AxConfigOcx();
                Grid mGrid = new Grid();
                mGrid.Height = 300;
                mGrid.Width = 300;
                var gridRes = mainGrid2.Children.Add(mGrid);
                WindowsFormsHost host1 = new WindowsFormsHost();
                host1.Child = mConfigOcx;
                var res = mGrid.Children.Add(host1);
                isHostInitialized = 1;
            }
        }

        //PTZ area.
        private void ShowCameraStatus(object sender)
        {
            // Called on every click; after the first call it does nothing.
            InitializeConfigOcx();
            if (EnsureCameraConnected() != -1)
            {
                // A command is sent only when no camera is selected in cameraComboBox.
                if (cameraComboBox.SelectedIndex == -1)
                {
                    currentHoverId = 0;
                    string targetCmd = "CMD_PTZ_IDLE";
                    int imgNumber = StringHelpers.parseInt(((Image)sender).Name);
                    // The image's parsed number minus 9 picks the command: 11 gives case 2,
                    // CMD_PTZ_DOWN. Values outside 9 to 16 keep CMD_PTZ_IDLE.
                    switch (imgNumber - 9)
                    {
                        case 0:
                            targetCmd = "CMD_PTZ_IDLE";
                            break;
                        case 1:
                            targetCmd = "CMD_PTZ_UP";
                            break;
                        case 2:
                            targetCmd = "CMD_PTZ_DOWN";
                            break;
                        case 3:
                            targetCmd = "CMD_PTZ_MOVETO";
                            break;
                        case 4:
                            targetCmd = "CMD_PTZ_RIGHT";
                            break;
                        case 5:
                            targetCmd = "CMD_PTZ_LEFT";
                            break;
                        case 6:
                            targetCmd = "CMD_PTZ_RIGHTUP";
                            break;
                        case 7:
                            targetCmd = "CMD_PTZ_RIGHTDOWN";
                            break;
                    }
                    // The target comes from element 11 of the cameraSqeID entry at index nStat[2].
                    cameraClient.DownloadPage(cameraSqeID[nStat[2]][11], targetCmd, "", "", "", "");
                }
            }
        }
        /// <summary>
        /// Passes the clicked Image as sender so its name can choose the PTZ command.
        /// </summary>
        private void OnPtzMouseDown(object sender, MouseButtonEventArgs e)
        {
            ShowCameraStatus(sender);
        }
    }
}
