/*
 * Opens a new sub live window for the tree item selected in the main window and places it on a
 * monitor. The click handler first limits the number of open live windows against the screen
 * count. It then asks FindFreeScreenSlot for a monitor not covered by the main window or by any
 * window already in liveWindows. It fills the per-row label arrays from the selected group's
 * device and camera data, shows the window, moves it onto that monitor's working area and passes
 * it the device data. The handler and the helper share screenCount and liveWindows.
 */
using App.Holders;
using AxConfigOcxLib;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Timers;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Windows.Threading;

namespace WpfApplication1
{
    public partial class MainWindow : Window
    {
        private void MenuOpenGroupSub_rClick(object sender, RoutedEventArgs e)
        {
            // screenCount is a field, so FindFreeScreenSlot sizes its per-screen array from the
            // value refreshed here; it must be set before that call.
            screenCount = System.Windows.Forms.Screen.AllScreens.Count();
            int Window_cnt = liveWindows.Count();

            // Refuses to open another window once liveWindows holds at least screenCount minus a
            // value read from BlobReader; nothing is created in that case.
            if (Window_cnt >= screenCount - BlobReader.ReadInt32(25364))
            {
                var res = MessageBox.Show(this, "멀티라이브 1 ~ 2 까지만 설정할 수 있습니다.\r\n다른 멀티라이브를 닫은 후 다시 시도해주시기 바랍니다.");
                return;
            }

            // Both arrays are indexed by screen in Screen.AllScreens order: FindFreeScreenSlot
            // fills newLocShow with full bounds and Locshow with working areas, and Locshow later
            // supplies the position and size for SetWindowPos.
            System.Drawing.Rectangle[] newLocShow = new System.Drawing.Rectangle[screenCount];
            System.Drawing.Rectangle[] Locshow = new System.Drawing.Rectangle[screenCount];

            int screenIndex = FindFreeScreenSlot(ref newLocShow, ref Locshow);

            // An index equal to the helper's sentinel, or one past the last screen, falls back to
            // a fixed slot read from BlobReader.
            if (screenIndex == BlobReader.ReadInt32(25368) || screenIndex >= screenCount)
            {
                screenIndex = BlobReader.ReadInt32(25372);
            }

            sub_live_window sub_live_window = new sub_live_window();

            sub_live_window.time_Index_format = timeFormatBox.SelectedIndex;
            sub_live_window.date_Index_format = dateFormatBox.SelectedIndex;

            // The Closed handler is attached before the selection check, so it is in place before
            // the window is ever shown.
            sub_live_window.Closed += sub_live_window_Closed;

            sub_live_wiondows_info sli_info = new sub_live_wiondows_info();
            TreeViewItem tv_selectItem = (TreeViewItem)treeView.SelectedItem;
            // With no tree selection the method returns before anything is added to liveWindows or
            // shown.
            if (tv_selectItem == null)
            {
                return;
            }

            // result has one row per group member; the rows are filled only when the selected item
            // passes both tree-value checks below, otherwise every row stays null and the row loop
            // writes empty labels.
            string[][] result = new string[BlobReader.ReadInt32(25376)][];
            // mailcheck starts as a table string and is replaced by the header's first TextBlock
            // text only for the matching item kind; it is later handed to SetDeviceData.
            string mailcheck = StringTable.GetString(14181);
            int a = Convert.ToInt32(this.getTreeValues(lastSelectedItemUid, BlobReader.ReadInt32(25380)));
            if (a == BlobReader.ReadInt32(25384))
            {
                mailcheck = GetFirstTextBlockText((StackPanel)tv_selectItem.Header);
                int dvm_tag = Convert.ToInt32(this.getTreeValues(lastSelectedItemUid, BlobReader.ReadInt32(25388)));
                if (dvm_tag >= BlobReader.ReadInt32(25392))
                {
                    var tag = deviceInfo.get_group_info(Convert.ToInt32(this.getTreeValues(lastSelectedItemUid, BlobReader.ReadInt32(25396))));
                    if (tag.Length > BlobReader.ReadInt32(25400))
                    {
                        // Every row of result, and the matching deviceTypeList entry, is reset
                        // first, so rows beyond the group's size end up null rather than keeping
                        // data from an earlier call.
                        for (int i = BlobReader.ReadInt32(25404); i < result.Length; i += BlobReader.ReadInt32(25408))
                        {
                            result[i] = null;
                            deviceTypeList[i] = StringTable.GetString(6953);
                        }
                        // Stops at the shorter of result and tag, so a group with more members
                        // than result has rows is cut off and never indexes past the end of
                        // result.
                        for (int i = BlobReader.ReadInt32(25412); i < result.Length && i < tag.Length; i += BlobReader.ReadInt32(25472))
                        {
                            result[i] = new string[BlobReader.ReadInt32(25416)];
                            result[i][BlobReader.ReadInt32(25420)] = StringTable.GetString(6953);
                            // A member whose two checked fields convert below their thresholds
                            // gets placeholder strings; Convert.ToInt32 throws on text that is not
                            // a number.
                            if (Convert.ToInt32(tag[i][BlobReader.ReadInt32(25424)]) < BlobReader.ReadInt32(25428) || Convert.ToInt32(tag[i][BlobReader.ReadInt32(25432)]) < BlobReader.ReadInt32(25436))
                            {
                                result[i][BlobReader.ReadInt32(25440)] = StringTable.GetString(6953);
                                result[i][BlobReader.ReadInt32(25444)] = StringTable.GetString(6953);
                                deviceTypeList[i] = StringTable.GetString(6953);
                            }
                            else
                            {
                                var length = deviceInfo.get_device_camera_title(Convert.ToInt32(tag[i][BlobReader.ReadInt32(25448)]));
                                var eventtypes = deviceInfo.getDvUidByDid(Convert.ToInt32(tag[i][BlobReader.ReadInt32(25452)]));
                                // A valid member keeps one tag field as text and stores another
                                // normalised through int, so a value such as "007" is stored as
                                // "7".
                                result[i][BlobReader.ReadInt32(25456)] = tag[i][BlobReader.ReadInt32(25460)];
                                result[i][BlobReader.ReadInt32(25464)] = Convert.ToInt32(tag[i][BlobReader.ReadInt32(25468)]).ToString();
                                deviceTypeList[i] = StringTable.GetString(6953);
                            }
                        }
                    }
                    // The selected device id is kept in LastUidValue and also given to the sub
                    // window, together with a back reference to this window and the selected uid.
                    LastUidValue = Convert.ToInt32(this.getTreeValues(lastSelectedItemUid, BlobReader.ReadInt32(25476)));
                    PendingState = BlobReader.ReadInt32(25480);
                    drop_event = BlobReader.ReadInt32(25484) != 0;
                    sub_live_window.m_tvName = StringTable.GetString(7767);
                    sub_live_window.DeviceId = LastUidValue;
                    sub_live_window.mainWindow = this;
                    sub_live_window.m_lastSelectedItemUid = lastSelectedItemUid;
                }
            }
            // The entry is added to liveWindows before the row loop so that FindFreeScreenSlot
            // calls made later can see it; the failure path below removes it again.
            int overlayIndex = GetSelectedIndex();
            sli_info.dvID = overlayIndex;
            sli_info.pSubWin = sub_live_window;
            sli_info.gpID = sub_live_window.DeviceId;
            liveWindows.Add(sli_info);

            var ip = deviceInfo.get_device_info(overlayIndex, BlobReader.ReadInt32(25488), BlobReader.ReadInt32(25492) != 0);

            var lid = this.getTreeValues(lastSelectedItemUid, BlobReader.ReadInt32(25496));
            int it = BlobReader.ReadInt32(25500);
            // activeRowIndex is a field, so it keeps the value it reached at the end of the loop
            // after this method returns.
            activeRowIndex = BlobReader.ReadInt32(25504);
            while (activeRowIndex < it)
            {
                string ZZZ = null;
                string XXX = null;
                string wxyz = null;
                string Lidchn = null;
                int chinc = BlobReader.ReadInt32(25508);
                string[] chslect = new string[BlobReader.ReadInt32(25512)];
                // A row is filled with device data only when its result row and the checked column
                // exist and GetDeviceStatus on its id returns the expected value; every other row
                // falls through to the empty-label branches.
                if (result[activeRowIndex] != null && result[activeRowIndex][BlobReader.ReadInt32(25516)] != null)
                {
                    if (GetDeviceStatus(Convert.ToInt32(result[activeRowIndex][BlobReader.ReadInt32(25520)])) == BlobReader.ReadInt32(25524))
                    {
                        chslect = deviceInfo.get_device_info(Convert.ToInt32(result[activeRowIndex][BlobReader.ReadInt32(25528)]), BlobReader.ReadInt32(25532), BlobReader.ReadInt32(25536) != 0);
                        string[][] lists = deviceInfo.get_device_camera_info(Convert.ToInt32(result[activeRowIndex][BlobReader.ReadInt32(25540)]));

                        // Polls get_device_camera_info until it returns a usable entry, sleeping
                        // between attempts; this runs inside the click handler, so the window does
                        // not respond while it waits.
                        for (int simpli = BlobReader.ReadInt32(25544); simpli < BlobReader.ReadInt32(25564); simpli += BlobReader.ReadInt32(25560))
                        {
                            if (lists != null && lists[BlobReader.ReadInt32(25548)] != null)
                            {
                                break;
                            }
                            Thread.Sleep(BlobReader.ReadInt32(25552));
                            lists = deviceInfo.get_device_camera_info(Convert.ToInt32(result[activeRowIndex][BlobReader.ReadInt32(25556)]));
                        }
                        // When polling ends without camera data the user is told, the entry is
                        // taken back out of liveWindows and the window is never shown.
                        if (lists == null || lists[BlobReader.ReadInt32(25568)] == null)
                        {
                            MessageBox.Show(this, StringTable.GetString(6840), StringTable.GetString(31259));
                            liveWindows.Remove(sli_info);
                            return;
                        }

                        ZZZ = chslect[BlobReader.ReadInt32(25572)];
                        chinc = Convert.ToInt32(chslect[BlobReader.ReadInt32(25576)]);
                        XXX = chslect[BlobReader.ReadInt32(25580)];

                        wxyz = chslect[BlobReader.ReadInt32(25584)];
                        // Only the first row, and only when ComputeDisplayMode returns the given
                        // value, reads its channel label from a different column of the camera
                        // list.
                        if (activeRowIndex == 0 && ComputeDisplayMode(BlobReader.ReadInt32(25588)) == BlobReader.ReadInt32(25592))
                        {
                            Lidchn = lists[Convert.ToInt32(result[activeRowIndex][BlobReader.ReadInt32(25596)])][BlobReader.ReadInt32(25600)];
                        }
                        else
                        {
                            Lidchn = lists[Convert.ToInt32(result[activeRowIndex][BlobReader.ReadInt32(25604)])][BlobReader.ReadInt32(25608)];
                        }
                        iconNames[activeRowIndex] = chslect[BlobReader.ReadInt32(25612)];
                    }
                    else
                    {
                        // An offline device gets empty labels and a default level, the same as a
                        // row with no device.
                        string defalultTag = "";
                        Lidchn = defalultTag;
                        wxyz = defalultTag;
                        XXX = defalultTag;
                        ZZZ = defalultTag;
                        chinc = BlobReader.ReadInt32(25616);
                    }
                }
                else
                {
                    string defalultTag = "";
                    Lidchn = defalultTag;
                    wxyz = defalultTag;
                    XXX = defalultTag;
                    ZZZ = defalultTag;
                    chinc = BlobReader.ReadInt32(25616);
                }

                // rowIds, rowLevels and labelsA to labelsD are parallel arrays indexed by row, and
                // each pass through the loop writes all of them at the same index.
                rowIds[activeRowIndex] = activeRowIndex;
                rowLevels[activeRowIndex] = chinc;
                labelsA[activeRowIndex] = ZZZ;
                labelsB[activeRowIndex] = Lidchn;
                labelsC[activeRowIndex] = XXX;
                labelsD[activeRowIndex] = wxyz;
                activeRowIndex += BlobReader.ReadInt32(25620);
            }

            // The window is shown before its handle is read, because WindowInteropHelper.Handle is
            // zero until the window's native handle has been created.
            sub_live_window.Show();

            var hwnd = new WindowInteropHelper(sub_live_window);

            // Moves the window onto the chosen screen's working area; WindowHelper.Handle is
            // passed as the insert-after window, which sets its z-order relative to the main
            // window.
            bool winC = SetWindowPos(hwnd.Handle, WindowHelper.Handle, Convert.ToInt32(Locshow[screenIndex].X), Convert.ToInt32(Locshow[screenIndex].Y), Convert.ToInt32(Locshow[screenIndex].Width), Convert.ToInt32(Locshow[screenIndex].Height), unchecked((uint)BlobReader.ReadInt32(25624)));

            sub_live_window.SetDeviceData(deviceFlags, iconNames, mailcheck);

            // sub_open_group runs last, after the window has its position and device data.
            sub_live_window.sub_open_group(this.getTreeValues(lastSelectedItemUid, BlobReader.ReadInt32(25628)));
        }
        /// <summary>
        /// Returns the index of the first screen whose locResult entry is still zero after the main
        /// window and every open live window have been matched to screens. It returns a sentinel
        /// read from BlobReader when either array is null. If no entry is zero, the index keeps the
        /// value it had after the screen enumeration, which the caller tests against its sentinel
        /// and screenCount.
        /// </summary>
        private int FindFreeScreenSlot(ref System.Drawing.Rectangle[] newLocShow, ref System.Drawing.Rectangle[] Locshow)
        {
            if (newLocShow == null || Locshow == null)
            {
                return BlobReader.ReadInt32(25644);
            }

            ViewRect info = default(ViewRect);
            // info first holds the main window's rectangle; the last loop overwrites it with each
            // live window's rectangle in turn.
            bool win_check = CheckWindowLocation(WindowHelper.Handle, ref info);

            int[] locResult = new int[screenCount];

            for (int i = BlobReader.ReadInt32(25652); i < locResult.Length; i += BlobReader.ReadInt32(25660))
            {
                locResult[i] = BlobReader.ReadInt32(25656);
            }

            int allscreeenIndex = BlobReader.ReadInt32(25664);
            foreach (var sc in System.Windows.Forms.Screen.AllScreens)
            {
                newLocShow[allscreeenIndex] = sc.Bounds;
                Locshow[allscreeenIndex] = sc.WorkingArea;
                allscreeenIndex += BlobReader.ReadInt32(25672);
            }

            int screenIndex = BlobReader.ReadInt32(25680);
            for (int i = BlobReader.ReadInt32(25684); i < locResult.Length; i += BlobReader.ReadInt32(25704))
            {
                // The first pass tests a point derived from the main window's edges, (Left +
                // Width) and (Top + Height) each divided by a BlobReader value; the later passes
                // run only while screenIndex is still zero.
                if (newLocShow[i].Contains((info.Left + info.Width) / BlobReader.ReadInt32(25688), (info.Top + info.Height) / BlobReader.ReadInt32(25692)))
                {
                    locResult[i] = BlobReader.ReadInt32(25696);
                    screenIndex = BlobReader.ReadInt32(25700);
                    break;
                }
            }

            if (screenIndex == 0)
            {
                for (int i = BlobReader.ReadInt32(25708); i < locResult.Length; i += BlobReader.ReadInt32(25720))
                {
                    // Fallback pass that tests the main window's top-left corner.
                    if (newLocShow[i].Contains(info.Left, info.Top))
                    {
                        locResult[i] = BlobReader.ReadInt32(25712);
                        screenIndex = BlobReader.ReadInt32(25716);
                        break;
                    }
                }
            }

            if (screenIndex == 0)
            {
                for (int i = BlobReader.ReadInt32(25724); i < locResult.Length; i += BlobReader.ReadInt32(25740))
                {
                    // Last fallback pass that tests a point on the main window's left edge.
                    if (newLocShow[i].Contains(info.Left, (info.Top + info.Height) / BlobReader.ReadInt32(25728)))
                    {
                        locResult[i] = BlobReader.ReadInt32(25732);
                        screenIndex = BlobReader.ReadInt32(25736);
                        break;
                    }
                }
            }

            for (int i = BlobReader.ReadInt32(25744); i < locResult.Length; i += BlobReader.ReadInt32(25768))
            {
                // For each screen, every open live window whose derived point falls inside that
                // screen marks it. The window list is copied with ToArray before this loop runs.
                foreach (sub_live_wiondows_info openInfo in liveWindows.ToArray())
                {
                    IntPtr handle = new WindowInteropHelper(openInfo.pSubWin).Handle;
                    bool open_check = CheckWindowLocation(handle, ref info);

                    if (newLocShow[i].Contains((info.Left + info.Width) / BlobReader.ReadInt32(25752), (info.Top + info.Height) / BlobReader.ReadInt32(25756)))
                    {
                        locResult[i] = BlobReader.ReadInt32(25760);
                    }
                }
            }

            for (int i = BlobReader.ReadInt32(25772); i < locResult.Length; i += BlobReader.ReadInt32(25776))
            {
                // A screen counts as free only if no pass above changed its entry from zero, and
                // the lowest such index wins.
                if (locResult[i] == 0)
                {
                    allscreeenIndex = i;
                    break;
                }
            }

            return allscreeenIndex;
        }
    }
}
