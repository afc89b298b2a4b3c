using System;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms.Integration;
using System.Windows.Threading;
using System.Threading;
using System.Runtime.CompilerServices;
using App.Holders;

namespace WpfApplication1
{
    public partial class sub_live_window : Window
    {
        /// <summary>
        /// Runs the clock loop on a pool thread so the sleep between ticks never blocks the UI
        /// thread.
        /// </summary>
        private void StartTimeUpdater()
        {
            ThreadPool.QueueUserWorkItem(new WaitCallback(txtNowTime_Updater));
        }

        public void txtNowTime_Updater(object obj)
        {
            // The loop runs only while IsViewerInitialized is false. Setting it to true stops the
            // updates after the current tick finishes.
            while (IsViewerInitialized == false)
            {
                // update time
                string show_nowTime = "";
                DateTime yearTime = DateTime.Now;
                int nowYear = yearTime.Year;
                string nowYear_text = nowYear.ToString();
                DateTime monthTime = DateTime.Now;
                int nowMt = monthTime.Month;
                string nowMt_text = nowMt.ToString();

                DateTime dayTime = DateTime.Now;
                int nowDay = dayTime.Day;

                show_nowTime = FormatDate(nowYear_text, nowMt_text, nowDay.ToString(), BlobReader.ReadInt32(1260));
                string now_Time = show_nowTime;

                DateTime hourTime = DateTime.Now;
                int nowHour = hourTime.Hour;
                string nowHour_text = nowHour.ToString();
                DateTime minTime = DateTime.Now;
                int nowMin = minTime.Minute;
                string nowMin_text = nowMin.ToString();
                DateTime secTime = DateTime.Now;
                int nowSec = secTime.Second;

                // The time text is appended directly to the date text, so any separator must come
                // from FormatDate or FormatTime.
                show_nowTime = string.Concat(now_Time, FormatTime(nowHour_text, nowMin_text, nowSec.ToString(), BlobReader.ReadInt32(1264)));

                // This method runs off the UI thread, so UI work goes through the dispatcher.
                // Invoke is synchronous, so this thread waits until the UI thread has run the
                // delegate.
                Dispatcher dispatcher = Dispatcher;
                // The delegate is created on the first tick and reused after that.
                if (sharedState == null)
                {
                    sharedState = new LiveState(EmptyHandler);
                }
                // Every element of this argument array is null. Only its length comes from the
                // stored value.
                dispatcher.Invoke(sharedState, new object[BlobReader.ReadInt32(1268)]);

                Thread.Sleep(BlobReader.ReadInt32(1272));
            }
        }

        /// <summary>
        /// Wraps a new WinForms control in a WindowsFormsHost and adds it to the grid. On any
        /// exception this returns default(T), which is null because T is a class, so callers must
        /// check for null.
        /// </summary>
        private T CreateHostedControl<T>(System.Windows.Controls.Grid grid) where T : System.Windows.Forms.Control, new()
        {
            try
            {
                T control = new T();
                WindowsFormsHost host = new WindowsFormsHost();
                host.Child = control;
                int newIndex = grid.Children.Add(host);
                return control;
            }
            catch (Exception err)
            {
                return default(T);
            }
        }

        /// <summary>
        /// Selects a display code by the state's offset from a base value. Offsets 0 to 15 each
        /// have their own code, and any other offset, including a negative one, gets the default
        /// code.
        /// </summary>
        private int MapStatusCode(int state)
        {
            int method = BlobReader.ReadInt32(1276);

            switch (state - BlobReader.ReadInt32(1280))
            {
                case 0:
                    method = BlobReader.ReadInt32(1284);
                    break;
                case 1:
                    method = BlobReader.ReadInt32(1288);
                    break;
                case 2:
                    method = BlobReader.ReadInt32(1292);
                    break;
                case 3:
                    method = BlobReader.ReadInt32(1296);
                    break;
                case 4:
                    method = BlobReader.ReadInt32(1300);
                    break;
                case 5:
                    method = BlobReader.ReadInt32(1304);
                    break;
                case 15:
                    method = BlobReader.ReadInt32(1308);
                    break;
                case 6:
                    method = BlobReader.ReadInt32(1312);
                    break;
                case 7:
                    method = BlobReader.ReadInt32(1316);
                    break;
                case 8:
                    method = BlobReader.ReadInt32(1320);
                    break;
                case 9:
                    method = BlobReader.ReadInt32(1324);
                    break;
                case 10:
                    method = BlobReader.ReadInt32(1328);
                    break;
                case 11:
                    method = BlobReader.ReadInt32(1332);
                    break;
                case 12:
                    method = BlobReader.ReadInt32(1336);
                    break;
                case 13:
                    method = BlobReader.ReadInt32(1340);
                    break;
                case 14:
                    method = BlobReader.ReadInt32(1344);
                    break;
                default:
                    method = BlobReader.ReadInt32(1348);
                    break;
            }
            return method;
        }

        /// <summary>
        /// ItemStates is indexed before testIndex is checked, so that entry must exist even when
        /// testIndex is 0. A testIndex that matches neither branch gets a fixed result.
        /// </summary>
        private int ComputeStatus(int testIndex)
        {
            int method_state = MapStatusCode(ItemCount);
            int break_method_state = ItemStates[BlobReader.ReadInt32(1412)];
            if (testIndex == 0)
            {
                return IsActiveState(method_state);
            }
            else if (testIndex == BlobReader.ReadInt32(1416))
            {
                if (IsActiveState(method_state) == 0)
                {
                    // These two checks only match when the current and stored states differ in
                    // their active flag. When the flags agree, execution falls through to the
                    // common result.
                    if (IsActiveState(break_method_state) == BlobReader.ReadInt32(1420))
                    {
                        return BlobReader.ReadInt32(1424);
                    }
                }

                if (IsActiveState(method_state) == BlobReader.ReadInt32(1428))
                {
                    if (IsActiveState(break_method_state) == 0)
                    {
                        return BlobReader.ReadInt32(1432);
                    }
                }
                return BlobReader.ReadInt32(1436);
            }
            return BlobReader.ReadInt32(1440);
        }

        /// <summary>
        /// Returns one of two stored codes rather than a bool. At or below the threshold, a state
        /// is active if it equals one value or lies exactly 0 or 2 above a base. Above the
        /// threshold, only two specific values are active.
        /// </summary>
        private int IsActiveState(int state)
        {
            int returnState = state;
            bool active;
            if (returnState <= BlobReader.ReadInt32(1352))
            {
                if (returnState == BlobReader.ReadInt32(1356))
                {
                    active = true;
                }
                else
                {
                    int offset = returnState - BlobReader.ReadInt32(1360);
                    active = offset == 0 || offset == 2;
                }
            }
            else
            {
                active = returnState == BlobReader.ReadInt32(1364) || returnState == BlobReader.ReadInt32(1368);
            }

            if (active)
            {
                return BlobReader.ReadInt32(1372);
            }
            return BlobReader.ReadInt32(1376);
        }

        private int ReadDeviceValue(int testType, int mode = 0, int value = 0)
        {
            int index;
            int result;
            // A testType below the threshold never touches deviceStatus.
            if (testType >= BlobReader.ReadInt32(1380))
            {
                if (mode == 0)
                {
                    try
                    {
                        index = Utils.GetTestStationIndex(deviceInfo, testType, BlobReader.ReadInt32(1384), value);
                        // The value is stored even when the returned index is below the limit;
                        // that case only shows a notice. If the lookup throws, the store is
                        // skipped and the error code is returned.
                        deviceStatus[testType] = value;
                        if (index < BlobReader.ReadInt32(1388))
                        {
                            Utils.notyfy(this, StringTable.GetString(6840), StringTable.GetString(6958));
                        }
                        result = BlobReader.ReadInt32(1392);
                    }
                    catch (Exception err)
                    {
                        result = BlobReader.ReadInt32(1396);
                    }
                }
                else
                {
                    if (mode == BlobReader.ReadInt32(1400))
                    {
                        return deviceStatus.Length;
                    }
                    // The read path has no catch, so testType must lie within deviceStatus.
                    return deviceStatus[testType];
                }
            }
            else
            {
                return BlobReader.ReadInt32(1404);
            }
            return result;
        }

        private int LoadDevice()
        {
            Utils.notyfy(this, StringTable.GetString(7059), StringTable.GetString(7068));
            // Each call replaces deviceInfo with a new instance.
            deviceInfo = new Device_info(BlobReader.ReadInt32(1408));
            return Utils.GetTotalDeviceList(deviceInfo);
        }

        public void test()
        {
            sub_view_ocx.OpenStream(BlobReader.ReadInt32(1444), StringTable.GetString(7125), StringTable.GetString(7152), BlobReader.ReadInt32(1448), StringTable.GetString(7183), StringTable.GetString(7183));
            sub_view_ocx.SetLayoutInfo(BlobReader.ReadInt32(1452), BlobReader.ReadInt32(1456));
            sub_view_ocx.OpenStream(BlobReader.ReadInt32(1460), StringTable.GetString(7125), StringTable.GetString(7194), BlobReader.ReadInt32(1464), StringTable.GetString(7183), StringTable.GetString(7183));
            sub_view_ocx.SetLayoutInfo(BlobReader.ReadInt32(1468), BlobReader.ReadInt32(1472));
            sub_view_ocx.OpenStream(BlobReader.ReadInt32(1476), StringTable.GetString(7125), StringTable.GetString(7225), BlobReader.ReadInt32(1480), StringTable.GetString(7183), StringTable.GetString(7183));
            sub_view_ocx.SetLayoutInfo(BlobReader.ReadInt32(1484), BlobReader.ReadInt32(1488));
            sub_view_ocx.OpenStream(BlobReader.ReadInt32(1492), StringTable.GetString(7125), StringTable.GetString(7256), BlobReader.ReadInt32(1496), StringTable.GetString(7183), StringTable.GetString(7183));
            sub_view_ocx.SetLayoutInfo(BlobReader.ReadInt32(1500), BlobReader.ReadInt32(1504));
            sub_view_ocx.Refresh();
            sub_view_ocx.PlayStream(BlobReader.ReadInt32(1508));
        }

        public void SetDeviceData(int[] deviceStatinfo, string[] urlText_temp, string strTitle)
        {
            Utils.SetWinTitle(this, string.Concat(StringTable.GetString(7287), strTitle));
            // The status array is copied, so later changes by the caller do not reach
            // deviceStatus. Sources, however, keeps the caller's array itself.
            deviceStatus = new int[deviceStatinfo.Length];
            for (int i = 0; i < deviceStatinfo.Length; i++)
            {
                deviceStatus[i] = deviceStatinfo[i];
            }
            Sources = urlText_temp;
        }

        /// <summary>
        /// Leaves the window title and Sources as they were.
        /// </summary>
        public void SetDeviceData(int[] deviceStatinfo)
        {
            deviceStatus = new int[deviceStatinfo.Length];
            for (int i = 0; i < deviceStatinfo.Length; i++)
            {
                deviceStatus[i] = deviceStatinfo[i];
            }
        }

        public void logInfo(string type, string msg)
        {
            Logger log = new Logger();
            log.LogMessage(type, msg);
        }
    }
}
