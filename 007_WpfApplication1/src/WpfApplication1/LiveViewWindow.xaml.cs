/*
 * Part of the live-view window class. Viewer status events fill or clear two labels, and resizing
 * the video area refits the viewer host to the content grid before the page layout is reapplied. A
 * viewer snapshot event configures an upload object and runs its upload on a new thread. A helper
 * maps a point to cell indices.
 */
using System;
using System.Data;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Timers;
using System.Threading;
using System.Windows.Threading;
using AxWinProLib;
using AxViewOCXLib;
using App.Holders;


namespace WpfApplication1
{
    /// <summary>
    /// sub_live_window.xaml 的互動邏輯
    /// </summary>
    public partial class sub_live_window : Window
    {
        #region For sub-window

        public void sub_view_ocx_ViewerStringStatus(object sender, AxViewOCXLib._DViewOCXEvents_ViewerStringStatusEvent e)
        {
            // Only these four codes change a label; any other code leaves both labels as they are.
            if (e.nType == 1006)
            {
                statusLabel.Content = "";
            }
            else if (e.nType == 1008)
            {
                String apperture = Properties.Resources.MEMORY_USAGE_LBL + StringTable.GetString(1);
                // The text is a resource prefix, a table string, then the event data reformatted
                // by FormatDigits with 2.
                statusLabel.Content = apperture + FormatDigits(e.strData.ToCharArray(), 2);
            }
            else if (e.nType == 1010)
            {
                String speed = Properties.Resources.CPU_USAGE_LBL + StringTable.GetString(1);
                TimeLabel.Content = speed + FormatDigits(e.strData.ToCharArray(), 2);
            }
            else if (e.nType == 1012)
            {
                TimeLabel.Content = "";
            }
        }
        #endregion

        private void VIDEO_AREA_SizeChanged(Object sender, SizeChangedEventArgs e)
        {
            // The host stays collapsed while its size is copied from contentGrid, and is shown
            // again only when ItemStates[1] is 0.
            ViewerHost.Visibility = Visibility.Collapsed;
            ViewerHost.HorizontalAlignment = contentGrid.HorizontalAlignment;
            ViewerHost.Width = ViewerHost.MaxWidth = contentGrid.Width;
            ViewerHost.Height = ViewerHost.MaxHeight = contentGrid.Height;
            if (ItemStates[1] == 0)
            {
                ViewerHost.Visibility = Visibility.Visible;
            }
            int camera_channel = ApplyPageLayout();
        }

        private void VIDEO_AREA_DragOver(Object sender, DragEventArgs e)
        {
        }
        private void VIDEO_AREA_Drop(Object sender, DragEventArgs e)
        {
        }

        private void Child_Window_DragEnter(Object sender, DragEventArgs e)
        {
        }

        private void OnViewSnapshot(object sender, AxViewOCXLib._DViewOCXEvents_ViewSnapshotEventEvent e)
        {
            snapshotToFTP snapshot = new snapshotToFTP();
            // All four calls pass the device code, the SNAPSHOT event type as text, and 0, and
            // must run before the thread starts.
            snapshot.getLocation(deviceInfo.iCode, ((int)getEventType.SNAPSHOT).ToString(), 0);
            snapshot.getSnapShot(deviceInfo.iCode, ((int)getEventType.SNAPSHOT).ToString(), 0);
            snapshot.getSnapShotDesc(deviceInfo.iCode, ((int)getEventType.SNAPSHOT).ToString(), 0);
            snapshot.getSnapShotType(deviceInfo.iCode, ((int)getEventType.SNAPSHOT).ToString(), 0);
            snapshot.getPicName(e.filePath);
            Thread t_getImg = new Thread(new ThreadStart(snapshot.do_upload));
            // When uploadEnable is nonzero the thread is a foreground thread, so the process keeps
            // running until the upload ends.
            t_getImg.IsBackground = (uploadEnable == 0) ? true : false;
            t_getImg.Start();
        }

        /// <summary>
        /// Returns [column, row] using integer division; for type 0, x=250, offsetX=10, ratioX=80
        /// gives column 3. Other types return {0, 0}, and a zero ratio throws
        /// DivideByZeroException.
        /// </summary>
        private int[] CalculateCellPositions(int type, int x, int y, int offsetX, int offsetY, int ratioX, int ratioY)
        {
            if (type == 0)
            {
                int[] array = new int[2];
                array[0] = (x - offsetX) / ratioX;
                array[1] = (y - offsetY) / ratioY;
                return array;
            }
            else if (type == 1)
            {
                int[] array = new int[2];
                // The cast truncates the division toward zero before the offset is subtracted.
                array[0] = ((int)(x / cellWidth) - offsetX) / ratioX;
                array[1] = ((int)(y / cellHeight2) - offsetY) / ratioY;
                return array;
            }
            else
            {
                int[] array = new int[2];
                return array;
            }
        }
    }
}
