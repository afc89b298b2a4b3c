using System;
using System.Windows;
using System.Windows.Controls;


namespace WpfApplication1
{
    /// <summary>
    /// MainWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class MainWindow : Window
    {
        #region --- 맵에서 카메라 도착 ---
        /// <summary>
        /// Turns cameraSqeID into one int row per slot and registers it with addGpIndex under the
        /// device index in tmp[4]. sender and nCH are not read.
        /// </summary>
        public void camDroptoGP(object sender, int nCH)
        {
            string[] tmp = getUserValues();

            string scrX = (string)getTreeValues(this.lastSelectedItemUid, (int)col.ScrLocX);
            string scrY = (string)getTreeValues(this.lastSelectedItemUid, (int)col.ScrLocY);
            string scrH = (string)getTreeValues(this.lastSelectedItemUid, (int)col.ScrHeight);

            int[][] camInfo;
            // One row per cameraSqeID slot keeps slot positions aligned. The third column always
            // stays 0.
            camInfo = new int[cameraSqeID.Length][];

            for (int i = 0; i < cameraSqeID.Length; i++)
            {
                camInfo[i] = new int[3]; 

                // Null or half-filled slots are marked -1/-1 instead of being skipped, so indexes
                // stay aligned.
                if (cameraSqeID[i] == null)
                {
                    camInfo[i][0] = -1;
                    camInfo[i][1] = -1;
                    continue;
                }
                else if (cameraSqeID[i][0] == null || cameraSqeID[i][1] == null)
                {
                    camInfo[i][0] = -1;
                    camInfo[i][1] = -1;
                    continue;
                }

                // Only null counts as empty here. A "" entry, as RebuildCameraSequence writes,
                // reaches Int32.Parse and throws FormatException.
                camInfo[i][0] = Int32.Parse(cameraSqeID[i][0]);
                camInfo[i][1] = Int32.Parse(cameraSqeID[i][1]);

            }

            // A negative result skips the count check and the message.
            int rs = deviceInfo.addGpIndex(Int32.Parse(tmp[4]), camInfo, 0);
            if (rs >= 0)
            {
                // Any exception from the parses or the count lookup shows the same message as the
                // count check.
                try
                {
                    this.reconnectDelay = Int32.Parse(tmp[4]);

                    if (getAgentGpTotalCount(Int32.Parse(tmp[4])) < 15)
                    {
                        System.Windows.MessageBox.Show(this, "해당 장치는 이미 15개의 도면이 등록되어있습니다.\r\n이보다 더 많이 설정하고자 할 시 마우스 우측 버튼을 눌러 사용자 상세설정에서 수정 가능합니다.");
                    }
                }
                catch (Exception)
                {
                    System.Windows.MessageBox.Show(this, "해당 장치는 이미 15개의 도면이 등록되어있습니다.\r\n이보다 더 많이 설정하고자 할 시 마우스 우측 버튼을 눌러 사용자 상세설정에서 수정 가능합니다.");
                }
            }

        }
        #endregion


        #region --------------- 전체트리에 도면 추가 --------------

        /// <summary>
        /// Rebuilds the camera children of one node in rootItem. Returns 0 when the node is found
        /// and 1 otherwise.
        /// </summary>
        public int regenPartialGP(int gpID)
        {
            TreeViewItem foundedGPitem = FindGroupItem(gpID);
            // FindGroupItem never returns null. A miss gives a new detached item, so this id
            // comparison is the only not-found test.
            if (SubFunc.getGPidFromGPtree(foundedGPitem) == gpID)
            {
                // Clearing first makes repeated calls rebuild the entries instead of appending
                // duplicates.
                foundedGPitem.Items.Clear();

                TreeViewItem parentmenu = foundedGPitem;
                parentmenu.Header = deviceInfo.getgpIndex_info_single(gpID, "", true, false);

                parentmenu.Tag = (gpID).ToString();

                // 도면 썸네일 이미지 제공
                parentmenu.ToolTip = ImageProcessor.getToolTipImage(this, deviceInfo.getgpIndex_info_single(gpID, "", true, true), 300, 300, 130, 130);
                parentmenu.ToolTipOpening += tooltipPopup_ToolTipOpening;

                parentmenu.VerticalAlignment = VerticalAlignment.Top;
                parentmenu.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;

                string[][] CamValList = deviceInfo.getCameraListFromGP(gpID);
                if (CamValList.Length > 0)
                {
                    for (int i = 0; i < CamValList.Length; i++)
                    {
                        // Row columns: [1] is the camera id and [2] must also be nonzero for an
                        // entry to appear. [3] and [4] are offsets, and [5] == "1" anchors the
                        // entry at the bottom.
                        if (Int32.Parse(CamValList[i][1]) != 0)
                        {
                            if(Int32.Parse(CamValList[i][2]) != 0)
                            { 
                                string[] camValues = deviceInfo.getCameraListFromWithWhere(Int32.Parse(CamValList[i][1]));
                                string partialUid = deviceInfo.getCameraPartialUid(Int32.Parse(CamValList[i][1]));
                                TreeViewItem cameraMenu = new TreeViewItem();

                                cameraMenu.Header = (string)camValues[(Int32)CameraType.key_string];
                                cameraMenu.Tag = (string)camValues[(Int32)CameraType.sqe_id];
                                cameraMenu.ToolTip = "라이브 동영상 모니터링";

                                cameraMenu.DataContext = Int32.Parse(CamValList[i][1]);
                                cameraMenu.HorizontalAlignment = System.Windows.HorizontalAlignment.Right;

                                // Make Properties
                                SubFunc.MakeValuePropertyToTreeItem(cameraMenu, _PropertyType.CameraTree, camValues, partialUid);
                                SubFunc.MakeCommonValuePropertyToTreeItem(cameraMenu, _PropertyType.CameraTree, camValues);

                                // Add double click event to the cameraMenu
                                cameraMenu.MouseLeftButtonDown += tvInfo_MouseDoubleClick;
                                cameraMenu.VerticalAlignment = VerticalAlignment.Center;
                                cameraMenu.Width = 160;
                                cameraMenu.Height = 25;
                                // Columns 3 and 4 are the left and top offsets. For example, "40"
                                // and "70" give Thickness(40, 70, 4, 4).
                                cameraMenu.Margin = new System.Windows.Thickness(Int32.Parse(CamValList[i][3]), Int32.Parse(CamValList[i][4]), 4, 4);
                                cameraMenu.Name = "camTop";

                                if (CamValList[i][5] == "1")
                                {
                                    cameraMenu.MouseEnter += onGisaHover;
                                    cameraMenu.MouseLeave += outGisaHover;
                                    cameraMenu.VerticalAlignment = VerticalAlignment.Bottom;
                                    // When bottom-anchored, column 4 becomes the bottom margin
                                    // instead of the top, and the hover handlers are attached.
                                    cameraMenu.Margin = new System.Windows.Thickness(Int32.Parse(CamValList[i][3]), 4, 4, Int32.Parse(CamValList[i][4]));
                                    cameraMenu.Name = "camBottom";
                                }


                                // Add to parentmenu
                                parentmenu.Items.Add(cameraMenu);

                                System.Diagnostics.Debug.WriteLine("getCameraListFromWithWhere: {0}", this.getTimestamp());

                                int nRet = parentmenu.Items.IndexOf(cameraMenu);

                            }
                        }
                    }
                }



                return 0;
            }
            else
            {
                return 1;
            }
        }
        #endregion
        /// <summary>
        /// Searches only the direct children of rootItem. A miss returns a new item with
        /// DataContext -1, never null.
        /// </summary>
        private TreeViewItem FindGroupItem(int IDnumber)
        {
            foreach (TreeViewItem item in rootItem.Items)
            {
                if (SubFunc.getGPidFromGPtree(item) == IDnumber)
                {
                    return item;
                }
            }

            TreeViewItem NewItem = new TreeViewItem();
            NewItem.DataContext = -1;

            return NewItem;
        }


        #region --------------- 선택 장치의 카메라 시퀀스 재구성 -------------

        /// <summary>
        /// A negative dev_idx or an empty list leaves cameraSqeID and deviceTypeList unchanged.
        /// </summary>
        private void RebuildCameraSequence()
        {
            if (Int32.Parse(getTreeValues(this.lastSelectedItemUid, (Int32)col.dev_idx)) < 0) return;
            string[][] camera_list = deviceInfo.getCameraListFromGP(Int32.Parse(getTreeValues(this.lastSelectedItemUid, (Int32)col.dev_idx)));
            if (camera_list.Length > 0)
            {
                for (int i = 0; i < cameraSqeID.Length; i++)
                {
                    cameraSqeID[i] = null;
                    deviceTypeList[i] = "";
                }

                for (int i = 0; i < cameraSqeID.Length; i++)
                {
                    cameraSqeID[i] = new string[3];
                    cameraSqeID[i][2] = "";

                    // camera_list is indexed by the same i, so it needs at least
                    // cameraSqeID.Length rows. A negative column 3 or 5 leaves the slot's ids as
                    // "".
                    if (Int32.Parse(camera_list[i][3]) < 0 || Int32.Parse(camera_list[i][5]) < 0)
                    {
                        cameraSqeID[i][0] = "";
                        cameraSqeID[i][1] = "";
                        deviceTypeList[i] = "";
                    }
                    else
                    {
                        string[][] camera_info = deviceInfo.getSurveillanceInfoFromCam(Int32.Parse(camera_list[i][1]));
                        string partialUid = deviceInfo.getCameraPartialUid(Int32.Parse(camera_list[i][1]));

                        cameraSqeID[i][0] = camera_list[i][1];
                        // The Int32 round trip normalizes the text, so "007" becomes "7".
                        // Non-numeric text throws.
                        cameraSqeID[i][1] = Int32.Parse(camera_list[i][0]).ToString();
                        deviceTypeList[i] = "";
                    }
                }
            }
        }

        #endregion


        #region --------------- 도면/카메라 항목 검색 -------------

        /// <summary>
        /// Header matches use String.Compare, which is culture-sensitive and case-sensitive.
        /// </summary>
        private void HighlightMatchingItems(int gpID, string gpHeader, string cameraHeader)
        {
            if (gpID == -1) return;

            foreach (TreeViewItem gpItem in rootItem.Items)
            {
                if (String.Compare(Convert.ToString(gpItem.Header), gpHeader) == 0)
                {
                    foreach (TreeViewItem cameraItem in gpItem.Items)
                    {
                        if (String.Compare(Convert.ToString(cameraItem.Header), cameraHeader) == 0)
                        {
                        }
                    }
                }
            }
        }

        #endregion
    }
}
