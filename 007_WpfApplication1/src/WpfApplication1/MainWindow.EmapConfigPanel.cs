/*
 * Handles the e-map configuration panel: applying expander state, switching the selected
 * configuration, deleting a configuration file and clearing the icon canvas. The methods share
 * window state (columnCount, currentPage, TreeMode, emapExpanded, liveStream), and
 * ApplySelectedConfig compares some of it against the combo box and ViewSetting_Manager to decide
 * whether a reload is needed.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;
using App.Holders;

namespace WpfApplication1 {
    public partial class MainWindow: Window, IComponentConnector {
        /// <summary>
        /// Clears the selection, icon collections and camera icon fields; columnCount is re-read
        /// from BlobReader rather than zeroed.
        /// </summary>
        void ResetState() {
            currentImagePath = null;
            ClearIconPanels();
            columnCount = BlobReader.ReadInt32(14728);
            iconControls.Clear();
            statIcons.Clear();
            deviceStatuses.Clear();
            selectedName = null;
            iconTable = null;
            CamIconIP = null;
            CamIconCh = null;
            CamIconName = null;
            lastMousePosition = new Point();
            selectedImage = null;
            selectedPanel = null;
        }

        void Expan_Emap_config_Close_click(object sender, RoutedEventArgs e) {
            // InitializeView3 runs only when expanded_emap is 2.
            ApplyConfigPanel(ViewSetting_Manager.Instance.expanded_emap == 2);
        }

        void ApplyConfigPanel(bool close_streaming = true) {
            // Any nonzero expanded_emap opens the expander.
            configExpander.IsExpanded = ViewSetting_Manager.Instance.expanded_emap != 0;
            ApplyPanelVisibility();
            TreeMode = ViewSetting_Manager.Instance.selectedWindowNumber;
            columnCount = BlobReader.ReadInt32(14744);
            // The stream is closed only when its is_close value differs from the current
            // expanded_emap.
            if (liveStream != null) {
                if (liveStream.is_close != ViewSetting_Manager.Instance.expanded_emap) {
                    Closing_emapStreaming(liveStream);
                }
            }
            // Workers are stopped using the previous emapExpanded value, before it is recomputed
            // below.
            if (emapExpanded) {
                StopWorkers();
            }
            emapExpanded = (ViewSetting_Manager.Instance.expanded_emap == 2);
            // The number is cast straight to the WPF Visibility enum, so 0 is Visible, 1 Hidden
            // and 2 Collapsed.
            rootItem.Visibility = (Visibility)ViewSetting_Manager.Instance.expanded_emap;
            if (close_streaming) {
                InitializeView3();
            }
        }

        void emap_expan_cBox_configs_selectChanged(object sender, SelectionChangedEventArgs e) {
            ApplySelectedConfig();
        }

        /// <summary>
        /// When dvrListSuppressed is false and columnCount is 0, nothing is loaded.
        /// </summary>
        void ApplySelectedConfig() {
            if (dvrListSuppressed == false) {
                if (columnCount == 0) {
                    return;
                }
            }
            // No reload when nothing changed, e.g. page 3 is still selected and columnCount 4
            // still equals selectedWindowNumber 4.
            if (PageCombo.SelectedIndex == currentPage && columnCount == ViewSetting_Manager.Instance.selectedWindowNumber) {
                return;
            }
            // Paired with the argumentless Prog_Display call at the end of this method.
            parentWnd.Prog_Display("Load Config file...");
            rootItem.Visibility = (Visibility)ViewSetting_Manager.Instance.expanded_emap;
            if (columnCount == (int)profile_enum.Favorit) {
                StopWorkers();
            }
            else {
                InitializeLayout();
            }
            ClearViewerStatus();
            DetachViewerEvents(BlobReader.ReadInt32(14772) != 0);
            // The reset must come before recording the new page and column count, so the next
            // call's comparison sees the new values.
            ResetState();
            TreeMode = BlobReader.ReadInt32(14776);
            columnCount = ViewSetting_Manager.Instance.selectedWindowNumber;
            currentPage = PageCombo.SelectedIndex;
            LoadIcons();
            InitializeWorkers();
            parentWnd.Prog_Display();
        }

        void Expan_Emap_config_clear_click(object sender, RoutedEventArgs e) {
            // Passed by ref to GetFilePath below, so that call may change it.
            int clickIndex = PageCombo.SelectedIndex;
            if (columnCount == BlobReader.ReadInt32(14784)) {
                StopWorkers();
            }
            // Icons are cleared only when the deleted entry is the page currently shown.
            if (currentPage == clickIndex) { // => Is clicked selected emap?
                if (columnCount == BlobReader.ReadInt32(14788)) {
                    StopWorkers();
                }
                ClearIconPanels();
            }
            System.IO.File.Delete(BuildRequestPath(clickIndex));
            //  => Remove Emap File.
            currentImagePath = null;
            // A null source clears the image on the matching combo item.
            SetImageForItem(IM_Setting.GetFilePath(ref clickIndex), null);
        }

        void SetImageForItem(string jsonFilePath, System.Windows.Media.ImageSource IconSource) {
            foreach(ComboBoxItem cbItemTemp in PageCombo.Items) {
                // Tags are matched case-sensitively, and every Image inside a matching item's
                // DockPanel gets the source.
                if(string.Compare(cbItemTemp.Tag.ToString(), jsonFilePath, false) == 0) {
                    foreach(object panelChildTemp in(cbItemTemp.Content as DockPanel).Children) {
                        if(panelChildTemp is Image) {
                            (panelChildTemp as Image).Source = IconSource;
                        }
                    }
                }
            }
        }

        void ClearIconPanels() {
            ImgPanelToggle.Source = null;
            // The ToList copy lets children be removed without changing the collection being
            // enumerated; non-StackPanel children stay.
            List<StackPanel> childCanvas = IconCanvas.Children.OfType<StackPanel>().ToList();
            foreach(StackPanel eachChild in childCanvas) {
                IconCanvas.Children.Remove(eachChild);
            }
        }

        #region ##### Emap 파일 정보 #####
        string ReplaceWithResource(string m_home, string file) {
            // If file is an absolute path, Path.Combine discards the earlier parts.
            return System.IO.Path.Combine(m_home, ResourceString_Manager.Instance.Streaming_File_Path, file);
        }
        #endregion
    }
}
