/*
 * Builds the map-icon layer of the main window. LoadIcons reads an XML document for the current
 * page, loads its background image, then turns each icon node that matches a known device into an
 * EmapIconLiveControl. For each such control, CreateIconPanel builds an image-and-label panel that
 * is placed on IconCanvas. Both methods share window fields such as scaleX, scaleY, camNamesShown
 * and iconControls. A failed XML load clears the panels and resets page state, and a failed image
 * load stops before any icon is created. The last icon placed becomes the selected one.
 */
namespace WpfApplication1 {
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media;
    using System.Windows.Media.Imaging;
    using System.Xml;
    using global::App.Holders;


    public partial class MainWindow : Window {

        private void LoadIcons() {

            XmlDocument doc;
            string path;
            Point point = new Point();

            // columnCount and the starting map size come from fixed BlobReader offsets; the two
            // sizes are replaced inside the loop by each placed icon's position values, so they
            // reach RescaleIcons unchanged only when no icon is placed.
            columnCount = BlobReader.ReadInt32(14792);
            double mapWidth = BlobReader.ReadDouble(14796);
            double mapHeight = BlobReader.ReadDouble(14804);
            path = BuildRequestPath(currentPage);
            doc = new XmlDocument();
            try {
                // Any exception from the load ends the method with the icon panels cleared and
                // page state reset, so no icons remain from an earlier page.
                doc.Load(path);
            } catch (Exception) {
                ClearIconPanels();
                ResetPageState();
                return;
            }

            currentImagePath = doc.SelectSingleNode(StringTable.GetString(20951)).InnerText;

            // The path read just above is kept in currentImagePath; when TryLoadImage returns
            // false, no icon node is read at all.
            if (!TryLoadImage(currentImagePath)) {
                return;
            }

            // Topmenu and panelContainer end up holding the last icon placed and its panel; if no
            // node gets placed they stay null and the selection step at the end is skipped.
            EmapIconLiveControl Topmenu = null;
            StackPanel panelContainer = null;
            string attribute, type;
            EmapIconLiveControl live;
            string[] str_arr = new string[0];
            string[][] deviceTypes;
            string[] PTZ_arr;
            Grid grid;
            StackPanel grid_panel;
            XmlElement sizeNode;
            XmlElement positionNode;

            foreach (XmlNode item in doc.SelectNodes(StringTable.GetString(21023))) {
                attribute = (item.SelectSingleNode(StringTable.GetString(21056)) as XmlElement).GetAttribute(StringTable.GetString(21079));
                live = new EmapIconLiveControl();
                str_arr = deviceInfo.GetLinkInfo(attribute);
                // Nodes whose attribute has no link info are skipped entirely; otherwise the last
                // element of the link info is the device number and the second-to-last is the key
                // passed to GetDevice.
                if (!(str_arr == null)) {
                    live.LinkInfo = str_arr[0];
                    live.Attribute = attribute;
                    live.DeviceNo = General.ToInt(str_arr[str_arr.Length - 1]);
                    live.Mapid = (item.SelectSingleNode(StringTable.GetString(21086)) as XmlElement).InnerText;
                    live.DeviceIndex = General.ToInt((item.SelectSingleNode(StringTable.GetString(21093)) as XmlElement).GetAttribute(StringTable.GetString(16283)));
                    deviceTypes = deviceInfo.GetDevice(General.ToInt(str_arr[str_arr.Length - 2]));
                    type = "";
                    // If DeviceIndex is past the device rows (for example 3 rows and index 3), a
                    // log line is written and Type stays empty, but the icon is still built.
                    if ((deviceTypes.Length > live.DeviceIndex)) {
                        type = deviceTypes[live.DeviceIndex][2];
                    } else {
                        Lib_Log.WriteLogFile(StringTable.GetString(21110));
                    }

                    live.Camera = str_arr[4];
                    live.Type = type;

                    live.TypeName = ReplaceWithResource(live.Camera, live.Type);
                    PTZ_arr = GetDeviceRow(live.DeviceNo, live.DeviceIndex);
                    // When GetDeviceRow returns null the control is left half-filled and is
                    // neither placed nor tracked.
                    if (!(PTZ_arr == null)) {
                        live.RelatedPort = str_arr[12];
                        live.DvrNo = str_arr[13];
                        live.DeviceId = General.ToInt(str_arr[BlobReader.ReadInt32(14840)]);
                        live.CameraNo = General.ToInt(str_arr[BlobReader.ReadInt32(14844)]);
                        live.url = PTZ_arr[3];
                        live.id = PTZ_arr[BlobReader.ReadInt32(14852)];
                        live.Slot = AllocateSlot(BlobReader.ReadInt32(14856), BlobReader.ReadInt32(14860));
                        grid = new Grid();
                        sizeNode = item.SelectSingleNode(StringTable.GetString(21181)) as XmlElement;
                        grid.Width = General.ToDouble(sizeNode.GetAttribute(StringTable.GetString(21204)));
                        grid.Height = General.ToDouble(sizeNode.GetAttribute(StringTable.GetString(21217)));
                        // The grid is sized from the size node but starts collapsed, so it takes
                        // no room until other code shows it.
                        grid.Visibility = Visibility.Collapsed;
                        live.IconGrid = grid;
                        positionNode = item.SelectSingleNode(StringTable.GetString(21228)) as XmlElement;
                        live.Direction = General.ToInt(positionNode.GetAttribute(StringTable.GetString(21245)));
                        mapWidth = General.ToDouble(FormatCoordinateText(positionNode.GetAttribute(StringTable.GetString(21262))));
                        mapHeight = General.ToDouble(FormatCoordinateText(positionNode.GetAttribute(StringTable.GetString(21285))));
                        // Level is optional in the XML; without it a default from BlobReader is
                        // used.
                        if (positionNode.HasAttribute(StringTable.GetString(21310))) {
                            live.Level = General.ToInt(positionNode.GetAttribute(StringTable.GetString(21310)));
                        } else {
                            live.Level = BlobReader.ReadInt32(14868);
                        }
                        grid_panel = CreateIconPanel(live, grid);
                        point = new Point(
                            General.ToDouble(FormatCoordinateText(positionNode.GetAttribute(StringTable.GetString(21339)))),
                            General.ToDouble(FormatCoordinateText(positionNode.GetAttribute(StringTable.GetString(21342)))));
                        // Stored coordinates are multiplied by the current scale, e.g. X 200 with
                        // scaleX 0.5 gives Left 100.
                        Canvas.SetLeft(grid_panel, point.X * scaleX);
                        Canvas.SetTop(grid_panel, point.Y * scaleY);
                        IconCanvas.Children.Add(grid_panel);
                        // The panel stays on the canvas either way, but only controls for which
                        // AttachOcxEvents returns true are added to iconControls.
                        if (AttachOcxEvents(grid, live)) {
                            iconControls.Add(live);
                        }
                        Topmenu = live;
                        panelContainer = grid_panel;
                    }
                }
            }
            // Rescaling runs once, after every panel has been added to the canvas.
            RescaleIcons(mapWidth, mapHeight);

            // The last placed icon's picture and panel become the selection before SwapActivePanel
            // activates it with no previous panel.
            if (!(Topmenu == null) && !(panelContainer == null)) {
                selectedImage = Topmenu.PictureBox;
                selectedPanel = panelContainer;
                EnsureViewOcx();
                SwapActivePanel(null, panelContainer);
            }
        }

        /// <summary>
        /// Returns a StackPanel holding the icon image, a link image and a name label, and stores
        /// those three elements on the control so later code can change them.
        /// </summary>
        private StackPanel CreateIconPanel(EmapIconLiveControl newlive, Grid icon_grid) {
            StackPanel panel = new StackPanel();

            Image childitem = new Image();
            TextBlock lb = new TextBlock();
            Image lb_img = new Image();


            WrapPanel wrap = new WrapPanel();
            StackPanel panel_parent = new StackPanel();

            childitem.HorizontalAlignment = HorizontalAlignment.Left;
            lb_img.HorizontalAlignment = HorizontalAlignment.Left;
            lb.HorizontalAlignment = HorizontalAlignment.Left;

            // A ZIndex of 15 keeps the panel above canvas children that have a lower ZIndex.
            panel.SetValue(Panel.ZIndexProperty, 15);
            childitem.ToolTip = newlive.ToolTip;
            childitem.Height = BlobReader.ReadDouble(14888);
            childitem.Width = BlobReader.ReadDouble(14896);
            // The icon bitmap depends on the control's current State, so it reflects the state at
            // the moment the panel is built.
            childitem.Source = LoadIconBitmap(StringTable.GetString(21345), newlive.State);
            childitem.MouseLeftButtonDown += new MouseButtonEventHandler(CamIcon_MouseLeftButtonDown);

            childitem.MouseLeftButtonUp += new MouseButtonEventHandler(CamIcon_MouseLeftButtonUp);

            lb_img.Source = (ImageSource)imageConverter.ConvertFromString("/Image/icon_ddd_dvr_link.png");
            lb.TextAlignment = TextAlignment.Center;
            lb.Text = newlive.Name;
            lb.Margin = new Thickness(0, 0, 5, 0);
            // The label text is painted with an image brush rather than a solid colour.
            lb.Foreground = new ImageBrush(new BitmapImage(new Uri(StringTable.GetString(21447), UriKind.Relative)));

            panel.ToolTip = newlive.ToolTip;
            wrap.Children.Add(childitem);
            wrap.Children.Add(lb_img);
            panel_parent.Children.Add(wrap);
            panel_parent.Children.Add(lb);

            // AlignPanelContent places the image/label stack inside the returned panel according
            // to LabelPosition.
            AlignPanelContent(panel, newlive, panel_parent, newlive.LabelPosition);
            newlive.PictureBox = childitem;
            newlive.LinkImage = lb_img;
            newlive.NameLabel = lb;
            // The label's visibility follows camNamesShown only at creation time; later toggles
            // must update NameLabel themselves.
            if (camNamesShown) {
                lb.Visibility = Visibility.Visible;
            } else {
                lb.Visibility = Visibility.Collapsed;
            }
            return panel;
        }
    }
}
