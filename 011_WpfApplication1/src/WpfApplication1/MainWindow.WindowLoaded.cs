/*
 * Window_Loaded loads device data and settings, sizes the per-device status arrays, then branches
 * on the result of ApplyPageSettings. On success it builds the layout, the config host, the video
 * windows and the device tree. Otherwise it closes the window, showing a message in one case.
 * After a successful build it starts a background refresh thread, fills the device IP table,
 * starts streaming and the watcher, and applies an optional startup mode taken from Application
 * properties. The remaining handlers close tabs and reopen streams, and swap expander icons
 * according to a RowCounts entry.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using Support;

namespace WpfApplication1
{
    /// <summary>
    /// MainWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class MainWindow : Window
    {
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // isLoaded is assigned here and reassigned near the end, just before DoCheckBoxClick
            // runs.
            isLoaded = Convert.ToBoolean(EmbeddedData.ReadInt32(9156));

            int ret = 0;

            // Device data is loaded before LoadSettings and before the device count is read, so
            // the count reflects the loaded data.
            ret = deviceInfo.load();

            LoadSettings();

            // All three status arrays share this length, and the IP loop below runs over
            // deviceIpStat.Length; a count of zero leaves them empty and both loops do nothing.
            MAX_DEVICE = deviceInfo.getDeviceCountInReg();

            deviceStat = new int[MAX_DEVICE];
            deviceNameStat = new string[MAX_DEVICE];
            deviceIpStat = new string[MAX_DEVICE];

            for (int i = EmbeddedData.ReadInt32(9160); i < MAX_DEVICE; i += EmbeddedData.ReadInt32(9168))
            {
                deviceStat[i] = EmbeddedData.ReadInt32(9164);
            }

            // tRoot is shared by the sort setup, DeviceTreeView and the DeviceTreeLoader created
            // below, so it must exist before the branch.
            tRoot = new TreeViewItem();
            TreeViewItem tSubRoot = new TreeViewItem();

            // There are three outcomes: at or above one stored value builds the UI, equal to
            // another shows a message and closes, and anything else closes silently; both closing
            // paths return, so no worker thread or stream is started.
            int pageResult = ApplyPageSettings();

            if (pageResult >= EmbeddedData.ReadInt32(9172))
            {
                bottomGrid.Visibility = (Visibility)EmbeddedData.ReadInt32(9176);

                RowCounts[EmbeddedData.ReadInt32(9180)] = EmbeddedData.ReadInt32(9184);
                RowCounts[EmbeddedData.ReadInt32(9188)] = EmbeddedData.ReadInt32(9192);
                RowCounts[EmbeddedData.ReadInt32(9196)] = EmbeddedData.ReadInt32(9200);
                RowCounts[EmbeddedData.ReadInt32(9204)] = EmbeddedData.ReadInt32(9208);
                RowCounts[EmbeddedData.ReadInt32(9212)] = EmbeddedData.ReadInt32(9216);
                RowCounts[EmbeddedData.ReadInt32(9220)] = EmbeddedData.ReadInt32(9224);

                // The source is null if the window has no presentation source yet, and ScaleX and
                // ScaleY then keep their earlier values; otherwise M11 and M22 give the
                // device-to-DIP factor, for example 1/1.5 ≈ 0.667 at 150% scaling.
                PresentationSource source = PresentationSource.FromVisual(this);
                if (source != null)
                {
                    System.Windows.Media.Matrix m = source.CompositionTarget.TransformFromDevice;
                    ScaleX = m.M11;

                    System.Windows.Media.Matrix n = source.CompositionTarget.TransformFromDevice;
                    ScaleY = n.M22;
                }

                // This runs before the calendar, controls and video windows are built.
                InitializeConfigHost();

                InitializeCalendar();
                BuildControls();
                if (channel1Active == EmbeddedData.ReadInt32(9228))
                {
                    Channel4Image.Source = (ImageSource)imageConverter.ConvertFromString(EmbeddedStrings.ReadString(9907));
                }

                channelMode = EmbeddedData.ReadInt32(9232);

                int cnt = CreateVideoWindows();

                lastState = EmbeddedData.ReadInt32(9236);

                SetCurrentStep(EmbeddedData.ReadInt32(9240), EmbeddedData.ReadInt32(9244) != 0);

                int ev = SelectPage(EmbeddedData.ReadInt32(9248), EmbeddedData.ReadInt32(9252), EmbeddedData.ReadInt32(9256) != 0);

                RowCounts[EmbeddedData.ReadInt32(9260)] = EmbeddedData.ReadInt32(9264);

                // A sort description on the item view keeps tRoot's children ordered by the named
                // property, including items the loader adds later.
                tRoot.Items.SortDescriptions.Add(new System.ComponentModel.SortDescription(EmbeddedStrings.ReadString(185), (System.ComponentModel.ListSortDirection)EmbeddedData.ReadInt32(9268)));

                // The device tree that DeviceTreeLoader, tvOP_create and DeviceTreeBuilder fill is
                // shown under the window's tree view.
                DeviceTreeView.Items.Add(tRoot);
            }
            else if (pageResult == EmbeddedData.ReadInt32(9272))
            {
                // Passing this as the owner makes the box modal to the window, and the window
                // closes only after the user dismisses it.
                MessageBoxResult rt = MessageBox.Show(this, EmbeddedStrings.ReadString(10018));
                this.Close();
                return;

            }
            else
            {
                this.Close();
                return;
            }


            // The loader gets the window, the device data and tRoot, and its RunRefreshLoop runs
            // on workerThread.
            DeviceTreeLoader dev = new DeviceTreeLoader(this, deviceInfo, tRoot, EmbeddedData.ReadInt32(9276));

            workerThread = new Thread(dev.RunRefreshLoop);
            // A background thread does not keep the process alive once the foreground threads end.
            workerThread.IsBackground = Convert.ToBoolean(EmbeddedData.ReadInt32(9280));

            workerThread.Start();


            // For each device slot, get_device_info returns a string array; when one field matches
            // a stored string, another field becomes the slot's IP, otherwise the slot is set to
            // an empty string.
            for (int i = EmbeddedData.ReadInt32(9284); i < deviceIpStat.Length; i += EmbeddedData.ReadInt32(9304))
            {
                string[] tempArr = deviceInfo.get_device_info(i, EmbeddedData.ReadInt32(9288), EmbeddedData.ReadInt32(9292) != 0);
                if (tempArr[EmbeddedData.ReadInt32(9296)].CompareTo(EmbeddedStrings.ReadString(106)) == 0)
                {
                    deviceIpStat[i] = tempArr[EmbeddedData.ReadInt32(9300)];
                }
                else
                {
                    deviceIpStat[i] = "";
                }
            }

            // Streaming and the watcher start only after the IP table is filled.
            StartRtspClient();
            StartWatcher();


            isLoaded = Convert.ToBoolean(EmbeddedData.ReadInt32(9308));

            // DoCheckBoxClick is called with null sender and arguments, so it must not depend on
            // either.
            DoCheckBoxClick(null, null);


            // The mode string is split on a single stored delimiter character and must have enough
            // parts for both indexes read below.
            if ((string)Application.Current.Properties[EmbeddedStrings.ReadString(10105)] != null)
            {
                string mode = (string)Application.Current.Properties[EmbeddedStrings.ReadString(10105)];
                char[] delim = new char[EmbeddedData.ReadInt32(9312)];
                delim[EmbeddedData.ReadInt32(9316)] = (char)EmbeddedData.ReadInt32(9320);
                string[] tmp = mode.Split(delim);
                string lp = EmbeddedStrings.ReadString(3020);
                bool isCancled = EmbeddedData.ReadInt32(9324) != 0;

                lp = lp + tmp[EmbeddedData.ReadInt32(9328)];
                int index = 0;
                // If the part parses, for example "3", then ItemCount is set, activeChannel and a
                // RowCounts entry become 3, and isCancled is updated; if it does not parse, none
                // of these change.
                if (int.TryParse(tmp[EmbeddedData.ReadInt32(9332)], out index) == true)
                {
                    ItemCount = EmbeddedData.ReadInt32(9336);
                    RowCounts[EmbeddedData.ReadInt32(9340)] = index;
                    activeChannel = index;
                    isCancled = EmbeddedData.ReadInt32(9344) != 0;
                }

                // SetViewState runs either way, while the step change and channel selection happen
                // only when isCancled ends up true.
                SetViewState(EmbeddedData.ReadInt32(9348), lp);
                if (isCancled)
                {
                    SetCurrentStep(EmbeddedData.ReadInt32(9352), EmbeddedData.ReadInt32(9356) != 0);
                    ApplyChannelSelection(null, null);
                }



            }

        }


        /// <summary>
        /// A WinForms control is hosted in configHostGrid through a WindowsFormsHost, then three
        /// text columns are added to PageGrid with one shared cell style, widths, bindings and
        /// headers.
        /// </summary>
        private void InitializeConfigHost()
        {
            mConfigOcx = new AxConfigOcxLib.AxConfigOcx();
            System.Windows.Forms.Integration.WindowsFormsHost host = new System.Windows.Forms.Integration.WindowsFormsHost();
            host.Child = mConfigOcx;
            int a = configHostGrid.Children.Add(host);

            DataGridTextColumn devCol = new DataGridTextColumn();
            DataGridTextColumn ipCol = new DataGridTextColumn();
            DataGridTextColumn stCol = new DataGridTextColumn();
            
            PageGrid.Columns.Add(devCol);
            PageGrid.Columns.Add(ipCol);
            PageGrid.Columns.Add(stCol);

            // ResourceDictionary returns null for a missing key, which leaves the column on its
            // default cell style.
            devCol.CellStyle = (System.Windows.Style)this.Resources[EmbeddedStrings.ReadString(5265)];

            ipCol.CellStyle = (System.Windows.Style)this.Resources[EmbeddedStrings.ReadString(5265)];

            stCol.CellStyle = (System.Windows.Style)this.Resources[EmbeddedStrings.ReadString(5265)];

            PageGrid.Columns[EmbeddedData.ReadInt32(9360)].Width = new DataGridLength(EmbeddedData.ReadDouble(9364));
            // Only this column takes its unit type from stored data; the other two use the
            // single-value DataGridLength constructor.
            PageGrid.Columns[EmbeddedData.ReadInt32(9372)].Width = new DataGridLength(EmbeddedData.ReadDouble(9376), (DataGridLengthUnitType)EmbeddedData.ReadInt32(9384));
            PageGrid.Columns[EmbeddedData.ReadInt32(9388)].Width = new DataGridLength(EmbeddedData.ReadDouble(9392));

            devCol.Binding = new System.Windows.Data.Binding(EmbeddedStrings.ReadString(5288));

            ipCol.Binding = new System.Windows.Data.Binding(EmbeddedStrings.ReadString(10148));

            stCol.Binding = new System.Windows.Data.Binding(EmbeddedStrings.ReadString(10171));


            devCol.Header = firstColumnHeader;
            ipCol.Header = resourceText02;
            stCol.Header = resourceText03;
        }
        /// <summary>
        /// InitializeViewOcx runs first so m_view_ocx is set before the help status check and the
        /// stream loop.
        /// </summary>
        void CloseTab(object source, RoutedEventArgs args)
        {
            InitializeViewOcx();

            // Only TabItem sources are handled; the tab is removed from its parent TabControl,
            // then the tab list and screen layout are refreshed.
            TabItem tabItem = args.Source as TabItem;
            if (tabItem != null)
            {
                TabControl tabControl = tabItem.Parent as TabControl;
                if (tabControl !=null)
                {
                    tabControl.Items.Remove(tabItem);
                    RefreshTabList(null, null);
                    RefreshScreenLayout(null, null);
                }
                if (m_view_ocx != null)
                {
                    if (!m_view_ocx.GetHelpStatus())
                    {
                        int dummy = m_view_ocx.SetHelpStatus();
                    }
                }

                // A stream is reopened for each index from the loop start up to ComputeMaxSize,
                // with empty strings for the text arguments.
                int cnt = ComputeMaxSize();
                for (int i = EmbeddedData.ReadInt32(9400); i < cnt; i += EmbeddedData.ReadInt32(9408))
                {
                    int nj = m_view_ocx.OpenStream(i, "", "", EmbeddedData.ReadInt32(9404), "", "");
                }
            }

        }

        void Main_Expanded(object sender, RoutedEventArgs e)
        {
            // Expanded is a bubbling routed event, so this check ignores events raised by nested
            // expanders.
            if (sender == e.Source)
            {
                
                if (RowCounts[EmbeddedData.ReadInt32(9412)] == EmbeddedData.ReadInt32(9416))
                {
                    expandedIcon.Source = (ImageSource)imageConverter.ConvertFromString(EmbeddedStrings.ReadString(10190));

                    collapsedIcon.Source = (ImageSource)imageConverter.ConvertFromString(EmbeddedStrings.ReadString(10295));
                }

                RowCounts[EmbeddedData.ReadInt32(9420)] = EmbeddedData.ReadInt32(9424);
            }
        }

        void Main_Collapsed(object sender, RoutedEventArgs e)
        {
            if (sender == e.Source)
            {
                
                // Unlike Main_Expanded, the icons are swapped only when the RowCounts entry is
                // zero.
                if (RowCounts[EmbeddedData.ReadInt32(9428)] == 0)
                {
                    expandedIcon.Source = (ImageSource)imageConverter.ConvertFromString(EmbeddedStrings.ReadString(10390));

                    collapsedIcon.Source = (ImageSource)imageConverter.ConvertFromString(EmbeddedStrings.ReadString(10497));
                }

                RowCounts[EmbeddedData.ReadInt32(9432)] = EmbeddedData.ReadInt32(9436);

            }
        }


        /// <summary>
        /// The same two image strings that Main_Expanded and Main_Collapsed set on collapsedIcon
        /// are used here, chosen by whether the RowCounts entry is zero.
        /// </summary>
        private void imgArrow_MouseLeave(object sender, MouseEventArgs e)
        {
            if (RowCounts[EmbeddedData.ReadInt32(9440)] == 0)
            {
                collapsedIcon.Source = (ImageSource)imageConverter.ConvertFromString(EmbeddedStrings.ReadString(10295));
                return;
            }

            collapsedIcon.Source = (ImageSource)imageConverter.ConvertFromString(EmbeddedStrings.ReadString(10497));
        }

    }
}
