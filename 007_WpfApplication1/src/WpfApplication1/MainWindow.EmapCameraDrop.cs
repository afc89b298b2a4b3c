/*
 * Adds a camera icon to the map canvas when a camera is dropped on it, and marks which icon is
 * selected. imgMap_Drop reads the camera and device ids of the last selected item and loads the
 * device row and camera details. It returns early if any of these are missing. Otherwise it
 * records the ids in iconTable, builds a panel tree with an icon image, a status image and a
 * caption, and places the panel at the drop point. The new EmapIconLiveControl and its panel
 * become the selection, and UpdateOverlappingIcons then gives the selected icon a different bitmap
 * from every other icon.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Xml.Serialization;
using System.Windows.Forms.Integration;

using System.Windows.Interop;
using AlarmServerModule;
using UsbLibrary;
using System.Resources;
using System.Windows.Media.Effects;
using App.Holders;

namespace WpfApplication1
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        private void SetupMap()
        {
            // Any stored value other than zero turns isDragging on. UpdateLayout forces a layout
            // pass at once, so the canvas sizes are current before icons are placed.
            isDragging = BlobReader.ReadInt32(15056) != 0;
            IconCanvas.UpdateLayout();
        }

        /// <summary>
        /// Icons are matched by an ordinal comparison of Uid. Every other icon in iconControls gets
        /// one bitmap and the selected icon gets another. The selected icon is set last, so it gets
        /// the selected bitmap even if it is not in iconControls.
        /// </summary>
        private void UpdateOverlappingIcons(EmapIconLiveControl selectedIcon)
        {
            foreach (EmapIconLiveControl icon in iconControls)
            {
                if (string.Compare(icon.Uid, selectedIcon.Uid, StringComparison.Ordinal) != 0)
                {
                    icon.IconImage.Source = LoadIconBitmap(StringTable.GetString(21345), icon.IconType);
                }
            }
            selectedIcon.IconImage.Source = LoadIconBitmap(StringTable.GetString(19059), selectedIcon.IconType);
        }

        private void imgMap_Drop(object sender, DragEventArgs e)
        {
            List<StackPanel> PanelControlsList = IconCanvas.Children.OfType<StackPanel>().ToList();

            // A drop goes ahead only while the canvas holds fewer StackPanel children than
            // rowCount. For example, with rowCount 4, a fourth icon can be added but a fifth drop
            // shows the message box instead.
            if (PanelControlsList.Count < rowCount)
            {
                // Both ids come from the last selected item, each from its own stored column.
                // Convert.ToInt32 throws on text that is not numeric.
                string CamID = this.GetValue(lastSelectedItemUid, BlobReader.ReadInt32(15060));
                string DevID = this.GetValue(lastSelectedItemUid, BlobReader.ReadInt32(15064));

                string[] deviceRow = GetDeviceRow(Convert.ToInt32(CamID), Convert.ToInt32(DevID));
                // An early return here, or on the next check, happens before iconTable or the
                // canvas is touched.
                if (deviceRow == null)
                {
                    return;
                }
                string[] CamIPdetail = deviceInfo.GetCameraInfo(Convert.ToInt32(CamID), BlobReader.ReadInt32(15068), BlobReader.ReadInt32(15072) != 0);
                // A camera whose chosen detail field converts to zero is rejected.
                if (Convert.ToInt32(CamIPdetail[BlobReader.ReadInt32(15076)]) == 0)
                {
                    return;
                }

                // iconTable is allocated once, so rows filled by earlier drops are kept.
                if (iconTable == null)
                {
                    iconTable = new string[rowCount][];
                }
                // Each drop replaces the row at the stored index with a new array, so whatever
                // that row held before is lost.
                iconTable[BlobReader.ReadInt32(15080)] = new string[BlobReader.ReadInt32(15084)];
                iconTable[BlobReader.ReadInt32(15088)][BlobReader.ReadInt32(15092)] = CamIconName;
                iconTable[BlobReader.ReadInt32(15096)][BlobReader.ReadInt32(15100)] = CamID;
                iconTable[BlobReader.ReadInt32(15104)][BlobReader.ReadInt32(15108)] = DevID;

                // The grid is the label's DataContext, the last child of the icon panel, and the
                // host passed to AttachOcxEvents.
                Grid grid = new Grid();
                grid.Width = BlobReader.ReadDouble(15112);
                grid.Height = BlobReader.ReadDouble(15120);
                grid.Visibility = (Visibility)BlobReader.ReadInt32(15128);

                EmapIconLiveControl videoLabel = new EmapIconLiveControl();
                // The key is built from the camera id, a separator, the device id, another
                // separator and the current tick count. Two drops of the same camera therefore
                // normally get different keys. The key is also used as the Uid of the label, the
                // image and the panel, which ties them together for UpdateOverlappingIcons.
                videoLabel.IconKey = CamID + StringTable.GetString(8589) + DevID + StringTable.GetString(902) + DateTime.Now.Ticks;
                videoLabel.Uid = videoLabel.IconKey;
                videoLabel.VideoID = Convert.ToInt32(CamID);
                videoLabel.DeviceID = Convert.ToInt32(DevID);
                videoLabel.DataContext = grid;
                videoLabel.IconType = BlobReader.ReadInt32(15156);
                videoLabel.SlotIndex = AllocateSlot(BlobReader.ReadInt32(15160), BlobReader.ReadInt32(15164));
                videoLabel.CameraName = CamIPdetail[BlobReader.ReadInt32(15168)];
                videoLabel.Status = CamIPdetail[BlobReader.ReadInt32(15172)];
                videoLabel.IconColor = CamIPdetail[BlobReader.ReadInt32(15176)];
                videoLabel.Channel = Convert.ToInt32(CamIPdetail[BlobReader.ReadInt32(15180)]);
                videoLabel.StreamMode = Convert.ToInt32(CamIPdetail[BlobReader.ReadInt32(15184)]);
                videoLabel.ConnectState = BlobReader.ReadInt32(15188);
                videoLabel.IPAddress = deviceRow[BlobReader.ReadInt32(15192)];
                videoLabel.Port = Convert.ToInt32(deviceRow[BlobReader.ReadInt32(15196)]);

                // A null session ends the drop after iconTable has already been written, but
                // before anything is added to the canvas.
                string session = deviceInfo.GetSession(videoLabel.IPAddress);
                if (session == null)
                {
                    return;
                }
                videoLabel.Session = session;

                StackPanel StpPanelPC = new StackPanel();
                // The old selection is saved here because selectedPanel is overwritten further
                // down, and SwapActivePanel needs both the old and the new panel.
                StackPanel previousPanel = selectedPanel;
                WrapPanel imagePanel = new WrapPanel();
                StackPanel contentPanel = new StackPanel();
                Image image = new Image();
                TextBlock StpPanelStatus = new TextBlock();
                Image imageStatus = new Image();

                image.HorizontalAlignment = (HorizontalAlignment)BlobReader.ReadInt32(15200);
                imageStatus.HorizontalAlignment = (HorizontalAlignment)BlobReader.ReadInt32(15204);
                StpPanelStatus.HorizontalAlignment = (HorizontalAlignment)BlobReader.ReadInt32(15208);
                StpPanelPC.SetValue(Panel.ZIndexProperty, BlobReader.ReadInt32(15212));
                image.Uid = videoLabel.Uid;
                image.Height = BlobReader.ReadDouble(15216);
                image.Width = BlobReader.ReadDouble(15224);
                image.Source = new BitmapImage(new Uri(appTitle));
                imageStatus.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(21362));
                StpPanelStatus.TextAlignment = (TextAlignment)BlobReader.ReadInt32(15232);
                StpPanelStatus.Text = ReplaceWithResource(CamIPdetail[BlobReader.ReadInt32(15236)], deviceRow[BlobReader.ReadInt32(15240)]);
                videoLabel.Model = CamIPdetail[BlobReader.ReadInt32(15244)];
                videoLabel.Location = deviceRow[BlobReader.ReadInt32(15248)];
                videoLabel.Caption = StpPanelStatus.Text;
                // activeRowIndex only advances for drops that got past the session check.
                activeRowIndex += BlobReader.ReadInt32(15252);
                StpPanelStatus.Margin = new Thickness(BlobReader.ReadDouble(15256), BlobReader.ReadDouble(15264), BlobReader.ReadDouble(15272), BlobReader.ReadDouble(15280));
                StpPanelStatus.Background = new ImageBrush(new BitmapImage(new Uri(StringTable.GetString(21447), (UriKind)BlobReader.ReadInt32(15288))));
                StpPanelPC.Uid = videoLabel.Uid;

                // The panel holds contentPanel first and the grid below it. contentPanel holds a
                // row with the icon and the status image, and under that the caption.
                imagePanel.Children.Add(image);
                imagePanel.Children.Add(imageStatus);
                contentPanel.Children.Add(imagePanel);
                contentPanel.Children.Add(StpPanelStatus);
                StpPanelPC.Children.Add(contentPanel);
                StpPanelPC.Children.Add(grid);
                contentPanel.HorizontalAlignment = (HorizontalAlignment)BlobReader.ReadInt32(15292);
                contentPanel.VerticalAlignment = (VerticalAlignment)BlobReader.ReadInt32(15296);

                videoLabel.IconImage = image;
                videoLabel.StatusImage = imageStatus;
                videoLabel.NameLabel = StpPanelStatus;

                // The position is measured relative to IconCanvas, and only the left edge is
                // shifted. For example, a drop at X 200 with a stored shift of 20 puts the left
                // edge at 180.
                Point point = e.GetPosition(IconCanvas);
                Canvas.SetLeft(StpPanelPC, point.X - BlobReader.ReadDouble(15300));
                Canvas.SetTop(StpPanelPC, point.Y);
                IconCanvas.Children.Add(StpPanelPC);

                // Only labels whose events attached successfully join iconControls. The panel
                // stays on the canvas either way.
                if (AttachOcxEvents(grid, videoLabel))
                {
                    iconControls.Add(videoLabel);
                }
                selectedImage = image;
                selectedPanel = StpPanelPC;
                image.MouseLeftButtonDown += new MouseButtonEventHandler(CamIcon_MouseLeftButtonDown);
                image.MouseLeftButtonUp += new MouseButtonEventHandler(CamIcon_MouseLeftButtonUp);
                // camNamesShown chooses which of two stored visibility values the new caption
                // gets.
                if (camNamesShown)
                {
                    StpPanelStatus.Visibility = (Visibility)BlobReader.ReadInt32(15308);
                }
                else
                {
                    StpPanelStatus.Visibility = (Visibility)BlobReader.ReadInt32(15312);
                }
                // The selection is swapped before the bitmaps are refreshed, so the new label
                // already counts as the selected icon.
                SwapActivePanel(previousPanel, StpPanelPC);
                UpdateOverlappingIcons(videoLabel);
                return;
            }
            MessageBox.Show("" + rowCount);
        }

        private void imgMap_DragOver(object sender, DragEventArgs e)
        {
        }

        private void ApplyZoom(int zoomStep)
        {
            // When zoomStep equals the stored step, a zoom value is worked out as a stored value
            // divided by scaleFactor. If scaleFactor is 2, the result is half the stored value.
            if (zoomStep == BlobReader.ReadInt32(15316))
            {
                double zoom = BlobReader.ReadDouble(15320) / scaleFactor;
            }
            else
            {
                BlobReader.ReadInt32(15328);
            }
            // These are the current scroll offsets of the icon scroller at the time of the call.
            double horizontalOffset = IconScroller.HorizontalOffset;
            double verticalOffset = IconScroller.VerticalOffset;
        }
    }
}
