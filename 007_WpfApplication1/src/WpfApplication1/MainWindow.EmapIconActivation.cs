/*
 * Moves e-map camera icons on the window's canvas and starts or stops their live video. A
 * mouse-wheel event on an icon's video control computes a new position, passes it through
 * FitToAspect, and hands it to MoveIconTo, which places the control and shifts its linked panel
 * according to FloatingPanel. ActivateIconByName and CloseIconByName find an icon by name and
 * route it to TryActivateIcon or ActivateIcon. Both of those get the single shared view control
 * from EnsureViewOcx, which creates it on first use. Thresholds, factors and state codes are read
 * from BlobReader at fixed offsets.
 */
using AxWinProLib;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Drawing = System.Drawing;
using System.Net.Sockets;
using System.Windows.Threading;
using System.Windows.Automation.Peers;
using System.IO.Ports;
using App.Holders;

namespace WpfApplication1
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {

        /// <summary>
        /// The wheel delta is compared with a threshold from BlobReader. At or above it, the step
        /// (zoomMoveH or zoomMoveV times zoomMoveScale) is added to left and top; below it, the
        /// step is subtracted. For example, a left of 100 with H 10 and scale 2 becomes 120 or 80.
        /// </summary>
        void OnVideoMouseWheel(object sender, _DWinProEvents_VideoMouseWheelEvent e)
        {
            double zoomMoveH = BlobReader.ReadDouble(15576);
            double zoomMoveV = BlobReader.ReadDouble(15584);
            double zoomMoveScale = BlobReader.ReadDouble(15592);
            // The sender must be an AxWinPro, because its TabIndex serves as the icon id; any
            // other sender makes the cast yield null and the property read throw.
            EmapIconLiveControl icon = FindIconById((sender as AxWinPro).TabIndex);
            double left = Canvas.GetLeft(icon.viewOCX);
            double top = Canvas.GetTop(icon.viewOCX);

            double zoomMove = zoomMoveH * zoomMoveScale;
            double zoomMove_v = zoomMoveV * zoomMoveScale;
            double tmpl;
            double tmpt;
            if (e.nDelta >= BlobReader.ReadInt32(15600))
            {

                tmpl = left + zoomMove;
                tmpt = top + zoomMove_v;

            }
            else
            {
                tmpl = left - zoomMove;
                tmpt = top - zoomMove_v;
            }

            double W;
            double H;
            // FitToAspect gets the tentative position and the raw step sizes, and writes the
            // adjusted left and top back into tmpl and tmpt.
            FitToAspect(tmpl, tmpt, out tmpl, out tmpt, out W, out H, zoomMoveH, zoomMoveV);

            MoveIconTo(tmpl, tmpt, icon,
                                BlobReader.ReadDouble(15604), BlobReader.ReadDouble(15612), BlobReader.ReadDouble(15620), BlobReader.ReadDouble(15628)
                                );
        }

        /// <summary>
        /// Places the icon's video control at (l, t) and moves its linked panel by the shift. The
        /// shift is the new position minus the old position scaled by hori or vert, plus the mouse
        /// offset. For example, an old left of 50 with hori 1, a new l of 70 and mouse_hori 0 gives
        /// dourh 20.
        /// </summary>
        private void MoveIconTo(double l, double t, EmapIconLiveControl icon
                                            , double hori = 1, double vert = 1
                                            , double mouse_hori = 0, double mouse_vert = 0)
        {
            double dourh;
            double dourv;
            double offset_l;
            double offset_t;
            double edge_l;
            double edge_t;
            double tmpl;
            double tmpt;
            //// 移動前のアイコン情報

            offset_l = Canvas.GetLeft(icon.viewOCX) * hori;
            offset_t = Canvas.GetTop(icon.viewOCX) * vert;

            // Edge offsets are taken before the control moves, and are later scaled when hori or
            // vert differ from the configured values.
            edge_l = GetEdgeOffset(icon, BlobReader.ReadInt32(15652));
            edge_t = GetEdgeOffset(icon, BlobReader.ReadInt32(15656));


            //// 移動後のアイコン情報
            dourh = l - offset_l + mouse_hori;
            dourv = t - offset_t + mouse_vert;

            // offset_l and offset_t must be read before these setters run; reading them afterwards
            // would return l and t and collapse the shift terms.
            Canvas.SetLeft(icon.viewOCX, l);//アイコン表示　左端
            Canvas.SetTop(icon.viewOCX, t);//アイコン表示　上端

            // 移動もzoomもしない場合、処理スルー
            if ((hori == BlobReader.ReadDouble(15660)) && (vert == BlobReader.ReadDouble(15668)))
            {
                // With unscaled factors and an unchanged position, the method returns before any
                // panel moves or PositionIconInPanel runs.
                if ((offset_l == l) && (offset_t == t))
                {
                    return;
                }

                // With no scaling, the panel correction terms are fixed values rather than derived
                // from edges.
                tmpl = BlobReader.ReadDouble(15676);
                tmpt = BlobReader.ReadDouble(15684);
            }
            else
            {
                // With scaling, the correction is the scaled edge offset minus the edge offset for
                // a second selector.
                tmpl = edge_l * hori - GetEdgeOffset(icon, BlobReader.ReadInt32(15692));
                tmpt = edge_t * vert - GetEdgeOffset(icon, BlobReader.ReadInt32(15696));
            }


            StackPanel xpanel = FindPanelByName(icon.Name);
            StackPanel ypanel = FindIconPanel(icon);

            // FloatingPanel 2 shifts the panel vertically, 3 shifts it horizontally, and 4 shifts
            // it both ways. A value of 0, 1 or any other value leaves the panel where it is.
            switch (icon.FloatingPanel)
            {
                case 2:
                    Canvas.SetTop(xpanel, Canvas.GetTop(xpanel) - dourv + tmpt);
                    break;
                case 3:
                    // The two checks run in order, so when both hold, the second assignment
                    // replaces the first. For example, with a ypanel height of 40 and l of 30,
                    // dourh comes from the edge offset.
                    if (edge_l <= (double)ypanel.Height)
                    {
                        dourh = l - (double)ypanel.Height + mouse_hori;
                    }
                    if (l <= (double)ypanel.Height)
                    {
                        dourh = GetEdgeOffset(icon, BlobReader.ReadInt32(15700)) - edge_l + mouse_hori;

                    }
                    // A panel at 200 with dourh 20 and tmpl 0 ends at 180, following the icon.
                    Canvas.SetLeft(xpanel, Canvas.GetLeft(xpanel) - dourh + tmpl);
                    break;
                case 4:
                    Canvas.SetTop(xpanel, Canvas.GetTop(xpanel) - dourv + tmpt);
                    if (edge_l <= (double)ypanel.Height)
                    {
                        dourh = l - (double)ypanel.Height + mouse_hori;

                    }
                    if (l <= (double)ypanel.Height)
                    {
                        dourh = GetEdgeOffset(icon, BlobReader.ReadInt32(15704)) - edge_l;
                    }
                    Canvas.SetLeft(xpanel, Canvas.GetLeft(xpanel) - dourh + tmpl);
                    break;
                case 0:
                    break;
                case 1:
                    break;
            }


            // Runs for every FloatingPanel value once the early return is passed.
            PositionIconInPanel(icon, xpanel);

        }


        /// <summary>
        /// Only the first icon whose name compares equal with a culture-sensitive String.Compare is
        /// handled. If its State matches the configured code, nothing happens. A Mode other than
        /// the configured one connects through TryActivateIcon; otherwise ActivateIcon hides and
        /// disconnects it.
        /// </summary>
        private void ActivateIconByName(string cameraId)
        {
            foreach (EmapIconLiveControl icon in iconControls)
            {

                if (String.Compare(icon.Name, cameraId) == 0)
                {
                    if (icon.State == BlobReader.ReadInt32(15708))
                    {
                        return;
                    }
                    if (icon.Mode != BlobReader.ReadInt32(15712))
                    {
                        bool result = TryActivateIcon(icon);
                        break;
                    }
                    ActivateIcon(icon);
                    break;
                }
            }
        }




        /// <summary>
        /// For the matching icon, a matching State pushes the liveStream status with is_all_close
        /// to Pro.TnLiveMap. A different Mode does nothing, and otherwise ActivateIcon runs. No
        /// match leaves everything unchanged.
        /// </summary>
        private void CloseIconByName(string cameraId)
        {


            foreach (EmapIconLiveControl icon in iconControls)
            {

                if (String.Compare(icon.Name, cameraId) == 0)
                {
                    if (icon.State == BlobReader.ReadInt32(15716))
                    {
                        liveStream.is_all_close = BlobReader.ReadInt32(15720);
                        Pro.TnLiveMap.putIconLiveStreamStatus(liveStream);

                        break;
                    }
                    if (icon.Mode != BlobReader.ReadInt32(15724))
                    {
                        break;
                    }
                    ActivateIcon(icon);
                    break;
                }
            }
        }

        /// <summary>
        /// The first call creates pendingIndices with a length read from BlobReader and fills every
        /// entry. useMode 0 claims the first entry equal to 0, marks it and returns its index, so
        /// [1, 0, …] returns 1. The other configured mode writes entry ch only when ch meets the
        /// threshold; the default ch of -99 stays below any non-negative threshold.
        /// </summary>
        private int AllocateSlot(int useMode, int ch = -99)
        {
            int maxWork = BlobReader.ReadInt32(15728);
            if (pendingIndices == null)
            {
                pendingIndices = new int[maxWork];
                for (int i = 0; i < maxWork; i += 1)
                {
                    pendingIndices[i] = BlobReader.ReadInt32(15736);

                }
            }
            if (useMode == 0)
            {
                for (int i = 0; i < maxWork; i += 1)
                {
                    if (pendingIndices[i] == 0)
                    {

                        pendingIndices[i] = BlobReader.ReadInt32(15748);

                        return i;
                    }

                }
            }
            else if (useMode == BlobReader.ReadInt32(15756))
            {

                if (ch >= BlobReader.ReadInt32(15760))
                {

                    pendingIndices[ch] = BlobReader.ReadInt32(15764);
                    return BlobReader.ReadInt32(15768);
                }
                else
                {
                    return BlobReader.ReadInt32(15772);
                }

            }
            else
            {
                return BlobReader.ReadInt32(15776);
            }


            // Reached when mode 0 finds no entry equal to 0.
            return BlobReader.ReadInt32(15780);

        }

        /// <summary>
        /// Makes sure the shared control exists, hides the icon's video, sets its State and
        /// disconnects its Channel; the disconnect result is not checked.
        /// </summary>
        private void ActivateIcon(EmapIconLiveControl icon)
        {
            AxViewOCXLib.AxViewOCX ocx = EnsureViewOcx();
            icon.viewOCX.Visibility = Visibility.Hidden;
            icon.State = BlobReader.ReadInt32(15788);
            int result = ocx.Disconnect(icon.Channel);
        }

        /// <summary>
        /// Resolves the configured camera id and input channel into szCamID and nChIn; nChIn starts
        /// from BlobReader and is passed by ref. It then connects with the icon's address, port,
        /// login and target time, and applies the slider volume and an audio setting. Any exception
        /// returns false, but the hidden visibility and new State set beforehand remain.
        /// </summary>
        private bool TryActivateIcon(EmapIconLiveControl icon)
        {
            AxViewOCXLib.AxViewOCX ocx = EnsureViewOcx();

            try
            {
                icon.viewOCX.Visibility = Visibility.Hidden;
                icon.State = BlobReader.ReadInt32(15800);
                icon.MonitorInfo.ChannelNum = icon.Channel;

                string szCamID = "";
                int nChIn = BlobReader.ReadInt32(15804);
                bool found = icon.Config.GetconfigID(icon.CameraId, ref szCamID, ref nChIn);
                int result = ocx.ConnectCamera(icon.Channel, szCamID, icon.TargetIp, nChIn, icon.PortNo, icon.LoginId, icon.MonitorInfo.TargetTime);
                int volumeResult = ocx.SetVolume((int)voiceSlider.Value);
                int audioResult = ocx.SetAudio(BlobReader.ReadInt32(15808));
                return true;
            }
            catch (Exception)
            {
                return false;

            }

        }


        /// <summary>
        /// The Grid, event subscriptions and canvas insertion happen only on first creation, so
        /// handlers are attached once. The status query depends on cameraCountSetting, and the
        /// stored lastLevel volume is applied when audioState matches.
        /// </summary>
        private AxViewOCXLib.AxViewOCX EnsureViewOcx()
        {
            if (viewOcx == null)
            {
                System.Windows.Controls.Grid grid2 = new System.Windows.Controls.Grid();

                grid2.Visibility = Visibility.Visible;

                viewOcx = HostControl<AxViewOCXLib.AxViewOCX>(grid2);
                viewOcx.ChannelStatus += new AxViewOCXLib._DViewOCXEvents_ChannelStatusEventHandler(OnChannelStatusChanged);
                viewOcx.ViewSnapshotEvent += new AxViewOCXLib._DViewOCXEvents_ViewSnapshotEventEventHandler(OnViewSnapshot);
                int returnParam = IconCanvas.Children.Add(grid2);
                if (cameraCountSetting == 0)
                {
                    int result2 = QueryAxStatus(BlobReader.ReadInt32(15824));
                }
                else if (cameraCountSetting == BlobReader.ReadInt32(15828))
                {
                    int result2 = QueryAxStatus(BlobReader.ReadInt32(15832));
                }


                if (audioState == BlobReader.ReadInt32(15836))
                {
                    int result = viewOcx.SetVolume(lastLevel);
                }
            }
            return viewOcx;
        }


        /// <summary>
        /// The body is empty, so ChannelStatus events from the shared control are received but not
        /// acted on.
        /// </summary>
        void OnChannelStatusChanged(object sender, AxViewOCXLib._DViewOCXEvents_ChannelStatusEvent e)
        {

        }



    }
}
