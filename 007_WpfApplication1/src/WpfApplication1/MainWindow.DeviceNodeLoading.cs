/*
 * Builds the window's device tree and runs its background UI work. AddDeviceNode asks deviceInfo
 * for a device's details, records them in deviceInfo.DeviceMap and fetches camera stream data with
 * a short retry loop. It then builds a node with one child per camera. LoadDeviceInfo creates
 * deviceInfo, so it must run before AddDeviceNode. The refresh loop, camera title watcher and
 * title loader run on pool or dedicated threads and reach the UI only through Dispatcher.Invoke.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Threading;
using System.Windows.Forms;

using App.Holders;

namespace WpfApplication1
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Returns 3 if any connection whose Ip equals ip has an active camera whose main equals
        /// main, otherwise 0. The loops never break, so later matches only set 3 again.
        /// </summary>
        private int FindMatchingStatus(String ip, String main, List<DvrConnection> camList)
        {
            int nCh = 0;
            foreach (DvrConnection cam in camList)
            {
                if (ip.CompareTo(cam.Ip) == 0)
                {
                    List<Camera> videoList = cam.Cameras;
                    foreach (Camera v in videoList)
                    {
                        if (main.CompareTo(v.main) == 0)
                        {
                            if (v.active)
                            {
                                nCh = 3;
                            }
                        }
                    }
                }
            }
            return nCh;
        }

        private void InitializeLayout2()
        {
        }

        public void txtNowTime_Updater(Object obj)
        {
        }

        /// <summary>
        /// Polls every 100 ms for at most 5000 ms, which is 50 rounds. It stops once nStat[0] is 0;
        /// each round that passes this check refreshes the window. The overlay is hidden whether
        /// the loop times out or stops early.
        /// </summary>
        private void RunRefreshLoop(Object obj)
        {
            Dispatcher.Invoke(new ChangeHandler(ShowOverlay), new object[0]);

            int i;
            int nDelay = 100;
            int nCheckTime = 5000;

            for(i = 0; i < nCheckTime; i += nDelay)
            {
                Thread.Sleep(nDelay);
                if (nStat[0] == 0)
                {
                    break;
                }

                Dispatcher.Invoke(new ChangeHandler(RefreshWindowState), new object[0]);
            }

            Dispatcher.Invoke(new ChangeHandler(HideOverlay), new object[0]);
        }

        private void StartRefreshLoop()
        {
            bool t1 = ThreadPool.QueueUserWorkItem(RunRefreshLoop);
        }

        private void InitializeCameraTitleWatcher()
        {
            camTitle_watcher = new deviceCameraTitle_Watcher();
            // The handler is attached before the watcher is queued, so a quick finish still raises
            // it.
            camTitle_watcher.update_finished += OnCameraTitleUpdateFinished;

            bool t1 = ThreadPool.QueueUserWorkItem(camTitle_watcher.start_watch);
        }

        private void OnCameraTitleUpdateFinished()
        {
            // The event arrives on the watcher's thread, so the tree scan is marshalled to the UI
            // thread.
            Dispatcher.Invoke(new ChangeHandler(ScanTreeItems), new object[0]);
        }

        private int LoadDeviceInfo()
        {
            showMessage("sample3.jpg", "sample3_small.jpg");

            deviceInfo = new Device_info();
            return deviceInfo.loadInfo(); 
        }

        public TreeViewItem getTV()
        {
            return new TreeViewItem();
        }

        private void RunInBackground(CameraTitleLoader dt)
        {
            Thread th1 = new Thread(dt.RunTitleFetch);
            th1.Start();
        }

        private void AddDeviceNode(TreeViewItem t_menu, int ip, int model_int, TreeViewItem tMenu)
        {
            TreeViewItem tDv = new TreeViewItem();
            // args[0] is a status where "0" means inactive, args[1] is the display name and
            // args[2] to args[9] fill the DEVICE_INFO fields below.
            string[] args = deviceInfo.getDeviceInformation(ip, 8081, "admin", "", (model_int==0));
            bool active = (string.Compare(args[0], "0") == 0)?false:true;
            if (active)
            {
                try
                {
                    tDv.Header = args[1];


                    // Tag has the form ip:model:status, so ip 5, model 1 and status "2" give
                    // "5:1:2".
                    tDv.Tag = ip.ToString() + ":" + model_int.ToString() + ":" + args[0];
                    tDv.ToolTip = ip.ToString();

                    tDv.MouseRightButtonUp += tDvt_MouseRightButtonUp_do;
                    // The node goes under tMenu first. It moves to t_menu only after its cameras
                    // are added. On the early return below it stays under tMenu.
                    int nRet = tMenu.Items.Add(tDv);

                    DEVICE_INFO temp;
                    // An existing entry is updated in place, and its camera_list is cleared so a
                    // reload does not duplicate cameras.
                    if (deviceInfo.DeviceMap.ContainsKey(ip))
                    {
                        temp = deviceInfo.DeviceMap[ip];
                    }
                    else
                    {
                        temp = new DEVICE_INFO();
                    }
                    temp.active = active;
                    temp.ip = args[2];
                    temp.uid = args[3];
                    temp.pwd = args[4];
                    temp.rtsp_port = int.Parse(args[5]);
                    temp.camera_count = int.Parse(args[6]);
                    temp.http_port = int.Parse(args[7]);
                    temp.dev_name = args[8];
                    temp.model_name = args[9];
                    temp.camera_list.Clear();
                    if (!deviceInfo.DeviceMap.ContainsKey(ip))
                    {
                        deviceInfo.DeviceMap.Add(ip, temp);
                    }

                    string[][] camera_attr = null;
                    // i2 runs 0, 5, …, 45, which gives ten attempts with 5 ms pauses; the first
                    // result that has a non-null first row ends the loop.
                    for(int i2=0;i2<50 ;i2+=5)
                    {
                        camera_attr = deviceInfo.getCameraRtspInformationFast(ip, 8081, "admin", "", 8557, (model_int == 0));
                        if (camera_attr != null && camera_attr[0] != null)
                        {
                            break;
                        }
                        System.Threading.Thread.Sleep(5);
                    }

                    if (camera_attr == null || camera_attr[0] == null)
                    {
                        showMessage("Get Information", "Can't Get Camera Information.");
                        return;
                    }

                    


                    if (camera_attr[0] != null)
                    {
                        // Rows are read up to the camera count in args[6]. Any exception here,
                        // such as an index or parse error, is swallowed by the catch below.
                        for (int j = 0; j < int.Parse(args[6]); j++)
                        {
                            TreeViewItem t_3 = new TreeViewItem();
                            t_3.Header = camera_attr[j][0];

                            t_3.MouseRightButtonUp += tDvt_MouseRightButtonUp;

                            tDv.Items.Add(t_3);
                            // The child tag uses the camera index instead of the status, so camera
                            // 0 of the example above gets "5:1:0".
                            t_3.Tag = ip.ToString() + ":" + model_int.ToString() + ":" + j.ToString();


                            t_3.ToolTip = ip.ToString() + "#" + j.ToString();


                            t_3.MouseDoubleClick += tDvCamera_MouseDoubleClick;



                            CAMERA_INFO c_info = new CAMERA_INFO();

                            // Columns 7, 1 and 4 hold the title and the main and sub RTSP
                            // addresses; a null becomes an empty string.
                            c_info.camera_title = camera_attr[j][7] == null ? "" : camera_attr[j][7];
                            c_info.rtsp_main = camera_attr[j][1] == null ? "" : camera_attr[j][1];
                            c_info.rtsp_sub = camera_attr[j][4] == null ? "" : camera_attr[j][4];
                            temp.camera_list.Add(c_info);


                        }
                        tMenu.Items.Remove(tDv);
                        int nRet2 = t_menu.Items.Add(tDv);
                    }
                }
                catch(Exception ex)
                {

                }
            }

        }
    }
}
