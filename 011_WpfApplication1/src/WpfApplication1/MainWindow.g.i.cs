using System;
using System.Diagnostics;
using System.Globalization;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Forms.Integration;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Media.Media3D;
using System.Windows.Media.TextFormatting;

namespace WpfApplication1 {
    /// <summary>
    /// MainWindow
    /// </summary>
    public partial class MainWindow : System.Windows.Window, System.Windows.Markup.IComponentConnector {
        
        /// <summary>
        /// Loads MainWindow.xaml; the loader hands each connected element to Connect below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (isClosing) {
                return;
            }
            isClosing = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/CMSPlay;component/mainwindow.xaml", System.UriKind.Relative));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            int x = connectionId;
            switch (x - global::Support.EmbeddedData.ReadInt32(16148))
            {
                case 0:
                    ((WpfApplication1.MainWindow)(target)).Loaded += new System.Windows.RoutedEventHandler(this.Window_Loaded);
                    ((WpfApplication1.MainWindow)(target)).LocationChanged += new System.EventHandler(this.Window_LocationChanged);
                    ((WpfApplication1.MainWindow)(target)).Unloaded += new System.Windows.RoutedEventHandler(this.Window_Unloaded);
                    ((WpfApplication1.MainWindow)(target)).StateChanged += new System.EventHandler(this.Window_StateChanged);
                    return;
                case 1:
                    this.RootGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 2:
                    this.MainExpander = ((System.Windows.Controls.Expander)(target));
                    this.MainExpander.Expanded += new System.Windows.RoutedEventHandler(this.Main_Expanded);
                    this.MainExpander.Collapsed += new System.Windows.RoutedEventHandler(this.Main_Collapsed);
                    this.MainExpander.SizeChanged += new System.Windows.SizeChangedEventHandler(this.Main_expander_SizeChanged);
                    return;
                case 3:
                    this.headerGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 4:
                    this.expandedIcon = ((System.Windows.Controls.Image)(target));
                    return;
                case 5:
                    this.collapsedIcon = ((System.Windows.Controls.Image)(target));
                    this.collapsedIcon.MouseDown += new System.Windows.Input.MouseButtonEventHandler(this.imgArrow_MouseDown);
                    this.collapsedIcon.MouseMove += new System.Windows.Input.MouseEventHandler(this.imgArrow_MouseMove);
                    this.collapsedIcon.MouseLeave += new System.Windows.Input.MouseEventHandler(this.imgArrow_MouseLeave);
                    return;
                case 6:
                    this.expanderPlayback = ((System.Windows.Controls.Expander)(target));
                    this.expanderPlayback.Expanded += new System.Windows.RoutedEventHandler(this.DVR_List_Expanded);
                    this.expanderPlayback.Collapsed += new System.Windows.RoutedEventHandler(this.DVR_List_Collapsed);
                    return;
                case 7:
                    this.deviceTreeGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 8:
                    this.DeviceTreeView = ((System.Windows.Controls.TreeView)(target));
                    this.DeviceTreeView.MouseDown += new System.Windows.Input.MouseButtonEventHandler(this.treeView1_MouseDown);
                    this.DeviceTreeView.MouseMove += new System.Windows.Input.MouseEventHandler(this.treeView1_MouseMove);
                    this.DeviceTreeView.DragOver += new System.Windows.DragEventHandler(this.treeView1_DragOver);
                    this.DeviceTreeView.SelectedItemChanged += new System.Windows.RoutedPropertyChangedEventHandler<object>(this.treeView1_SelectedItemChanged);
                    return;
                case 9:
                    this.detailsExpander = ((System.Windows.Controls.Expander)(target));
                    this.detailsExpander.Expanded += new System.Windows.RoutedEventHandler(this.PTZ_Control_Expanded);
                    this.detailsExpander.Collapsed += new System.Windows.RoutedEventHandler(this.PTZ_Control_Collapsed);
                    return;
                case 10:
                    this.detailsGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 11:
                    this.calendarPanel = ((System.Windows.Controls.StackPanel)(target));
                    return;
                case 12:
                    this.Calendar = ((System.Windows.Controls.Calendar)(target));
                    return;
                case 13:
                    this.modeLabel = ((System.Windows.Controls.Label)(target));
                    return;
                case 14:
                    this.modeComboBox = ((System.Windows.Controls.ComboBox)(target));
                    this.modeComboBox.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.searchCondition_SelectionChanged);
                    return;
                case 15:
                    this.firstWrapPanel = ((System.Windows.Controls.WrapPanel)(target));
                    return;
                case 16:
                    this.secondWrapPanel = ((System.Windows.Controls.WrapPanel)(target));
                    return;
                case 17:
                    this.modePanel = ((System.Windows.Controls.StackPanel)(target));
                    return;
                case 18:
                    this.expanderSettings = ((System.Windows.Controls.Expander)(target));
                    this.expanderSettings.Expanded += new System.Windows.RoutedEventHandler(this.System_item_Expanded);
                    this.expanderSettings.Collapsed += new System.Windows.RoutedEventHandler(this.System_item_Collapsed);
                    return;
                case 19:
                    this.settingsGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 20:
                    this.settingsPanel = ((System.Windows.Controls.StackPanel)(target));
                    return;
                case 21:
                    this.EndDatePicker = ((System.Windows.Controls.Calendar)(target));
                    return;
                case 22:
                    this.endDateLabel = ((System.Windows.Controls.Label)(target));
                    return;
                case 23:
                    this.timePanel = ((System.Windows.Controls.WrapPanel)(target));
                    return;
                case 24:
                    this.hourComboBox = ((System.Windows.Controls.ComboBox)(target));
                    return;
                case 25:
                    this.minuteComboBox = ((System.Windows.Controls.ComboBox)(target));
                    return;
                case 26:
                    this.secondComboBox = ((System.Windows.Controls.ComboBox)(target));
                    return;
                case 27:
                    this.durationPanel = ((System.Windows.Controls.WrapPanel)(target));
                    return;
                case 28:
                    this.durationLabel = ((System.Windows.Controls.Label)(target));
                    return;
                case 29:
                    this.durationTextBox = ((System.Windows.Controls.TextBox)(target));
                    this.durationTextBox.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.archeiveSearchDuration_TextChanged);
                    return;
                case 30:
                    this.unitLabel = ((System.Windows.Controls.Label)(target));
                    return;
                case 31:
                    this.searchPanel = ((System.Windows.Controls.WrapPanel)(target));
                    return;
                case 32:
                    this.optionsPanel = ((System.Windows.Controls.WrapPanel)(target));
                    return;
                case 33:
                    this.actionPanel = ((System.Windows.Controls.WrapPanel)(target));
                    return;
                case 34:
                    ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.callArchivePlayer);
                    return;
                case 35:
                    this.mainTabs = ((System.Windows.Controls.TabControl)(target));
                    return;
                case 36:
                    this.LayoutGrid = ((System.Windows.Controls.Grid)(target));
                    this.LayoutGrid.SizeChanged += new System.Windows.SizeChangedEventHandler(this.Video_grid_SizeChanged);
                    return;
                case 37:
                    this.OverlayCanvas = ((System.Windows.Controls.Canvas)(target));
                    this.OverlayCanvas.SizeChanged += new System.Windows.SizeChangedEventHandler(this.VIDEO_AREA_SizeChanged);
                    this.OverlayCanvas.Drop += new System.Windows.DragEventHandler(this.VIDEO_AREA_Drop);
                    this.OverlayCanvas.DragOver += new System.Windows.DragEventHandler(this.VIDEO_AREA_DragOver);
                    return;
                case 38:
                    this.VideoAreaGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 39:
                    this.bottomGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 40:
                    this.PrevImage = ((System.Windows.Controls.Image)(target));
                    this.PrevImage.MouseDown += new System.Windows.Input.MouseButtonEventHandler(this.img_prev_MouseDown);
                    this.PrevImage.MouseLeave += new System.Windows.Input.MouseEventHandler(this.img_prev_MouseLeave);
                    this.PrevImage.MouseMove += new System.Windows.Input.MouseEventHandler(this.img_prev_MouseMove);
                    this.PrevImage.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.img_prev_MouseUp);
                    return;
                case 41:
                    this.FastRewindImage = ((System.Windows.Controls.Image)(target));
                    this.FastRewindImage.MouseDown += new System.Windows.Input.MouseButtonEventHandler(this.img_fastrewind_MouseDown);
                    this.FastRewindImage.MouseLeave += new System.Windows.Input.MouseEventHandler(this.img_fastrewind_MouseLeave);
                    this.FastRewindImage.MouseMove += new System.Windows.Input.MouseEventHandler(this.img_fastrewind_MouseMove);
                    this.FastRewindImage.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.img_fastrewind_MouseUp);
                    return;
                case 42:
                    this.PlayReverseImage = ((System.Windows.Controls.Image)(target));
                    this.PlayReverseImage.MouseDown += new System.Windows.Input.MouseButtonEventHandler(this.img_playreverse_MouseDown);
                    this.PlayReverseImage.MouseLeave += new System.Windows.Input.MouseEventHandler(this.img_playreverse_MouseLeave);
                    this.PlayReverseImage.MouseMove += new System.Windows.Input.MouseEventHandler(this.img_playreverse_MouseMove);
                    return;
                case 43:
                    this.PauseImage = ((System.Windows.Controls.Image)(target));
                    this.PauseImage.MouseDown += new System.Windows.Input.MouseButtonEventHandler(this.img_pause_MouseDown);
                    this.PauseImage.MouseLeave += new System.Windows.Input.MouseEventHandler(this.img_pause_MouseLeave);
                    this.PauseImage.MouseMove += new System.Windows.Input.MouseEventHandler(this.img_pause_MouseMove);
                    return;
                case 44:
                    this.PlayImage = ((System.Windows.Controls.Image)(target));
                    this.PlayImage.MouseDown += new System.Windows.Input.MouseButtonEventHandler(this.img_play_MouseDown);
                    this.PlayImage.MouseLeave += new System.Windows.Input.MouseEventHandler(this.img_play_MouseLeave);
                    this.PlayImage.MouseMove += new System.Windows.Input.MouseEventHandler(this.img_play_MouseMove);
                    return;
                case 45:
                    this.FastImage = ((System.Windows.Controls.Image)(target));
                    this.FastImage.MouseDown += new System.Windows.Input.MouseButtonEventHandler(this.img_fast_MouseDown);
                    this.FastImage.MouseLeave += new System.Windows.Input.MouseEventHandler(this.img_fast_MouseLeave);
                    this.FastImage.MouseMove += new System.Windows.Input.MouseEventHandler(this.img_fast_MouseMove);
                    this.FastImage.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.img_fast_MouseUp);
                    return;
                case 46:
                    this.NextImage = ((System.Windows.Controls.Image)(target));
                    this.NextImage.MouseDown += new System.Windows.Input.MouseButtonEventHandler(this.img_next_MouseDown);
                    this.NextImage.MouseLeave += new System.Windows.Input.MouseEventHandler(this.img_next_MouseLeave);
                    this.NextImage.MouseMove += new System.Windows.Input.MouseEventHandler(this.img_next_MouseMove);
                    this.NextImage.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.img_next_MouseUp);
                    return;
                case 47:
                    this.DownImage = ((System.Windows.Controls.Image)(target));
                    this.DownImage.MouseDown += new System.Windows.Input.MouseButtonEventHandler(this.img_down_MouseDown);
                    this.DownImage.MouseLeave += new System.Windows.Input.MouseEventHandler(this.img_down_MouseLeave);
                    this.DownImage.MouseMove += new System.Windows.Input.MouseEventHandler(this.img_down_MouseMove);
                    this.DownImage.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.img_down_MouseUp);
                    return;
                case 48:
                    this.statusLabel = ((System.Windows.Controls.Label)(target));
                    return;
                case 49:
                    this.upButtonImage = ((System.Windows.Controls.Image)(target));
                    this.upButtonImage.MouseDown += new System.Windows.Input.MouseButtonEventHandler(this.img_up_MouseDown);
                    this.upButtonImage.MouseLeave += new System.Windows.Input.MouseEventHandler(this.img_up_MouseLeave);
                    this.upButtonImage.MouseMove += new System.Windows.Input.MouseEventHandler(this.img_up_MouseMove);
                    this.upButtonImage.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.img_up_MouseUp);
                    return;
                case 50:
                    this.PreviewImage = ((System.Windows.Controls.Image)(target));
                    this.PreviewImage.MouseDown += new System.Windows.Input.MouseButtonEventHandler(this.img_back_MouseDown);
                    this.PreviewImage.MouseLeave += new System.Windows.Input.MouseEventHandler(this.img_back_MouseLeave);
                    this.PreviewImage.MouseMove += new System.Windows.Input.MouseEventHandler(this.img_back_MouseMove);
                    this.PreviewImage.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.img_back_MouseUp);
                    return;
                case 51:
                    this.StatusLabel = ((System.Windows.Controls.Label)(target));
                    return;
                case 52:
                    this.ResultLabel = ((System.Windows.Controls.Label)(target));
                    return;
                case 53:
                    this.infoLabelThree = ((System.Windows.Controls.Label)(target));
                    return;
                case 54:
                    this.detailGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 55:
                    this.configHostGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 56:
                    this.titleText = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 57:
                    this.durationText = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 58:
                    this.PageGrid = ((System.Windows.Controls.DataGrid)(target));
                    this.PageGrid.MouseDoubleClick += new System.Windows.Input.MouseButtonEventHandler(this.dg_MouseDoubleClick);
                    return;
                case 59:
                    this.EventGrid = ((System.Windows.Controls.DataGrid)(target));
                    this.EventGrid.MouseDoubleClick += new System.Windows.Input.MouseButtonEventHandler(this.adg_MouseDoubleClick);
                    return;
                case 60:
                    this.thumbnailPanel = ((System.Windows.Controls.WrapPanel)(target));
                    return;
                case 61:
                    this.FPagePanel = ((System.Windows.Controls.DockPanel)(target));
                    this.FPagePanel.MouseDown += new System.Windows.Input.MouseButtonEventHandler(this.img_fPage_MouseDown);
                    this.FPagePanel.MouseLeave += new System.Windows.Input.MouseEventHandler(this.img_fPage_MouseLeave);
                    this.FPagePanel.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.img_fPage_MouseUp);
                    this.FPagePanel.MouseMove += new System.Windows.Input.MouseEventHandler(this.img_fPage_MouseMove);
                    return;
                case 62:
                    this.FPageLabel = ((System.Windows.Controls.Label)(target));
                    return;
                case 63:
                    this.FPageBrush = ((System.Windows.Media.ImageBrush)(target));
                    return;
                case 64:
                    this.PrevPagePanel = ((System.Windows.Controls.DockPanel)(target));
                    this.PrevPagePanel.MouseDown += new System.Windows.Input.MouseButtonEventHandler(this.img_prevPage_MouseDown);
                    this.PrevPagePanel.MouseLeave += new System.Windows.Input.MouseEventHandler(this.img_prevPage_MouseLeave);
                    this.PrevPagePanel.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.img_prevPage_MouseUp);
                    this.PrevPagePanel.MouseMove += new System.Windows.Input.MouseEventHandler(this.img_prevPage_MouseMove);
                    return;
                case 65:
                    this.PrevPageLabel = ((System.Windows.Controls.Label)(target));
                    return;
                case 66:
                    this.PrevPageBrush = ((System.Windows.Media.ImageBrush)(target));
                    return;
                case 67:
                    this.PageTextBox = ((System.Windows.Controls.TextBox)(target));
                    this.PageTextBox.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.page_value_TextChanged);
                    this.PageTextBox.KeyDown += new System.Windows.Input.KeyEventHandler(this.page_value_KeyDown);
                    return;
                case 68:
                    this.PageInfoLabel = ((System.Windows.Controls.Label)(target));
                    return;
                case 69:
                    this.GoPagePanel = ((System.Windows.Controls.DockPanel)(target));
                    this.GoPagePanel.MouseLeave += new System.Windows.Input.MouseEventHandler(this.img_goPage_MouseLeave);
                    this.GoPagePanel.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.img_goPage_MouseUp);
                    this.GoPagePanel.MouseMove += new System.Windows.Input.MouseEventHandler(this.img_goPage_MouseMove);
                    this.GoPagePanel.MouseDown += new System.Windows.Input.MouseButtonEventHandler(this.img_goPage_MouseDown);
                    return;
                case 70:
                    this.GoPageLabel = ((System.Windows.Controls.Label)(target));
                    return;
                case 71:
                    this.GoPageBrush = ((System.Windows.Media.ImageBrush)(target));
                    return;
                case 72:
                    this.NextPagePanel = ((System.Windows.Controls.DockPanel)(target));
                    this.NextPagePanel.MouseDown += new System.Windows.Input.MouseButtonEventHandler(this.img_nextPage_MouseDown);
                    this.NextPagePanel.MouseLeave += new System.Windows.Input.MouseEventHandler(this.img_nextPage_MouseLeave);
                    this.NextPagePanel.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.img_nextPage_MouseUp);
                    this.NextPagePanel.MouseMove += new System.Windows.Input.MouseEventHandler(this.img_nextPage_MouseMove);
                    return;
                case 73:
                    this.NextPageLabel = ((System.Windows.Controls.Label)(target));
                    return;
                case 74:
                    this.NextPageBrush = ((System.Windows.Media.ImageBrush)(target));
                    return;
                case 75:
                    this.LastPagePanel = ((System.Windows.Controls.DockPanel)(target));
                    this.LastPagePanel.MouseDown += new System.Windows.Input.MouseButtonEventHandler(this.img_lPage_MouseDown);
                    this.LastPagePanel.MouseLeave += new System.Windows.Input.MouseEventHandler(this.img_lPage_MouseLeave);
                    this.LastPagePanel.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.img_lPage_MouseUp);
                    this.LastPagePanel.MouseMove += new System.Windows.Input.MouseEventHandler(this.img_lPage_MouseMove);
                    return;
                case 76:
                    this.LastPageLabel = ((System.Windows.Controls.Label)(target));
                    return;
                case 77:
                    this.LastPageBrush = ((System.Windows.Media.ImageBrush)(target));
                    return;
                case 78:
                    this.PlaybackGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 79:
                    this.Channel1Image = ((System.Windows.Controls.Image)(target));
                    this.Channel1Image.MouseDown += new System.Windows.Input.MouseButtonEventHandler(this.img1ch_MouseDown);
                    this.Channel1Image.MouseLeave += new System.Windows.Input.MouseEventHandler(this.img1ch_MouseLeave);
                    this.Channel1Image.MouseMove += new System.Windows.Input.MouseEventHandler(this.img1ch_MouseMove);
                    return;
                case 80:
                    this.Channel4Image = ((System.Windows.Controls.Image)(target));
                    this.Channel4Image.MouseDown += new System.Windows.Input.MouseButtonEventHandler(this.img4ch_MouseDown);
                    this.Channel4Image.MouseLeave += new System.Windows.Input.MouseEventHandler(this.img4ch_MouseLeave);
                    this.Channel4Image.MouseMove += new System.Windows.Input.MouseEventHandler(this.img4ch_MouseMove);
                    return;
                case 81:
                    this.Channel9Image = ((System.Windows.Controls.Image)(target));
                    this.Channel9Image.MouseDown += new System.Windows.Input.MouseButtonEventHandler(this.img9ch_MouseDown);
                    this.Channel9Image.MouseLeave += new System.Windows.Input.MouseEventHandler(this.img9ch_MouseLeave);
                    this.Channel9Image.MouseMove += new System.Windows.Input.MouseEventHandler(this.img9ch_MouseMove);
                    return;
                case 82:
                    this.Channel16Image = ((System.Windows.Controls.Image)(target));
                    this.Channel16Image.MouseDown += new System.Windows.Input.MouseButtonEventHandler(this.img16ch_MouseDown);
                    this.Channel16Image.MouseLeave += new System.Windows.Input.MouseEventHandler(this.img16ch_MouseLeave);
                    this.Channel16Image.MouseMove += new System.Windows.Input.MouseEventHandler(this.img16ch_MouseMove);
                    return;
                case 83:
                    this.Channel2Image = ((System.Windows.Controls.Image)(target));
                    this.Channel2Image.MouseDown += new System.Windows.Input.MouseButtonEventHandler(this.img25ch_MouseDown);
                    this.Channel2Image.MouseLeave += new System.Windows.Input.MouseEventHandler(this.img25ch_MouseLeave);
                    this.Channel2Image.MouseMove += new System.Windows.Input.MouseEventHandler(this.img25ch_MouseMove);
                    return;
                case 84:
                    this.Channel3Image = ((System.Windows.Controls.Image)(target));
                    this.Channel3Image.MouseDown += new System.Windows.Input.MouseButtonEventHandler(this.img36ch_MouseDown);
                    this.Channel3Image.MouseLeave += new System.Windows.Input.MouseEventHandler(this.img36ch_MouseLeave);
                    this.Channel3Image.MouseMove += new System.Windows.Input.MouseEventHandler(this.img36ch_MouseMove);
                    return;
                case 85:
                    this.customLayoutImage = ((System.Windows.Controls.Image)(target));
                    this.customLayoutImage.MouseDown += new System.Windows.Input.MouseButtonEventHandler(this.img_ratio_MouseDown);
                    this.customLayoutImage.MouseLeave += new System.Windows.Input.MouseEventHandler(this.img_ratio_MouseLeave);
                    this.customLayoutImage.MouseMove += new System.Windows.Input.MouseEventHandler(this.img_ratio_MouseMove);
                    return;
                case (86):
                    this.imgAudio = ((System.Windows.Controls.Image)(target));
                    this.imgAudio.MouseDown += new System.Windows.Input.MouseButtonEventHandler(this.img_audio_MouseDown);
                    this.imgAudio.MouseLeave += new System.Windows.Input.MouseEventHandler(this.img_audio_MouseLeave);
                    this.imgAudio.MouseMove += new System.Windows.Input.MouseEventHandler(this.img_audio_MouseMove);
                    return;
                case (87):
                    this.PositionSlider = ((System.Windows.Controls.Slider)(target));
                    this.PositionSlider.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.slider_VoiceChange);
                    return;
                case (88):
                    this.osdImage = ((System.Windows.Controls.Image)(target));
                    this.osdImage.MouseDown += new System.Windows.Input.MouseButtonEventHandler(this.img_osd_MouseDown);
                    this.osdImage.MouseLeave += new System.Windows.Input.MouseEventHandler(this.img_osd_MouseLeave);
                    this.osdImage.MouseMove += new System.Windows.Input.MouseEventHandler(this.img_osd_MouseMove);
                    return;
                case (89):
                    this.helpImage = ((System.Windows.Controls.Image)(target));
                    this.helpImage.MouseDown += new System.Windows.Input.MouseButtonEventHandler(this.img_2way_MouseDown);
                    this.helpImage.MouseLeave += new System.Windows.Input.MouseEventHandler(this.img_2way_MouseLeave);
                    this.helpImage.MouseMove += new System.Windows.Input.MouseEventHandler(this.img_2way_MouseMove);
                    return;
                case (90):
                    this.snapshotImage = ((System.Windows.Controls.Image)(target));
                    this.snapshotImage.MouseDown += new System.Windows.Input.MouseButtonEventHandler(this.img_snapshot_MouseDown);
                    this.snapshotImage.MouseLeave += new System.Windows.Input.MouseEventHandler(this.img_snapshot_MouseLeave);
                    this.snapshotImage.MouseMove += new System.Windows.Input.MouseEventHandler(this.img_snapshot_MouseMove);
                    this.snapshotImage.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.img_snapshot_MouseUp);
                    return;
                case (91):
                    this.Channel5Image = ((System.Windows.Controls.Image)(target));
                    this.Channel5Image.MouseDown += new System.Windows.Input.MouseButtonEventHandler(this.img_zoom_MouseDown);
                    this.Channel5Image.MouseLeave += new System.Windows.Input.MouseEventHandler(this.img_zoom_MouseLeave);
                    this.Channel5Image.MouseMove += new System.Windows.Input.MouseEventHandler(this.img_zoom_MouseMove);
                    return;
                case (92):
                    this.loadingPanel = ((System.Windows.Controls.StackPanel)(target));
                    this.loadingPanel.MouseDown += new System.Windows.Input.MouseButtonEventHandler(this.busyPanel_MouseDown);
                    this.loadingPanel.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.busyPanel_MouseUp);
                    return;
                default:
                    this.isClosing = global::Support.EmbeddedData.ReadInt32(16152) != 0;
                    return;
            }
        }
    }
}
