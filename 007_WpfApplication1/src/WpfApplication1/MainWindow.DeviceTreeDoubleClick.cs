/*
 * Handles a double-click on the device tree, or a direct call with a null event, for the currently
 * selected tree item. Guards on click count, TreeMode, deviceFlags and nStat[0] decide whether
 * layout stays 1. Only when layout is 1 and a selection exists does it go further. It then resets
 * cameraSqeID and deviceTypeList, polls for division info, rebuilds the slots, and makes sure a
 * tab exists for the device. Along the way it updates the shared fields PendingState,
 * LastUidValue, drop_event and TabTitles.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace WpfApplication1
{
    public partial class MainWindow : Window
    {
        //트리뷰 클릭했을 때
        public void tDvt_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // A null e skips the click-count test, so code can invoke the handler directly; e is
            // tested for null again when nStat[0] is 2.
            if (e != null)
            {
                if (e.ClickCount != 2)
                    return;
            }
            // In TreeMode 2 the config panel is applied and a 500 ms delay runs before anything
            // else.
            if (TreeMode == 2)
            {
                ApplyConfigPanel(true); //이벤트 통해서 들어왔다고 알려주기
                system.Delay(500);
            }
            // TreeMode 3 skips all remaining work.
            if (TreeMode != 3)
            {
                //레이아웃은 항상 1레이아웃만
                int layout = 1;
                string uid = deviceView(lastSelectedItemUid);
                string serial = deviceSerial(lastSelectedItemUid);
                try
                {
                    // A uid that does not parse, or that falls outside deviceFlags, throws and is
                    // caught here, so it returns silently just like a zero flag.
                    if (deviceFlags[int.Parse(uid)] == 0)
                        return;
                }
                catch (Exception)
                {
                    return;
                }
                // nStat[0] of 0 sets layout to 0, which skips the tab work below; any value other
                // than 0 and 2 leaves layout at 1.
                if (nStat[0] == 0)
                {
                    layout = 0;
                }
                else if (nStat[0] == 2)
                {
                    //CMS와 연결 된 뒤
                    if (GetSelectedIndex() != -1)
                    {
                        // Both branches refresh the list and set nStat[0] to 1: the first when the
                        // selection differs from PendingState and the serial parses to 0, the
                        // second for direct calls or when no tab holds uid.
                        if (PendingState != GetSelectedIndex()
                            && int.Parse(deviceSerial(lastSelectedItemUid)) == 0)
                        {
                            RefreshChannelList();
                            nStat[0] = 1;
                            layout = 1;
                        }
                        else if (e == null || FindTabByDvid(uid) == null)
                        {
                            RefreshChannelList();
                            nStat[0] = 1;
                            layout = 1;
                        }
                    }
                }
                if (layout == 1 && GetSelectedIndex() != -1)
                {
                    TreeViewItem treeitem = (TreeViewItem)sender;
                    string itemName = treeitem.Header.ToString();

                    string[] webinfo = deviceInfo.getCameratypeIndex(GetSelectedIndex(), 0, false);

                    // webinfo[0] is parsed as a count; zero skips everything below.
                    if (int.Parse(webinfo[0]) != 0)
                    {
                        StartRefreshLoop();
                        // Every slot is cleared first so entries from the previous device do not
                        // survive beyond the new count.
                        for (int j = 0; j < cameraSqeID.Length; j++)
                        {
                            //트리뷰 새로 클릭했으니 초기화
                            cameraSqeID[j] = null;
                            deviceTypeList[j] = "NULL";
                        }
                        string[][] tmpDvrDivInfo = deviceInfo.getDVR_divInfo(GetSelectedIndex());
                        int i = 0;
                        // Polls at most five times with a 500 ms delay each, so the worst case
                        // waits 2.5 s before the warning.
                        for (; i < 5; i++)
                        {
                            if (tmpDvrDivInfo != null && tmpDvrDivInfo[1] != null)
                                break;
                            system.Delay(500);  // 레이아웃 컨피그챗 후 DVR이 응답을 주는 시간이 필요함.
                            tmpDvrDivInfo = deviceInfo.getDVR_divInfo(GetSelectedIndex());
                        }
                        if (tmpDvrDivInfo == null || tmpDvrDivInfo[1] == null)
                        {
                            checkMessage(STRING_WARNING, RetParser(60015));// DVR 연결 실패
                            return;
                        }
                        int n = 0;
                        // The fill is capped at 320 as well as by webinfo[0]; for example, a count
                        // of 400 fills slots 0 to 319.
                        for (; n < int.Parse(webinfo[0]) && n < 320; n++)
                        {
                            //트리뷰 새로 클릭했으니 새로 입력
                            cameraSqeID[n] = new string[3];
                            // Each slot holds "NULL", the device uid and the slot index as text.
                            cameraSqeID[n][0] = "NULL";
                            cameraSqeID[n][1] = uid;
                            cameraSqeID[n][2] = n.ToString();
                            deviceTypeList[n] = "NULL";
                        }
                        // PendingState is what the nStat[0] == 2 check compares against on the
                        // next double-click.
                        PendingState = GetSelectedIndex();
                        LastUidValue = -1;
                        drop_event = true;

                        //-----CMS Dead Lock 해결
                        string[] itemNames = new string[mainTabControl.Items.Count];
                        int skipped = 0;

                        for (int i1 = 0; i1 < mainTabControl.Items.Count; i1++)
                        {
                            CloseableTabItem tabitem1 = (CloseableTabItem)mainTabControl.Items.GetItemAt(i1);
                            itemNames[i1] = tabitem1.Content.ToString();
                            // Tabs whose content equals webinfo[1], or whose tvItem is not
                            // "PlayList", are counted as skipped; any other tab is selected and
                            // handed to the drop handler.
                            if (itemNames[i1] == webinfo[1] || string.Compare(tabitem1.tvItem, "PlayList") != 0)
                            {
                                skipped++;
                                continue;
                            }
                            tabitem1.IsSelected = true;
                            TabItem_BeingDragged_Drop(tabitem1, null);
                            //drop 내부에서 인덱스 변경 콘텐트 수정함. Loop 1번만 수행되어 문제 없음.
                        }
                        //여기까지

                        if (skipped == mainTabControl.Items.Count)
                        {
                            // This runs only when every tab was skipped. If exactly one tab exists
                            // it is removed, so it is replaced; with no tabs a first one is added;
                            // with several, all are kept.
                            if (mainTabControl.Items.Count == 1)
                            {
                                CloseableTabItem oldTabItem = (CloseableTabItem)mainTabControl.Items.GetItemAt(0);
                                mainTabControl.Items.Remove(oldTabItem);
                            }

                            CloseableTabItem tabItem = new CloseableTabItem();
                            tabItem.tvName = webinfo[1];
                            tabItem.tvItem = itemName;
                            tabItem.DeviceId = uid;
                            tabItem.layout = Convert.ToString(LayoutIndex);
                            tabItem.Header = tabItem.tvName;
                            mainTabControl.Items.Add(tabItem);
                            TabTitles = new string[] { "", "PlayList", uid };

                            tabItem.GotFocus += new RoutedEventHandler(newTab_GotFocus);
                            tabItem.LostFocus += new RoutedEventHandler(newTab_LostFocus);
                            tabItem.IsSelected = true;
                            SetTabWidth(tabItem, 120.0);
                        }
                        // Runs whether or not a new tab was added, and reinitializes only when
                        // ResolveTabState returns 1.
                        if (ResolveTabState("TabState", "PlayList", PendingState.ToString()) == 1)
                        {
                            ReinitializeView();
                        }
                    }
                }
            }
        }
    }
}
