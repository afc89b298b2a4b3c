/*
 * Handles the main window's recorder menu commands: adding a recorder through a modal dialog,
 * opening a device's web page, confirming a reboot and then downloading default configuration, and
 * opening the selected device's channels in a separate live window. Each handler works from the
 * current tree selection, either through GetSelectedIndex or through deviceInfo. Connection fields
 * come from the string array that deviceInfo.get_dvr_connection returns. Live sub-windows are
 * tracked in liveWindows. The open handler adds an entry for each window it opens, and the Closed
 * handler removes the matching entry, so the entry count limits how many more windows can open.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using App.Holders;

using MessageBox = System.Windows.MessageBox;

namespace WpfApplication1
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Adds a recorder through the modal dialog. When the store's device check gives the
        /// checked value, it shows a message and opens no dialog.
        /// </summary>
        private void Menu_AddDevice_Click(object sender, RoutedEventArgs e)
        {
            int[] tRoot_info = deviceInfo.get_selected_treeview_info();
            if (tRoot_info[BlobReader.ReadInt32(21052)] == BlobReader.ReadInt32(21056))
            {
                MessageBoxResult result = OXMessageBox.Show(this, StringTable.GetString(25489));

                return;
            }
            InitializeConfigOcx();
            Window1 device_add_popup = new Window1(deviceInfo);
            // The dialog gets chkUserPassForLocal as an ocxFromMain delegate, so it can call back
            // into the main window while it is modal.
            device_add_popup.OcxHandler = new Window1.ocxFromMain(chkUserPassForLocal);
            device_add_popup.Owner = this;
            bool? bResult = device_add_popup.ShowDialog();
            // Only the dialog's is_add flag decides whether to register; the ShowDialog result in
            // bResult is not consulted.
            if (device_add_popup.is_add)
            {
                // chData is a jagged array of two rows, filled from the dialog's address, user,
                // password, port and code boxes and from the selected tree index. All row and
                // column positions come from BlobReader, so the layout that AddDevice reads is set
                // by those values.
                string[][] chData = new string[BlobReader.ReadInt32(21060)][];
                chData[BlobReader.ReadInt32(21064)] = new string[BlobReader.ReadInt32(21068)];
                chData[BlobReader.ReadInt32(21072)] = new string[BlobReader.ReadInt32(21076)];
                chData[BlobReader.ReadInt32(21080)][BlobReader.ReadInt32(21084)] = StringTable.GetString(5993);
                chData[BlobReader.ReadInt32(21088)][BlobReader.ReadInt32(21092)] = device_add_popup.AddressBox.Text;
                chData[BlobReader.ReadInt32(21096)][BlobReader.ReadInt32(21100)] = device_add_popup.UserBox.Text;
                chData[BlobReader.ReadInt32(21104)][BlobReader.ReadInt32(21108)] = device_add_popup.PasswordInput.Password;
                chData[BlobReader.ReadInt32(21112)][BlobReader.ReadInt32(21116)] = StringTable.GetString(5993);
                chData[BlobReader.ReadInt32(21120)][BlobReader.ReadInt32(21124)] = device_add_popup.PortBox.Text;
                chData[BlobReader.ReadInt32(21128)][BlobReader.ReadInt32(21132)] = GetSelectedIndex().ToString();
                chData[BlobReader.ReadInt32(21136)][BlobReader.ReadInt32(21140)] = device_add_popup.CodeBox.Text;


                // AddDevice returns an index: values at or above the BlobReader threshold are
                // treated as success and used as a deviceFlags slot, and lower values select one
                // of the error messages in the else branch.
                int idx = deviceInfo.AddDevice(chData);
                if (idx >= BlobReader.ReadInt32(21144))
                {
                    try
                    {
                        // deviceFlags is resized on demand so the returned index is in range
                        // before it is written.
                        if (idx >= deviceFlags.Length)
                            Array.Resize(ref deviceFlags, idx + BlobReader.ReadInt32(21148));
                        deviceFlags[idx] = BlobReader.ReadInt32(21152);
                        // A temporary paraContainer under tRoot holds only the new index, so the
                        // channel query below covers just this device.
                        paraContainer t = new paraContainer();

                        t.Parent = tRoot;
                        t.Header = StringTable.GetString(18011);

                        t.Add(idx);

                        string[] nCH = ComM.getDevicemNoTotCH(this, null, BlobReader.ReadInt32(21156), t);

                        // When the chosen result field equals the same string table entry stored
                        // in chData, a notice is shown, but the handler still goes on to reload
                        // the device list.
                        if (string.Compare(nCH[BlobReader.ReadInt32(21160)], StringTable.GetString(5993)) == BlobReader.ReadInt32(21164))
                        {
                            OXMessageBox.Show(this, StringTable.GetString(6840), StringTable.GetString(25542));

                        }

                        // The device list is reloaded and camTitle_watcher is updated only after
                        // registration and the channel query succeed; the returned count is not
                        // used here.
                        int loaded = LoadDeviceInfo();

                        camTitle_watcher.AddStack();

                    }
                    catch (Exception)
                    {
                        MessageBoxResult result = OXMessageBox.Show(this, ComM.MSAIL_INIT_ERROR);
                        return;
                    }
                }
                else
                {
                    if (idx == BlobReader.ReadInt32(21168))
                    {
                        MessageBoxResult result = OXMessageBox.Show(this, ComM.MESSAGE_DEVICE_REG_FAILED);
                        return;
                    }
                    else if (idx == BlobReader.ReadInt32(21172))
                    {
                        MessageBoxResult result = OXMessageBox.Show(this, ComM.MESSAGE_ALL_CHANNEL_IS_DISCONNECTED);
                        return;


                    }
                    else if (idx == BlobReader.ReadInt32(21176))
                    {
                        MessageBoxResult result = OXMessageBox.Show(this, StringTable.GetString(25489));
                        return;


                    }
                    else
                    {

                        MessageBoxResult result = OXMessageBox.Show(this, ComM.MSAIL_INIT_ERROR);

                    }
                }
            }

        }

        private void Menu_playback_Click(object sender, RoutedEventArgs e)
        {
            WindowPlayBack sub_play_back = new WindowPlayBack(this, null, null);

        }

        private void Menu_open_web_Click(object sender, RoutedEventArgs e)
        {
            int idx = GetSelectedIndex();
            // The selected device's connection fields are read; the field set and the boolean flag
            // are both chosen by BlobReader values.
            string[] _d = deviceInfo.get_dvr_connection(idx, BlobReader.ReadInt32(21180), BlobReader.ReadInt32(21184) != 0);




            string ip = "";
            // ip starts empty and ch_total_count starts at a BlobReader value; both are passed by
            // ref and may be replaced by the call, whose bool result is not checked.
            int ch_total_count = BlobReader.ReadInt32(21188);


            bool bResult = ComM.getDevicemNoTotCH(_d[BlobReader.ReadInt32(21192)], ComM.StringToInt(_d[BlobReader.ReadInt32(21196)]), ref ip, ref ch_total_count);

            // dev_Name stays empty unless ip equals the given string table entry, in which case it
            // is another entry followed by a connection field.
            string dev_Name = string.Compare(ip, StringTable.GetString(12367)) != 0
                ? ""
                : StringTable.GetString(25619) + _d[BlobReader.ReadInt32(21200)];


            NavigateBrowser(ip, ch_total_count.ToString(), dev_Name);


        }
        private void Menu_reboot_device_Click(object sender, RoutedEventArgs e)
        {
            // Only OK in the confirmation box proceeds; Cancel or closing the box does nothing.
            if (MessageBox.Show(this, ComM.LANGUAGE_CONFIRM_REBOOT_DEVICE + StringTable.GetString(25654) + string.Empty,
        string.Empty, MessageBoxButton.OKCancel) == MessageBoxResult.OK)
            {
                InitializeConfigOcx();
                ConfigDownloader live_grp = new ConfigDownloader(mConfigOcx);
                int idx = GetSelectedIndex();


                string[] _d = deviceInfo.get_dvr_connection(idx, BlobReader.ReadInt32(21212), BlobReader.ReadInt32(21216) != 0);




                // The device is contacted first. A state below the threshold shows the literal
                // message and returns before any configuration or download.
                int state = ComM.DVR_Configure(this, _d[BlobReader.ReadInt32(21220)], ComM.StringToInt(_d[BlobReader.ReadInt32(21224)]),
                    _d[BlobReader.ReadInt32(21228)], _d[BlobReader.ReadInt32(21232)]);
                if (state < BlobReader.ReadInt32(21236))
                {
                    MessageBoxResult result = OXMessageBox.Show(this, "Can't connect to device");
                    return;
                }
                // Configure must run before DownloadDefault so the downloader targets this
                // device's address and credentials.
                live_grp.Configure(_d[BlobReader.ReadInt32(21240)], _d[BlobReader.ReadInt32(21244)],
                    _d[BlobReader.ReadInt32(21248)], _d[BlobReader.ReadInt32(21252)]);
                live_grp.DownloadDefault();
            }

        }

        private void Menu_open_in_subwindow_Click(object sender, RoutedEventArgs e)
        {
            // The screen count is read again on every call, so attaching or removing monitors
            // changes the limit immediately.
            screenCount = (System.Windows.Forms.Screen.AllScreens).Count();

            // Opening stops once the number of tracked sub-windows reaches the screen count minus
            // a BlobReader offset.
            if (liveWindows.Count() >= screenCount - BlobReader.ReadInt32(21256))
            {
                MessageBoxResult result = OXMessageBox.Show(this, ComM.POPUP_ADD_ANOTHER_SCREEN);

                return;
            }


            System.Drawing.Rectangle[] subDefRect = new System.Drawing.Rectangle[screenCount];
            System.Drawing.Rectangle[] subMaxRect = new System.Drawing.Rectangle[screenCount];
            // FindFreeScreenSlot fills both rectangle arrays and returns a slot. A sentinel
            // result, or a slot at or beyond the screen count, is replaced by a fallback slot
            // before subMaxRect is indexed.
            int screenCnt = FindFreeScreenSlot(ref subDefRect, ref subMaxRect);

            if (screenCnt == BlobReader.ReadInt32(21260) ||
                screenCnt >= screenCount)
            {
                screenCnt = BlobReader.ReadInt32(21264);
            }

            sub_live_window win = new sub_live_window();


            win.time_Index_format = timeFormatBox.SelectedIndex;
            win.date_Index_format = dateFormatBox.SelectedIndex;

            // Closed is hooked before the window is shown, so its liveWindows entry is always
            // removed when it closes.
            win.Closed += new EventHandler(sub_live_window_Closed);


            sub_live_wiondows_info info = new sub_live_wiondows_info(); // to keep 

            win.m_tvName = StringTable.GetString(7762);
            win.DeviceId = GetSelectedIndex();
            win.m_lastSelectedItemUid = lastSelectedItemUid;
            win.appKey = AppKey;
            win.mainWindow = this;

            int idx = GetSelectedIndex();


            info.DVid = idx;
            info.win = win;
            info.state = BlobReader.ReadInt32(21268);

            // The entry is added before the window appears, so a repeated click already counts
            // this window against the screen limit.
            liveWindows.Add(info);




            string[] _d = deviceInfo.get_dvr_connection(idx, BlobReader.ReadInt32(21272), BlobReader.ReadInt32(21276) != 0);
            string treeJson = JSONLiveTree.String2Json(this, lastSelectedItemUid, BlobReader.ReadInt32(21280));





            int _TotChannel = ComM.StringToInt(_d[BlobReader.ReadInt32(21284)]);
            int lastChannel = BlobReader.ReadInt32(21288);

            string[][] channel_info = new string[BlobReader.ReadInt32(21292)][];
            _TotChannel = Math.Min(_TotChannel, channel_info.Length);


            activeRowIndex = BlobReader.ReadInt32(21296);
            // _TotChannel is limited to the length of channel_info above, so this loop stays in
            // range.
            while (activeRowIndex < _TotChannel)
            {
                // Each row holds a fixed label, the tree JSON and its own row index as text;
                // TryResolveCameraFromArray reads these rows in the second pass.
                channel_info[activeRowIndex] = new string[BlobReader.ReadInt32(21300)];
                channel_info[activeRowIndex][BlobReader.ReadInt32(21304)] = StringTable.GetString(6953);
                channel_info[activeRowIndex][BlobReader.ReadInt32(21308)] = treeJson;
                channel_info[activeRowIndex][BlobReader.ReadInt32(21312)] = activeRowIndex.ToString();

                activeRowIndex += BlobReader.ReadInt32(21316);

            }

            activeRowIndex = BlobReader.ReadInt32(21320);

            // The second pass resolves each row into an address, level, control address, info and
            // key, stored in the parallel arrays at the same index as the row.
            while (activeRowIndex < _TotChannel)
            {
                string addr = "";
                string ctrl_addr = "";
                string ctrl_info = "";

                string deviceKey = "";
                int nCh = BlobReader.ReadInt32(21324);
                string[] channel = channel_info[activeRowIndex];
                // Only row 0 can use the alternative field code, and only when ComputeDisplayMode
                // returns the matching value; every other row uses the default code.
                int fieldCode = (activeRowIndex == 0 && ComputeDisplayMode(BlobReader.ReadInt32(21328)) == BlobReader.ReadInt32(21332))
                    ? BlobReader.ReadInt32(21340)
                    : BlobReader.ReadInt32(21336);
                bool bResult = TryResolveCameraFromArray(channel, (CameraItemField)fieldCode,
                    ref addr, ref nCh, ref ctrl_addr, ref ctrl_info, ref deviceKey);


                rowIds[activeRowIndex] = activeRowIndex;
                rowLevels[activeRowIndex] = nCh;
                labelsA[activeRowIndex] = addr;
                labelsB[activeRowIndex] = ctrl_addr;
                labelsC[activeRowIndex] = ctrl_info;
                labelsD[activeRowIndex] = deviceKey;
                // lastChannel ends as the last processed row; if _TotChannel is zero or less, it
                // keeps its initial value.
                lastChannel = activeRowIndex;
                iconNames[activeRowIndex] = _d[BlobReader.ReadInt32(21344)];
                activeRowIndex += BlobReader.ReadInt32(21348);

            }

            // The window is shown before WindowInteropHelper is used, so its handle exists for
            // SetWindowPos.
            win.Show();

            WindowInteropHelper helper = new WindowInteropHelper(win);

            // SetWindowPos places the window on the chosen screen's maximized rectangle, with
            // WindowHelper.Handle as the z-order reference and flags taken from BlobReader.
            bool bR = SetWindowPos(helper.Handle, WindowHelper.Handle, subMaxRect[screenCnt].X, subMaxRect[screenCnt].Y,
                     subMaxRect[screenCnt].Width, subMaxRect[screenCnt].Height, (uint)BlobReader.ReadInt32(21352));

            // Device data is set before sub_do_open, which receives the shared row arrays and the
            // per-channel info built above.
            win.SetDeviceData(deviceFlags, iconNames, _d[BlobReader.ReadInt32(21356)]);
            win.sub_do_open(rowIds, labelsA, labelsB, rowLevels, labelsC, labelsD, lastChannel, channel_info);
        }

        private void sub_live_window_Closed(object sender, EventArgs e)
        {



            sub_live_window win = sender as sub_live_window;
            string DVid = "";
            try
            {
                // The loop walks a ToArray snapshot so Remove does not break enumeration, and it
                // stops at the first entry whose window matches.
                foreach (sub_live_wiondows_info info in liveWindows.ToArray())
                {
                    // DVid is updated on every pass, so the error text names the entry being
                    // examined when an exception was thrown.
                    DVid = Convert.ToString(info.DVid);
                    if (win == info.win)
                    {
                        liveWindows.Remove(info);
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                OXMessageBox.Show(this, StringTable.GetString(8042),
                    StringTable.GetString(25661) + DVid + StringTable.GetString(8114) + ex.Message);
            }
        }

    }
}
