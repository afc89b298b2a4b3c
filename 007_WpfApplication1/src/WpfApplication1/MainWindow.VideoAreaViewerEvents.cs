/*
 * Hosts an ActiveX viewer control inside a WPF grid through WindowsFormsHost and handles the
 * viewer area of the main window. InitializeViewer creates the hosted viewer in mainGrid and wires
 * its events. Those events update the status labels or start a snapshot upload on a new thread.
 * ClearViewerStatus closes the same m_view_ocx instance. The remaining handlers build tree view
 * item headers, react to drag-over, keep mainGrid sized to mainGrid2 and switch layout modes
 * through LayoutIndex, currentState and nStat.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;
using System.Threading;
using System.Windows.Forms.Integration;
using App.Holders;


namespace WpfApplication1
{
    /// <summary>
    /// MainWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Creates a T with its parameterless constructor, wraps it in a WindowsFormsHost and
        /// appends the host to vidArea's children. Returns the control, or null if any step throws,
        /// so callers get null instead of an exception.
        /// </summary>
        private T HostControl<T>(Grid vidArea) where T : System.Windows.Forms.Control, new()
        {
            try
            {
                T cSet = new T();
                WindowsFormsHost winHost = new WindowsFormsHost();

                // The grid holds only the host; the WinForms control is reached through the host's
                // Child.
                winHost.Child = cSet; // WindowsFormsHost 클래스에 C#윈폼을 추가해줌 

                int iChild = vidArea.Children.Add(winHost);
                return cSet;
            }
            catch (System.Exception ex1)
            {
                return null;
            }
        }



        /// <summary>
        /// Replaces the item's header with a horizontal panel holding an icon and then the text. If
        /// the icon lookup throws or returns null, the Image has no source and only the text shows.
        /// </summary>
        public void addIconTreeview(TreeViewItem tvi, string hText, int iconType)
        {
            StackPanel header = new StackPanel()
            {
                Orientation = Orientation.Horizontal
            };
            Image icon = new Image();
            icon.VerticalAlignment = VerticalAlignment.Center;
            icon.Margin = new Thickness(1, 1, 1, 1);
            try
            {
                icon.Source = GetIconImage(iconType);
            }
            catch (System.Exception ex1)
            {

            }
            header.Children.Add(icon);
            TextBlock textBlock = new TextBlock();

            textBlock.VerticalAlignment = VerticalAlignment.Center;
            textBlock.Text = hText;
            header.Children.Add(textBlock);

            tvi.Header = header;
        }

        /// <summary>
        /// Ids 0 and 1 map to bitmaps built from URI strings in the resource class. Any other id
        /// gives null. A malformed URI string makes new Uri throw, which the caller catches.
        /// </summary>
        BitmapImage GetIconImage(int iconId)
        {
            switch (iconId)
            {
                case 0: return new BitmapImage(new Uri(CMSLiveClient.Resource.Notconnected));
                case 1: return new BitmapImage(new Uri(CMSLiveClient.Resource.connected));
                default:
                    return null;
            }
        }

        private void MouseClick(object sender, MouseButtonEventArgs e)
        {
            bool Consolestate = DataControl.Console.control(this);
        }

        private void VIDEO_AREA_DragOver(object sender, DragEventArgs e)
        {
        }

        /// <summary>
        /// Offers a copy effect while dragging over the tree, but marks the event handled only when
        /// the pointer's X relative to treeView is below 204. For example, X=150 is handled and
        /// X=250 is not.
        /// </summary>
        private void treeView1_DragOver(object sender, DragEventArgs e)
        {
            try
            {
                Point positionAbsolute = e.GetPosition(this.treeView);
                e.Effects = DragDropEffects.Copy;
                e.Handled = (positionAbsolute.X < 204);
            }
            catch (System.Exception ex1)
            {
            }
        }

        private void Child_Window_DragEnter(object sender, DragEventArgs e)
        {
        }

        /// <summary>
        /// Creates a viewer only when none exists or the previous one was disposed, and never while
        /// isClosing is set. A call made while a live viewer exists does nothing.
        /// </summary>
        private void InitializeViewer(int cMode = 0)
        {

            if ((m_view_ocx == null) || (m_view_ocx.IsDisposed == true))
            {
                if (isClosing == true)
                {
                    return;
                }
                m_view_ocx = HostControl<AxViewOCXLib.AxViewOCX>(mainGrid);

                // The handlers are attached before SetVideoDecodeFilter, the quad mode call and
                // Show, so events raised by those calls reach this window.
                m_view_ocx.ViewerStatus += new AxViewOCXLib._DViewOCXEvents_ViewerStatusEventHandler(m_view_ocx_ViewerStatus);
                m_view_ocx.PlayTime += new AxViewOCXLib._DViewOCXEvents_PlayTimeEventHandler(OnPlayTime);
                m_view_ocx.ViewSnapshotEvent += new AxViewOCXLib._DViewOCXEvents_ViewSnapshotEventEventHandler(OnViewSnapshot);
                m_view_ocx.ViewerStringStatus += new AxViewOCXLib._DViewOCXEvents_ViewerStringStatusEventHandler(OnViewerStringStatus);

                // Decoding is configured from primaryViewId and the live quad mode from gridRows
                // before the control is shown.
                int aaa = m_view_ocx.SetVideoDecodeFilter(primaryViewId);

                int thread_cnt = m_view_ocx.AutoMode_SetLiveQuadMode(gridRows);

                m_view_ocx.Show();
            }
        }

        /// <summary>
        /// Dispatches on the event's type code, and each branch returns, so at most one label
        /// changes per event. Closed clears statusLabel. Memory usage goes to statusLabel and CPU
        /// usage to detailLabel, each as a resource caption plus a string-table entry, then the
        /// event data passed through BuildDelimitedString. File size clears detailLabel, and other
        /// codes change nothing.
        /// </summary>
        private void OnViewerStringStatus(object sender, AxViewOCXLib._DViewOCXEvents_ViewerStringStatusEvent e)
        {
            if (e.nType == (int)eViewerStringStatusType.eViewerStringStatus_CLOSED)
            {
                statusLabel.Content = "";
                return;
            }
            if (e.nType == (int)eViewerStringStatusType.eViewerStringStatus_MEMORY_USAGE)
            {
                string memoryCaption = Properties.Resources.MEMORY_USAGE_LBL + StringTable.GetString(1);
                statusLabel.Content = memoryCaption + BuildDelimitedString(e.strData.ToCharArray(), BlobReader.ReadInt32(16348));
                return;
            }
            if (e.nType == (int)eViewerStringStatusType.eViewerStringStatus_CPU_USAGE)
            {
                string cpuCaption = Properties.Resources.CPU_USAGE_LBL + StringTable.GetString(1);
                detailLabel.Content = cpuCaption + BuildDelimitedString(e.strData.ToCharArray(), BlobReader.ReadInt32(16356));
                return;
            }
            if (e.nType == (int)eViewerStringStatusType.eViewerStringStatus_FILE_SIZE)
            {
                detailLabel.Content = "";
            }
        }

        private void OnViewSnapshot(object sender, AxViewOCXLib._DViewOCXEvents_ViewSnapshotEventEvent e)
        {
            // Site, port, user name, password and path all come from the presets under the same
            // snapshot host name. The file is the path the viewer reported in the event.
            snapshotToFTP appSome = new snapshotToFTP();
            appSome.owner = this;
            appSome.Site = Preset.getPresetVal(deviceInfo.takeSnapshot_HostName,
                                               PresetKeys.PK_PRESET_IMAGE_UPLOAD_HOST_IP_ADDRESS);

            appSome.Port = Preset.getPresetVal(deviceInfo.takeSnapshot_HostName,
                                               PresetKeys.PK_PRESET_IMAGE_UPLOAD_HOST_PORT);

            appSome.Username = Preset.getPresetVal(deviceInfo.takeSnapshot_HostName,
                                               PresetKeys.PK_PRESET_IMAGE_UPLOAD_HOST_USERNAME);

            appSome.Password = Preset.getPresetVal(deviceInfo.takeSnapshot_HostName,
                                               PresetKeys.PK_PRESET_IMAGE_UPLOAD_HOST_PASSWORD);

            appSome.Path = Preset.getPresetVal(deviceInfo.takeSnapshot_HostName,
                                               PresetKeys.PK_PRESET_IMAGE_UPLOAD_HOST_PATH);

            appSome.fileName = e.filePath;

            Thread T = new System.Threading.Thread(appSome.do_upload);
            // The condition is always true, so IsBackground is false. The upload runs as a
            // foreground thread, and the process stays alive until do_upload returns even after
            // the window closes.
            T.IsBackground = (1 == 1) ? false : true;
            T.Start();

        }

        /// <summary>
        /// Closes the viewer only when it exists and is not disposed, so this can be called before
        /// InitializeViewer or after disposal. The status and time labels are cleared in every
        /// case.
        /// </summary>
        private void ClearViewerStatus()
        {
            if (m_view_ocx != null)
            {
                if (m_view_ocx.IsDisposed == false)
                {
                    m_view_ocx.ViewerClose();
                }
            }
            statusLabel.Content = "";
            TimeLabel.Content = "";
        }

        private void RefreshChannelList()
        {
            // The loop visits i = 32, 64, … up to 384, twelve values, since the bound is 400 and
            // the step 32. Each index whose viewer value is neither 2 nor 3 is selected and shown
            // with empty strings and a check flag of 1.
            for (int i = 32; i < (100 * 4); i += (8 * 4))
            {
                int stat_a = GetViewerValue(i);
                if ((stat_a != 3) && (stat_a != 2))
                {
                    SelectCamera(i);
                    string A_button = "";
                    string A_receiverInfo = "";
                    string A_receiverP = "";
                    string A_receiverSN = "";
                    int A_Check = 1;
                    ShowCameraInfo(i, A_button, A_Check, A_receiverInfo, A_receiverP, A_receiverSN);
                }
            }
        }

        /// <summary>
        /// Returns the Text of the first child whose runtime type name is TextBlock, or null if
        /// none matches. For a header built by addIconTreeview (Image, then TextBlock) this yields
        /// the item text.
        /// </summary>
        private string GetFirstTextBlockText(StackPanel panel)
        {
            foreach (object obj in panel.Children)
            {
                if (obj.GetType().Name == typeof(TextBlock).Name)
                {
                    return ((System.Windows.Controls.TextBlock)obj).Text;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns a two-element array. Mode 0 divides (facWidth - facLeft) by cellWidth and
        /// (facHeigth - facTop) by preRates. For example, 500, 20 and 160 give 480/160 = 3. Mode 1
        /// first divides width and height by offsetX and offsetY and truncates. Any other mode
        /// returns {0, 0}. A zero cellWidth or preRates throws DivideByZeroException.
        /// </summary>
        private int[] ComputeLayoutPoints(int isSingle, int facWidth, int facHeigth, int facLeft, int cellWidth,
                                int facTop, int preRates)
        {
            if (isSingle == 0)
            {
                int[] nField1 = new int[2];
                nField1[0] = ((facWidth - facLeft) / cellWidth);
                nField1[1] = ((facHeigth - facTop) / preRates);
                return nField1;
            }
            else if (isSingle == 1)
            {
                int[] nField2 = new int[2];
                nField2[0] = ((int)(facWidth / offsetX) - facLeft) / cellWidth;
                nField2[1] = ((int)(facHeigth / offsetY) - facTop) / preRates;
                return nField2;
            }
            else
            {
                int[] nField3 = new int[2];
                return nField3;
            }

        }

        /// <summary>
        /// Hides mainGrid while emapExpanded is true and shows it otherwise. It then copies
        /// mainGrid2's margin and actual size onto mainGrid, so the hosted viewer's grid follows
        /// mainGrid2.
        /// </summary>
        private void VIDEO_AREA_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (emapExpanded == true)
            {
                mainGrid.Visibility = System.Windows.Visibility.Hidden;
            }
            else
            {
                mainGrid.Visibility = System.Windows.Visibility.Visible;
            }

            mainGrid.Margin = mainGrid2.Margin;
            mainGrid.Height = mainGrid2.ActualHeight;
            mainGrid.Width = mainGrid2.ActualWidth;
        }

        private void VIDEO_AREA_Drop(object sender, DragEventArgs e)
        {
        }

        private void m_VideoWnd_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {

            System.Windows.Window text1 = (System.Windows.Window)sender;


            // The sender's Name must be an integer string, or int.Parse throws.
            int thr_cnt = int.Parse(text1.Name);

            // currentState keeps the last layout other than 49. GetTabIndex then gets that saved
            // layout when the current one is 49, and 49 otherwise.
            if (LayoutIndex != 49)
                currentState = LayoutIndex;


            if (LayoutIndex == 49)
            {
                int asa = GetTabIndex(currentState, thr_cnt);
            }
            else
            {
                int asa = GetTabIndex(49, thr_cnt);
            }
            ApplyViewMode(LayoutIndex);

            bool Consolestate = DataControl.Console.control(this);
        }

        /// <summary>
        /// Subtracts a base read from BlobReader and calls the channel-count handler for offsets 0
        /// to 5 and 7; offset 6 and other offsets call none. Then one of two nStat entries is
        /// written, depending on whether viewMode equals another stored value.
        /// </summary>
        private void ApplyViewMode(int viewMode)
        {
            switch (viewMode - BlobReader.ReadInt32(16476))
            {
                case 0:
                    this.img1ch_MouseDown(null, null);
                    break;
                case 1:
                    this.img4ch_MouseDown(null, null);
                    break;
                case 2:
                    this.img9ch_MouseDown(null, null);
                    break;
                case 3:
                    this.img16ch_MouseDown(null, null);
                    break;
                case 4:
                    this.img25ch_MouseDown(null, null);
                    break;
                case 5:
                    this.img36ch_MouseDown(null, null);
                    break;
                case 7:
                    this.img64ch_MouseDown(null, null);
                    break;
            }
            if (viewMode == BlobReader.ReadInt32(16480))
            {
                nStat[BlobReader.ReadInt32(16484)] = BlobReader.ReadInt32(16488);
                return;
            }
            nStat[BlobReader.ReadInt32(16492)] = BlobReader.ReadInt32(16496);
        }
    }
}
