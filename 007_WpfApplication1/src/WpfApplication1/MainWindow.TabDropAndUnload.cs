/*
 * Handles a camera or recorder dropped on the window's current tab, and tears down background work
 * when the window unloads. On drop, it reads the selected tree item's recorder and device ids,
 * polls for that recorder's camera rows, and then edits the shared slot tables cameraSqeID and
 * deviceTypeList. It either fills one slot per channel of a recorder or places or swaps a single
 * camera at the drop slot. If the selected tab and the resulting count match stored values, it
 * calls camDroptoGP and posts one message per filled slot to the matching live sub-windows. On
 * unload it sets isClosing, aborts the monitor thread, kills each playback process while logging
 * the outcome, and then calls StopWorkers and ReleaseConfigOcx.
 */
using App.Holders;
using System;
using System.Windows;
using System.Threading;
using System.Windows.Interop;

namespace WpfApplication1
{
    public partial class MainWindow : Window
    {
        private void Child_Window_Drop(object sender, DragEventArgs e)
        {
            // Without a selected tab nothing is changed, so every later step can assume
            // closeableTabItem is non-null.
            CloseableTabItem closeableTabItem = this.maintab_get_current_selected();

            if (closeableTabItem == null)
                return;

            // max_overlab_count is the drop slot, read from nStat at a stored position; every
            // single-camera placement below writes to cameraSqeID at this index.
            int max_overlab_count = nStat[BlobReader.ReadInt32(21816)];
            int nCameraCount = BlobReader.ReadInt32(21820);
            // Both ids come back from the tree as strings; later int.Parse calls throw a
            // FormatException if either one is not numeric.
            string strSelectedNvrId = this.getTreeValues(lastSelectedItemUid, BlobReader.ReadInt32(21824));
            string strSelectedDeviceId = this.getTreeValues(lastSelectedItemUid, BlobReader.ReadInt32(21828));

            string[][] nvrRowDataLists = deviceInfo.get_device_camera_info(int.Parse(strSelectedNvrId));
            // Retries the row lookup for the selected recorder. It stops as soon as the checked
            // row entry is present, and otherwise calls Thread.Sleep and queries again, up to the
            // stored bound.
            for (int i = BlobReader.ReadInt32(21832); i < BlobReader.ReadInt32(21848); i += BlobReader.ReadInt32(21844))
            {
                if (nvrRowDataLists != null && nvrRowDataLists[BlobReader.ReadInt32(21836)] != null)
                {
                    break;
                }
                Thread.Sleep(BlobReader.ReadInt32(21840));
                nvrRowDataLists = deviceInfo.get_device_camera_info(int.Parse(strSelectedNvrId));
            }

            // If the retries run out without data, a log entry is written and the handler returns
            // before any slot table is touched.
            if (nvrRowDataLists == null || nvrRowDataLists[BlobReader.ReadInt32(21852)] == null)
            {
                this.RtspPort_toLog(StringTable.GetString(6840), StringTable.GetString(7898));
                return;
            }

            // listIndex[k] records the cameraSqeID slot that the k-th posted message refers to,
            // and hookCount is how many of those entries are valid for the PostMessage loop at the
            // end.
            int[] listIndex = new int[BlobReader.ReadInt32(21856)];
            int hookCount = BlobReader.ReadInt32(21860);
            // && binds tighter than ||, so this is true when the first entry is non-null,
            // non-empty and differs from the first string, or independently when the last
            // comparison matches.
            if (last_selected[BlobReader.ReadInt32(21864)] != null &&
                (!(last_selected[BlobReader.ReadInt32(21868)] == "") && string.Compare(last_selected[BlobReader.ReadInt32(21872)], StringTable.GetString(7767)) != 0) ||
                string.Compare(last_selected[BlobReader.ReadInt32(21876)], StringTable.GetString(7762)) == 0)
            {
                if (string.Compare(strSelectedNvrId, StringTable.GetString(7772)) != 0)
                {
                    // This branch is taken when the tree value equals a stored number and
                    // last_selected matches the type string; it lays out one slot per channel
                    // count taken from the device info.
                    if (int.Parse(this.getTreeValues(lastSelectedItemUid, BlobReader.ReadInt32(21880))) == BlobReader.ReadInt32(21884) &&
                        string.Compare(last_selected[BlobReader.ReadInt32(21888)], StringTable.GetString(7762)) == 0)
                    {
                        if ((closeableTabItem != null))
                        {
                            if (string.Compare(StringTable.GetString(7762), closeableTabItem.tvItem) == 0)
                            {
                                // A tab already tagged with this type string belongs to one
                                // recorder; dropping a different recorder on it shows a message
                                // and changes nothing.
                                if (string.Compare(strSelectedNvrId, closeableTabItem.DeviceId) != 0)
                                {
                                    MessageBoxResult result = MessageBox.Show(this, Properties.Resources.SINGLE_CAMERA_TAB_MSG);
                                    return;
                                }
                            }
                        }
                        String[] selected_device_info = deviceInfo.get_device_info(int.Parse(strSelectedNvrId), BlobReader.ReadInt32(21892), BlobReader.ReadInt32(21896) != 0);
                        // A parsed value of zero skips the whole layout, so nCameraCount keeps its
                        // initial value.
                        if (int.Parse(selected_device_info[BlobReader.ReadInt32(21900)]) != 0)
                        {
                            if (string.Compare(StringTable.GetString(7762), closeableTabItem.tvItem) == 0)
                            {
                                // Each slot gets a new array holding the type string, the recorder
                                // id and the channel number as text, and deviceTypeList gets the
                                // same type string.
                                for (int i = BlobReader.ReadInt32(21904); i < int.Parse(selected_device_info[BlobReader.ReadInt32(21928)]); i += BlobReader.ReadInt32(21924))
                                {
                                    cameraSqeID[i] = new String[BlobReader.ReadInt32(21908)];
                                    cameraSqeID[i][BlobReader.ReadInt32(21912)] = StringTable.GetString(6953);
                                    cameraSqeID[i][BlobReader.ReadInt32(21916)] = strSelectedNvrId;
                                    cameraSqeID[i][BlobReader.ReadInt32(21920)] = i.ToString();
                                    deviceTypeList[i] = StringTable.GetString(6953);
                                }
                            }
                            else
                            {
                                // Writes begin at the drop slot and are bounded by both the
                                // channel count and a stored limit on max_overlab_count + i, which
                                // keeps the write within that limit; listIndex[i] then names the
                                // slot that channel i landed in.
                                for (int i = BlobReader.ReadInt32(21932); i < int.Parse(selected_device_info[BlobReader.ReadInt32(21960)]) && i + max_overlab_count < BlobReader.ReadInt32(21964); i += BlobReader.ReadInt32(21956))
                                {
                                    cameraSqeID[max_overlab_count + i] = new String[BlobReader.ReadInt32(21936)];
                                    cameraSqeID[max_overlab_count + i][BlobReader.ReadInt32(21940)] = StringTable.GetString(6953);
                                    cameraSqeID[max_overlab_count + i][BlobReader.ReadInt32(21944)] = strSelectedNvrId;
                                    cameraSqeID[max_overlab_count + i][BlobReader.ReadInt32(21948)] = i.ToString();
                                    deviceTypeList[max_overlab_count + i] = StringTable.GetString(6953);
                                    listIndex[i] = max_overlab_count + i;
                                    hookCount += BlobReader.ReadInt32(21952);
                                }
                            }
                            nCameraCount = BlobReader.ReadInt32(21968);
                        }
                    }
                    else if (string.Compare(last_selected[BlobReader.ReadInt32(21972)], null) != 0)
                    {
                        if (closeableTabItem != null && string.Compare(StringTable.GetString(7762), closeableTabItem.tvItem) == 0)
                        {
                            if (string.Compare(strSelectedNvrId, closeableTabItem.DeviceId) != 0)
                            {
                                MessageBoxResult result = MessageBox.Show(this, Properties.Resources.SINGLE_CAMERA_TAB_MSG);
                                return;
                            }

                            // The handler returns without changes if the channel count parses to
                            // zero, or if the drop slot is not below that count.
                            String[] dragged_device_info = deviceInfo.get_device_info(int.Parse(strSelectedNvrId), BlobReader.ReadInt32(21976), BlobReader.ReadInt32(21980) != 0);
                            if (int.Parse(dragged_device_info[BlobReader.ReadInt32(21984)]) == 0)
                            {
                                return;
                            }

                            if (max_overlab_count >= int.Parse(dragged_device_info[BlobReader.ReadInt32(21988)]))
                            {
                                return;
                            }

                            int nTmp = BlobReader.ReadInt32(21992);
                            for (int i = BlobReader.ReadInt32(21996); i < cameraSqeID.Length; i += BlobReader.ReadInt32(22020))
                            {
                                // A slot counts as occupied only when its array and all three
                                // checked fields are non-null.
                                if (cameraSqeID[i] != null && cameraSqeID[i][BlobReader.ReadInt32(22000)] != null && cameraSqeID[i][BlobReader.ReadInt32(22004)] != null && cameraSqeID[i][BlobReader.ReadInt32(22008)] != null)
                                {
                                    if (string.Compare(cameraSqeID[i][BlobReader.ReadInt32(22012)], strSelectedNvrId) == 0)
                                    {
                                        if (string.Compare(cameraSqeID[i][BlobReader.ReadInt32(22016)], strSelectedDeviceId) == 0)
                                        {
                                            nTmp = i;
                                            break;
                                        }
                                    }
                                }
                            }

                            String[] swap = null;
                            if (nTmp == BlobReader.ReadInt32(22024))
                            {
                                // When the camera is not yet placed, this finds the first slot
                                // that is null or has all three checked fields null, to receive
                                // whatever is being displaced from the drop slot.
                                for (int i = BlobReader.ReadInt32(22028); i < cameraSqeID.Length; i += BlobReader.ReadInt32(22044))
                                {
                                    if (cameraSqeID[i] == null || (cameraSqeID[i][BlobReader.ReadInt32(22032)] == null && cameraSqeID[i][BlobReader.ReadInt32(22036)] == null && cameraSqeID[i][BlobReader.ReadInt32(22040)] == null))
                                    {
                                        nTmp = i;
                                        break;
                                    }
                                }

                                swap = cameraSqeID[max_overlab_count];
                                string deviceType = deviceInfo.group_device_name_op(int.Parse(strSelectedNvrId), BlobReader.ReadInt32(22048), "", BlobReader.ReadInt32(22052));
                                _ = nvrRowDataLists[int.Parse(strSelectedDeviceId)][BlobReader.ReadInt32(22056)];

                                // The camera is not placed yet, so the drop slot gets a fresh
                                // entry and its previous content moves to the free slot found.
                                swap = new string[BlobReader.ReadInt32(22060)];
                                swap[BlobReader.ReadInt32(22064)] = last_selected[BlobReader.ReadInt32(22068)];
                                swap[BlobReader.ReadInt32(22072)] = strSelectedNvrId;
                                swap[BlobReader.ReadInt32(22076)] = strSelectedDeviceId;
                                // If no free slot was found, nTmp keeps the value compared here,
                                // so the drop slot's previous content is overwritten instead of
                                // moved.
                                if (nTmp != BlobReader.ReadInt32(22024))
                                    cameraSqeID[nTmp] = cameraSqeID[max_overlab_count];
                                cameraSqeID[max_overlab_count] = swap;
                            }
                            else
                            {
                                // The camera is already placed, so the two slots exchange
                                // contents: the camera moves into the drop slot and the previous
                                // occupant takes its old place.
                                swap = cameraSqeID[max_overlab_count];
                                cameraSqeID[max_overlab_count] = cameraSqeID[nTmp];
                                cameraSqeID[nTmp] = swap;
                            }
                        }
                        else
                        {
                            // For a tab not tagged with the type string, the drop slot is
                            // overwritten directly and the counters are set so a single message is
                            // posted for it.
                            cameraSqeID[max_overlab_count] = new string[BlobReader.ReadInt32(22080)];
                            deviceTypeList[max_overlab_count] = last_selected[BlobReader.ReadInt32(22084)];
                            cameraSqeID[max_overlab_count][BlobReader.ReadInt32(22088)] = last_selected[BlobReader.ReadInt32(22092)];
                            cameraSqeID[max_overlab_count][BlobReader.ReadInt32(22096)] = strSelectedNvrId;
                            cameraSqeID[max_overlab_count][BlobReader.ReadInt32(22100)] = strSelectedDeviceId;
                            nCameraCount = BlobReader.ReadInt32(22104);
                            listIndex[BlobReader.ReadInt32(22108)] = max_overlab_count;
                            hookCount = BlobReader.ReadInt32(22112);
                        }
                    }
                }
            }

            // drop_event is set before GetSelectedTabInfo and camDroptoGP run, after every early
            // return above.
            drop_event = BlobReader.ReadInt32(22116) != 0;
            String[] item_uid = this.GetSelectedTabInfo();
            if (int.Parse(item_uid[BlobReader.ReadInt32(22120)]) == BlobReader.ReadInt32(22124)
                && nCameraCount == BlobReader.ReadInt32(22128))
            {
                int start_sequence = Environment.TickCount;

                this.camDroptoGP(sender, max_overlab_count);

                int end_sequence = Environment.TickCount;
                // For each of the hookCount entries, every live window whose gpID equals
                // reconnectDelay gets a posted message carrying gpID and that entry's slot;
                // ToArray iterates a copy of liveWindows.
                for (int x = BlobReader.ReadInt32(22132); x < hookCount; x += BlobReader.ReadInt32(22148))
                {
                    foreach (sub_live_wiondows_info item in liveWindows.ToArray())
                    {
                        if (reconnectDelay == item.gpID)
                        {
                            sub_live_window window = item.pSubWin;
                            IntPtr LiveInfoContext = new WindowInteropHelper(window).Handle;

                            // PostMessage queues the message and returns without waiting for the
                            // sub-window to handle it.
                            int hookSet = Win32API.PostMessage(LiveInfoContext, BlobReader.ReadInt32(22140), item.gpID, listIndex[x]);
                        }
                    }
                }
            }
        }

        private void Window_Unloaded(object sender, RoutedEventArgs e)
        {
            // isClosing is set before any thread or process is stopped.
            isClosing = BlobReader.ReadInt32(22152) != 0;
            if (monitorThread != null)
            {
                monitorThread.Abort();
            }
            // Each kill runs in its own try block, so one failing process does not stop the rest;
            // both log lines report dvID, not an operating-system process id.
            foreach (playback_process_info process in playbackProcesses.ToArray())
            {
                try
                {
                    process.pInfo.Kill();
                    string title = StringTable.GetString(7059);
                    string message = StringTable.GetString(7987);
                    int pid = process.dvID;
                    this.RtspPort_toLog(title, string.Concat(message, pid.ToString(), StringTable.GetString(6950)));
                }
                catch (Exception ex)
                {
                    string title = StringTable.GetString(8042);
                    string message = StringTable.GetString(8055);
                    int pid = process.dvID;
                    this.RtspPort_toLog(title, string.Concat(message, pid.ToString(), StringTable.GetString(8114), ex.Message));
                }
            }

            // Worker shutdown and control release run only after every playback process has been
            // handled.
            StopWorkers();
            ReleaseConfigOcx();
        }

        /// <summary>
        /// Parses the tree value for the last selected item and replaces any value below a stored
        /// threshold with a stored default; a non-numeric value throws.
        /// </summary>
        private int GetSelectedIndex()
        {
            int nDeviceId = int.Parse(this.getTreeValues(lastSelectedItemUid, BlobReader.ReadInt32(22164)));

            if (nDeviceId < BlobReader.ReadInt32(22168))
            {
                return BlobReader.ReadInt32(22172);
            }

            return nDeviceId;
        }

        /// <summary>
        /// overlabIdx is ignored, and the same stored value is returned for every input.
        /// </summary>
        private int ResolveIndex(int overlabIdx)
        {
            return BlobReader.ReadInt32(22176);
        }

        private void EmptyHandler()
        {
        }
    }
}
