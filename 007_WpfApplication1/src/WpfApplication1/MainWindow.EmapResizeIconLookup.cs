/*
 * Keeps a map view laid out when its grid is resized, and links camera icons on the map to hosted
 * ActiveX live-video controls. On a size change the content margin is reset and the background
 * image is refitted. When the image size really changes, every icon panel on IconCanvas is moved
 * in proportion and its video grid is resized. FitToAspect and RoundToStep snap each video area to
 * steps of 16 by 9, within bounds set by ContentGrid. Clicking a video swaps the selected panel.
 * Double-clicking also opens or reuses an emapLiveStream window. Cameras and panels are found by
 * linear searches over iconControls and IconCanvas children.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using AxWinProLib;
using System.Windows.Forms.Integration;
namespace WpfApplication1
{
    public partial class MainWindow : Window
    {
        private void eMap_grid_SizeChanged(object sender, SizeChangedEventArgs e)//자동 배치 제어
        {
            // The scales are saved before FitImageToCanvas runs, so each grid can be resized by
            // the ratio of the current scale to the scale at entry.
            double old_scale_w = scaleX;
            double old_scale_h = scaleY;

            // A zero width means the map is not laid out yet, so nothing is rearranged.
            if (mapGrid.ActualWidth == 0) return;
            int margin;
            if (nStat[1] == 3)
            {
                margin = Convert.ToInt32(infoExpander.ActualWidth + 75);
            }
            else
            {
                margin = Convert.ToInt32(infoExpander.ActualWidth + 20);
            }

            ContentGrid.Margin = new Thickness(0, 0, margin, 10);

            if (ImgPanelToggle.Source != null)
            {
                double imgsizewidth = ImgPanelToggle.Width;
                double imgsizeheight = ImgPanelToggle.Height;

                FitImageToCanvas();

                // Icons are moved only when both image dimensions changed. A change to one side
                // alone leaves the icons where they are.
                if (imgsizewidth != ImgPanelToggle.Width && imgsizeheight != ImgPanelToggle.Height)
                {
                    double div_W, div_H;

                    ImgPanelToggle.Source = LoadBitmap(currentImagePath);
                    FitImageToCanvas();

                    // The list is copied with ToList so the children can be changed while the loop
                    // runs.
                    List<StackPanel> stackpanellist = IconCanvas.Children.OfType<StackPanel>().ToList();
                    double cal_Margin_Left, cal_Margin_Top;
                    double ol = 0.0, ot = 0.0;
                    bool left_reverse = false;
                    bool top_reverse = false;
                    double left, top, oldleft, oldtop;
                    double ol_w, ol_h, resize_w, resize_h;
                    foreach (StackPanel stackpanel in stackpanellist)
                    {
                        oldleft = 0.0;
                        oldtop = 0.0;

                        foreach (Object eic in stackpanel.Children)
                        {
                            if (eic is StackPanel)
                            {
                                StackPanel _st = eic as StackPanel;
                                // For a right-aligned inner panel, the point that is scaled is its
                                // left edge inside the outer panel, not the outer panel's left.
                                // The same offset is taken off again after scaling, so the outer
                                // panel's left stays correct.
                                if (_st.HorizontalAlignment == System.Windows.HorizontalAlignment.Right)
                                {
                                    cal_Margin_Left = (stackpanel.ActualWidth - _st.ActualWidth);
                                    left_reverse = true;
                                }
                                else
                                {
                                    cal_Margin_Left = 0.0;
                                    left_reverse = false;
                                }

                                // The old canvas position is first mapped to base image
                                // coordinates, then to the new image size. For example, with
                                // baseWidth 1000, an old width of 500, a new width of 800 and left
                                // 100: 100 × 2 = 200, and 200 × 0.8 = 160.
                                div_W = baseWidth / imgsizewidth;
                                left = Canvas.GetLeft(stackpanel) + cal_Margin_Left;
                                ol = left * div_W;

                                div_W = ImgPanelToggle.Width / baseWidth;
                                ol = ol * div_W - cal_Margin_Left;

                                if (_st.VerticalAlignment == System.Windows.VerticalAlignment.Bottom)
                                {
                                    cal_Margin_Top = (stackpanel.ActualHeight - _st.ActualHeight);
                                    top_reverse = true;
                                }
                                else
                                {
                                    cal_Margin_Top = 0.0;
                                    top_reverse = false;
                                }

                                div_H = baseHeight / imgsizeheight;
                                top = Canvas.GetTop(stackpanel) + cal_Margin_Top;
                                ot = top * div_H;

                                div_H = ImgPanelToggle.Height / baseHeight;
                                ot = ot * div_H - cal_Margin_Top;
                            }
                            else if (eic is Grid)
                            {
                                Grid grid = eic as Grid;
                                // The grid's width and height are scaled by the change in scale,
                                // then snapped to 16:9 within the allowed bounds.
                                ol_w = grid.ActualWidth * scaleX / old_scale_w;
                                ol_h = grid.ActualHeight * scaleY / old_scale_h;

                                FitToAspect(ol_w, ol_h, out ol_w, out ol_h, out resize_w, out resize_h, 16, 9);
                                // oldleft and oldtop record how much the grid shrank. A panel
                                // anchored right or bottom is shifted by this amount so its
                                // anchored edge stays in place.
                                oldleft = grid.ActualWidth - ol_w;
                                oldtop = grid.ActualHeight - ol_h;

                                grid.SetValue(Grid.WidthProperty, ol_w);
                                grid.SetValue(Grid.HeightProperty, ol_h);
                            }
                        }

                        // left_reverse, top_reverse, ol and ot are declared outside the panel
                        // loop. If a panel has no inner StackPanel, the values from the previous
                        // panel are used.
                        if (left_reverse)
                        {
                            stackpanel.SetValue(Canvas.LeftProperty, ol + oldleft);
                        }
                        else
                        {
                            stackpanel.SetValue(Canvas.LeftProperty, ol);
                        }

                        if (top_reverse)
                        {
                            stackpanel.SetValue(Canvas.TopProperty, ot + oldtop);
                        }
                        else
                        {
                            stackpanel.SetValue(Canvas.TopProperty, ot);
                        }
                    }
                }
            }
        }

        private void RescaleIcons(double resize_x, double resize_y)
        {
            // The icon sizes are multiplied by the ratio of the current scale to the scale given
            // as an argument.
            double ratio_w = scaleX / resize_x;
            double ratio_h = scaleY / resize_y;
            double r_w, r_h, t, l;
            foreach (EmapIconLiveControl _ea in iconControls)
            {
                r_w = _ea.Icon_img.Width * ratio_w;
                r_h = _ea.Icon_img.Height * ratio_h;

                // The width and height differences returned by FitToAspect are passed to
                // MoveIconTo as t and l, in that order.
                FitToAspect(r_w, r_h, out r_w, out r_h, out t, out l, 16, 9);

                MoveIconTo(r_w, r_h, _ea, ratio_w, ratio_h, t, l);
            }
        }


        /// <summary>
        /// This returns false if any step throws. Because the control is sized before its handlers
        /// are attached, an unset (NaN) grid size makes Convert.ToInt32 throw before any event is
        /// subscribed.
        /// </summary>
        private bool AttachOcxEvents(Grid grid, EmapIconLiveControl _c)
        {
            try
            {
                AxWinPro camIconLiveOcx = this.HostControl<AxWinPro>(grid);
                camIconLiveOcx.Width = Convert.ToInt32(grid.Width);
                camIconLiveOcx.Height = Convert.ToInt32(grid.Height);
                camIconLiveOcx.VideoMouseWheel += new _DWinProEvents_VideoMouseWheelEventHandler(this.OnVideoMouseWheel);
                camIconLiveOcx.DblClick += camIconLiveOcx_DblClick;
                camIconLiveOcx.ClickEvent += camIconLiveOcx_ClickEvent;
                _c.liveOcx = camIconLiveOcx;

                return true;
            }
            catch
            {
                return false;
            }
        }

        private StackPanel FindPanelByName(string camID)
        {
            List<StackPanel> stackpanellist = IconCanvas.Children.OfType<StackPanel>().ToList();
            foreach (StackPanel stackpanel in stackpanellist)
            {
                // string.Compare here is culture-sensitive and case-sensitive. The first panel
                // whose Name matches is returned, or null if none does.
                if (string.Compare(stackpanel.Name, camID) != 0)
                {

                    continue;
                }
                return stackpanel;
            }
            return null;
        }

        private void camIconLiveOcx_ClickEvent(object sender, EventArgs e)
        {
            StackPanel mainStackpanel = selectedPanel;
            // The sender's TabIndex is used as the camera id. The id leads to the icon, then to
            // its cam_name, then to the panel with that name.
            SwapActivePanel(mainStackpanel, FindPanelByName(FindIconById((sender as AxWinPro).TabIndex).cam_name));
        }

        private void camIconLiveOcx_DblClick(object sender, EventArgs e)
        {
            AxWinPro ocx = sender as AxWinPro;
            EmapIconLiveControl _c = FindIconById(ocx.TabIndex);
            if (_c == null) return;
            StackPanel parent_Stackpanel = selectedPanel;

            selectedImage = _c.cam_image;
            selectedPanel = FindPanelByName(selectedImage.Name);
            // A ZIndex of 100 draws the chosen panel above the other icons.
            selectedPanel.SetValue(StackPanel.ZIndexProperty, 100); // 넓히기 우선순위
            SwapActivePanel(parent_Stackpanel, selectedPanel);
            ActivateIcon(_c);
            // A new stream window is built only when none exists or its is_close flag is 0. It is
            // given a hosted control, the TryActivateIcon callback, viewOcx and this window before
            // webeventInitialize runs.
            if (liveStream == null || liveStream.is_close == 0)
            {
                liveStream = new emapLiveStream();
                liveStream.wndOcx = this.HostControl<AxWinPro>(liveStream.RootGrid);
                liveStream.rois = new emapLiveStream.reopenIconStream(TryActivateIcon);
                liveStream.vOcx = viewOcx;
                liveStream.mainWindow = this;
                liveStream.webeventInitialize();
            }

            // A stream that is already playing is reopened first. Then cam_close and
            // camera_live_start are called in that order.
            if (liveStream.is_playing == 1)
            {
                liveStream.CameraReopen();
            }
            liveStream.cam_close(_c);
            liveStream.camera_live_start();
        }

        private EmapIconLiveControl FindIconById(int cam_id)
        {
            // This is a linear search, and the first icon with a matching cam_id is returned. When
            // no icon matches it returns null, and the double-click handler then stops.
            foreach (EmapIconLiveControl _ea in iconControls)
            {
                if (_ea.cam_id != cam_id)
                {

                    continue;
                }
                return _ea;
            }
            return null;
        }

        private EmapIconLiveControl FindIconByName(string childTag)
        {
            foreach (EmapIconLiveControl _ea in iconControls)
            {
                if (string.Compare(_ea.cam_name, childTag) != 0)
                {

                    continue;
                }
                return _ea;
            }
            return null;
        }

        private double RoundToStep(double div_size, double size_w)
        {
            // Rounds to the nearest multiple of div_size, with halves rounded away from zero. For
            // step 16, 100 becomes 6.25, then 6, giving 96. For step 9, 58.5 becomes 6.5, then 7,
            // giving 63.
            double tmp = Math.Round(size_w / div_size, 0, MidpointRounding.AwayFromZero);
            return tmp * div_size;
        }

        private void FitToAspect(double r_w, double r_h, out double new_w, out double new_h, out double resize_w, out double resize_h, double c_w = 16, double c_h = 9)
        {
            // The minimum is always 16×9, whatever c_w and c_h are passed. The maximum is half of
            // ContentGrid in each direction.
            double _w = 16, _h = 9;
            double max_w = ContentGrid.ActualWidth / 2, max_h = ContentGrid.ActualHeight / 2;

            double new_w_scale = r_w;
            double new_h_scale = r_h;

            // A size below the minimum on either side is replaced by 16×9.
            if (r_w < _w || r_h < _h)
            {
                new_w_scale = _w;
                new_h_scale = _h;
            }
            else if (r_w > max_w || r_h > max_h)
            {
                // An oversized area is shrunk to the largest c_w:c_h box that fits. For example,
                // with max 640×300: w = 40 and h ≈ 33.3, so the width becomes 533.3 and the height
                // 300. After snapping these are 528 and 297.
                double w = max_w / c_w;
                double h = max_h / c_h;
                if (w > h)
                {
                    new_w_scale = h * c_w;
                    new_h_scale = max_h;
                }
                else if (w < h)
                {
                    new_w_scale = max_w;
                    new_h_scale = w * c_h;
                }
                else
                {
                    new_w_scale = max_w;
                    new_h_scale = max_h;
                }
            }
            // Width and height are snapped on their own, so a size already in range keeps its
            // proportions only roughly.
            new_w_scale = RoundToStep(c_w, new_w_scale);
            new_h_scale = RoundToStep(c_h, new_h_scale);
            new_w = new_w_scale;
            new_h = new_h_scale;
            // resize_w and resize_h are the original size minus the new size. They are positive
            // when the area shrank.
            resize_w = r_w - new_w_scale;
            resize_h = r_h - new_h_scale;
        }

    }


}
