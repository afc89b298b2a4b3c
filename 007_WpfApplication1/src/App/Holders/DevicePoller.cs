/*
 * Periodically polls a set of devices, starts a background thread per enabled device to refresh
 * its status, waits for all of them, then compares each device's reported state with a stored
 * per-device code and updates the WPF tree and log when it changes. The errorStates array is
 * shared: downloader threads write it through the ReadDeviceValue callback, and the poll loop
 * reads and resizes it. PollDevices loops while running stays true and sleeps between cycles. Tree
 * changes go through UpdateCameraTree, which runs its work on the tree item's dispatcher.
 */
using CMSLive;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Controls;
using System.Windows.Input;
using WpfApplication1;
using System.Runtime.InteropServices;

namespace App.Holders
{
    class DevicePoller
    {
        #region Variables declare

        /// <summary>
        /// The signature matches ReadDeviceValue (index, get, set), so that method can be handed to
        /// each downloader as its callback.
        /// </summary>
        public delegate int DeviceCallback(int did, int get = 0, int set = 0);
        private delegate void UiAction();
        /// <summary>
        /// The poll loop invokes this with sentinel arguments, so it must be assigned before the
        /// first cycle ends; invoking a null delegate throws NullReferenceException.
        /// </summary>
        public DeviceCallback ValueReader;
        TreeViewItem treeItem;
        Device_info deviceInfo;
        MainWindow mainWindow;
        bool running;

        /// <summary>
        /// Cuts the current wait short; the loop resets it, so one request skips one wait.
        /// </summary>
        public bool stopRequested;

        int period;
        int deviceCount;
        /// <summary>
        /// Per-device state code indexed by device number: 0 initially, -1 for a slot added by the
        /// resize in PollDevices, and -2 also appears in the transition checks.
        /// </summary>
        private int[] errorStates;
        private List<Thread> captureThreads;
        #endregion


        /// <summary>
        /// Main Function for Camera List
        /// </summary>
        public DevicePoller(TreeViewItem item, Device_info info, int count, MainWindow main, int periodic = 30000)
        {

            running = true;
            captureThreads = new List<Thread>();
            treeItem = item;
            deviceInfo = info;
            period = periodic;
            deviceCount = count;
            mainWindow = main;

            // Sized to the device count given to the constructor; it can grow later in
            // PollDevices.
            errorStates = new int[count];
            for (int i = 0; i < count; i = i + 1)
            {
                errorStates[i] = 0;
            }
        }

        /// <summary>
        /// Main Function for Camera List 
        /// </summary>
        public void PollDevices()
        {
            while (running)  // infinity loop
            {
                // Waits in 500 ms steps so a stop request is seen quickly; with period 30000 that
                // is 60 sleeps (about 30 s), with 1200 only two, and under 500 none.
                for (int mmm = 500; mmm <= period; mmm += 500)
                {
                    if (stopRequested)
                    {
                        stopRequested = false;
                        break;
                    }
                    Thread.Sleep(500);
                }
                // Cleared before each batch so the joins below cover only this cycle's threads.
                captureThreads.Clear();
                // For each entry i, channels[i][3] holds device ids and channels[i][2] holds
                // matching values at the same index j, passed as the downloader's first argument.
                string[][][] channels = deviceInfo.get_device_type_list();
                for (int i = 0; i < channels.Length; i += 1)
                {
                    for (int j = 0; j < channels[i][3].Length; j += 1)
                    {
                        string[] temp = deviceInfo.get_device_info(int.Parse(channels[i][3][j]), 1, false);
                        int num = 0;
                        // Only devices whose first info field parses to a non-zero number get a
                        // thread; "0" or non-numeric values are skipped.
                        if (int.TryParse(temp[0], out num) && num != 0)
                        {
                            AsyncDownloader downloader = new AsyncDownloader(int.Parse(channels[i][2][j]), temp[1], int.Parse(temp[2]), StringTable.GetString(16332), StringTable.GetString(455));
                            // Lets downloader threads write device state back into errorStates
                            // through ReadDeviceValue.
                            downloader.callback = ReadDeviceValue;
                            Thread captureThread = new Thread(downloader.RefreshStatus);          // capture process create as thread
                            // Background threads do not keep the process alive on exit.
                            captureThread.IsBackground = true;
                            captureThreads.Add(captureThread);
                            captureThread.Start();              // thread start
                        }

                    }
                }
                Thread.Sleep(1000);     // Make capture thread efficient   
                // Blocks until every thread of this cycle has finished, so the state check below
                // sees their writes.
                foreach (Thread thread in captureThreads.ToList())
                {
                    try
                    {
                        thread.Join();
                    }
                    catch (Exception e)
                    {
                        mainWindow.RtspPort_toLog("Failed", string.Concat("Camera Connection error [ID : ", e.Message, "]!!"));
                    }
                }
                // // Reserved device err code
                int num2 = ValueReader(-1, -2, -3);
                // Example: num2 = 5 with a length of 3 grows the array to 5, sets index 4 to -1
                // and leaves index 3 at 0.
                if (num2 > errorStates.Length)
                {
                    Array.Resize(ref errorStates, num2);
                    errorStates[num2 - 1] = -1;
                }
                for (int i = 0; i < num2; i += 1)    // Check err
                {
                    int ddd = ValueReader(i, -1, -2);            // Check camera connect state
                    int err_temp = errorStates[i];        // Save temporary
                    int err_num = -1;
                    // A device in state -1 is queried with mode -2 instead of -1.
                    if (err_temp == -1) err_num = -2;
                    string[] arr = deviceInfo.get_device_info(i, err_num, false);
                    // A null info result skips the device for this cycle.
                    if (arr != null)
                    {
                        // Bind reserved error to UI
                        if (err_temp == 0 && arr.Length >= 2)
                        {
                            // Copies the address string to unmanaged ANSI memory for the native
                            // check; when it fails, the same pointer is passed to the recovery
                            // call.
                            IntPtr handle = Marshal.StringToHGlobalAnsi(arr[1]);
                            bool check_handle = Global.validateIpAddress(handle);
                            if (!check_handle)
                                Global.P2pAgentMgrRecoverP2P(handle);
                        }
                        // Show message popup to UI
                        if (ddd != err_temp)
                        {
                            int num = 0;
                            // The transition is reported only when the first info field is a
                            // non-zero number.
                            if (int.TryParse(arr[0], out num) && num != 0)
                            {
                                if (ddd == -2 && err_temp == 0)    // conn err -> onvif normal
                                {
                                    this.UpdateCameraTree(i, err_temp, arr[1], "The device has been entered normally");
                                    int enable = ValueReader(i, 1, 2);
                                }
                                else if (ddd == 0 && err_temp == -2)    // normal -> conn error
                                {
                                    this.UpdateCameraTree(i, err_temp, arr[1], arr[2]);
                                    int conn = ValueReader(i, -2, -3);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Camera UI & Error process
        /// </summary>
        private void UpdateCameraTree(int index, int mode, string header, string label)
        {
            // Invoke is synchronous, so the poll thread waits for the tree update; the retry
            // sleeps below run on the UI thread, up to 10 × 500 ms = 5 s.
            _ = treeItem.Dispatcher.Invoke(new UiAction(
                () =>
                {
                    foreach (TreeViewItem item in treeItem.Items)
                    {
                        foreach (TreeViewItem item2 in item.Items)
                        {
                            // Uid is pipe-separated with the device index in field 4, so every
                            // second-level item needs at least five fields.
                            string[] Str = item2.Uid.Split(new char[] { '|' });
                            if (string.Compare(Str[4], index.ToString()) == 0)
                            {
                                // Children are cleared for any mode, including modes other than 0
                                // and -2, which add nothing back.
                                item2.Items.Clear();
                                switch (mode)
                                {
                                    case 0:
                                        mainWindow.addIconTreeview(item2, header, 0);
                                        item2.Tag = StringTable.GetString(18024);
                                        break;
                                    case -2:
                                        {
                                            mainWindow.addIconTreeview(item2, header, -2);
                                            item2.Tag = header;
                                            string[][] streams = deviceInfo.get_device_camera_info(index);
                                            // Up to ten more reads, with Thread.Sleep(500)
                                            // between them, until streams and streams[1] are both
                                            // non-null.
                                            for (int i = 0; i < 10; i = i + 1)
                                            {
                                                if (streams != null && streams[1] != null)
                                                    break;
                                                Thread.Sleep(500);
                                                streams = deviceInfo.get_device_camera_info(index);
                                            }
                                            if (streams == null || streams[1] == null)
                                            {
                                                mainWindow.RtspPort_toLog("Failed", "Stream connection error!");
                                                // This return leaves the whole lambda, so tree items
                                                // after this one are not visited.
                                                return;
                                            }
                                            if (streams[1] != null)
                                            {
                                                // label is parsed as the stream count; each pass
                                                // reads streams[i], so it must not exceed the number
                                                // of rows returned.
                                                for (int i = 0; i < int.Parse(label); i += 1)
                                                {
                                                    TreeViewItem item9 = new TreeViewItem();
                                                    item9.Header = streams[i][0];
                                                    // The child Uid joins the parent's first field, the
                                                    // device index and the stream number with a
                                                    // string-table separator.
                                                    item9.Uid = string.Concat(new string[] { Str[0], StringTable.GetString(8589), index.ToString(), StringTable.GetString(8589), i.ToString() });
                                                    item9.ToolTip = streams[i][1];
                                                    item9.Name = StringTable.GetString(7762);
                                                    // Double-clicking a stream child is handled by the
                                                    // main window.
                                                    item9.MouseDoubleClick += new MouseButtonEventHandler(mainWindow.tDvCamera_MouseDoubleClick);
                                                    _ = item2.Items.Add(item9);
                                                }
                                            }
                                            break;
                                        }
                                }
                            }
                        }
                    }
                }), new object[0]);
        }

        /// <summary>
        /// Example: (3, 0, -2) stores -2 in errorStates[3] and returns 0; (3, 1, 0) returns
        /// errorStates[3]; any negative index returns -1.
        /// </summary>
        public int ReadDeviceValue(int index, int get = 0, int set = 0)
        {
            int result;
            if (index >= 0)
            {
                if (get == 0)
                {
                    try
                    {
                        if (set == 0)
                        {
                            // With set 0, the device address is read and checked first; an
                            // exception here (e.g. an index past the array or a short info array)
                            // leaves the state unchanged and returns -1.
                            string[] values = deviceInfo.get_device_info(index, -1, false);
                            string value = values[1];
                            IntPtr handle = Marshal.StringToHGlobalAnsi(value);
                            bool check_handle = Global.validateIpAddress(handle);
                        }
                        // An index beyond errorStates throws here and is caught, giving -1.
                        errorStates[index] = set;
                        result = 0;
                    }
                    catch (Exception)
                    {
                        result = -1;
                    }
                }
                else
                {
                    // Any non-zero get is a read; the set value is ignored, and this line is not
                    // guarded, so an out-of-range index throws to the caller.
                    return errorStates[index];
                }
            }
            else
            {
                return -1;
            }
            return result;
        }
    }
}
