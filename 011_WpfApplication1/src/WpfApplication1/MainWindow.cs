/*
 * Keeps a set of borderless child windows laid over the main window's video grid and reacts to
 * their clicks, switching between a per-window display mode and a multi-window layout.
 * VIDEO_AREA_SizeChanged pins the video grid to LayoutGrid's size and then repositions the child
 * windows. CreateVideoWindows builds every child window, and their double-clicks lead through
 * nSwitchDisplayMode and SwitchLayout. SetDisplayMode turns a mode number into a layout code for
 * m_view_ocx. A tree view handler copies the selected item and its ancestors into itemUids.
 * ItemCount, previousMode, appDataFolder and the per-slot arrays are shared by all these handlers.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Shapes;
using Support;
namespace WpfApplication1
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Current layout value. SwitchLayout returns early when asked for this value, and the
        /// double-click handler compares it with embedded values to pick the next mode.
        /// </summary>
        int ItemCount = 0;

        /// <summary>
        /// 멀티윈도우의 사이즈가 바뀔때
        /// </summary>
        private void VIDEO_AREA_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Min and max are both pinned to LayoutGrid's actual size, so the video grid fills
            // exactly the same rectangle instead of sizing to its content.
            VideoAreaGrid.Margin = LayoutGrid.Margin;

            VideoAreaGrid.MaxHeight = VideoAreaGrid.MinHeight = LayoutGrid.ActualHeight;

            VideoAreaGrid.MaxWidth = VideoAreaGrid.MinWidth = LayoutGrid.ActualWidth;

            // The grid is only made visible here, when the RowCounts entry at an embedded index
            // equals an embedded value; it is never hidden in this handler.
            if (RowCounts[EmbeddedData.ReadInt32(8504)] == EmbeddedData.ReadInt32(8508))
            {
                VideoAreaGrid.Visibility = Visibility.Visible;
            }
            // Child windows are repositioned on every size change, even while the grid stays
            // hidden.
            UpdateVideoWindowPositions();
        }

        /// <summary>
        /// 윈도우 이동 차단
        /// </summary>
        private void VIDEO_AREA_Drop(object sender, DragEventArgs e)
        {

        }

        private void m_VideoWnd_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Every child window created in CreateVideoWindows routes its double-click here, so
            // the sender is that child Window.
            Window child = (Window)sender;

            // The title was set to the slot index, so parsing it recovers the slot; a non-numeric
            // title throws FormatException.
            int winNum = int.Parse(child.Title.ToString());


            // previousMode is saved only when the current value differs from an embedded value, so
            // a later toggle can return to it.
            if (ItemCount != EmbeddedData.ReadInt32(8516))
            {
                previousMode = ItemCount;
            }
            // Acts as a toggle: in the embedded mode it goes back to previousMode for this window,
            // otherwise it switches to a fixed mode from embedded data.
            if (ItemCount == EmbeddedData.ReadInt32(8520))
            {
                nSwitchDisplayMode(previousMode, winNum);
            }
            else
            {
                nSwitchDisplayMode(EmbeddedData.ReadInt32(8524), winNum);
            }
            SwitchLayout(ItemCount);

            // Activate returns whether the main window became active; it takes focus back from the
            // child window that was double-clicked.
            bool restore = Activate();
        }

        /// <summary>
        /// The offset of i from an embedded base picks one of six image handlers. Offset 0 calls
        /// the 1-channel handler and offset 5 the 36-channel one; any other offset does nothing.
        /// The handlers receive null sender and args.
        /// </summary>
        void SwitchLayout(int i)
        {
            if (ItemCount == i)
            {
                return;
            }

            switch (i - EmbeddedData.ReadInt32(8528))
            {
                case 0:
                    img1ch_MouseDown(null, null);
                    break;
                case 1:
                    img4ch_MouseDown(null, null);
                    break;
                case 2:
                    img9ch_MouseDown(null, null);
                    break;
                case 3:
                    img16ch_MouseDown(null, null);
                    break;
                case 4:
                    img25ch_MouseDown(null, null);
                    break;
                case 5:
                    img36ch_MouseDown(null, null);
                    break;
            }
        }

        void SetDisplayMode(int mode)
        {
            int S_mode;
            // m_view_ocx starts out null, so it is initialized before SetDisplayLayout is called.
            InitializeViewOcx();
            // Offsets 0 to 14 each read their own code; any other offset, including a negative
            // one, takes the default. For example, mode equal to the base plus 3 reads the value
            // at 8552.
            switch (mode - EmbeddedData.ReadInt32(8536))
            {
                case 0:
                    S_mode = EmbeddedData.ReadInt32(8540);
                    break;
                case 1:
                    S_mode = EmbeddedData.ReadInt32(8544);
                    break;
                case 2:
                    S_mode = EmbeddedData.ReadInt32(8548);
                    break;
                case 3:
                    S_mode = EmbeddedData.ReadInt32(8552);
                    break;
                case 4:
                    S_mode = EmbeddedData.ReadInt32(8556);
                    break;
                case 5:
                    S_mode = EmbeddedData.ReadInt32(8560);
                    break;
                case 6:
                    S_mode = EmbeddedData.ReadInt32(8564);
                    break;
                case 7:
                    S_mode = EmbeddedData.ReadInt32(8568);
                    break;
                case 8:
                    S_mode = EmbeddedData.ReadInt32(8572);
                    break;
                case 9:
                    S_mode = EmbeddedData.ReadInt32(8576);
                    break;
                case 10:
                    S_mode = EmbeddedData.ReadInt32(8580);
                    break;
                case 11:
                    S_mode = EmbeddedData.ReadInt32(8584);
                    break;
                case 12:
                    S_mode = EmbeddedData.ReadInt32(8588);
                    break;
                case 13:
                    S_mode = EmbeddedData.ReadInt32(8592);
                    break;
                case 14:
                    S_mode = EmbeddedData.ReadInt32(8596);
                    break;
                default:
                    S_mode = EmbeddedData.ReadInt32(8600);
                    break;
            }
            // The chosen code goes to the view control, and its return value is kept in result.
            int result = m_view_ocx.SetDisplayLayout(S_mode);
        }
        /// <summary>
        /// 멀티윈도우 추가
        /// </summary>
        private int CreateVideoWindows()
        {
            interopHelper = new WindowInteropHelper(this);

            // Start, end and step all come from embedded data, and every slot array is indexed by
            // i, so each array must be long enough for the last index.
            for (int i = EmbeddedData.ReadInt32(8604); i < EmbeddedData.ReadInt32(8776); i += EmbeddedData.ReadInt32(8772))
            {
                ChildWindows[i] = new Window();
                // The numeric title is what m_VideoWnd_MouseDoubleClick parses back into a slot
                // number.
                ChildWindows[i].Title = i.ToString();

                SlotBounds[i] = new Rect();
                SlotPanels[i] = new StackPanel();
                NameLabels[i] = new TextBlock();
                DetailBlocks[i] = new TextBlock();
                SlotCanvases[i] = new Canvas();

                NameLabels[i].FontSize = EmbeddedData.ReadDouble(8608);
                NameLabels[i].HorizontalAlignment = HorizontalAlignment.Right;
                NameLabels[i].VerticalAlignment = VerticalAlignment.Top;
                // Both text blocks use the same embedded font family string and white text.
                NameLabels[i].FontFamily = new FontFamily(EmbeddedStrings.ReadString(9863));
                NameLabels[i].Foreground = new SolidColorBrush(Colors.White);

                DetailBlocks[i].FontSize = EmbeddedData.ReadDouble(8624);
                DetailBlocks[i].HorizontalAlignment = HorizontalAlignment.Right;
                DetailBlocks[i].VerticalAlignment = VerticalAlignment.Center;
                DetailBlocks[i].FontFamily = new FontFamily(EmbeddedStrings.ReadString(9863));
                DetailBlocks[i].Foreground = new SolidColorBrush(Colors.White);

                // Positions are absolute within the slot's canvas.
                Canvas.SetLeft(NameLabels[i], EmbeddedData.ReadDouble(8640));
                Canvas.SetTop(NameLabels[i], EmbeddedData.ReadDouble(8648));
                Canvas.SetLeft(DetailBlocks[i], EmbeddedData.ReadDouble(8656));
                Canvas.SetTop(DetailBlocks[i], EmbeddedData.ReadDouble(8664));

                SlotBorders[i] = new Rectangle();
                SlotBorders[i].Width = EmbeddedData.ReadDouble(8672);
                SlotBorders[i].Height = EmbeddedData.ReadDouble(8680);
                // The border stays invisible while its stroke remains Transparent.
                SlotBorders[i].Stroke = new SolidColorBrush(Colors.Transparent);
                SlotBorders[i].StrokeThickness = EmbeddedData.ReadDouble(8688);

                // The increasing insert index keeps the order name, detail, border, so the border
                // is drawn on top. An index larger than the child count throws
                // ArgumentOutOfRangeException.
                int index = EmbeddedData.ReadInt32(8700);
                SlotCanvases[i].Children.Insert(index++, NameLabels[i]);
                SlotCanvases[i].Children.Insert(index++, DetailBlocks[i]);
                SlotCanvases[i].Children.Insert(index++, SlotBorders[i]);

                ChildWindows[i].ResizeMode = ResizeMode.NoResize;
                ChildWindows[i].WindowStyle = WindowStyle.None;
                // The offset is taken from the main window's position at the moment the window is
                // created.
                ChildWindows[i].Left = this.Left + EmbeddedData.ReadDouble(8724);
                ChildWindows[i].Top = this.Top + EmbeddedData.ReadDouble(8732);
                ChildWindows[i].Height = EmbeddedData.ReadDouble(8740);
                ChildWindows[i].Width = EmbeddedData.ReadDouble(8748);
                ChildWindows[i].Content = SlotCanvases[i];
                ChildWindows[i].ShowInTaskbar = EmbeddedData.ReadInt32(8756) != 0;
                ChildWindows[i].Topmost = EmbeddedData.ReadInt32(8760) != 0;
                ChildWindows[i].ShowActivated = EmbeddedData.ReadInt32(8764) != 0;

                // Left, right and double clicks are all handled by main-window methods, each
                // receiving the child window as sender.
                ChildWindows[i].MouseLeftButtonUp += new MouseButtonEventHandler(MouseClick);
                ChildWindows[i].MouseRightButtonUp += new MouseButtonEventHandler(MouseRightClick);
                ChildWindows[i].MouseDoubleClick += new MouseButtonEventHandler(m_VideoWnd_MouseDoubleClick);
                ChildWindows[i].AllowDrop = EmbeddedData.ReadInt32(8768) != 0;
                ChildWindows[i].Title = i.ToString();
                // As an owned window, the child stays above the main window and is minimized and
                // closed along with it.
                ChildWindows[i].Owner = this;

                SlotInteropHelpers[i] = new WindowInteropHelper(ChildWindows[i]);
                // Drag-and-drop handlers are attached only when appDataFolder equals "lock",
                // compared case-sensitively.
                if (string.Compare(appDataFolder, "lock") == 0)
                {
                    ChildWindows[i].DragEnter += new System.Windows.DragEventHandler(Child_Window_DragEnter);
                    ChildWindows[i].Drop += new System.Windows.DragEventHandler(Child_Window_Drop);
                }
            }

            // The return value comes from embedded data, not from the number of windows created.
            return EmbeddedData.ReadInt32(8780);
        }
        /// <summary>
        /// 트리뷰 선택한 녀석 가져오기
        /// </summary>
        private void treeView1_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // A null NewValue happens when the selection is cleared. A non-TreeViewItem value
            // would throw InvalidCastException here.
            TreeViewItem te = (TreeViewItem)e.NewValue;
            if (te == null)
            {
                return;
            }

            lastSelectedItemUid = te.Uid;

            // Every itemUids slot is chosen by an embedded index.
            itemUids[EmbeddedData.ReadInt32(8784)] = te.Uid;

            if (string.Compare(appDataFolder, "lock") == 0)
            {
                itemUids[EmbeddedData.ReadInt32(8788)] = te.Header.ToString();
            }
            if (string.Compare(appDataFolder, "lock") == 0)
            {
                // One part of the selected Uid, taken by GetSplitPart, is parsed as an integer;
                // this parse is outside the try below.
                itemUids[EmbeddedData.ReadInt32(8792)] = deviceInfo.group_device_name_op(int.Parse(GetSplitPart(lastSelectedItemUid, EmbeddedData.ReadInt32(8796))), EmbeddedData.ReadInt32(8800), "", EmbeddedData.ReadInt32(8804));
                itemUids[EmbeddedData.ReadInt32(8808)] = te.Name;
            }
            try
            {
                // For a top-level item the Parent is the TreeView, so the cast throws and the
                // catch ends the method. For a second-level item, the parent slots get filled, the
                // grandparent cast fails, and the grandparent slots keep their earlier values.
                TreeViewItem parent = (TreeViewItem)((TreeViewItem)((TreeView)sender).SelectedItem).Parent;
                itemUids[EmbeddedData.ReadInt32(8812)] = parent.Header.ToString();
                itemUids[EmbeddedData.ReadInt32(8816)] = parent.Uid;
                TreeViewItem grandParent = (TreeViewItem)parent.Parent;
                itemUids[EmbeddedData.ReadInt32(8820)] = grandParent.Header.ToString();
                itemUids[EmbeddedData.ReadInt32(8824)] = grandParent.Uid;
            }
            catch (Exception)
            {
            }
        }
    }
}
