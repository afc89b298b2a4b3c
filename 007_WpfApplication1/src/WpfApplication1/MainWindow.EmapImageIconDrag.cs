/*
 * Runs the eMap view. It starts and stops two background threads, loads a map bitmap and scales it
 * to fit the scroll area, and lets the user select and drag camera icon panels over the map.
 * `isRunning2` is set before the threads start, and `WorkerLoop` reads it to decide when to leave
 * its loop. `LoadBitmap` records the natural image size in `baseWidth` and `baseHeight`, so it
 * must run before `FitImageToCanvas`, which uses that size to derive `scaleX` and `scaleY`. The
 * mouse handlers share `selectedPanel`, `selectedImage`, `isDragging` and `lastMousePosition`. A
 * press starts a drag, each move shifts the panel by the pointer delta, and release or leaving the
 * canvas hands off to `SetupMap`.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Media.Animation;
using System.Threading;
using System.IO;
using AlarmServerModule;
using System.Xml.Serialization;
using AxViewOCXLib;

namespace WpfApplication1
{
    /// <summary>
    /// MainWindow.xaml에 대한 상호 작용 논리
    /// </summary>

    public partial class MainWindow : System.Windows.Window
    {
        void InitializeWorkers()
        {
            // The flags are set before either thread starts, so `WorkerLoop` sees `isRunning2` as
            // true at its first check instead of exiting at once. Both threads are background
            // threads, so they do not keep the process alive on exit.
            this.isRunning2 = true;
            this.dvrListSuppressed = false;
            this.workerThread = new Thread(new ThreadStart(WorkerLoop));
            this.workerThread.IsBackground = true;
            this.workerThread.Start();
            this.staThread = new Thread(new ThreadStart(RefreshDevices));
            this.staThread.IsBackground = true;
            // The apartment state must be set before `Start`, so `RefreshDevices` runs in a
            // single-threaded apartment.
            this.staThread.SetApartmentState(ApartmentState.STA);
            this.staThread.Start();
            AxViewOCX ocx = this.EnsureViewOcx();
        }
        private void ShowOverlay2()
        {
            // Puts the two-way icon back to the normal icon image and resets `emap2wayState` to 0,
            // which makes the `== 1` checks elsewhere false until the state is set again.
            int status = QueryEmapStatus(0);
            this.ImgEmap2way.SetValue(Image.SourceProperty, (ImageSource)this.imageConverter.ConvertFrom(imageStr[CamStreamInfo.CAM_ICON_TYPE_NORMAL]));
            this.emap2wayState = 0;
        }

        private void StopWorkers()
        {
            try
            {
                // Clearing `isRunning2` first makes `WorkerLoop` leave its loop the next time it
                // wakes, at most one `refreshInterval` later. It then runs one final
                // `SaveLayoutXml` on the UI thread before the icons are closed.
                this.isRunning2 = false;
                this.dvrListSuppressed = false;
                InvokeOnUiThread();
                if (this.emap2wayState == 1)
                {
                    ShowOverlay2();
                }

                CloseOpenedEmapIcons();
                this.pendingIndices = null;
                if (workerThread != null)
                {
                    // Any exception from the steps above, including the thread aborts, is caught
                    // and discarded, so this method never throws to its caller.
                    this.workerThread.Abort();
                }
                if (staThread != null)
                {
                    this.staThread.Abort();
                }
            }
            catch (Exception e)
            {
            }
        }

        private void WorkerLoop()
        {
            while (true)
            {
                // The sleep comes before the flag check, so a stop request is noticed only after
                // the current interval ends. Each pass that is still running saves the layout
                // once.
                System.Threading.Thread.Sleep(refreshInterval);

                if (!isRunning2)
                {
                    break;
                }

                InvokeOnUiThread();
            }
            try
            {
                this.workerThread.Abort();
            }
            catch (Exception e)
            {
            }

        }

        private void InvokeOnUiThread()
        {
            // `Dispatcher.Invoke` blocks the calling thread until `SaveLayoutXml` has run on the
            // UI thread. When the caller is already on the UI thread, the delegate runs inline.
            object result = Dispatcher.Invoke(new DeferredInvoker(SaveLayoutXml), new object[0]);
        }

        private bool TryLoadImage(string imagePath)
        {
            // A null or empty path returns false and leaves the current image, size and
            // `currentImagePath` unchanged. Otherwise the bitmap is loaded first, so the natural
            // size is known when `FitImageToCanvas` rescales it.
            if (!string.IsNullOrEmpty(imagePath))
            {
                this.ImgPanelToggle.SetValue(Image.SourceProperty, LoadBitmap(imagePath));
                FitImageToCanvas();
                this.currentImagePath = imagePath;
                return true;
            }
            return false;
        }

        BitmapImage LoadBitmap(string commandStr)
        {
            #region Load eMap Image
            System.Windows.Media.Imaging.BitmapImage bmp = null;
            if (commandStr != null)
            {
                // A null path returns null without touching the image size. A missing file makes
                // `File.OpenRead` throw to the caller.
                System.Windows.Media.Imaging.BitmapImage target = new System.Windows.Media.Imaging.BitmapImage();
                using (FileStream fs = File.OpenRead(commandStr))
                {
                    target.BeginInit();
                    // `OnLoad` decodes the whole stream during `EndInit`, so the bitmap stays
                    // usable after the using block closes the file. This also means the file is
                    // not held open.
                    target.CacheOption = BitmapCacheOption.OnLoad;
                    target.StreamSource = fs;
                    target.EndInit();
                    fs.Close();
                }
                bmp = target;
                // The natural size is kept in `baseWidth` and `baseHeight`, and the image is first
                // shown at that size. `FitImageToCanvas` later divides the fitted size by these
                // values.
                baseWidth = bmp.Width;
                baseHeight = bmp.Height;
                this.ImgPanelToggle.SetValue(Image.WidthProperty, bmp.Width);
                this.ImgPanelToggle.SetValue(Image.HeightProperty, bmp.Height);
            }
            return bmp;
            #endregion

        }
        // Main abstraction : fit to canvas and draw canvas
        // controlWidth : width of control IconScroller
        // controlHeight : height of control IconScroller
        void FitImageToCanvas()
        {
            // Scales the image up or down, keeping its aspect ratio, until it touches the control
            // on one side without exceeding the other. Example enlarging: a 400x200 image in an
            // 800x600 control takes the wider-image branch, so the ratio is 800/400 = 2. Since
            // 2*200 = 400 is at most 600, the image becomes 800x400. Example shrinking: a
            // 1600x1200 image in an 800x600 control gives a ratio of 2 and 1200/2 = 600, so it
            // becomes 800x600. A square image follows the control's orientation. If the image
            // equals the control on one side and is not larger on the other, neither outer branch
            // runs and the size stays.
            double controlWidth = IconScroller.ActualWidth;
            double controlHeight = IconScroller.ActualHeight;
            double imageFitWidth = ImgPanelToggle.Width;
            double imageFitHeight = ImgPanelToggle.Height;
            double imageRatio;

            if (controlWidth > imageFitWidth && controlHeight > imageFitHeight)
            {
                if (imageFitWidth > imageFitHeight)
                {
                    imageRatio = controlWidth / imageFitWidth;
                    if (imageRatio * imageFitHeight > controlHeight)
                    {
                        imageRatio = controlHeight / imageFitHeight;
                        imageFitWidth = imageRatio * imageFitWidth;
                        ImgPanelToggle.Width = imageFitWidth;
                        ImgPanelToggle.Height = controlHeight;
                    }
                    else
                    {
                        imageFitHeight = imageRatio * imageFitHeight;
                        ImgPanelToggle.Height = imageFitHeight;
                        ImgPanelToggle.Width = controlWidth;
                    }
                }
                else if (imageFitWidth < imageFitHeight)
                {
                    imageRatio = controlHeight / imageFitHeight;
                    if (imageRatio * imageFitWidth > controlWidth)
                    {
                        imageRatio = controlWidth / imageFitWidth;
                        imageFitHeight = imageRatio * imageFitHeight;
                        ImgPanelToggle.Height = imageFitHeight;
                        ImgPanelToggle.Width = controlWidth;
                    }
                    else
                    {
                        imageFitWidth = imageRatio * imageFitWidth;
                        ImgPanelToggle.Width = imageFitWidth;
                        ImgPanelToggle.Height = controlHeight;
                    }
                }
                else if (controlWidth > controlHeight)
                {
                    imageRatio = controlHeight / imageFitHeight;
                    imageFitWidth = imageRatio * imageFitWidth;
                    ImgPanelToggle.Width = imageFitWidth;
                    ImgPanelToggle.Height = controlHeight;
                }
                else
                {
                    imageRatio = controlWidth / imageFitWidth;
                    imageFitHeight = imageRatio * imageFitHeight;
                    ImgPanelToggle.Height = imageFitHeight;
                    ImgPanelToggle.Width = controlWidth;
                }
            }
            else if (controlWidth < imageFitWidth || controlHeight < imageFitHeight)
            {
                if (imageFitWidth > imageFitHeight)
                {
                    imageRatio = imageFitWidth / controlWidth;
                    if (imageFitHeight / imageRatio > controlHeight)
                    {
                        imageRatio = imageFitHeight / controlHeight;
                        imageFitWidth /= imageRatio;
                        ImgPanelToggle.Width = imageFitWidth;
                        ImgPanelToggle.Height = controlHeight;
                    }
                    else
                    {
                        imageFitHeight /= imageRatio;
                        ImgPanelToggle.Height = imageFitHeight;
                        ImgPanelToggle.Width = controlWidth;
                    }
                }
                else if (imageFitWidth < imageFitHeight)
                {
                    imageRatio = imageFitHeight / controlHeight;
                    if (imageFitWidth / imageRatio > controlWidth)
                    {
                        imageRatio = imageFitWidth / controlWidth;
                        imageFitHeight /= imageRatio;
                        ImgPanelToggle.Height = imageFitHeight;
                        ImgPanelToggle.Width = controlWidth;
                    }
                    else
                    {
                        imageFitWidth /= imageRatio;
                        ImgPanelToggle.Width = imageFitWidth;
                        ImgPanelToggle.Height = controlHeight;
                    }

                }
                else if (controlWidth > controlHeight)
                {
                    imageRatio = imageFitHeight / controlHeight;
                    imageFitWidth /= imageRatio;
                    ImgPanelToggle.Width = imageFitWidth;
                    ImgPanelToggle.Height = controlHeight;
                }
                else
                {
                    imageRatio = imageFitWidth / controlWidth;
                    imageFitHeight /= imageRatio;
                    ImgPanelToggle.Height = imageFitHeight;
                    ImgPanelToggle.Width = controlWidth;
                }
            }

            // The icon canvas takes the displayed image size so that icon coordinates lie over the
            // map. The scale is the displayed size over the natural size, for example 800/400 = 2.
            IconCanvas.Height = ImgPanelToggle.Height;
            IconCanvas.Width = ImgPanelToggle.Width;
            scaleX = (ImgPanelToggle.Width / baseWidth);
            scaleY = (ImgPanelToggle.Height / baseHeight);

        }

        private void Image_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
        }

        // For Making Click event
        private void CamIcon_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // The previous panel is kept before `selectedPanel` is overwritten, so
            // `SwapActivePanel` can compare the old and new panels.
            StackPanel originalStackPanel = this.selectedPanel;
            this.selectedImage = e.Source as Image;

            this.selectedPanel = FindPanelByName(selectedImage.Name);
            this.selectedPanel.SetValue(Panel.ZIndexProperty, 3);
            SwapActivePanel(originalStackPanel, this.selectedPanel);
            if (this.selectedImage != null)
            {
                this.isDragging = true;
                // The press position, relative to `IconCanvas`, becomes the baseline for the
                // deltas in `CamIcon_MouseMove`. Marking the event handled stops it routing
                // further.
                this.lastMousePosition = e.GetPosition(IconCanvas);
                e.Handled = true;
            }
            // On a double click the drag state is still set first, then the icon is activated by
            // its name.
            if (e.ClickCount >= 2)
            {
                ActivateIconByName(selectedImage.Name);
            }
        }

        // Swap the active panel and set proper figures
        // FromStackPanel : emap icon panel that was active
        // ToStackPanel : emap icon panel to activate
        private void SwapActivePanel(StackPanel FromStackPanel, StackPanel ToStackPanel)
        {
            // If the two-way state is 1 and the view control exists, the overlay is reset and a
            // message box is shown before the switch continues.
            if (this.emap2wayState == 1)
            {
                if (null != viewOcx)
                {
                    ShowOverlay2();
                    MessageBoxResult result = MessageBox.Show(this, Strings.Instance.EmapModalChange);
                }
            }
            string fromName = null;
            EmapIconLiveControl OldStackPanel;
            selectedPanel = ToStackPanel;
            OldStackPanel = FindIconByName(ToStackPanel.Name);
            // `selectedImage` is replaced by the `ImageExpander` of the target icon, not the image
            // that was clicked.
            selectedImage = OldStackPanel.ImageExpander;
            if (null != FromStackPanel)
            {
                // The previous panel drops to Z-index 3 and the new one goes to 4, so the active
                // panel draws above the others.
                FromStackPanel.SetValue(Panel.ZIndexProperty, 3);
                fromName = FromStackPanel.Name;
            }

            ToStackPanel.SetValue(Panel.ZIndexProperty, 4);

            // When there is no previous panel, `fromName` is null, and `string.Compare` orders
            // null before any string, so the result is nonzero. Clicking the already active panel
            // skips the reconnect.
            if (string.Compare(fromName, ToStackPanel.Name) != 0)
            {
                // Only when `mOCXState` is 0 is the panel's grid cleared and rebuilt with the view
                // control. The device's channel is then connected, started live, selected and
                // given `lastLevel`.
                if (0 == OldStackPanel.mOCXState)
                {
                    Grid realGridInStackPanel = FindChildGrid(ToStackPanel);
                    realGridInStackPanel.Children.Clear();
                    bool isAttached = AttachOcxEvents(realGridInStackPanel, OldStackPanel);
                    OldStackPanel.mDeviceInfo.SelectChannel(OldStackPanel.mOCXPosition);
                    if (null != viewOcx)
                    {
                        int connectResult = viewOcx.ConnectChannel(OldStackPanel.mOCXPosition, OldStackPanel.mDeviceInfo.ToString());
                        int liveResult = viewOcx.StartLive(OldStackPanel.mOCXPosition);
                        int selectResult = viewOcx.SelectChannel(OldStackPanel.mOCXPosition);
                        int levelResult = viewOcx.SetLevel(lastLevel);
                    }
                }
                UpdateOverlappingIcons(OldStackPanel);
            }
        }
        private Grid FindChildGrid(StackPanel stackPanel)
        {
            // Returns the first `Grid` among the panel's direct children, or null when there is
            // none.
            foreach (object dataObhject in stackPanel.Children)
            {
                if (dataObhject is Grid)
                {
                    return (Grid)dataObhject;
                }
            }
            return null;
        }

        private void CamIcon_MouseMove(object sender, MouseEventArgs e)
        {
            // Moves are ignored unless a press on an icon started a drag.
            if (this.isDragging)
            {
                // If the button was released without a button-up reaching this handler, the move
                // hands off to `SetupMap` instead of dragging.
                if (e.LeftButton == MouseButtonState.Released)
                {
                    SetupMap();
                    return;
                }
                System.Windows.Point currentPos = e.GetPosition(this.IconCanvas);

                // 이미지가 보던 뷰포트 밖으로 빠져나가서, 보이지 않는 것을 방지
                if (currentPos.X > 0.0)
                {
                    if (currentPos.Y > 0.0)
                    {
                        if (currentPos.X < this.IconCanvas.Width)
                        {
                            if (currentPos.Y < this.IconCanvas.Height)
                            {
                                this.selectedPanel = FindPanelByName(selectedImage.Name);

                                // The panel moves by the pointer delta. For example, with a last
                                // position of (100,50) and a current position of (110,45), `Left`
                                // grows by 10 and `Top` shrinks by 5.
                                Canvas.SetLeft(selectedPanel, Canvas.GetLeft(selectedPanel) + currentPos.X - lastMousePosition.X);
                                Canvas.SetTop(selectedPanel, Canvas.GetTop(selectedPanel) + currentPos.Y - lastMousePosition.Y);
                                // Storing the current point makes the next delta incremental
                                // rather than measured from the original press.
                                lastMousePosition = currentPos;
                                PositionIconInPanel(FindIconByName(selectedPanel.Name), selectedPanel);
                                return;
                            }
                        }
                    }
                }
                SetupMap();
            }
        }

        private void CamIcon_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Releasing the button ends handling in the same way as leaving the canvas, through
            // `SetupMap`.
            SetupMap();
        }
    }
}
