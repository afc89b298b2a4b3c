/*
 * Polls a set of device IDs from Device_info for their RTSP port and raises PortChanged listing
 * the devices whose port differs from the previous reading. MonitorLoop waits once, then on each
 * pass gives unseen IDs a PortChangeItem with a baseline port from get_RegDV, starts one worker
 * thread per visited ID running _check_state_thread, and waits on each with a timeout. It then
 * gathers every item flagged as changed into a single event. Workers update the shared
 * PortChangeItem objects in place, and adding to or copying list_cam_enable is done under a lock
 * on that list. Settings come from embedded data in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WpfApplication1;
using System.Threading;

namespace Support
{
	/// <summary>
	/// Desc: listen Camera RTSP port status.
	/// </summary>
	
class PortMonitor
    {
       // Variable
        private Device_info _devices;
        /// <summary>
        /// Loop flag that MonitorLoop checks only between passes; it is set in the constructor and
        /// again by ReloadRunningFlag.
        /// </summary>
        private bool _is_monitoring;
        /// <summary>
        /// Pause in milliseconds at the end of each pass, as taken by Thread.Sleep.
        /// </summary>
        public int pollInterval;

        /// <summary>
        /// Join timeout in milliseconds per worker; a worker still running after it keeps running
        /// while the pass goes on.
        /// </summary>
        private int listening_interval;
        /// <summary>
        /// Delay in milliseconds before the first pass.
        /// </summary>
        private int listentime;

        /// <summary>
        /// One item per device ID seen so far; MonitorLoop adds items and nothing removes them, so
        /// the list grows with each new ID.
        /// </summary>
        private List<PortChangeItem> list_cam_enable;

        // Initiation value
        public PortMonitor(Device_info devices_in)
        {
            _is_monitoring = EmbeddedData.ReadInt32(17652) != 0;
            pollInterval = EmbeddedData.ReadInt32(17656);
            listening_interval = EmbeddedData.ReadInt32(17660);
            listentime = EmbeddedData.ReadInt32(17664);

            list_cam_enable = new List<PortChangeItem>();

            _devices = devices_in;

        }

        
        // Event
        public delegate void PortChangedHandler(Rtsp_PortChangeEventArgs e);
        /// <summary>
        /// Raised on whichever thread runs MonitorLoop, so handlers that touch WPF controls must
        /// marshal to their dispatcher.
        /// </summary>
        public event PortChangedHandler PortChanged;


        // Functions 
        public void ReloadRunningFlag()
        {
            // A running MonitorLoop sees the new value at its next loop check; the current pass
            // still finishes.
            _is_monitoring = EmbeddedData.ReadInt32(17564) != 0;
        }

        // Definitions

        public void MonitorLoop()
        {
            Thread.Sleep(listentime);
            while (_is_monitoring)
            {
                if (PortChanged != null)
                {
                    // Camera state
                    int[] iDvIDs = _devices.getAllDeviceID();    

                    List<Thread> checkThr = new List<Thread>();

                    // The start index and step come from embedded data, so they decide which
                    // entries of iDvIDs are visited.
                    for (int i = EmbeddedData.ReadInt32(17568); i < iDvIDs.Length; i += EmbeddedData.ReadInt32(17576))
                    {
                        PortChangeItem tempDv;

                        if (!checkCamDvIDExist(iDvIDs[i])) // Check id exist or not     
                        {
                            // A new ID gets a baseline with old and new port both set to the
                            // registered value, so the worker's first reading is compared against
                            // it.
                            int result = Convert.ToInt32(_devices.get_RegDV(iDvIDs[i], EmbeddedStrings.ReadString(784), EmbeddedData.ReadInt32(17572))); // ask camera service for status
                            tempDv = new PortChangeItem();
                            tempDv.dvID = iDvIDs[i];
                            tempDv.oldRtspPort = result;
                            tempDv.newRtspPort = result;
                            // Locked because workers from earlier passes that outlived their Join
                            // timeout may be copying the list at the same time.
                            lock (list_cam_enable)
                            {
                                list_cam_enable.Add(tempDv);
                            }
                            state_changed(string.Concat(EmbeddedStrings.ReadString(56286), iDvIDs[i].ToString(), EmbeddedStrings.ReadString(832)));
                        }

                        // Start thread
                        Thread thread = new Thread(_check_state_thread);
                        // The ID is passed boxed as object, and _check_state_thread unboxes it.
                        thread.Start(iDvIDs[i]);
                        checkThr.Add(thread);

                    }


                    // join all thread
                    foreach (Thread thr in checkThr)
                    {
                        try
                        {
                            // The Join result is ignored, so a worker that times out is neither
                            // stopped nor reported.
                            thr.Join(listening_interval);
                        }
                        catch (Exception e)
                        {
                            Console.WriteLine(string.Concat(EmbeddedStrings.ReadString(56307), e.Message, EmbeddedStrings.ReadString(832)));
                        }
                    }


                    // send event
                    List<int> tempList = new List<int>();
                    List<int> tempList2 = new List<int>();
                    // Scans every item ever added, not only this pass's IDs; each flag holds
                    // whatever its last worker run stored.
                    foreach (PortChangeItem val in list_cam_enable)
                    {

                        if (PortChanged == null) break;

                        if (val.is_rtspChanged)
                        {
                        	// The two lists stay parallel, so index k of each refers to the same
                        	// device.
                        	tempList.Add(val.dvID);
                            tempList2.Add(val.newRtspPort);
                        }
                    }

                    // The event is sent only when both lists exceed counts read from embedded
                    // data.
                    if (tempList.Count > EmbeddedData.ReadInt32(17580))
                    {
                        if (tempList2.Count > EmbeddedData.ReadInt32(17584))
                        {
                            PortChangedHandler handler = PortChanged;
                            Rtsp_PortChangeEventArgs eventData = new Rtsp_PortChangeEventArgs();

                            eventData.dvID = tempList.ToArray();
                            eventData.newRtspPort = tempList2.ToArray();

                            handler(eventData);

                        }
                    }


                    Thread.Sleep(pollInterval);
                }
            }

            return;
        }

        bool checkCamDvIDExist(int cam_id)
        {
            foreach (PortChangeItem cam in list_cam_enable)
            {
                if (cam.dvID == cam_id)
                {
                    return EmbeddedData.ReadInt32(17588) != 0;
                }
            }

            return EmbeddedData.ReadInt32(17592) != 0;
        }

        /// <summary>
        /// For one ID, if the status field equals the expected string and the port field parses,
        /// the stored new port moves into oldRtspPort before the new value is stored, so each item
        /// holds its last two readings. Example: stored new 100, reading 200 gives old 100, new 200
        /// and the changed branch; a second reading of 200 gives old 200, new 200 and the unchanged
        /// branch.
        /// </summary>
        void _check_state_thread(object dvID)
        {
            int iDvID = (int)dvID;

            // Ask device for RTSP port
            string[] rtspPort = _devices.get_device_info(iDvID, EmbeddedData.ReadInt32(17596), EmbeddedData.ReadInt32(17600) != 0);


            // Compare old and new port
            List<PortChangeItem> snapshot;
            lock (list_cam_enable)
            {
                // Copied under lock so MonitorLoop can keep adding items while this thread
                // iterates.
                snapshot = list_cam_enable.ToList();
            }
            foreach (PortChangeItem val in snapshot)
            {
                if (val.dvID == iDvID)
                {
                    if (string.Compare(rtspPort[EmbeddedData.ReadInt32(17604)], EmbeddedStrings.ReadString(106)) == 0)
                    {
                        int port;
                        // A port field that does not parse leaves the item untouched for this
                        // pass.
                        if (int.TryParse(rtspPort[EmbeddedData.ReadInt32(17608)], out port))
                        {
                            val.oldRtspPort = val.newRtspPort;
                            val.newRtspPort = port;

                            if (val.oldRtspPort != val.newRtspPort)
                            {
                                val.is_rtspChanged = EmbeddedData.ReadInt32(17612) != 0;
                            }
                            else
                            {
                                val.is_rtspChanged = EmbeddedData.ReadInt32(17616) != 0;
                            }
                        }
                    }


                    // Builds the status message from parts placed at indexes read from embedded
                    // data, then joins them with no separator.
                    string[] dump = new string[EmbeddedData.ReadInt32(17620)];
                    dump[EmbeddedData.ReadInt32(17624)] = EmbeddedStrings.ReadString(56416);
                    dump[EmbeddedData.ReadInt32(17628)] = iDvID.ToString();
                    dump[EmbeddedData.ReadInt32(17632)] = EmbeddedStrings.ReadString(56497);
                    dump[EmbeddedData.ReadInt32(17636)] = val.oldRtspPort.ToString();
                    dump[EmbeddedData.ReadInt32(17640)] = EmbeddedStrings.ReadString(56542);
                    dump[EmbeddedData.ReadInt32(17644)] = val.newRtspPort.ToString();
                    dump[EmbeddedData.ReadInt32(17648)] = EmbeddedStrings.ReadString(832);
                    state_changed(string.Join("", dump));
                }

            }

            state_changed(string.Concat(EmbeddedStrings.ReadString(56587), iDvID.ToString(), EmbeddedStrings.ReadString(832)));
        }

        private void state_changed(string message)
        {
        }
     }
	 

    /// <summary>
    /// Per-device record of the last two port readings plus a change flag; MonitorLoop and the
    /// workers share each instance by reference, so a worker's update shows up in the loop's next
    /// scan.
    /// </summary>
    class PortChangeItem
	{
        int _dvID;
        bool _isRtspChanged;
        int _oldRtspPort;
        int _newRtspPort;
		
		public PortChangeItem()
		{
            // Defaults from embedded data; MonitorLoop overwrites both ports right after
            // construction.
            _isRtspChanged = EmbeddedData.ReadInt32(17668) != 0;
            _oldRtspPort = EmbeddedData.ReadInt32(17672);
            _newRtspPort = EmbeddedData.ReadInt32(17676);

		}
        public int dvID
        {
        get 
	        {
                return _dvID;
	        }
        set
	        {
                _dvID = value;
	        }
        }
        public bool is_rtspChanged
        {
            get
            {
                return _isRtspChanged;
            }
            set
            {
                _isRtspChanged = value;
            }
        }
        public int oldRtspPort
        {
            get
            {
                return _oldRtspPort;
            }
            set
            {
                _oldRtspPort = value;
            }
        }

        public int newRtspPort
        {
            get
            {
                return _newRtspPort;
            }
            set
            {
                _newRtspPort = value;
            }
        }




    }
}
