/*
 * Sets up the view, fills the page selector and saves the icons on the canvas as an XML layout.
 * BuildPageList reads "index|value" text files from baseUrl to learn which equipment slots exist.
 * It then adds one combo entry for every tenth slot and shows a layout image only for slots that
 * exist. SaveLayoutXml walks the StackPanels on IconCanvas and pairs each one with its live icon
 * through FindIconByName. It writes one element per paired icon, together with currentImagePath
 * and the shared scaleX/scaleY values, to the path built from currentPage, and then calls
 * Reserved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Threading;
using System.Windows.Resources;
using System.Windows.Controls;
using System.Xml;
using System.IO;

namespace WpfApplication1
{
    /// <summary>
    /// MainWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class MainWindow : Window
    {
        #region 메인 초기화 함수
        /// <summary>
        /// Refreshes the channel list, hides the viewer and rebuilds the view in that order, then
        /// registers m_view_ocx with nStat[0] through CSiteInformation.AddConnector.
        /// </summary>
        private void InitializeView2()
        {
            RefreshChannelList();
            HideViewer();
            ReinitializeView();
            int nRet = CSiteInformation.AddConnector(m_view_ocx, nStat[0]);
        }
        #endregion

        #region 장비 뷰 생성함수
        private void BuildPageList()
        {
            int equipmentCount = MAX_DEVICE;
            double equipmentWidth = DEFINE.CONTROL_WIDTH;
            double equipmentHeight = DEFINE.CONTROL_HEIGHT;

            #region 장비 On/Off 조회
            // Every slot starts as false, and only indices named by a valid file are set to true,
            // so a missing directory leaves every page without an image.
            bool[] isExistEquipment = new bool[equipmentCount];
            string strFilePath = baseUrl;
            if (Directory.Exists(strFilePath))
            {
                IEnumerable<string> files = Directory.EnumerateFiles(strFilePath, "*.txt", SearchOption.TopDirectoryOnly);
                foreach (string file in files)
                {
                    string[] delimiterOfLine = { "|" };
                    // RemoveEmptyEntries drops empty pieces, so "3|abc" and "3||abc" both give two
                    // parts and mark slot 3, while "3|" gives one part and is ignored.
                    string[] content = File.ReadAllText(file).Split(delimiterOfLine, StringSplitOptions.RemoveEmptyEntries);
                    if (content.Length == 2)
                    {
                        int selectedIndex;
                        // The bounds check skips negative or too-large indices, such as "-1|x",
                        // instead of letting them throw when the array is indexed.
                        if (int.TryParse(content[0], out selectedIndex) == true
                            && selectedIndex >= 0 && selectedIndex < equipmentCount)
                        {
                            isExistEquipment[selectedIndex] = true;
                        }
                    }
                }
            }
            #endregion

            // Only slots 0, 10, 20 and so on get an entry, so the existence of other slots has no
            // effect here; with 25 slots the entries are for 0, 10 and 20, labelled 1, 11 and 21.
            for (int i = 0; i < equipmentCount; i = i + 10)
            {
                TextBlock comboboxContentTextBlock = new TextBlock();
                ComboBoxItem comboboxContentItem = new ComboBoxItem();
                DockPanel comboboxContentPanel = new DockPanel();
                // CreateImage runs only for existing slots, and a null result falls back to an
                // empty Image, so every entry reserves the same image size.
                Image comboboxContentImage = isExistEquipment[i] == true
                    ? CreateImage(LoadXmlValue(i))
                    : null;
                if (comboboxContentImage == null)
                {
                    comboboxContentImage = new Image();
                }
                comboboxContentImage.Width = equipmentWidth;
                comboboxContentImage.Height = equipmentHeight;
                // The visible label is one-based, while both Tags keep the zero-based slot index.
                comboboxContentTextBlock.Text = (i + 1).ToString();
                comboboxContentTextBlock.VerticalAlignment = VerticalAlignment.Center;

                comboboxContentPanel.Tag = i;
                comboboxContentPanel.Children.Add(comboboxContentTextBlock);
                comboboxContentPanel.Children.Add(comboboxContentImage);
                comboboxContentItem.Tag = i;
                comboboxContentItem.Content = comboboxContentPanel;
                PageCombo.Items.Add(comboboxContentItem);
            }
            PageCombo.SelectedIndex = 0;
        }
        #endregion

        #region 레이아웃 XML 저장함수
        private void SaveLayoutXml()
        {
            // With no icons or no image path the method returns before touching the disk, leaving
            // any earlier saved file as it was, and Reserved is not called.
            if (IconCanvas.Children.Count == 0 || string.IsNullOrEmpty(currentImagePath))
            {
                return;
            }

            if (Directory.Exists(baseUrl) == false)
            {
                Directory.CreateDirectory(baseUrl);
            }

            XmlDocument xmlDoc = new XmlDocument();
            XmlNode initXmlNode = xmlDoc.AppendChild(xmlDoc.CreateXmlDeclaration("1.0", "utf-8", string.Empty));

            // The root element holds one index element that carries currentImagePath, followed by
            // one live element for each icon that is matched.
            XmlNode eqBodyNode = xmlDoc.CreateNode(XmlNodeType.Element, XML_BODY, string.Empty);
            xmlDoc.AppendChild(eqBodyNode);
            XmlNode eqIndexNode = xmlDoc.CreateNode(XmlNodeType.Element, XML_INDEX, string.Empty);
            XmlNode deviceIdNode = xmlDoc.CreateNode(XmlNodeType.Element, XML_ID, string.Empty);

            deviceIdNode.InnerText = currentImagePath;
            eqIndexNode.AppendChild(deviceIdNode);
            eqBodyNode.AppendChild(eqIndexNode);

            foreach (var item in IconCanvas.Children)
            {
                if (item is StackPanel)
                {
                    StackPanel iconPanel = item as StackPanel;
                    // Children that are not StackPanels, or whose name finds no icon, produce no
                    // element.
                    EmapIconLiveControl cctvView = FindIconByName(iconPanel.Name);
                    Grid grid = null;
                    // If the panel holds more than one Grid, the last one is kept and supplies the
                    // saved size.
                    foreach (var iconChild in iconPanel.Children)
                    {
                        if (iconChild is Grid)
                        {
                            grid = iconChild as Grid;
                        }
                    }

                    if (cctvView != null)
                    {
                        // Each piece of data goes into the element the code writes it to, not the
                        // one its name suggests: the grid element gets Title and H, the col
                        // element gets HwDecode and ErrorMessage, row gets CctvValue, the camera
                        // element gets the string Tag, the name element gets position, rotation,
                        // scale and z-order, and the hw-decode element gets the size.
                        XmlNode eqLiveNode = xmlDoc.CreateNode(XmlNodeType.Element, XML_LIVE, string.Empty);
                        XmlNode eqLiveGridNode = xmlDoc.CreateNode(XmlNodeType.Element, XML_GRID, string.Empty);
                        XmlNode eqLiveColNode = xmlDoc.CreateNode(XmlNodeType.Element, XML_COL, string.Empty);
                        XmlNode eqLiveRowNode = xmlDoc.CreateNode(XmlNodeType.Element, XML_ROW, string.Empty);
                        XmlNode eqLiveCameraIdNode = xmlDoc.CreateNode(XmlNodeType.Element, XML_CAMERA_ID, string.Empty);
                        XmlNode eqLiveNameNode = xmlDoc.CreateNode(XmlNodeType.Element, XML_NAME, string.Empty);
                        XmlNode eqLiveHwDecodeNode = xmlDoc.CreateNode(XmlNodeType.Element, XML_HW_DECODE, string.Empty);

                        XmlAttribute titleAttr = xmlDoc.CreateAttribute(XML_TITLE);
                        XmlAttribute addressAttr = xmlDoc.CreateAttribute(XML_ADDRESS);
                        titleAttr.Value = cctvView.Title;
                        addressAttr.Value = cctvView.H;
                        eqLiveGridNode.Attributes.Append(titleAttr);
                        eqLiveGridNode.Attributes.Append(addressAttr);

                        XmlAttribute decodeAttr = xmlDoc.CreateAttribute(XML_DECODE);
                        decodeAttr.Value = cctvView.HwDecode.ToString();
                        XmlAttribute messageAttr = xmlDoc.CreateAttribute(XML_MESSAGE);
                        messageAttr.Value = cctvView.ErrorMessage;
                        eqLiveColNode.Attributes.Append(decodeAttr);
                        eqLiveColNode.Attributes.Append(messageAttr);

                        eqLiveRowNode.InnerText = cctvView.CctvValue.ToString();
                        eqLiveCameraIdNode.InnerText = cctvView.Tag as string;

                        XmlAttribute xAttr = xmlDoc.CreateAttribute(XML_X);
                        XmlAttribute yAttr = xmlDoc.CreateAttribute(XML_Y);
                        XmlAttribute rotateAttr = xmlDoc.CreateAttribute(XML_ROTATE);
                        XmlAttribute scaleXAttr = xmlDoc.CreateAttribute(XML_SCALE_X);
                        XmlAttribute scaleYAttr = xmlDoc.CreateAttribute(XML_SCALE_Y);
                        XmlAttribute gapAttr = xmlDoc.CreateAttribute(XML_GAP);
                        rotateAttr.Value = cctvView.RotateValue.ToString();
                        // Canvas positions are divided by the current scale, so Left 300 at scaleX
                        // 1.5 is stored as 200, and the scale itself is stored next to it.
                        xAttr.Value = (Canvas.GetLeft(iconPanel) / scaleX).ToString();
                        yAttr.Value = (Canvas.GetTop(iconPanel) / scaleY).ToString();
                        scaleXAttr.Value = scaleX.ToString();
                        scaleYAttr.Value = scaleY.ToString();
                        // The gap attribute holds the z-index of the icon control, not of the
                        // panel that contains it.
                        gapAttr.Value = Panel.GetZIndex(cctvView).ToString();
                        eqLiveNameNode.Attributes.Append(xAttr);
                        eqLiveNameNode.Attributes.Append(yAttr);
                        eqLiveNameNode.Attributes.Append(rotateAttr);
                        eqLiveNameNode.Attributes.Append(scaleXAttr);
                        eqLiveNameNode.Attributes.Append(scaleYAttr);
                        eqLiveNameNode.Attributes.Append(gapAttr);

                        XmlAttribute widthAttr = xmlDoc.CreateAttribute(XML_WIDTH);
                        XmlAttribute heightAttr = xmlDoc.CreateAttribute(XML_HEIGHT);
                        // ActualWidth and ActualHeight are the rendered size, which is 0 for a
                        // grid that has not been laid out yet.
                        widthAttr.Value = grid.ActualWidth.ToString();
                        heightAttr.Value = grid.ActualHeight.ToString();
                        eqLiveHwDecodeNode.Attributes.Append(widthAttr);
                        eqLiveHwDecodeNode.Attributes.Append(heightAttr);

                        eqLiveNode.AppendChild(eqLiveGridNode);
                        eqLiveNode.AppendChild(eqLiveColNode);
                        eqLiveNode.AppendChild(eqLiveRowNode);
                        eqLiveNode.AppendChild(eqLiveCameraIdNode);
                        eqLiveNode.AppendChild(eqLiveNameNode);
                        eqLiveNode.AppendChild(eqLiveHwDecodeNode);

                        eqBodyNode.AppendChild(eqLiveNode);
                    }
                }
            }

            // Any failure to write the file is caught and discarded, so Reserved runs whether or
            // not the save succeeded.
            try
            {
                xmlDoc.Save(BuildRequestPath(currentPage));
            }
            catch (Exception)
            {
            }

            Reserved();
        }
        #endregion
    }
}
