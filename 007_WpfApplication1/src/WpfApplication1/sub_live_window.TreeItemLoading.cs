/*
 * Refreshes a live-viewer window's channel rows and device tree data from the deviceInfo store,
 * then drives the sub_view_ocx stream control. UpdateItem acts only when the given tree name and
 * device id match the window's m_tvName and DeviceId. Depending on which StringTable entry the
 * name equals, it either rebuilds one ChannelTable row and calls ApplyItemData, or calls
 * LoadLeaves. ApplyItemData turns a ChannelTable row into an endpoint and then opens, lays out and
 * plays that stream. LoadNodes and LoadLeaves write the shared Indexes, Levels, Labels, Uids,
 * Codes, Notes and Sources arrays by row index, then pass them to sub_do_open or sub_do_open2.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Media;
using AxViewOCXLib;
using AxWinProLib;
using System.Drawing.Imaging;
using App.Holders;
using System.Threading;

namespace WpfApplication1
{
    /// <summary>
    /// sub_live_window.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class sub_live_window : Window
    {
        /// <summary>
        /// Both tree-name branches below are separate ifs rather than else-if, so if both
        /// StringTable entries equal tvName, both run in order: the row refresh first, then
        /// LoadLeaves.
        /// </summary>
        private void UpdateItem(string tvName, int DVId, int i)
        {
            string temp_tvName;
            temp_tvName = this.m_tvName;
            int temp_CDDVId;
            temp_CDDVId = this.DeviceId;

            // String.Compare with two arguments is culture-sensitive and case-sensitive. Two null
            // strings also compare as 0, so a null m_tvName matches a null tvName.
            if (String.Compare(temp_tvName, tvName) == 0)
            {
                if (temp_CDDVId == DVId)
                {
                    if (String.Compare(StringTable.GetString(7767), tvName) == 0)
                    {
                        string[][] ccdvInfo;
                        ccdvInfo = this.deviceInfo.get_group_info(DVId);

                        // The row is rebuilt only when the group info has an entry at i. Otherwise
                        // ChannelTable[i] keeps its old content, and ApplyItemData below can still
                        // run on it.
                        if (ccdvInfo.Length > i)
                        {
                            // The row is replaced by a fresh array, so nothing from the previous
                            // row survives. Slots not assigned below stay null.
                            this.ChannelTable[i] = null;
                            this.ChannelTable[i] = new string[BlobReader.ReadInt32(4668)];
                            this.ChannelTable[i][BlobReader.ReadInt32(4672)] = StringTable.GetString(6953);

                            // If either parsed field is below its threshold, the row gets the
                            // StringTable 6953 value instead of device data. int.Parse throws
                            // FormatException on non-numeric text, and nothing here catches it.
                            if (int.Parse(ccdvInfo[i][BlobReader.ReadInt32(4676)]) < BlobReader.ReadInt32(4680)
                                || int.Parse(ccdvInfo[i][BlobReader.ReadInt32(4684)]) < BlobReader.ReadInt32(4688))
                            {
                                this.ChannelTable[i][BlobReader.ReadInt32(4692)] = StringTable.GetString(6953);
                                this.ChannelTable[i][BlobReader.ReadInt32(4696)] = StringTable.GetString(6953);
                            }
                            else
                            {
                                string[][] cctvInfo;
                                cctvInfo = this.deviceInfo.get_device_camera_title(int.Parse(ccdvInfo[i][BlobReader.ReadInt32(4700)]));
                                string tempRemoteIdx;
                                tempRemoteIdx = this.deviceInfo.getDvUidByDid(int.Parse(ccdvInfo[i][BlobReader.ReadInt32(4704)]));
                                this.ChannelTable[i][BlobReader.ReadInt32(4708)] = ccdvInfo[i][BlobReader.ReadInt32(4712)];
                                // The field is parsed and turned back into text, so for example
                                // "007" is stored as "7".
                                string[] channelRow = this.ChannelTable[i];
                                int channelSlot = BlobReader.ReadInt32(4716);
                                int tempValue = int.Parse(ccdvInfo[i][BlobReader.ReadInt32(4720)]);
                                channelRow[channelSlot] = tempValue.ToString();
                            }
                        }
                        int tempLview;
                        // ApplyItemData runs only when MapStatusCode(ItemCount) is greater than i,
                        // whether or not the row was rebuilt above.
                        tempLview = MapStatusCode(this.ItemCount);
                        if (tempLview > i)
                        {
                            ApplyItemData(i);
                        }
                    }

                    if (String.Compare(StringTable.GetString(7762), tvName) == 0)
                    {
                        LoadLeaves(DVId);
                    }
                }
            }
        }

        /// <summary>
        /// Calls InitializeViewer first, then stops the stream on window_no and reopens it with
        /// null user, URL, uri and stream type. Both return codes are discarded, so OpenStream runs
        /// whatever StopStreamByCH returns.
        /// </summary>
        private void ResetView(int window_no)
        {
            InitializeViewer(BlobReader.ReadInt32(4724));
            int temp_set_array = this.sub_view_ocx.StopStreamByCH(window_no);
            int temp_video_in = this.sub_view_ocx.OpenStream(window_no, null, null, BlobReader.ReadInt32(4728), null, null);
        }

        /// <summary>
        /// The row index doubles as the viewer window index passed to OpenStream and SetLayoutInfo.
        /// </summary>
        private void ApplyItemData(int index_Of_CDDBView)
        {
            // Returns without touching the viewer when the index is past ChannelTable, the row is
            // null, or the string.IsNullOrEmpty check on the row's slot is true.
            if (this.ChannelTable.Length <= index_Of_CDDBView)
            {
                return;
            }
            if (this.ChannelTable[index_Of_CDDBView] == null
                || string.IsNullOrEmpty(this.ChannelTable[index_Of_CDDBView][BlobReader.ReadInt32(4732)]))
            {
                return;
            }
            else
            {
                // These defaults are what reach Global.getDestinationAddressPort when the
                // ResolvePageFlag comparison below fails.
                string temp_IP = "";
                string temp_uri = "";
                string temp_stream_type = "";
                string temp_CLIENT_PLAY_URL = "";
                int temp_PORT = BlobReader.ReadInt32(4736);

                if (ResolvePageFlag(int.Parse(this.ChannelTable[index_Of_CDDBView][BlobReader.ReadInt32(4740)])) == BlobReader.ReadInt32(4744))
                {
                    String[] cctv_Info = this.deviceInfo.get_device_info(int.Parse(this.ChannelTable[index_Of_CDDBView][BlobReader.ReadInt32(4748)]), BlobReader.ReadInt32(4752), BlobReader.ReadInt32(4756) != 0);
                    // A parsed value of 0 clears every endpoint field to empty and resets the
                    // port, and camera info is not queried.
                    if (int.Parse(cctv_Info[BlobReader.ReadInt32(4760)]) == 0)
                    {
                        string empty = "";
                        temp_CLIENT_PLAY_URL = empty;
                        temp_stream_type = empty;
                        temp_uri = empty;
                        temp_IP = empty;
                        temp_PORT = BlobReader.ReadInt32(4764);
                    }
                    else
                    {
                        string[][] ccdvInfo = this.deviceInfo.get_device_camera_info(int.Parse(this.ChannelTable[index_Of_CDDBView][BlobReader.ReadInt32(4768)]));
                        // Queries again until both the result and the checked element are
                        // non-null, calling Thread.Sleep between attempts. The loop bounds cap the
                        // number of tries.
                        for (int retry = BlobReader.ReadInt32(4772); retry < BlobReader.ReadInt32(4792); retry += BlobReader.ReadInt32(4788))
                        {
                            if (ccdvInfo != null && ccdvInfo[BlobReader.ReadInt32(4776)] != null)
                            {
                                break;
                            }
                            Thread.Sleep(BlobReader.ReadInt32(4780));
                            ccdvInfo = this.deviceInfo.get_device_camera_info(int.Parse(this.ChannelTable[index_Of_CDDBView][BlobReader.ReadInt32(4784)]));
                        }

                        if (ccdvInfo == null || ccdvInfo[BlobReader.ReadInt32(4796)] == null)
                        {
                            // Logs and returns before any stream call, so the viewer window at
                            // this index is left as it was.
                            this.logInfo(StringTable.GetString(6840), StringTable.GetString(7679));
                            return;
                        }

                        temp_IP = cctv_Info[BlobReader.ReadInt32(4800)];
                        temp_PORT = int.Parse(cctv_Info[BlobReader.ReadInt32(4804)]);
                        temp_uri = cctv_Info[BlobReader.ReadInt32(4808)];
                        temp_stream_type = cctv_Info[BlobReader.ReadInt32(4812)];

                        // Only row 0 can take the first URL column, and only when ComputeStatus
                        // returns the matching value. Every other row uses the other column. The
                        // row's own slot is parsed as the index into ccdvInfo, so an out-of-range
                        // value throws IndexOutOfRangeException.
                        if (index_Of_CDDBView == 0 && ComputeStatus(BlobReader.ReadInt32(4816)) == BlobReader.ReadInt32(4820))
                        {
                            temp_CLIENT_PLAY_URL = ccdvInfo[int.Parse(this.ChannelTable[index_Of_CDDBView][BlobReader.ReadInt32(4824)])][BlobReader.ReadInt32(4828)];
                        }
                        else
                        {
                            temp_CLIENT_PLAY_URL = ccdvInfo[int.Parse(this.ChannelTable[index_Of_CDDBView][BlobReader.ReadInt32(4832)])][BlobReader.ReadInt32(4836)];
                        }
                    }
                }
                string temp_user_id = "";
                int channel = BlobReader.ReadInt32(4840);
                // Global.getDestinationAddressPort fills the user id and channel through ref. The connect call below
                // needs those values, so the two calls must stay in this order.
                bool bool_ = Global.getDestinationAddressPort(temp_IP, temp_PORT, ref temp_user_id, ref channel);
                // The calls run in sequence whatever OpenStream returns: layout, volume, state
                // update, then play.
                int setConnURL = this.sub_view_ocx.OpenStream(index_Of_CDDBView, temp_user_id, temp_CLIENT_PLAY_URL, channel, temp_uri, temp_stream_type);
                int temp_lview = this.sub_view_ocx.SetLayoutInfo(index_Of_CDDBView, index_Of_CDDBView);
                // The slider value is cast to int, which truncates, so 42.7 becomes 42.
                int temp_lview2 = this.sub_view_ocx.SetAudioVolume((int)this.volumeSlider.Value);
                this.ItemStates[BlobReader.ReadInt32(4844)] = BlobReader.ReadInt32(4848);
                int temp_select = this.sub_view_ocx.PlayStream(BlobReader.ReadInt32(4852));
            }
        }

        /// <summary>
        /// Builds a fresh items table with one row per device entry. It fills the shared member
        /// arrays row by row, stopping early if camera info cannot be read, and then hands
        /// everything to sub_do_open.
        /// </summary>
        private void LoadNodes(int DVId)
        {
            string[] deviceRow = this.deviceInfo.get_device_info(DVId, BlobReader.ReadInt32(4856), BlobReader.ReadInt32(4860) != 0);
            string selectedPart = GetSplitPart(this.m_lastSelectedItemUid, BlobReader.ReadInt32(4864));
            string label, code, note, uid;
            int level;
            // count comes from device data, while items has a length read from the blob. A count
            // above that length throws IndexOutOfRangeException in the first loop. The member
            // arrays must also hold at least count entries.
            int count = int.Parse(deviceRow[BlobReader.ReadInt32(4868)]);
            int lastIndex = BlobReader.ReadInt32(4872);
            string[][] items = new string[BlobReader.ReadInt32(4876)][];

            for (int n = BlobReader.ReadInt32(4880); n < count; n += BlobReader.ReadInt32(4900))
            {
                items[n] = new string[BlobReader.ReadInt32(4884)];
                items[n][BlobReader.ReadInt32(4888)] = StringTable.GetString(6953);
                items[n][BlobReader.ReadInt32(4892)] = selectedPart;
                // Each row stores its own index as text, for example "3" for row 3. Later steps
                // parse this slot back with int.Parse.
                items[n][BlobReader.ReadInt32(4896)] = n.ToString();
            }

            for (int p = BlobReader.ReadInt32(4904); p < count; p += BlobReader.ReadInt32(5012))
            {
                // These are reset on every pass so that a row taking the else branch cannot
                // inherit the previous row's values.
                label = null;
                code = null;
                note = null;
                uid = null;
                level = BlobReader.ReadInt32(4908);

                // Rows that fail this check are not skipped. They are stored with empty strings
                // and a default level, so every index below count is written.
                if (ResolvePageFlag(int.Parse(items[p][BlobReader.ReadInt32(4912)])) == BlobReader.ReadInt32(4916))
                {
                    string[] cctvInfo = this.deviceInfo.get_device_info(int.Parse(items[p][BlobReader.ReadInt32(4920)]), BlobReader.ReadInt32(4924), BlobReader.ReadInt32(4928) != 0);
                    string[][] ccdvInfo = this.deviceInfo.get_device_camera_info(int.Parse(items[p][BlobReader.ReadInt32(4932)]));
                    for (int retry = BlobReader.ReadInt32(4936); retry < BlobReader.ReadInt32(4956); retry += BlobReader.ReadInt32(4952))
                    {
                        if (ccdvInfo != null && ccdvInfo[BlobReader.ReadInt32(4940)] != null)
                        {
                            break;
                        }
                        Thread.Sleep(BlobReader.ReadInt32(4944));
                        ccdvInfo = this.deviceInfo.get_device_camera_info(int.Parse(items[p][BlobReader.ReadInt32(4948)]));
                    }

                    if (ccdvInfo == null || ccdvInfo[BlobReader.ReadInt32(4960)] == null)
                    {
                        this.logInfo(StringTable.GetString(6840), StringTable.GetString(7679));
                        // Returns before sub_do_open is called. Rows before p are already
                        // written to the member arrays and stay there.
                        return;
                    }

                    label = cctvInfo[BlobReader.ReadInt32(4964)];
                    // The level comes from device text through int.Parse, so a non-numeric value
                    // throws here.
                    level = int.Parse(cctvInfo[BlobReader.ReadInt32(4968)]);
                    code = cctvInfo[BlobReader.ReadInt32(4972)];
                    note = cctvInfo[BlobReader.ReadInt32(4976)];

                    // This uses the same row-0 rule as ApplyItemData: only the first row, with a
                    // matching ComputeStatus result, reads the other uid column.
                    if (p == 0 && ComputeStatus(BlobReader.ReadInt32(4980)) == BlobReader.ReadInt32(4984))
                    {
                        uid = ccdvInfo[int.Parse(items[p][BlobReader.ReadInt32(4988)])][BlobReader.ReadInt32(4992)];
                    }
                    else
                    {
                        uid = ccdvInfo[int.Parse(items[p][BlobReader.ReadInt32(4996)])][BlobReader.ReadInt32(5000)];
                    }
                }
                else
                {
                    string empty = "";
                    uid = empty;
                    note = empty;
                    code = empty;
                    label = empty;
                    level = BlobReader.ReadInt32(5004);
                }

                this.Indexes[p] = p;
                this.Levels[p] = level;
                this.Labels[p] = label;
                this.Uids[p] = uid;
                this.Codes[p] = code;
                this.Notes[p] = note;
                // lastIndex ends as the last p visited. If count is not positive, the loop never
                // runs and lastIndex keeps its initial blob value.
                lastIndex = p;
                // Every row's Sources entry gets the same field from the parent device row.
                this.Sources[p] = deviceRow[BlobReader.ReadInt32(5008)];
            }

            // The member arrays themselves are passed, not copies, so a later LoadLeaves call
            // overwrites the same instances.
            this.sub_do_open(this.Indexes, this.Labels, this.Uids, this.Levels, this.Codes, this.Notes, lastIndex, items);
        }

        /// <summary>
        /// Prepares the same items table as LoadNodes but gets each row's camera fields from
        /// TryGetCameraInfo, then passes the result to sub_do_open2. Unlike LoadNodes, it never
        /// returns early.
        /// </summary>
        private void LoadLeaves(int DVId)
        {
            string[] deviceRow = this.deviceInfo.get_device_info(DVId, BlobReader.ReadInt32(5016), BlobReader.ReadInt32(5020) != 0);
            string selectedPart = GetSplitPart(this.m_lastSelectedItemUid, BlobReader.ReadInt32(5024));
            int count = int.Parse(deviceRow[BlobReader.ReadInt32(5028)]);
            int lastIndex = BlobReader.ReadInt32(5032);
            string[][] items = new string[BlobReader.ReadInt32(5036)][];

            for (int n = BlobReader.ReadInt32(5040); n < count; n += BlobReader.ReadInt32(5060))
            {
                items[n] = new string[BlobReader.ReadInt32(5044)];
                items[n][BlobReader.ReadInt32(5048)] = StringTable.GetString(6953);
                items[n][BlobReader.ReadInt32(5052)] = selectedPart;
                items[n][BlobReader.ReadInt32(5056)] = n.ToString();
            }

            for (int k = BlobReader.ReadInt32(5064); k < count; k += BlobReader.ReadInt32(5092))
            {
                // These start as empty strings rather than null, so any field that
                // TryGetCameraInfo does not set through ref is stored as empty.
                string label = "";
                string code = "";
                string note = "";
                string uid = "";
                int level = BlobReader.ReadInt32(5068);
                int selector;

                // Only row 0, and only with a matching ComputeStatus result, gets the alternate
                // CameraSelector value. This mirrors the uid column choice in LoadNodes.
                if (k == 0 && ComputeStatus(BlobReader.ReadInt32(5072)) == BlobReader.ReadInt32(5076))
                {
                    selector = BlobReader.ReadInt32(5084);
                }
                else
                {
                    selector = BlobReader.ReadInt32(5080);
                }

                // The row is written below whatever this returns, using whatever values the call
                // left in the ref arguments.
                bool found = TryGetCameraInfo(k, (CameraSelector)selector, ref label, ref level, ref uid, ref code, ref note);

                this.Indexes[k] = k;
                this.Levels[k] = level;
                this.Labels[k] = label;
                this.Uids[k] = uid;
                this.Codes[k] = code;
                this.Notes[k] = note;
                lastIndex = k;
                // As in LoadNodes, every row records the same parent device field.
                this.Sources[k] = deviceRow[BlobReader.ReadInt32(5088)];
            }

            // lastIndex follows the same rule as in LoadNodes: the last k visited, or the initial
            // blob value when count is not positive.
            this.sub_do_open2(this.Indexes, this.Labels, this.Uids, this.Levels, this.Codes, this.Notes, lastIndex, items);
        }
    }

}
