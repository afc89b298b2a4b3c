/*
 * Handles a double-click on a device tree camera by placing the selected camera into the viewer
 * slot RowCounts[0] of CameraTable. If the camera is already in another slot, the two slots trade
 * their key, NVR UID and label texts. Otherwise the selected camera's key, UID and labels are
 * written into the slot. After each table change, SetViewerMode rebuilds the view (type 0) or
 * stops the stream on a channel (type 1) through m_view_ocx. The release helpers unhook and
 * dispose the viewer and config controls and null their fields, so later calls skip them.
 */
using System;
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using Microsoft.Win32;
using AxViewOCXLib;
using AxConfigOcxLib;
using System.Windows.Forms;
using WpfMessageBox = System.Windows.MessageBox;
using System.Windows.Threading;
using System.Runtime.Remoting.Messaging;
using Support;

namespace WpfApplication1
{
    /// <summary>
    /// MainWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class MainWindow : Window
    {
        #region 디바이스 트리 아이템 더블클릭 핸들러
        /// <summary>
        /// Runs only while RowCounts[1] is 0. The search records which slot already holds the
        /// selected camera and whether that slot is at or below MapIconIndex(ItemCount). That
        /// result picks one of three cases: 0 at or below, 1 above, 2 not found.
        /// </summary>
        public void tDvCamera_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            string strData = itemUids[0];

            if (RowCounts[1] == 0)
            {
                int nFindFlag = 0;
                int nCurIndex = MapIconIndex(ItemCount);
                int nTmpPlayIndex = 2;
                int nAddIndex = -1;
                // Parts 0 and 1 of lastSelectedItemUid form the identity that is compared against
                // columns 0 and 1 of each CameraTable row.
                string strKey = GetSplitPart(lastSelectedItemUid, 0);
                string strNVRUID = GetSplitPart(lastSelectedItemUid, 1);

                for (int i = 0; i < CameraTable.Length; i++)
                {
                    // The scan stops at the first null row, so rows past a gap are never searched.
                    // After a match, the continue leads to this break on the next pass, so
                    // nTmpPlayIndex keeps 0 or 1 and is not reset to 2 below.
                    if (CameraTable[i] == null || nFindFlag == 1)
                        break;

                    if (CameraTable[i][0].CompareTo(strKey) == 0
                        && CameraTable[i][1].CompareTo(strNVRUID) == 0)
                    {
                        // Example: nCurIndex 4 and a match at row 1 gives case 0, while a match at
                        // row 6 gives case 1. nAddIndex keeps the first matching row.
                        if (i <= nCurIndex)
                        {
                            nTmpPlayIndex = 0;
                            if (nAddIndex == -1)
                                nAddIndex = i;
                            nFindFlag = 1;
                            continue;
                        }
                        else
                        {
                            nTmpPlayIndex = 1;

                            if (nAddIndex == -1)
                                nAddIndex = i;
                            nFindFlag = 1;
                            continue;
                        }
                    }
                    // A non-matching row resets the result to 2. If nothing matches, or
                    // CameraTable is empty, case 2 follows.
                    nTmpPlayIndex = 2;
                }

                int nPlayIndex = nTmpPlayIndex;

                switch (nPlayIndex)
                {
                    case 0://0
                        int[] ChangeControlTextIndex0 = new int[]
                        {
                            RowCounts[0], 0,
                        };
                        // SetViewerMode type 0 ignores its array and only refreshes and rebuilds
                        // the view. This case calls it twice.
                        SetViewerMode(0, ChangeControlTextIndex0);

                        int[] CheckTextIndex0 = new int[]
                        {
                            nAddIndex, 0,
                        };
                        SetViewerMode(0, CheckTextIndex0);

                        // The previous occupant of slot RowCounts[0] is read after the rebuild. A
                        // missing row counts as empty strings, so the matched slot is cleared when
                        // the swap writes it back.
                        string strPrevKey;
                        string strPrevNVRUID;
                        if (CameraTable[RowCounts[0]] != null)
                        {
                            strPrevKey = CameraTable[RowCounts[0]][0];
                            strPrevNVRUID = CameraTable[RowCounts[0]][1];
                        }
                        else
                        {
                            strPrevKey = "";
                            strPrevNVRUID = "";
                        }

                        if (CameraTable[RowCounts[0]] == null)
                        {
                            CameraTable[RowCounts[0]] = new string[5];
                        }

                        // Both rows are created with five columns before writing, because either
                        // slot may still be null.
                        if (CameraTable[nAddIndex] == null)
                        {
                            CameraTable[nAddIndex] = new string[5];
                        }

                        // Swaps columns 0 and 1 between the target slot and the matched slot.
                        // Example: RowCounts[0] = 3 and nAddIndex = 1 gives slot 3 the selected
                        // camera and slot 1 slot 3's old camera. If nAddIndex equals RowCounts[0],
                        // nothing changes.
                        CameraTable[RowCounts[0]][0] = strKey;
                        CameraTable[RowCounts[0]][1] = strNVRUID;
                        CameraTable[nAddIndex][0] = strPrevKey;
                        CameraTable[nAddIndex][1] = strPrevNVRUID;
                        // The label texts are swapped the same way. The old target texts are saved
                        // first so they are not lost when overwritten.
                        string[] tmpNames0 = new string[]
                        {
                            NameLabels[RowCounts[0]].Text, DetailBlocks[RowCounts[0]].Text,
                        };
                        NameLabels[RowCounts[0]].Text = NameLabels[nAddIndex].Text;
                        DetailBlocks[RowCounts[0]].Text = DetailBlocks[nAddIndex].Text;
                        NameLabels[nAddIndex].Text = tmpNames0[0];
                        DetailBlocks[nAddIndex].Text = tmpNames0[1];

                        int[] texCheckIndex0 = new int[]
                        {
                            RowCounts[0], RowCounts[0],
                        };
                        // Type 1 uses only the first element, so this stops the stream on channel
                        // RowCounts[0]. The next call does the same for nAddIndex.
                        SetViewerMode(1, texCheckIndex0);

                        int[] texCtrlIndex0 = new int[]
                        {
                            nAddIndex, nAddIndex,
                        };
                        SetViewerMode(1, texCtrlIndex0);
                        break;

                    // Same swap as case 0, except the view is rebuilt only once and only the
                    // target channel's stream is stopped.
                    case 1://1
                        int[] ChangeControlTextIndex = new int[]
                        {
                            RowCounts[0], 0,
                        };
                        SetViewerMode(0, ChangeControlTextIndex);

                        string strChangeKey;
                        string strChangeNVRUID;
                        if (CameraTable[RowCounts[0]] != null)
                        {
                            strChangeKey = CameraTable[RowCounts[0]][0];
                            strChangeNVRUID = CameraTable[RowCounts[0]][1];
                        }
                        else
                        {
                            strChangeKey = "";
                            strChangeNVRUID = "";
                        }

                        if (CameraTable[RowCounts[0]] == null)
                        {
                            CameraTable[RowCounts[0]] = new string[5];
                        }

                        if (CameraTable[nAddIndex] == null)
                        {
                            CameraTable[nAddIndex] = new string[5];
                        }
                        CameraTable[RowCounts[0]][0] = strKey;
                        CameraTable[RowCounts[0]][1] = strNVRUID;
                        CameraTable[nAddIndex][0] = strChangeKey;
                        CameraTable[nAddIndex][1] = strChangeNVRUID;
                        string[] tmpNames = new string[]
                        {
                            NameLabels[RowCounts[0]].Text, DetailBlocks[RowCounts[0]].Text,
                        };
                        NameLabels[RowCounts[0]].Text = NameLabels[nAddIndex].Text;
                        DetailBlocks[RowCounts[0]].Text = DetailBlocks[nAddIndex].Text;
                        NameLabels[nAddIndex].Text = tmpNames[0];
                        DetailBlocks[nAddIndex].Text = tmpNames[1];

                        int[] CheckIndex = new int[]
                        {
                            RowCounts[0], RowCounts[0],
                        };
                        SetViewerMode(1, CheckIndex);
                        break;

                    // The camera is not in the table, so slot RowCounts[0] takes it directly and
                    // its previous content is overwritten.
                    case 2://2
                        if (CameraTable[RowCounts[0]] == null)
                        {
                            CameraTable[RowCounts[0]] = new string[5];
                        }
                        // Column 2 is set only in this case. The swap cases copy columns 0 and 1
                        // only.
                        CameraTable[RowCounts[0]][2] = EmbeddedStrings.ReadString(203);
                        CameraTable[RowCounts[0]][0] = strKey;
                        CameraTable[RowCounts[0]][1] = strNVRUID;
                        // Both labels are filled from itemUids rather than from the table row.
                        NameLabels[RowCounts[0]].Text = itemUids[0];
                        DetailBlocks[RowCounts[0]].Text = itemUids[1];

                        int[] CtrlIndex2 = new int[]
                        {
                            RowCounts[0], 0,
                        };
                        SetViewerMode(0, CtrlIndex2);

                        int[] CheckTextIndex2 = new int[]
                        {
                            RowCounts[0], RowCounts[0],
                        };
                        SetViewerMode(1, CheckTextIndex2);
                        break;

                    default:
                        break;
                }
            }
        }
        #endregion
        #region SetViewerMode - 컨트롤 버튼 상태 함수

        //기능 분류
        // 0(0:초기화, 1:text만, 2:checked만, 3:전부)
        private void SetViewerMode(int nType, int[] changeIndex)
        {
            // Type 0 rebuilds the view and type 1 stops one channel's stream. Type 2 and every
            // other value return with no effect.
            if (nType == 0)
            {
                //기본 상태
                RefreshView();
                RebuildView();
                return;
            }
            else if (nType == 1)
            {
                //text만 변경
                SetViewerChannel(changeIndex[0]);
            }
            else if (nType == 2)
            {
                //checked만 변경
                return;
            }

            return;
        }

        /// <summary>
        /// Stops the stream on the given channel only when a viewer exists and is_pannel_video_pos
        /// returns false.
        /// </summary>
        private void SetViewerChannel(int nWinRowNum)
        {
            if (null != m_view_ocx)
            {
                if (!m_view_ocx.is_pannel_video_pos())
                    m_view_ocx.StopStreamByCH(nWinRowNum);
            }
        }
        #endregion
        #region OCX Control - close, create 

        /// <summary>
        /// With bAdd false, nothing happens and the viewer stays alive.
        /// </summary>
        private void ReleaseViewer(bool bAdd = true)
        {
            if (null != m_view_ocx)
            {
                if (bAdd)
                {
                    // The event handlers are removed before Dispose, so no further ViewerStatus or
                    // PlayTime events reach this window.
                    m_view_ocx.ViewerStatus -= m_view_ocx_ViewerStatus;
                    m_view_ocx.PlayTime -= new _DViewOCXEvents_PlayTimeEventHandler(OnPlayTime);
                    m_view_ocx.Dispose();
                    // Nulling the field makes later ReleaseViewer and SetViewerChannel calls skip
                    // the disposed control.
                    m_view_ocx = null;
                }
            }
        }

        /// <summary>
        /// Disposes the config control once. Because the field is nulled, repeated calls do
        /// nothing.
        /// </summary>
        private void ReleaseConfigOcx()
        {
            if (mConfigOcx != null)
            {
                mConfigOcx.Dispose();
                mConfigOcx = null;
            }
        }
        #endregion
    }
}
