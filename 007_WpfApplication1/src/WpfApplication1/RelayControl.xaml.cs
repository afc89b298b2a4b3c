/*
 * Reacts to a double click on a camera entry by writing the selected device's id and model into
 * the shared cameraSqeID slot table, then calling ApplyCameraState for the slots it touched. It
 * also clamps a preset text box to a whole number from 0 to 255. The double-click handler reads
 * its starting slot from nStat, the device from lastSelectedItemUid and the tab from
 * logicalTabWindow, so these must be set before it runs. Each cameraSqeID slot is a four-entry
 * string array that the handler allocates when it is still null.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using UsbLibrary;
using System.Windows.Controls.Primitives;

namespace WpfApplication1
{
    /// <summary>
    /// MainWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// A null e means the handler is run from code: the click-count check is skipped and the
        /// starting slot comes from nStat[1] instead of nStat[0].
        /// </summary>
        public void tDvCamera_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (e != null && e.ClickCount != 2)
            {
                return;
            }

            int nLastStat = nStat[0];
            if (e == null)
            {
                nLastStat = nStat[1];
            }
            // Nothing happens unless nStat[0] is zero, even when the handler is called from code
            // with a null e.
            if (nStat[0] == 0)
            {
                // g splits matching slots into two paths below: a match after g takes case 1, and
                // a match at or before g takes case 0.
                int g = MapCommandIndex(LayoutIndex);
                int row_cur, row_next;
                int nRow = 0;
                row_cur = -1;
                row_next = -1;

                string dvid = getDvInfo(lastSelectedItemUid, "DVid");
                string modl = getDvInfo(lastSelectedItemUid, "DVMODL");
                int tmp;

                int l = cameraSqeID.Length;
                CloseableTabItem Now_TabPage = logicalTabWindow.SelectedItem as CloseableTabItem;
                if (Now_TabPage == null)
                {
                    DisplayMsgBox("선택된 Tab이 존재하지 않습니다.");
                    return;
                }
                // A tab whose tvItem is "0000" must belong to the selected device, and an existing
                // slot for that device is then searched for. Any other tab goes straight to case
                // 2.
                if (Now_TabPage.tvItem.CompareTo("0000") == 0)
                {
                    // If the device id differs from the tab's DeviceId, the ID_ERROR resource text
                    // is shown and nothing changes.
                    if (String.Compare(dvid, Now_TabPage.DeviceId) == 0)
                    {
                        string[] dvInfo = deviceInfo.GetDeviceInfo_fromUid(int.Parse(dvid), 0, false);
                        // Entry 10 of the device info bounds the starting slot. A zero there ends
                        // the handler, and so does a starting slot at or past that value. For
                        // example, if entry 10 is 4, starting slots 0 to 3 go on and slot 4
                        // returns.
                        if (int.Parse(dvInfo[10]) == 0)
                            return;
                        if (nLastStat >= int.Parse(dvInfo[10]))
                            return;
                        // The first slot whose entries 0 to 2 are set and whose entries 2 and 3,
                        // or 1 and 2, match the device id and model is taken.
                        for (tmp = 0; tmp < l; tmp++)
                        {
                            if (cameraSqeID[tmp] != null)
                            {
                                if (cameraSqeID[tmp][0] != null)
                                {
                                    if (cameraSqeID[tmp][1] != null)
                                    {
                                        if (cameraSqeID[tmp][2] != null)
                                        {
                                            if ((String.Compare(cameraSqeID[tmp][2], dvid) == 0 && String.Compare(cameraSqeID[tmp][3], modl) == 0)
                                                || (String.Compare(cameraSqeID[tmp][1], dvid) == 0 && String.Compare(cameraSqeID[tmp][2], modl) == 0))
                                            {
                                                row_next = tmp;
                                                break;
                                            }
                                        }
                                    }
                                }
                            }

                        }
                        // If no slot matches, row_cur stays -1 and the switch below does nothing.
                        if (row_next != -1)
                        {
                            // Example: with g of 3, a match in slot 5 takes case 1 and a match in
                            // slot 2 takes case 0.
                            if (row_next > g)
                                row_cur = 1;
                            else
                                row_cur = 0;
                            nRow = row_next;
                        }
                    }
                    else
                    {
                        MessageBoxResult result = MessageBox.Show(this, System.Windows.Application.Current.Resources["ID_ERROR"].ToString());
                        return;
                    }

                }
                else
                    row_cur = 2;

                string[] pinfo;
                switch (row_cur)
                {
                    // Case 0 moves entries 0 and 1 of the starting slot into the matched slot nRow
                    // and writes the device id and model into entries 2 and 3 of the starting
                    // slot. It calls ApplyCameraState for both slots before and after these
                    // writes.
                    case 0:
                        {
                            int tmp1 = (int)A8;
                            int[] snData = { nLastStat, 0 };
                            ApplyCameraState(tmp1, snData);

                            int tmp2 = (int)B8;
                            int[] snData2 = { nRow, 0 };
                            ApplyCameraState(tmp2, snData2);

                            //Before 셀
                            if (cameraSqeID[nLastStat] != null)
                            {
                                // Entries 0 and 1 are copied out before the slot is allocated. A
                                // slot that was null therefore hands empty strings to nRow rather
                                // than the nulls of a fresh array.
                                pinfo = new string[2];
                                pinfo[0] = cameraSqeID[nLastStat][0];
                                pinfo[1] = cameraSqeID[nLastStat][1];
                            }
                            else
                            {
                                pinfo = new string[2];
                                pinfo[0] = "";
                                pinfo[1] = "";
                            }

                            if (cameraSqeID[nLastStat] == null)
                            {
                                cameraSqeID[nLastStat] = new string[4];
                            }
                            if (cameraSqeID[nRow] == null)
                            {
                                cameraSqeID[nRow] = new string[4];
                            }

                            // When nRow equals nLastStat, both writes go to the same array, so
                            // entries 0 and 1 keep their own values.
                            cameraSqeID[nLastStat][2] = dvid;
                            cameraSqeID[nLastStat][3] = modl;

                            cameraSqeID[nRow][0] = pinfo[0];
                            cameraSqeID[nRow][1] = pinfo[1];

                            // These later calls pass each slot index twice, while the earlier
                            // calls pair it with zero.
                            int tmp3 = (int)D8;
                            int[] snData3 = { nLastStat, nLastStat };
                            ApplyCameraState(tmp3, snData3);

                            int tmp4 = (int)E8;

                            int[] snData4 = { nRow, nRow };
                            ApplyCameraState(tmp4, snData4);
                        }
                        break;

                    // Case 1 makes the same slot writes as case 0 but calls ApplyCameraState only
                    // for the starting slot, skipping both calls on nRow.
                    case 1:
                        {
                            int tmp1 = (int)A8;
                            int[] snData = { nLastStat, 0 };
                            ApplyCameraState(tmp1, snData);

                            //Before 셀
                            if (cameraSqeID[nLastStat] != null)
                            {
                                pinfo = new string[2];
                                pinfo[0] = cameraSqeID[nLastStat][0];
                                pinfo[1] = cameraSqeID[nLastStat][1];
                            }
                            else
                            {
                                pinfo = new string[2];
                                pinfo[0] = "";
                                pinfo[1] = "";
                            }

                            if (cameraSqeID[nLastStat] == null)
                            {
                                cameraSqeID[nLastStat] = new string[4];
                            }
                            if (cameraSqeID[nRow] == null)
                            {
                                cameraSqeID[nRow] = new string[4];
                            }

                            cameraSqeID[nLastStat][2] = dvid;
                            cameraSqeID[nLastStat][3] = modl;

                            cameraSqeID[nRow][0] = pinfo[0];
                            cameraSqeID[nRow][1] = pinfo[1];

                            int tmp3 = (int)D8;
                            int[] snData3 = { nLastStat, nLastStat };
                            ApplyCameraState(tmp3, snData3);
                        }
                        break;
                    case 2:
                        {
                            // The lookup is repeated up to three more times, 10 ms apart, until
                            // entry 16 of the result is set. The sleeps block the calling thread
                            // for about 30 ms at most.
                            string[][] sqeInfo = deviceInfo.FindSqeIndex_fromId(int.Parse(dvid));
                            for (int i = 0; i < 3; ++i)
                            {
                                if (sqeInfo != null)
                                    if (sqeInfo[16] != null)
                                        break;
                                System.Threading.Thread.Sleep(10);
                                sqeInfo = deviceInfo.FindSqeIndex_fromId(int.Parse(dvid));
                            }
                            // If entry 16 is still missing after the retries, the error message is
                            // shown and no slot changes.
                            if (sqeInfo == null || sqeInfo[16] == null)
                            {
                                MessageBoxResult result = MessageBox.Show(this, System.Windows.Application.Current.Resources["ID_ERROR"].ToString());
                                return;
                            }

                            if (cameraSqeID[nLastStat] == null)
                            {
                                cameraSqeID[nLastStat] = new string[4];
                            }

                            // Case 2 fills entries 0 to 2 with the marker "camera", the id and the
                            // model, and leaves entry 3 as it was. nRow is not used on this path.
                            cameraSqeID[nLastStat][0] = "camera";
                            cameraSqeID[nLastStat][1] = dvid;
                            cameraSqeID[nLastStat][2] = modl;

                            int tmp1 = (int)A8;
                            int[] snData1 = { nLastStat, 0 };
                            ApplyCameraState(tmp1, snData1);

                            int tmp2 = (int)B8;
                            int[] snData2 = { nLastStat, nLastStat };
                            ApplyCameraState(tmp2, snData2);
                        }
                        break;
                }
            }
        }


       
        /// <summary>
        /// Normalizes the text on every change. Values below 0 become "0", values above 255 become
        /// "255", and others are rewritten in plain form, so "007" becomes "7". Text that int.Parse
        /// rejects, such as "abc" or "12x", is cleared, and so is a number too large for int, whose
        /// OverflowException is caught the same way.
        /// </summary>
        private void Preset_textbox_change(object sender, TextChangedEventArgs e)
        {
            TextBox txtb = (TextBox)sender;
            try
            {
                // Setting Text inside this handler raises TextChanged again. The second pass finds
                // the text already normalized and writes it back in the same form.
                if (int.Parse(txtb.Text) < 0) { txtb.Text = "0"; }
                else if (int.Parse(txtb.Text) > 255) { txtb.Text = "255"; }
                else txtb.Text = int.Parse(txtb.Text).ToString();
            }
            catch (Exception) { txtb.Text = ""; }
        }

    }
}
