/*
 * Handles a double-click on the device tree by putting the last selected camera into the active
 * slot of the selected tab. The handler reads the camera id and server for lastSelectedItemUid,
 * then scans cameraSqeID for a slot that already holds that pair, and sets nMode and nLast from
 * what it finds. Cases 0 and 1 of the switch exchange entries between the current slot nStat[...]
 * and slot nLast, then reopen through ApplyCameraState. Case 2 writes a new entry, polls
 * deviceInfo until the camera status is ready, and then clears and reopens the slot. The handler
 * changes the shared arrays cameraSqeID and nStat in place.
 */
using System;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Text;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Forms;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Threading;
using App.Holders;
using WpfApplication1;
using System.Threading;

namespace WpfApplication1
{
	/// <summary>
	/// MainWindow.xaml에 대한 상호 작용 논리
	/// </summary>
	public partial class MainWindow : Window
	{
        /// <summary>
        /// Runs on the UI thread as a routed mouse event handler, so every wait and every
        /// ApplyCameraState call below holds up the window until it finishes.
        /// </summary>
        private void tvGinfo_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // With no tab selected, the handler logs a message and does nothing more, so no slot
            // state is touched.
            CloseableTabItem citem = this.maintab_get_current_selected();
            if (citem == null)
            {
                this.RtspPort_toLog(StringTable.GetString(6840), StringTable.GetString(23621));
                return;
            }
            // A tab whose tvItem equals this string-table entry only shows a message box, and no
            // slot work happens for it.
            if (string.Compare(StringTable.GetString(7762), citem.tvItem) == 0)
            {
                MessageBoxResult result = System.Windows.MessageBox.Show(this, Properties.Resources.SINGLE_CAMERA_TAB_MSG);
                return;
            }

            // Sets Handled from a nonzero test on a stored value, which decides whether the
            // double-click keeps routing to parent elements.
            e.Handled = BlobReader.ReadInt32(17948) != 0;

            // All slot work happens only when the selected nStat entry equals the expected value
            // read here, and any other state makes the handler return without effect.
            if (nStat[BlobReader.ReadInt32(17952)] == BlobReader.ReadInt32(17956))
            {
                int searchState = BlobReader.ReadInt32(17960);
                // layoutLimit is the highest slot index that takes the first branch in the scan.
                // Matches past it go to the second branch.
                int layoutLimit = MapCommandIndex(LayoutIndex);
                int nMode = BlobReader.ReadInt32(17964);
                // nLast starts at a sentinel value and is replaced only by the first matching
                // slot, so a later duplicate never moves it.
                int nLast = BlobReader.ReadInt32(17968);

                // lastcam is later passed to int.Parse, so a non-numeric tree value throws
                // FormatException at the status query.
                string lastcam = this.getTreeValues(lastSelectedItemUid, BlobReader.ReadInt32(17988));
                string threeDServer = this.getTreeValues(lastSelectedItemUid, BlobReader.ReadInt32(17992));

                // Slots are scanned from the start, and the scan stops at the first unassigned
                // slot or once searchState reaches its stop value.
                for (int i = BlobReader.ReadInt32(17996); i < cameraSqeID.Length; i += BlobReader.ReadInt32(18040))
                {
                    if (cameraSqeID[i] == null || searchState == BlobReader.ReadInt32(18000))
                        break;
                    // A slot matches only when both its camera id and its server string equal the
                    // selected ones, so the same camera on another server does not count.
                    if (string.Compare(cameraSqeID[i][BlobReader.ReadInt32(18004)], lastcam) == 0
                        && string.Compare(cameraSqeID[i][BlobReader.ReadInt32(18008)], threeDServer) == 0)
                    {
                        // The matching slot's position relative to layoutLimit picks which mode
                        // and state values are stored.
                        if (i <= layoutLimit)
                        {
                            nMode = BlobReader.ReadInt32(18012);
                            if (nLast == BlobReader.ReadInt32(18016))
                            {
                                nLast = i;
                            }
                            searchState = BlobReader.ReadInt32(18020);
                        }
                        else
                        {
                            nMode = BlobReader.ReadInt32(18024);
                            if (nLast == BlobReader.ReadInt32(18028))
                            {
                                nLast = i;
                            }
                            searchState = BlobReader.ReadInt32(18032);
                        }
                    }
                    else
                    {
                        // A non-matching slot overwrites nMode, so the mode left at the end comes
                        // from the last slot the scan visited.
                        nMode = BlobReader.ReadInt32(18036);
                    }
                }

                string[] seq;
                // Each case 0 and 1 ends in return. Case 2 breaks out to the new-placement path,
                // and any other mode leaves without changes.
                switch (nMode)
                {
                    case 0:
                        {
                            // The current slot is cleared before its entry is rewritten, and slot
                            // nLast is cleared right after it, so neither is live while the
                            // entries change.
                            int[] clearCurrent = new int[BlobReader.ReadInt32(18048)];
                            clearCurrent[BlobReader.ReadInt32(18052)] = nStat[BlobReader.ReadInt32(18056)];
                            clearCurrent[BlobReader.ReadInt32(18060)] = BlobReader.ReadInt32(18064);
                            ApplyCameraState(BlobReader.ReadInt32(18044), clearCurrent);

                            int[] clearLast = new int[BlobReader.ReadInt32(18072)];
                            clearLast[BlobReader.ReadInt32(18076)] = nLast;
                            clearLast[BlobReader.ReadInt32(18080)] = BlobReader.ReadInt32(18084);
                            ApplyCameraState(BlobReader.ReadInt32(18068), clearLast);

                            // The current slot's old camera and server are saved in seq before
                            // they are overwritten, and empty strings stand in when the slot was
                            // never assigned.
                            if (cameraSqeID[nStat[BlobReader.ReadInt32(18088)]] != null)
                            {
                                seq = new string[BlobReader.ReadInt32(18092)];
                                seq[BlobReader.ReadInt32(18096)] = cameraSqeID[nStat[BlobReader.ReadInt32(18100)]][BlobReader.ReadInt32(18104)];
                                seq[BlobReader.ReadInt32(18108)] = cameraSqeID[nStat[BlobReader.ReadInt32(18112)]][BlobReader.ReadInt32(18116)];
                            }
                            else
                            {
                                seq = new string[BlobReader.ReadInt32(18120)];
                                seq[BlobReader.ReadInt32(18124)] = "";
                                seq[BlobReader.ReadInt32(18128)] = "";
                            }

                            // Unassigned rows are created first, so the writes below cannot throw
                            // NullReferenceException.
                            if (cameraSqeID[nStat[BlobReader.ReadInt32(18132)]] == null)
                            {
                                cameraSqeID[nStat[BlobReader.ReadInt32(18136)]] = new string[BlobReader.ReadInt32(18140)];
                            }
                            if (cameraSqeID[nLast] == null)
                            {
                                cameraSqeID[nLast] = new string[BlobReader.ReadInt32(18144)];
                            }

                            // These writes exchange the entries: the current slot takes the
                            // selected camera, and slot nLast takes what the current slot held.
                            cameraSqeID[nStat[BlobReader.ReadInt32(18148)]][BlobReader.ReadInt32(18152)] = lastcam;
                            cameraSqeID[nStat[BlobReader.ReadInt32(18156)]][BlobReader.ReadInt32(18160)] = threeDServer;

                            cameraSqeID[nLast][BlobReader.ReadInt32(18164)] = seq[BlobReader.ReadInt32(18168)];
                            cameraSqeID[nLast][BlobReader.ReadInt32(18172)] = seq[BlobReader.ReadInt32(18176)];

                            // Each reopen passes the slot index in both array elements, unlike the
                            // clear, whose second element is a fixed value.
                            int[] openCurrent = new int[BlobReader.ReadInt32(18184)];
                            openCurrent[BlobReader.ReadInt32(18188)] = nStat[BlobReader.ReadInt32(18192)];
                            openCurrent[BlobReader.ReadInt32(18196)] = nStat[BlobReader.ReadInt32(18200)];
                            ApplyCameraState(BlobReader.ReadInt32(18180), openCurrent);

                            int[] openLast = new int[BlobReader.ReadInt32(18208)];
                            openLast[BlobReader.ReadInt32(18212)] = nLast;
                            openLast[BlobReader.ReadInt32(18216)] = nLast;
                            ApplyCameraState(BlobReader.ReadInt32(18204), openLast);
                            return;
                        }
                    // Does the same exchange as case 0, but only the current slot is cleared and
                    // reopened. Slot nLast gets new entries without an ApplyCameraState call.
                    case 1:
                        {
                            int[] clearCurrent = new int[BlobReader.ReadInt32(18228)];
                            clearCurrent[BlobReader.ReadInt32(18232)] = nStat[BlobReader.ReadInt32(18236)];
                            clearCurrent[BlobReader.ReadInt32(18240)] = BlobReader.ReadInt32(18244);
                            ApplyCameraState(BlobReader.ReadInt32(18224), clearCurrent);

                            if (cameraSqeID[nStat[BlobReader.ReadInt32(18248)]] != null)
                            {
                                seq = new string[BlobReader.ReadInt32(18252)];
                                seq[BlobReader.ReadInt32(18256)] = cameraSqeID[nStat[BlobReader.ReadInt32(18260)]][BlobReader.ReadInt32(18264)];
                                seq[BlobReader.ReadInt32(18268)] = cameraSqeID[nStat[BlobReader.ReadInt32(18272)]][BlobReader.ReadInt32(18276)];
                            }
                            else
                            {
                                seq = new string[BlobReader.ReadInt32(18280)];
                                seq[BlobReader.ReadInt32(18284)] = "";
                                seq[BlobReader.ReadInt32(18288)] = "";
                            }

                            if (cameraSqeID[nStat[BlobReader.ReadInt32(18292)]] == null)
                            {
                                cameraSqeID[nStat[BlobReader.ReadInt32(18296)]] = new string[BlobReader.ReadInt32(18300)];
                            }
                            if (cameraSqeID[nLast] == null)
                            {
                                cameraSqeID[nLast] = new string[BlobReader.ReadInt32(18304)];
                            }

                            cameraSqeID[nStat[BlobReader.ReadInt32(18308)]][BlobReader.ReadInt32(18312)] = lastcam;
                            cameraSqeID[nStat[BlobReader.ReadInt32(18316)]][BlobReader.ReadInt32(18320)] = threeDServer;

                            cameraSqeID[nLast][BlobReader.ReadInt32(18324)] = seq[BlobReader.ReadInt32(18328)];
                            cameraSqeID[nLast][BlobReader.ReadInt32(18332)] = seq[BlobReader.ReadInt32(18336)];

                            int[] openCurrent = new int[BlobReader.ReadInt32(18344)];
                            openCurrent[BlobReader.ReadInt32(18348)] = nStat[BlobReader.ReadInt32(18352)];
                            openCurrent[BlobReader.ReadInt32(18356)] = nStat[BlobReader.ReadInt32(18360)];
                            ApplyCameraState(BlobReader.ReadInt32(18340), openCurrent);
                            return;
                        }
                    case 2:
                        {
                            break;
                        }
                    default:
                        {
                            return;
                        }
                }

                // New placement: the current slot takes the camera even though no existing slot
                // matched it.
                if (cameraSqeID[nStat[BlobReader.ReadInt32(18368)]] == null)
                {
                    cameraSqeID[nStat[BlobReader.ReadInt32(18372)]] = new string[BlobReader.ReadInt32(18376)];
                }

                // The entry is written before the device is checked, so it stays in place even
                // when a later check returns early.
                cameraSqeID[nStat[BlobReader.ReadInt32(18380)]][BlobReader.ReadInt32(18384)] = StringTable.GetString(6953);
                cameraSqeID[nStat[BlobReader.ReadInt32(18388)]][BlobReader.ReadInt32(18392)] = lastcam;
                cameraSqeID[nStat[BlobReader.ReadInt32(18396)]][BlobReader.ReadInt32(18400)] = threeDServer;

                // statusData is null or lacks the checked row while the device has not yet
                // reported, and the loop below tries again.
                string[][] statusData = deviceInfo.get_device_camera_info(int.Parse(lastcam));
                // Retries the status query a fixed number of times and calls Thread.Sleep between
                // attempts. It stops as soon as the checked entry is non-null.
                for (int check = BlobReader.ReadInt32(18404); check < BlobReader.ReadInt32(18420); check += BlobReader.ReadInt32(18416))
                {
                    if (statusData != null && statusData[BlobReader.ReadInt32(18408)] != null)
                        break;
                    // The longest wait is the retry count times this sleep interval, and the
                    // window stays unresponsive for all of it.
                    Thread.Sleep(BlobReader.ReadInt32(18412));
                    statusData = deviceInfo.get_device_camera_info(int.Parse(lastcam));
                }

                // When the status is still missing after every retry, the handler logs and
                // returns, and the slot is left written but not reopened.
                if (statusData == null || statusData[BlobReader.ReadInt32(18424)] == null)
                {
                    this.RtspPort_toLog(StringTable.GetString(6840), StringTable.GetString(23722));
                    return;
                }

                // The checked field is parsed as an integer. Zero means the slot is not opened,
                // and a non-numeric value throws FormatException.
                string[] aList = deviceInfo.get_device_info(int.Parse(lastcam), BlobReader.ReadInt32(18428), BlobReader.ReadInt32(18432) != 0);
                if (int.Parse(aList[BlobReader.ReadInt32(18436)]) == 0)
                {
                    return;
                }

                // The slot is cleared and then reopened with its own index, the same
                // clear-then-open order the swap cases use.
                int[] clearSlot = new int[BlobReader.ReadInt32(18444)];
                clearSlot[BlobReader.ReadInt32(18448)] = nStat[BlobReader.ReadInt32(18452)];
                clearSlot[BlobReader.ReadInt32(18456)] = BlobReader.ReadInt32(18460);
                ApplyCameraState(BlobReader.ReadInt32(18440), clearSlot);

                int[] openSlot = new int[BlobReader.ReadInt32(18468)];
                openSlot[BlobReader.ReadInt32(18472)] = nStat[BlobReader.ReadInt32(18476)];
                openSlot[BlobReader.ReadInt32(18480)] = nStat[BlobReader.ReadInt32(18484)];
                ApplyCameraState(BlobReader.ReadInt32(18464), openSlot);
            }
        }       
    }
}
