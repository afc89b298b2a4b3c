/*
 * Handles tab focus, selected-tab lookup and tree right-click menus for the main window. When a
 * tab gains focus, newTab_GotFocus finds the selected tab and asks ResolveTabState whether its
 * tree item and id differ from the ones stored in TabTitles; only then does it restart refreshing
 * and reload the camera list. The right-click handler picks a context menu from the segment count
 * of the last selected uid, which uidTransFormer reads. TabTitles, LayoutIndex and nStat are
 * shared with the rest of the class.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Media;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Threading;
using AlarmServerModule;
using AxConfigOcxLib;
using AxViewOCXLib;
using UsbLibrary;
using VersionChecker;
using App.Holders;
using SoundPlayer = System.Media.SoundPlayer;




namespace WpfApplication1
{
    /// <summary>
    /// MainWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class MainWindow
    {
        /// <summary>
        /// Returns 1 when the caller should reload the tab's contents, otherwise 0. When TabTitles
        /// is already set, only item and id are compared and source is ignored. For example, with
        /// TabTitles {s, "A", "5"}, a call with ("A", "5") returns 1 only if nStat[0] is 0, while
        /// ("A", "6") stores the new triple and returns 1.
        /// </summary>
        private int ResolveTabState(string source, string item, string id)
        {
            int fin = 0;

            // On the first call, only the two literal sources start tracking. Any other source
            // leaves an all-null array, so the next call's comparison against null treats a
            // non-null item as changed.
            if (TabTitles == null)
            {
                if (string.Compare(source, "187.187.187.187") == 0 || string.Compare(source, "eagleEyeDefaultUid") == 0)
                {
                    CloseableTabItem first = getTabItem();
                    // LayoutIndex is refreshed from getTabItem() each time a new triple is stored,
                    // so it follows the tab that triggered the change.
                    LayoutIndex = first.GetOffset();
                    string[] tmp = { source, item, id };
                    TabTitles = tmp;
                    fin = 1;
                }
                else
                {
                    TabTitles = new string[3]; // 아무 정보도 없는 초기 상태에서 멀티레이아웃 구동 금지
                }
            }
            else if (string.Compare(TabTitles[1], item) != 0 || string.Compare(TabTitles[2], id) != 0)
            {
                CloseableTabItem first = getTabItem();
                LayoutIndex = first.GetOffset();
                string[] tmp = { source, item, id };
                TabTitles = tmp;
                fin = 1;
            }
            else if (nStat[0] == 0)
            {
                fin = 1;
            }
            return fin;
        }

        private void newTab_GotFocus(object sender, RoutedEventArgs e)
        {
            // This diagnostic output reads TabTitles directly, so it expects ResolveTabState to
            // have set the array already.
            string[] str = { "NEW TAB FOCUSED / current uid : ",
            TabTitles[0],
            ", / Current tab ID : ",
            TabTitles[1],
            ", / Current tab layout : ",
            TabTitles[2],
            StringTable.GetString(6950) };
            Debug.WriteLine(string.Concat(str));

            CloseableTabItem current = sender as CloseableTabItem;
            string[] str2 = { "NEW TAB FOCUSED / Current tab header : " ,
            current.tvItem ,
            ", / Current tab ID : ",
            current.DVid.ToString() ,
            ", / Current tab layout : " ,
            current.layout.ToString() ,
            StringTable.GetString(6950) };
            Debug.WriteLine(string.Concat(str2));

            Debug.WriteLine(StringTable.GetString(30470));
            for (int i = 0; i < mainTabControl.Items.Count; i++)
            {
                CloseableTabItem tabItem = ((CloseableTabItem)mainTabControl.Items[i]);
                if (tabItem.IsSelected)
                {
                    Debug.WriteLine(StringTable.GetString(30541));
                    string tvItem = tabItem.tvItem;
                    // int.Parse throws if DVid or layout is not numeric text.
                    int dvid = int.Parse(tabItem.DVid);
                    int layout = int.Parse(tabItem.layout);
                    object[] str3 = { StringTable.GetString(30610),
                    tvItem,
                    ", / Current tab ID : ",
                    dvid,
                    ", / Current tab layout : ",
                    layout,
                    StringTable.GetString(6950) };
                    Debug.WriteLine(string.Concat(str3));

                    // A selected tab matching matchCriteria on both tree item and id returns early
                    // and does not reload. The id is compared after an int round-trip, so "05" and
                    // "5" count as equal.
                    if (matchCriteria != null)
                    {
                        Debug.WriteLine(StringTable.GetString(30655));
                        if (string.Compare(tvItem, matchCriteria[0]) == 0)
                        {
                            if (string.Compare(dvid.ToString(), matchCriteria[1]) == 0)
                            {
                                Debug.WriteLine(StringTable.GetString(30730));
                                return;
                            }
                        }
                    }

                    // The literal source here never takes the first-call reject path in
                    // ResolveTabState. A result other than 1 means the same tab is already loaded,
                    // and the loop ends.
                    if (ResolveTabState("187.187.187.187", tvItem, dvid.ToString()) != 1)
                    {
                        break;
                    }
                    // The refresh loop is started before the camera list for the selected tab is
                    // loaded.
                    StartRefreshLoop();
                    LoadCameraList(tvItem, dvid, layout);
                    return;
                }
            }
        }

        /// <summary>
        /// Returns {tree item, DVid, layout} for the first selected tab, or three empty strings if
        /// no tab is selected.
        /// </summary>
        private string[] GetSelectedTabInfo()
        {
            string[] info = { "", "", "" };
            for (int i = 0; i < mainTabControl.Items.Count; i++)
            {
                CloseableTabItem tabItem = (CloseableTabItem)mainTabControl.Items[i];
                if (tabItem.IsSelected)
                {
                    info[0] = tabItem.tvItem;
                    info[1] = tabItem.DVid;
                    info[2] = tabItem.layout;
                    break;
                }
            }
            return info;
        }

        /// <summary>
        /// Scans every tab without stopping, so when several tabs share a DVid the last one wins.
        /// Returns null if none match.
        /// </summary>
        private CloseableTabItem FindTabByDvid(string dvid)
        {
            CloseableTabItem found = null;
            foreach (CloseableTabItem tabItem in mainTabControl.Items)
            {
                if (string.Compare(tabItem.DVid, dvid) == 0)
                {
                    found = tabItem;
                }
            }
            return found;
        }

        public void tDvt_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
        }

        public void tDvt_MouseRightButtonUp_do(object sender, MouseButtonEventArgs e)
        {
        }

        private void tDvn_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            // In TreeMode 1, every menu is opened at once, and the original comment ties this to
            // menus that were moved into a popup.
            if (TreeMode == 1) // Popup으로 옮겨진 메뉴의 정상처리를 위해
            {
                RootContextMenu.IsOpen = true;
                GroupContextMenu.IsOpen = true;
                DeviceContextMenu.IsOpen = true;
                AddGroupMenu.IsOpen = true;
                ItemContextMenu.IsOpen = true;
                EmptyContextMenu.IsOpen = true;
                CameraContextMenu2.IsOpen = true;
                return;
            }
            // 일반 메뉴
            RootContextMenu.Placement = System.Windows.Controls.Primitives.PlacementMode.Mouse;
            GroupContextMenu.Placement = System.Windows.Controls.Primitives.PlacementMode.Mouse;
            // The mode-3 result is a string-table entry chosen by how many dot-separated parts the
            // uid has, and it is parsed as an integer. That entry decides which menu opens. A
            // value that is not numeric makes int.Parse throw.
            switch (int.Parse(uidTransFormer(lastSelectedItemUid, 3)))
            {
                case 0:
                    RootContextMenu.IsOpen = true;
                    break;
                case 1:
                    CameraContextMenu2.IsOpen = true;
                    break;
                case 2:
                    int index;
                    // A non-numeric last_selected[0] opens no menu. Otherwise, deviceFlags at that
                    // index chooses between the two group menus.
                    if (int.TryParse(last_selected[0], out index))
                    {
                        if (deviceFlags[index] == 1)
                        {
                            GroupContextMenu.IsOpen = true;
                        }
                        else
                        {
                            groupContextMenu.IsOpen = true;
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Splits uid on '.' and returns one part or a string-table entry. Modes 0 to 2 return that
        /// part when it exists. Mode 4 returns the fourth part, and only for four-part uids. Mode 3
        /// returns a separate entry for each part count from one to four. Every other case returns
        /// entry 7772: null or empty uid, an unsupported mode, or more than four parts.
        /// </summary>
        public string uidTransFormer(string uid, int mode)
        {
            if (uid == null || uid == "")
            {
                return StringTable.GetString(7772);
            }
            // Empty segments still count as parts, so "a..b" has three parts and mode 1 returns
            // "".
            string[] parts = uid.Split('.');
            if (parts.Length == 1)
            {
                switch (mode)
                {
                    case 0:
                        return parts[0];
                    case 3:
                        return StringTable.GetString(7779);
                    default:
                        return StringTable.GetString(7772);
                }
            }
            if (parts.Length == 2)
            {
                switch (mode)
                {
                    case 0:
                        return parts[0];
                    case 1:
                        return parts[1];
                    case 3:
                        return StringTable.GetString(7782);
                    default:
                        return StringTable.GetString(7772);
                }
            }
            // For example, "10.2.5" with mode 1 gives "2", with mode 3 gives entry 7785, and with
            // mode 4 gives entry 7772.
            if (parts.Length == 3)
            {
                switch (mode)
                {
                    case 0:
                        return parts[0];
                    case 1:
                        return parts[1];
                    case 2:
                        return parts[2];
                    case 3:
                        return StringTable.GetString(7785);
                    default:
                        return StringTable.GetString(7772);
                }
            }
            if (parts.Length == 4)
            {
                switch (mode)
                {
                    case 0:
                        return parts[0];
                    case 1:
                        return parts[1];
                    case 2:
                        return parts[2];
                    case 3:
                        return StringTable.GetString(7788);
                    case 4:
                        return parts[3];
                    default:
                        return StringTable.GetString(7772);
                }
            }
            // Reached only for uids with five or more parts.
            return StringTable.GetString(7772);
        }
    }
}
