/*
 * Polls a device for RTSP port changes and reports them through events. Run loops while
 * recevieRegularTask is true. Each round it enumerates device ids, starts one one_thread worker
 * per id, and waits on each worker with a timeout. Workers write old and new ports into
 * DeviceEntry objects in the shared list, which is guarded by locking on the list itself. Run then
 * gathers the flagged entries into one Rtsp_PortChangeEventArgs, raises PortChanged, logs out and
 * sleeps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Timers;
using System.Threading;
using System.Windows;
using WpfApplication1;

namespace App.Holders
{
    class PortMonitor
    {
        //=================
        //ip access device
        private Device_info device;

        //============
        //boolean
        private bool recevieRegularTask;   //指示是否允许接收定时任务

        //============
        // vars
        public Int32 PollDelay;  //定时任务
        private Int32 monitorPortInterval;    //监听外设端口变化的间隔时间
        private Int32 switchDevWait;     //切换设备监听时的等待间隔
        /// <summary>
        /// Shared with the worker threads, which copy it under lock(list), just as Run locks it for
        /// Clear and Add.
        /// </summary>
        private List<DeviceEntry> list;

        //============
        // Events
        public delegate void PortChangedHandler(Rtsp_PortChangeEventArgs e);
        /// <summary>
        /// Raised at most once per round, carrying every changed device. While no handler is
        /// attached, Run skips enumeration and only sleeps PollDelay.
        /// </summary>
        public event PortChangedHandler PortChanged;

        public delegate void LogHandler(string type, string msg);
        public event LogHandler Log;

         #region --init

        //=============================================
        //constructor
        public PortMonitor(Device_info deviceParam)
        {
            // The three delays read here are used as millisecond arguments to Thread.Sleep and
            // Thread.Join.
            recevieRegularTask = BlobReader.ReadInt32(28372) != 0;
            PollDelay = BlobReader.ReadInt32(28376);
            monitorPortInterval = BlobReader.ReadInt32(28380);
            switchDevWait = BlobReader.ReadInt32(28384);
            list = new List<DeviceEntry>();

            device = deviceParam;

        }


        #endregion

        /// <summary>
        /// Re-reads only the loop flag. Run checks it at the top of each round, so a change takes
        /// effect after the current round finishes.
        /// </summary>
        public void RefreshMonitoring()
        {
            recevieRegularTask = BlobReader.ReadInt32(28244) != 0;
        }

        private void SendMsg(string type, string msg)
        {
            if (Log == null)
            {
                return;
            }
            Log(type, msg);
        }

        //==================
        //repeat in the thread
        public void Run()
        {
            SendMsg(StringTable.GetString(75390), StringTable.GetString(75403));
            Thread.Sleep(switchDevWait);
            SendMsg(StringTable.GetString(75390), StringTable.GetString(75450));
            while (recevieRegularTask)
            {
                if (PortChanged == null)
                {
                    Thread.Sleep(PollDelay);
                    continue;
                }

                //step 1： 首先枚举所有设备
                int[] dvIDList = XVRLogin.EnumDev(device);
                List<Thread> monitorThreads = new List<Thread>();
                //创建监听对象
                lock (list)
                {
                    // Clearing first means each round's entries start from the constructor's
                    // seeded values, not from the previous round's ports.
                    list.Clear();
                }
                for (int i = 0; i < dvIDList.Length; i = i + 1)
                {
                    DeviceEntry one = new DeviceEntry();
                    one.DeviceId = dvIDList[i];
                    lock (list)
                    {
                        list.Add(one);
                    }
                    SendMsg(StringTable.GetString(7059), StringTable.GetString(75515) + dvIDList[i] + StringTable.GetString(6950));
                    WriteTrace(StringTable.GetString(75606) + dvIDList[i] + StringTable.GetString(6950));
                    // One worker per device id. The id is passed as the boxed start argument, and
                    // one_thread casts it back to int.
                    Thread tTmp = new Thread(new ParameterizedThreadStart(one_thread));
                    SendMsg(StringTable.GetString(7059), StringTable.GetString(75627) + dvIDList[i] + StringTable.GetString(6950));
                    tTmp.Start(dvIDList[i]);
                    SendMsg(StringTable.GetString(7059), StringTable.GetString(75710) + dvIDList[i] + StringTable.GetString(6950));
                    monitorThreads.Add(tTmp);
                    SendMsg(StringTable.GetString(7059), StringTable.GetString(75803) + dvIDList[i] + StringTable.GetString(6950));
                }

                //等待 monitorPortInterval
                foreach (var item in monitorThreads)
                {
                    try
                    {
                        // The timeout applies to each thread, not to the whole round. With 3
                        // devices and a 5000 ms interval, the wait can reach 15000 ms. A worker
                        // that is still running when its Join times out keeps running.
                        bool removed = item.Join(monitorPortInterval);
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(StringTable.GetString(75898) + e.ToString() + StringTable.GetString(6950));
                    }
                }

                monitorThreads = null;
                List<int> ids = new List<int>();
                List<int> porticts = new List<int>();
                DeviceEntry[] itemList = list.ToArray();
                for(int i=0;i<itemList.Length;i=i+1){
                    // If the handler was detached while the workers ran, collection stops and no
                    // event is raised.
                    if(PortChanged == null){
                        break;
                    }
                    // Only flagged entries contribute. ids and porticts grow together, so index k
                    // of each refers to the same device.
                    if (itemList[i].is_rtspChanged)
                    {
                        ids.Add(itemList[i].DeviceId);
                        porticts.Add(itemList[i].newRtspPort);
                        int oldv = itemList[i].oldRtspPort;
                        int newv = itemList[i].newRtspPort;
                        SendMsg(StringTable.GetString(75390), StringTable.GetString(76007) + itemList[i].DeviceId + StringTable.GetString(76100) + oldv + StringTable.GetString(76123) + newv + StringTable.GetString(6950));
                    }
                }
                // Entered only when at least one device changed. porticts.Count always equals
                // ids.Count at this point.
                if (ids.Count > 0)
                {
                    if (porticts.Count > 0)
                    {
                        Rtsp_PortChangeEventArgs e = new Rtsp_PortChangeEventArgs();
                        e.DeviceIds = ids.ToArray<int>();
                        e.newRtspPort = porticts.ToArray<int>();
                        PortChanged(e);
                    }
                }
                ids = null;
                porticts = null;
                SendMsg(StringTable.GetString(7059), StringTable.GetString(76146));

                // The session is closed before sleeping, and the next round enumerates the devices
                // afresh.
                XVRLogin.Logout();
                Thread.Sleep(PollDelay);
            }
        }

        //==========
        //thread pragram
        private void one_thread(object dvIDParameter){
            int dvIDTmp = (int)dvIDParameter;
            // Two queries are made for the same device with different BlobReader-supplied
            // arguments. The first supplies the old port and the second the new one.
            string[] hikvision_res = XVRLogin.acquireInfo(device, dvIDTmp, BlobReader.ReadInt32(28304), BlobReader.ReadInt32(28308) != 0);
            string[] irccut_res = XVRLogin.acquireInfo(device, dvIDTmp, BlobReader.ReadInt32(28312), BlobReader.ReadInt32(28316) != 0);
            List<DeviceEntry> flist;
            lock (list)
            {
                // The copy lets the search run without holding the lock. The DeviceEntry objects
                // are shared, so the writes below update the same entries that Run later reads.
                flist = list.ToList<DeviceEntry>();
            }
            foreach (DeviceEntry item in flist)
            {
                if (item.DeviceId == dvIDTmp)
                {
                    // Ports are updated only when the first element of both results matches the
                    // same StringTable value and both selected fields parse as integers. Otherwise
                    // the entry keeps its seeded values.
                    if (string.Compare(hikvision_res[0], StringTable.GetString(7779)) == 0)
                    {
                        if (string.Compare(irccut_res[0], StringTable.GetString(7779)) == 0)
                        {
                            int oldPort;
                            int newPort;
                            if (int.TryParse(hikvision_res[BlobReader.ReadInt32(28328)], out oldPort))
                            {
                                if (int.TryParse(irccut_res[BlobReader.ReadInt32(28332)], out newPort))
                                {
                                    item.oldRtspPort = oldPort;
                                    item.newRtspPort = newPort;
                                    // Equal ports leave is_rtspChanged as it was. For example, old
                                    // 554 and new 554 skip this assignment.
                                    if (oldPort != newPort)
                                    {
                                        item.is_rtspChanged = BlobReader.ReadInt32(28336) != 0;
                                    }
                                }
                            }
                        }
                    }
                    WriteTrace(StringTable.GetString(76245) + dvIDTmp + StringTable.GetString(76326) + item.oldRtspPort + StringTable.GetString(76371) + item.newRtspPort + StringTable.GetString(6950));
                    // Stops at the first entry with a matching id. If an id was enumerated twice,
                    // both workers update that first entry.
                    break;
                }
            }
            WriteTrace(StringTable.GetString(76416) + dvIDTmp + StringTable.GetString(6950));
        }

        private void WriteTrace(string msg)
        {
        }
    }
}

namespace WpfApplication1
{
    /// <summary>
    /// Carries parallel arrays: the device at DeviceIds[k] changed to the port at newRtspPort[k].
    /// </summary>
    public class Rtsp_PortChangeEventArgs : EventArgs
    {
        private Int32[] _dvID;
        private Int32[] _newRtspPort;

        public Rtsp_PortChangeEventArgs()
        {
        }
        public Int32[] DeviceIds
        {
            get
            {
                return this._dvID;
            }
            set
            {
                this._dvID = value;
            }
        }
        public Int32[] newRtspPort
        {
            get
            {
                return this._newRtspPort;
            }
            set
            {
                this._newRtspPort = value;
            }
        }

        /// <summary>
        /// getPorts and getStatus return the same array references as newRtspPort and DeviceIds,
        /// not copies.
        /// </summary>
        public Int32[] getPorts()
        {
            return newRtspPort;
        }
        public Int32[] getStatus()
        {
            return DeviceIds;
        }
    }
}
