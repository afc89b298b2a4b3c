/*
 * Lays out and fills a grid of live-view cells, each cell being a separate native window or a
 * channel slot in `sub_view_ocx`. `ApplyPageLayout` computes cell rectangles through
 * `BuildGridPoints` and moves each open window onto its cell. `LoadPages` walks the selected
 * window count, resolves each cell's stream settings from `Sources`, `ChannelTable` and
 * `deviceInfo`, then stops and reassigns every cell before one refresh. `NavigatePageCore`
 * switches the layout count, coordinating through the shared `ItemStates` array: slot 0 holds the
 * active cell, slot 1 the window count set by `LoadPages`, and slot 2 an already-applied marker.
 */
using System;
using System.Windows;

namespace WpfApplication1
{
    public partial class sub_live_window
    {
        /// <summary>
        /// Returns -1 only when `contentGrid` is null. A collapsed grid skips all positioning and
        /// still returns 0.
        /// </summary>
        private int ApplyPageLayout()
        {
            if (contentGrid == null)
                return -1;

            if (contentGrid.Visibility != Visibility.Collapsed)
            {
                ChannelCount = BuildGridPoints(ItemCount, 0);

                int nSelected = -1;
                // With a single cell, the window to show is the active index in `ItemStates[0]`,
                // not window 0, and it takes `cellBounds` at that same index.
                if (ChannelCount == 1)
                {
                    nSelected = ItemStates[0];
                    if (!(OpenWindows[nSelected].IsActive))
                        OpenWindows[nSelected].Activate();
                    IntPtr winPtr = windowHelpers[nSelected].Handle;
                    IntPtr gridPtr = interopHelper.Handle;
                    Point p = cellBounds[nSelected].Location;
                    // Passing the grid's handle as the insert-after window stacks the cell window
                    // relative to the grid, and flags 0 applies both move and resize.
                    // `Convert.ToInt32` rounds to even, so an X of 10.5 becomes 10 and 11.5
                    // becomes 12.
                    SetWindowPos(winPtr, gridPtr, System.Convert.ToInt32(p.X),
                    System.Convert.ToInt32(cellBounds[nSelected].Location.Y),
                    System.Convert.ToInt32(cellBounds[nSelected].Width), System.Convert.ToInt32(cellBounds[nSelected].Height), 0);
                }
                else
                {
                    nSelected = 0;
                    // For several cells, window i is placed on cell i for every i below
                    // `ChannelCount`.
                    for (; nSelected < ChannelCount; nSelected += 1)
                    {
                        if (!(OpenWindows[nSelected].IsActive))
                            OpenWindows[nSelected].Activate();
                        IntPtr winPtr = windowHelpers[nSelected].Handle;
                        IntPtr gridPtr = interopHelper.Handle;
                        Point p = cellBounds[nSelected].Location;
                        SetWindowPos(winPtr, gridPtr, System.Convert.ToInt32(p.X),
                        System.Convert.ToInt32(cellBounds[nSelected].Location.Y),
                        System.Convert.ToInt32(cellBounds[nSelected].Width), System.Convert.ToInt32(cellBounds[nSelected].Height), 0);
                    }
                }

                Console.WriteLine("re-Arrange");
                for (int i = 0; i < ChannelCount; i++)
                {
                    Console.WriteLine("SetScreenAreaDesktop " + i + " " + OpenWindows[i].IsActive
                        + " " + OpenWindows[i].Left.ToString() + " " + OpenWindows[i].Top.ToString());
                }
                Console.WriteLine("re-Arrange done");
            }

            return 0;
        }

        /// <summary>
        /// Yields 1 only when the index is non-negative and `deviceStatus` holds 1 there. For
        /// example, `deviceStatus[3] == 1` gives 1 for index 3. A negative index gives 0 without
        /// reading the array.
        /// </summary>
        private int ResolvePageFlag(int idx)
        {
            int nWin = 0;
            if (idx >= 0)
            {
                if (deviceStatus[idx] == 1) nWin += 1;
            }
            return nWin;
        }

        private void LoadPages()
        {
            string sIp;
            string sType;
            string sAuth;
            string sPatrolRes;
            int iBacthSize;

            int nSelectWinCount = MapStatusCode(ItemCount);
            CheckViewerState();
            for (int w = 0; w < nSelectWinCount; w++)
            {
                sIp = null;
                sPatrolRes = null;
                sAuth = null;
                sType = null;
                iBacthSize = 0;

                // `NavigatePageCore` reads this count and returns -1 when it is 0. If the count is
                // 0 the loop never runs, so the slot is left unchanged.
                ItemStates[1] = nSelectWinCount;
                // An empty source clears the cell by stopping it and assigning a URL built from an
                // empty type with blank credentials.
                if (Sources[w] == "")
                {
                    if (w < nSelectWinCount)
                    {
                        sIp = "";
                        sPatrolRes = "";
                        sAuth = "";
                        sType = "";
                        iBacthSize = 0;
                        int nErr = sub_view_ocx.m_nStop(w, w);
                        string sUrl = "";
                        int iChNum = 0;
                        bool bRet = make_selectwindow_schedule_url(sType, iBacthSize, out sUrl, out iChNum);
                        int uRet = sub_view_ocx.m_nSetScreenCtrlCh(w, sUrl, sPatrolRes, iChNum, sAuth, sIp);
                    }
                }
                else
                {
                    // A missing row or an empty first entry means no channel, so every setting is
                    // blanked before the cell is reassigned.
                    if (ChannelTable[w] == null || ChannelTable[w][0] == "")
                    {
                        string str = "";
                        sPatrolRes = str;
                        sAuth = str;
                        sIp = str;
                        sType = str;
                        iBacthSize = 0;
                    }
                    else if (ResolvePageFlag(Convert.ToInt32(ChannelTable[w][0])) == 1)
                    {
                        string[] splitUrl = deviceInfo.getSelectWinSplitUrl(Convert.ToInt32(ChannelTable[w][0]), 0, true);
                        // A first field that converts to 0 blanks the cell. A non-numeric field
                        // makes `Convert.ToInt32` throw.
                        if (Convert.ToInt32(splitUrl[0]) == 0)
                        {
                            string str = "";
                            sPatrolRes = str;
                            sAuth = str;
                            sIp = str;
                            sType = str;
                            iBacthSize = 0;
                        }
                        else
                        {
                            string[][] channelUrls = deviceInfo.getSelectWinChannelUrls(Convert.ToInt32(ChannelTable[w][0]));
                            // Polls up to 10 more times, 100 ms apart. That is at most 11 fetches
                            // and about one second of blocking the calling thread.
                            for (int retry = 0; retry < 10; retry += 1)
                            {
                                if (channelUrls != null && channelUrls[0] != null)
                                    break;
                                System.Threading.Thread.Sleep(100);
                                channelUrls = deviceInfo.getSelectWinChannelUrls(Convert.ToInt32(ChannelTable[w][0]));
                            }

                            if (channelUrls == null || channelUrls[0] == null)
                            {
                                // Returning here leaves this cell and all later cells unassigned
                                // and skips the final refresh and selection.
                                MessageBox.Show(this, "Fail to get Device List, please refresh", "CMSLive");
                                return;
                            }

                            sType = splitUrl[1];
                            iBacthSize = Convert.ToInt32(splitUrl[2]);
                            sAuth = splitUrl[3];
                            sIp = splitUrl[4];
                            // The row is chosen by the channel number from `ChannelTable`. The
                            // first cell uses column 1 when `ComputeStatus(0)` is 1, and every
                            // other case uses column 0.
                            if (w == 0 && ComputeStatus(0) == 1)
                                sPatrolRes = channelUrls[Convert.ToInt32(ChannelTable[w][0])][1];
                            else
                                sPatrolRes = channelUrls[Convert.ToInt32(ChannelTable[w][0])][0];
                        }
                    }
                    else
                    {
                        string str = "";
                        sPatrolRes = str;
                        sAuth = str;
                        sIp = str;
                        sType = str;
                        iBacthSize = 0;
                    }

                    // Each cell is stopped before its new URL and credentials are set, whichever
                    // branch filled them.
                    int x = sub_view_ocx.m_nStop(w, w);
                    string url = "";
                    int ch_cnt = 0;
                    bool b = make_selectwindow_schedule_url(sType, iBacthSize, out url, out ch_cnt);
                    int y = sub_view_ocx.m_nSetScreenCtrlCh(w, url, sPatrolRes, ch_cnt, sAuth, sIp);
                }
            }

            // After all cells are assigned, the view is refreshed once and cell 0 is selected.
            sub_view_ocx.m_nRefresh();
            int iFlag = sub_view_ocx.m_nSetSelectWin(0);
        }

        /// <summary>
        /// The core result, including -1, is discarded, so callers always see 0.
        /// </summary>
        private int NavigatePage(int nSelect, int nOption)
        {
            int nRet = NavigatePageCore(nSelect, nOption);
            return 0;
        }

        private int NavigatePageCore(int nSelect, int nOption)
        {
            // Repeating the current count after a completed switch does nothing. Slot 2 is set
            // only after the non-zero path completes.
            if (ItemCount == nSelect)
            {
                if (ItemStates[2] == 1)
                    return 0;
            }

            SelectAllChannels();
            ItemCount = nSelect;
            // `ItemCount` already holds the new value when this returns -1, so a later call with
            // the same count can pass the first check.
            if (ItemStates[1] == 0)
                return -1;

            ChannelCount = MapStatusCode(nSelect);
            int nSelectAllCnt = sub_view_ocx.m_nGetScreenSplitAll(ItemStates[1]);
            activePage = ItemStates[0];
            // Count 0 reloads the selected row. Any other count resets the display region, sets
            // the speed from the count, repopulates rows, and marks the switch done.
            if (nSelect == 0)
            {
                ReloadSelectedRow();
            }
            else
            {
                // `SelectChannel3` runs only when `ItemStates[3]` is 0.
                if (ItemStates[3] == 0)
                    SelectChannel3(activePage);
                SetDisplayRegion(0, 0);
                SetPlaySpeed(nSelect);
                PopulateRows();
                ItemStates[2] = 1;
            }
            return 0;
        }
    }
}
