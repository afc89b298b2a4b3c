/*
 * Keeps a list of device containers and, on a background loop, fetches each device's camera titles
 * with a page request and stores them by camera number, so callers can look up a title for a
 * device and camera or fall back to a numbered default. start_watch runs the loop: each pass marks
 * itself as updating, works on a snapshot of the list, republishes it, raises update_finished,
 * then waits checkInterval or until update_camTitle_ASAP asks for an early pass. add_device and
 * add_or_modify_device share m_listLock with the loop and block while a pass runs, while the
 * readers copy the list with ToArray and take no lock. get_data blocks until the device has left
 * the Ready and Processing states.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Linq;

using WpfApplication1;

using App.Holders;

namespace WpfApplication1
{
    public class deviceCameraTitle_Watcher
    {
        /// <summary>
        /// Signature of the handlers raised once after every finished pass of start_watch.
        /// </summary>
        public delegate void update_finish_eventHandler();
        /// <summary>
        /// Current device list; add_or_modify_device and the watch loop replace the whole
        /// reference, add_device appends in place, and readers iterate a ToArray copy.
        /// </summary>
        private List<deviceCameraTitle_Container> m_DeviceList;
        private List<deviceCameraTitle_Container> m_DeviceList_copy;
        private readonly object m_listLock = new object();
        /// <summary>
        /// True from the moment a pass takes its snapshot until it republishes the list; the two
        /// add methods wait on m_listLock while it is set.
        /// </summary>
        private bool m_isUpdating;
        /// <summary>
        /// Set by update_camTitle_ASAP and polled every 100 ms during the wait between passes, so
        /// the next pass starts early.
        /// </summary>
        private bool m_update_camTitle_ASAP;
        /// <summary>
        /// The watch loop tests this once per pass, after its wait, so stopping can take up to one
        /// pass plus checkInterval.
        /// </summary>
        public bool is_closing;
        private update_finish_eventHandler _update_finish;
        /// <summary>
        /// Both accessors use a compare-and-swap loop: they combine or remove against the value
        /// read, and retry if another thread changed _update_finish in between, so concurrent
        /// subscriptions are not lost.
        /// </summary>
        public event update_finish_eventHandler update_finished
        {
            add
            {
                update_finish_eventHandler handler = _update_finish;
                update_finish_eventHandler assumed;
                do
                {
                    assumed = handler;
                    update_finish_eventHandler value2 = (update_finish_eventHandler)System.Delegate.Combine(assumed, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref _update_finish, value2, assumed);
                }
                while (handler != assumed);
            }
            remove
            {
                update_finish_eventHandler handler = _update_finish;
                update_finish_eventHandler assumed;
                do
                {
                    assumed = handler;
                    update_finish_eventHandler value2 = (update_finish_eventHandler)System.Delegate.Remove(assumed, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref _update_finish, value2, assumed);
                }
                while (handler != assumed);
            }
        }

        public deviceCameraTitle_Watcher()
        {
            m_DeviceList = new List<deviceCameraTitle_Container>();
            m_DeviceList_copy = new List<deviceCameraTitle_Container>();
            m_isUpdating = false;
            is_closing = false;
            m_update_camTitle_ASAP = false;
        }

        /// <summary>
        /// Milliseconds between passes, consumed in 100 ms sleeps: 1000 gives 10 sleeps, 250 gives
        /// 3 (250, 150, 50), and zero or less gives no wait.
        /// </summary>
        static public int checkInterval = 1000;

        /// <summary>
        /// Runs until is_closing is set; the object parameter is not read. The first pass starts
        /// after a 4 second delay.
        /// </summary>
        public void start_watch(object obj)
        {
            // The result is read as result, then Info, then one entry per camera key, then
            // CameraTitle.
            const string sql = "select [Fields].[Device_ID], [Fields].[Serial_No], [Fields].[Info] from [Fields] where [Fields].[FieldType] = 90 and [Fields].[State] = 3";
            var loader = new PageLoader();

            Thread.Sleep(4000);

            while (is_closing == false)
            {
                deviceCameraTitle_Container[] passSnapshot;
                // The snapshot is taken under the lock so no add can change the list while the
                // pass copies it.
                lock (m_listLock)
                {
                    // add_device and add_or_modify_device wait on this flag while the pass runs.
                    m_isUpdating = true;
                    passSnapshot = m_DeviceList.ToArray();
                }
                var tempDeviceList = new List<deviceCameraTitle_Container>();
                foreach (var ddc in passSnapshot)
                {
                    tempDeviceList.Add(ddc);
                    // Processing makes get_data callers for this device poll until the request
                    // below has finished.
                    ddc.status = deviceCameraTitle_Container.dv_Status.Processing;

                    if (LoginInfoStructure.isLimitedCamDevice(ddc.address) == true)
                    {
                        string limitCameraName = "";
                        int limitedCamNo = 0;
                        LoginInfoStructure.isInLimitedCamListInfo(ddc.SerialNum, Service.MyChannel.GetProtocolType(ddc.modelName), ref limitCameraName, ref limitedCamNo);
                        // For a name "Gate" and number 2 this builds
                        // "LimitedCameraTitle=Gate;LimitedCamNo=2;".
                        string[] limitData = { "LimitedCameraTitle=", limitCameraName, ";LimitedCamNo=", limitedCamNo.ToString(), ";" };
                        ddc.setCamData(string.Concat(limitData));
                    }

                    // One request per device per pass, with that device's own credentials; the
                    // loader is reused across passes.
                    RecursiveDictionary rd = loader.RequestPage(ddc.address, sql, ddc.userId, ddc.userPassword);
                    if (rd.ContainsKey("error") == false && rd.ContainsKey("result") == true)
                    {
                        // Cleared before refilling so cameras no longer reported drop out; on a
                        // failed request the previous webData is kept.
                        ddc.webData.Clear();
                        string[] camrdStrArr = rd["result"]["Info"].Keys.ToArray();
                        foreach (string camrdStr in camrdStrArr)
                        {
                            int porting_camNo;
                            // Only numeric keys are stored, e.g. "3" becomes webData[3]; other
                            // keys are logged and skipped.
                            if (int.TryParse(camrdStr, out porting_camNo) == true)
                            {
                                ddc.webData[porting_camNo] = rd["result"]["Info"][camrdStr]["CameraTitle"].Value.ToString();
                            }
                            else
                            {
                                string[] sendData = { "(camera)[CameraTitle]", camrdStr, ", Detail", ddc.SerialNum, "when", ddc.modelName, ", reports" };
                                Console.WriteLine(string.Concat(sendData));
                            }
                        }
                        ddc.status = deviceCameraTitle_Container.dv_Status.Idle;
                    }
                    else
                    {
                        ddc.status = deviceCameraTitle_Container.dv_Status.LastUpdateReason_Failure;
                        string[] a = { "(camera)[CameraTitle]", ddc.SerialNum, "when", ddc.modelName, ", reports" };
                        Console.WriteLine(string.Concat(a));
                    }
                }

                lock (m_listLock)
                {
                    // tempDeviceList holds the snapshot's items in the same order, and no add
                    // could run during the pass, so nothing is lost by swapping it in.
                    m_DeviceList = tempDeviceList;
                    m_isUpdating = false;
                    // Wakes every thread waiting in add_device or add_or_modify_device.
                    Monitor.PulseAll(m_listLock);
                }

                // Raised after m_isUpdating is cleared and outside the lock, so handlers can call
                // the add methods without waiting.
                if (_update_finish != null)
                    _update_finish();

                GC.Collect();

                int i = checkInterval;
                while (i > 0 && m_update_camTitle_ASAP == false)
                {
                    i -= 100;
                    Thread.Sleep(100);
                }

                // Reset after the wait, so requests made during one wait lead to a single early
                // pass.
                m_update_camTitle_ASAP = false;
            }
        }

        /// <summary>
        /// Matches by deviceID on a copy of the list, without taking the lock.
        /// </summary>
        public bool is_device_exist(int dvID)
        {
            bool dv_exist = false;
            foreach (deviceCameraTitle_Container ddc in m_DeviceList.ToArray())
            {
                if (ddc.deviceID == dvID)
                {
                    dv_exist = true;
                }
            }

            return dv_exist;
        }

        /// <summary>
        /// Replaces the first entry with the same deviceID, or appends dv if there is none; the
        /// replacement goes to the end of the list, which changes the order the indexer searches.
        /// </summary>
        public void add_or_modify_device(deviceCameraTitle_Container dv)
        {
            lock (m_listLock)
            {
                while (m_isUpdating == true)
                    Monitor.Wait(m_listLock);

                deviceCameraTitle_Container findResult = null;
                foreach (deviceCameraTitle_Container ddc in m_DeviceList.ToArray())
                {
                    if (ddc.deviceID == dv.deviceID)
                    {
                        findResult = ddc;
                        break;
                    }
                }
                // A new list is built and published so the one held by earlier readers is not
                // changed.
                var newList = new List<deviceCameraTitle_Container>(m_DeviceList);
                if (findResult != null)
                    newList.Remove(findResult);

                newList.Add(dv);
                m_DeviceList = newList;
            }
        }

        /// <summary>
        /// Returns false, leaving the list unchanged, when the list already holds an item equal to
        /// dv under ==; unlike add_or_modify_device it does not match by deviceID.
        /// </summary>
        public bool add_device(deviceCameraTitle_Container dv)
        {
            lock (m_listLock)
            {
                while (m_isUpdating == true)
                    Monitor.Wait(m_listLock);

                bool addSuccess = true;
                foreach (deviceCameraTitle_Container ddc in m_DeviceList.ToArray())
                {
                    if (ddc == dv)
                    {
                        addSuccess = false;
                    }
                }
                if (addSuccess == true)
                    m_DeviceList.Add(dv);

                return addSuccess;
            }
        }

        public deviceCameraTitle_Container get_data(int dvID)
        {
            deviceCameraTitle_Container dvInfo = getDeviceData(dvID);
            GC.Collect();
            return dvInfo;
        }

        /// <summary>
        /// Returns null for an unknown device; while the status is Ready or Processing it sleeps
        /// 100 ms and tries again, so it blocks until the watch loop has set Idle or a failure
        /// status.
        /// </summary>
        private deviceCameraTitle_Container getDeviceData(int deviceID)
        {
            deviceCameraTitle_Container dvInfo = findDeviceContainer(deviceID);
            if (dvInfo == null)
            {
                return null;
            }
            else if (dvInfo.status == deviceCameraTitle_Container.dv_Status.Ready || dvInfo.status == deviceCameraTitle_Container.dv_Status.Processing)
            {
                Thread.Sleep(100);
                return this.getDeviceData(deviceID);
            }
            else
            {
                return dvInfo;
            }
        }

        private deviceCameraTitle_Container findDeviceContainer(int deviceID)
        {
            foreach (deviceCameraTitle_Container ddc in m_DeviceList.ToArray())
            {
                if (ddc.deviceID == deviceID)
                {
                    return ddc;
                }
            }

            return null;
        }

        /// <summary>
        /// Falls back to the one-based default when there is no device or no title for the camera:
        /// camID 0 gives "camera1".
        /// </summary>
        public string get_cameraTitle(int camID, deviceCameraTitle_Container dvInfo)
        {
            if (dvInfo == null)
            {
                Console.WriteLine("device data not found");
                return string.Format("camera{0}", (object)(camID + 1));
            }
            if (dvInfo.webData.ContainsKey(camID))
                return (dvInfo.webData[camID].ToString());

            return string.Format("camera{0}", (object)(camID + 1));
        }

        /// <summary>
        /// May block in get_data while the device is being fetched.
        /// </summary>
        public string get_cameraTitle(int dvID, int camID)
        {
            deviceCameraTitle_Container dvInfo = this.get_data(dvID);
            return (this.get_cameraTitle(camID, dvInfo));
        }

        /// <summary>
        /// Only the count of non-empty pieces is used, not their text: "a(camera)b(camera)" gives
        /// titles 0 and 1, each followed by "(camera)", while an empty string or "(camera)(camera)"
        /// gives "". A null orgStr throws.
        /// </summary>
        public string camTitle_regStr_updater(string orgStr, deviceCameraTitle_Container tDctc)
        {
            string[] edt_sp = orgStr.Split(new string[] { "(camera)" }, StringSplitOptions.RemoveEmptyEntries);
            string resultString = "";
            for (int i = 0; i < edt_sp.Length; i++)
            {
                resultString += (get_cameraTitle(i, tDctc) + "(camera)");
            }
            return resultString;
        }

        /// <summary>
        /// A device counts as changed when dgd and webData differ in size, or when any dgd key is
        /// missing from webData or has a different string. Every device gets a copy of webData
        /// through swapAllCamDataIn, even after a change is found, so the loop never stops early.
        /// </summary>
        public bool is_camTitle_changed()
        {
            bool is_updated = false;

            foreach (deviceCameraTitle_Container ddc in m_DeviceList.ToArray())
            {
                if (ddc.dgd.Count != ddc.webData.Count)
                    is_updated = true;
                else
                {
                    foreach (int camNo in ddc.dgd.Keys)
                    {
                        if (is_updated)
                            break;

                        if (ddc.webData.ContainsKey(camNo))
                        {
                            if (string.Compare(ddc.dgd[camNo], ddc.webData[camNo]) != 0)
                            {
                                is_updated = true;
                            }
                        }
                        else
                            is_updated = true;
                    }
                }

                ddc.swapAllCamDataIn(setCamDatas_Format(ddc.webData));
            }

            return is_updated;
        }

        /// <summary>
        /// The watch loop sees the flag within about 100 ms of its wait.
        /// </summary>
        public void update_camTitle_ASAP()
        {
            m_update_camTitle_ASAP = true;
        }

        /// <summary>
        /// Returns a new dictionary, so the device does not share webData, which the next pass
        /// clears and refills.
        /// </summary>
        private Dictionary<int, string> setCamDatas_Format(Dictionary<int, string> orgRd)
        {
            Dictionary<int, string> resultRd = new Dictionary<int, string>();
            foreach (int camNo in orgRd.Keys)
            {
                resultRd.Add(camNo, orgRd[camNo]);
            }

            return resultRd;
        }

        /// <summary>True when a title changed since the last pass (is_camTitle_changed).</summary>
        public bool IsChanged { get { return is_camTitle_changed(); } }

        /// <summary>
        /// Same as get_cameraTitle(dvID, camID), including the blocking wait.
        /// </summary>
        public string GetTitle(int dvID, int camID)
        {
            return get_cameraTitle(dvID, camID);
        }

        /// <summary>The title of a camera number in the first device that has one.</summary>
        public string this[int camID]
        {
            get
            {
                // Devices are searched in list order, and the first one with the key wins.
                foreach (deviceCameraTitle_Container ddc in m_DeviceList.ToArray())
                {
                    if (ddc.camTitle.ContainsKey(camID))
                        return ddc.camTitle[camID];
                }
                return null;
            }
        }

        /// <summary>The tree header of a camera: its title, or the number when it has none.</summary>
        public string GetHeader(int camID, paraContainer.TitleColor color)
        {
            // For camID 7 with no title in any device this returns "7".
            return this[camID] ?? camID.ToString();
        }

        /// <summary>The title of the camera a title key ("name_number") names.</summary>
        public string GetCamera(string key, paraContainer.TitleColor color)
        {
            int camID;
            int split = key.LastIndexOf('_');
            // The number after the last underscore is used: "gate_12" looks up camera 12 and
            // "a_b_3" camera 3, while a key with no underscore or a non-numeric tail gives null.
            return split >= 0 && int.TryParse(key.Substring(split + 1), out camID) ? this[camID] : null;
        }

        // A device was added or edited: the titles are read again at once.
        public void refresh()
        {
            // The pass itself runs on the watch loop's thread, not here.
            update_camTitle_ASAP();
        }
        /// <summary>
        /// Like refresh, it only asks the watch loop for an early pass.
        /// </summary>
        public void AddStack()
        {
            update_camTitle_ASAP();
        }
    }
}
