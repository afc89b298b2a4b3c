/*
 * Lays out the main window's video and control areas whenever the root grid is resized, and runs a
 * background poll that rescans the device tree on the UI thread. Video_grid_SizeChanged scales the
 * video area so it fits both the free width and the free height, then centres it with offsets. It
 * writes those offsets into offsetPoint and the margins of the tab, layout, video, bottom and
 * playback grids. WatchLoop runs on a thread pool thread until isClosing2 is set, and StartWatcher
 * creates cameraWatcher before queueing it. Smaller helpers zero-pad strings, map a video number
 * to a label pair and forward log messages.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Threading;
using System.Security.Cryptography;
using System.Xml.Serialization;
using System.Windows.Interop;
using System.Windows.Forms.Integration;
using System.Windows.Forms;
using AxViewOCXLib;
using AxConfigOcxLib;
using Support;

namespace WpfApplication1
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : Window
    {
        #region 调整布局
        internal void Video_grid_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            double vediowidth;//视频播放窗体的宽
            double vediohight;//设备播放窗体的高
            // The stored sizes are the fallback whenever the computed size cannot be used.
            double oldwidth = EmbeddedData.ReadDouble(8836);
            double oldhight = EmbeddedData.ReadDouble(8828);
            double gridwidth = this.RootGrid.ActualWidth;
            // Returns early when the grid width equals a stored width, so no margins are
            // recomputed.
            if (gridwidth == EmbeddedData.ReadDouble(8844))
            {
                return;
            }

            //判断展开关闭面板宽度
            int measurewidth = RowCounts[EmbeddedData.ReadInt32(8852)] == EmbeddedData.ReadInt32(8856) ? Convert.ToInt32(MainExpander.ActualWidth + EmbeddedData.ReadDouble(8860)) : Convert.ToInt32(MainExpander.ActualWidth + EmbeddedData.ReadDouble(8868));

            // Each percent is the free space on that axis divided by a stored unit, giving a scale
            // factor for the video area.
            double widthPercent = (gridwidth - (measurewidth + EmbeddedData.ReadInt32(8876))) / EmbeddedData.ReadDouble(8880);
            double hightPercent = (RootGrid.ActualHeight - EmbeddedData.ReadDouble(8888) - EmbeddedData.ReadDouble(8896)) / EmbeddedData.ReadDouble(8904);
            // The smaller factor wins, so the video fits on both axes; with widthPercent 2 and
            // hightPercent 1.5, the 1.5 branch is taken.
            if (widthPercent >= hightPercent)
            {
                vediowidth = hightPercent * EmbeddedData.ReadDouble(8912);
                vediohight = hightPercent * EmbeddedData.ReadDouble(8920);
            }
            else if (widthPercent < hightPercent)
            {
                vediowidth = widthPercent * EmbeddedData.ReadDouble(8928);
                vediohight = widthPercent * EmbeddedData.ReadDouble(8936);
            }
            else
            {
                // Reached only when neither comparison holds, as when a factor is NaN.
                vediowidth = oldwidth;
                vediohight = oldhight;
            }
            // If the layout grid is already smaller than the stored size, the stored size is used
            // instead of the computed one.
            if (LayoutGrid.ActualWidth < oldwidth || LayoutGrid.ActualHeight < oldhight)
            {
                vediowidth = oldwidth;
                vediohight = oldhight;
            }

            int lefttop = Convert.ToInt32(RootGrid.ActualHeight);
            // lefttop is the leftover vertical space after fixed bands and the video height,
            // divided down into a top offset.
            lefttop = Convert.ToInt32((lefttop - EmbeddedData.ReadInt32(8944) - EmbeddedData.ReadInt32(8948) - vediohight) / EmbeddedData.ReadDouble(8952));
            int restwidth = Convert.ToInt32(RootGrid.ActualWidth);
            restwidth = Convert.ToInt32(restwidth - EmbeddedData.ReadInt32(8960) - vediowidth);
            int restheight = Convert.ToInt32(RootGrid.ActualHeight);
            restheight = Convert.ToInt32(restheight - EmbeddedData.ReadInt32(8964));
            int middletop;
            // When there is width left beyond the side panel, the surplus sets the horizontal
            // offset; otherwise a fixed offset is used.
            if (restwidth > measurewidth)
            {
                middletop = (restwidth - measurewidth) / EmbeddedData.ReadInt32(8968);
            }
            else
            {
                middletop = EmbeddedData.ReadInt32(8972);
            }
            offsetPoint.X = EmbeddedData.ReadInt32(8976) + middletop;
            offsetPoint.Y = EmbeddedData.ReadInt32(8980) + lefttop;

            // Each right margin adds measurewidth, so the expander panel keeps its space beside
            // every area.
            mainTabs.Margin = new Thickness(EmbeddedData.ReadInt32(8984) + middletop, EmbeddedData.ReadInt32(8988) + lefttop, measurewidth + middletop, EmbeddedData.ReadInt32(8992) + lefttop);
            // The previous margin is kept so the change test at the end can detect a real move.
            Thickness old_arealtmax_display = LayoutGrid.Margin;
            LayoutGrid.Margin = new Thickness(EmbeddedData.ReadInt32(8996) + middletop, EmbeddedData.ReadInt32(9000) + lefttop, measurewidth + middletop + EmbeddedData.ReadInt32(9004), EmbeddedData.ReadInt32(9008) + lefttop);
            VideoAreaGrid.Margin = new Thickness(EmbeddedData.ReadInt32(9012) + middletop, EmbeddedData.ReadInt32(9016) + lefttop, measurewidth + middletop + EmbeddedData.ReadInt32(9020), EmbeddedData.ReadInt32(9024) + lefttop);
            headerGrid.Height = Convert.ToInt32(RootGrid.ActualHeight);

            int bottomleft = EmbeddedData.ReadInt32(9028);
            // restspace is the width left between the left offset and the reserved right side.
            int restspace = Convert.ToInt32(RootGrid.ActualWidth) - (EmbeddedData.ReadInt32(9032) + middletop) - (measurewidth + middletop);
            if (restspace > EmbeddedData.ReadInt32(9036))
            {
                bottomleft = restspace - EmbeddedData.ReadInt32(9040);
            }
            // The existing bottom margin is carried over, so only left, top and right change here.
            bottomGrid.Margin = new Thickness(EmbeddedData.ReadInt32(9044) + middletop + bottomleft, restheight - EmbeddedData.ReadInt32(9048), measurewidth + middletop, bottomGrid.Margin.Bottom);
            PlaybackGrid.Margin = new Thickness(EmbeddedData.ReadInt32(9052) + middletop + bottomleft, EmbeddedData.ReadDouble(9056), measurewidth + middletop, restheight - EmbeddedData.ReadInt32(9064));

            // Window positions are refreshed only on a direct call with a null event argument, and
            // only when the layout margin actually moved.
            if (old_arealtmax_display != LayoutGrid.Margin && e == null)
            {
                int ceshi = UpdateVideoWindowPositions();
            }
        }
        #endregion

        #region PadToLength
        /// <summary>
        /// Left-pads with zeros one character per recursive call until the target length is
        /// reached; "7" padded to 3 gives "007", and a string already long enough comes back
        /// unchanged.
        /// </summary>
        string PadToLength(string shuchu, int zhushi)
        {
            if (shuchu.Length >= zhushi)
            {
                return shuchu;
            }
            return PadToLength("0" + shuchu, zhushi);
        }
        #endregion

        #region 添加播放画面
        /// <summary>
        /// Returns a two-item label pair, a number string and a suffix of "0.00" or "0.03". The
        /// branches are checked in order and the first match wins; input outside every range keeps
        /// the defaults.
        /// </summary>
        private string[] BuildLabelPair(string getNo)
        {
            int videoint = EmbeddedData.ReadInt32(9068);
            if (!string.IsNullOrEmpty(getNo))
            {
                // Convert.ToInt16 throws on non-numeric text or values outside the Int16 range.
                videoint = Convert.ToInt16(getNo);
            }
            string[] VedioNo = new string[2];
            VedioNo[0] = Convert.ToString(EmbeddedData.ReadInt32(9080));
            VedioNo[1] = "0.00";
            if (videoint == 0)
            {
                VedioNo[0] = Convert.ToString("0");
                VedioNo[1] = "0.00";
            }
            else if (videoint > EmbeddedData.ReadInt32(9096) && videoint <= EmbeddedData.ReadInt32(9100))
            {
                VedioNo[0] = Convert.ToString(videoint);
                VedioNo[1] = "0.00";
            }
            else if (videoint == EmbeddedData.ReadInt32(9112))
            {
                VedioNo[0] = Convert.ToString(EmbeddedData.ReadInt32(9120));
                VedioNo[1] = "0.03";
            }
            else if (videoint > EmbeddedData.ReadInt32(9128) && videoint <= EmbeddedData.ReadInt32(9132))
            {
                VedioNo[0] = Convert.ToString(videoint - EmbeddedData.ReadInt32(9140));
                VedioNo[1] = "0.03";
            }
            return VedioNo;
        }
        #endregion

        #region 辅助方法
        public void logInfo(string type, string msg)
        {
            // A new reporter is created for each message.
            ErrorReporter loginfo = new ErrorReporter();
            loginfo.Report(type, msg);
            loginfo = null;
        }
        #endregion
        #region 监测线程
        private void WatchLoop(Object stateInfo)
        {
            Dispatcher mainDispatch = this.Dispatcher;
            // The first scan waits for an initial delay. Each pass then waits pollIntervalMs, so a
            // stop request takes effect within one interval.
            Thread.Sleep(EmbeddedData.ReadInt32(9148));
            while (!isClosing2)
            {
                Thread.Sleep(pollIntervalMs);
                // Dispatcher.Invoke blocks this thread until ScanTreeItems finishes on the UI
                // thread, so scans never overlap.
                mainDispatch.Invoke(new PortChangedCallback(ScanTreeItems), new Object[EmbeddedData.ReadInt32(9152)]);
            }
        }
        private void StartWatcher()
        {
            // The watcher is created before the loop is queued, so it exists when the first scan
            // runs.
            cameraWatcher = new deviceCameraTitle_Watcher_Play(deviceInfo);
            bool x = ThreadPool.QueueUserWorkItem(new WaitCallback(WatchLoop));
        }
        #endregion
    }
}
