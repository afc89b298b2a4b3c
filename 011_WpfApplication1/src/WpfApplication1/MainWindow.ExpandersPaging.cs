/*
 * Handles the main window's expander panels, switching the video view between pages and layouts,
 * and placing the child video windows. Each expander handler sets the other expanders' IsExpanded
 * from stored flags read from EmbeddedData, and each collapse handler changes one expander only
 * when the other two are closed. SelectPage hands off to SelectPageCore, which compares the
 * requested channel with ItemCount, drives m_view_ocx and the display helpers, then stores the new
 * ItemCount and updates RowCounts entries. Window_LocationChanged calls
 * UpdateVideoWindowPositions, which calls PlaceVideoWindow for each slot to show that slot's child
 * window and move its native handle to the matching SlotBounds rectangle.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Interop;
using Support;

namespace WpfApplication1
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Chooses one of two stored icon strings by whether a RowCounts entry is zero;
        /// imageConverter turns the string into an object, and the cast throws if that object is
        /// not an ImageSource.
        /// </summary>
        private void imgArrow_MouseDown(object sender, MouseEventArgs e)
        {
            if (RowCounts[EmbeddedData.ReadInt32(9444)] == 0)
            {
                collapsedIcon.Source = (ImageSource)imageConverter.ConvertFromString(EmbeddedStrings.ReadString(10590));
            }
            else
            {
                collapsedIcon.Source = (ImageSource)imageConverter.ConvertFromString(EmbeddedStrings.ReadString(10669));
            }
        }

        /// <summary>
        /// Makes the same zero test as the MouseDown handler but uses another RowCounts index and
        /// another pair of strings, so hovering and pressing can show different icons.
        /// </summary>
        private void imgArrow_MouseMove(object sender, MouseEventArgs e)
        {
            if (RowCounts[EmbeddedData.ReadInt32(9448)] == 0)
            {
                collapsedIcon.Source = (ImageSource)imageConverter.ConvertFromString(EmbeddedStrings.ReadString(10748));
            }
            else
            {
                collapsedIcon.Source = (ImageSource)imageConverter.ConvertFromString(EmbeddedStrings.ReadString(10847));
            }
        }
        private void DVR_List_Expanded(object sender, RoutedEventArgs e)
        {
            // The null check stops the handler from using detailsExpander or expanderSettings
            // before those fields are assigned.
            if (detailsExpander != null && expanderSettings != null)
            {
                expanderPlayback.IsExpanded = EmbeddedData.ReadInt32(9452) != 0;
                detailsExpander.IsExpanded = EmbeddedData.ReadInt32(9456) != 0;
                expanderSettings.IsExpanded = EmbeddedData.ReadInt32(9460) != 0;
            }
        }

        private void DVR_List_Collapsed(object sender, RoutedEventArgs e)
        {
            // expanderPlayback takes its stored state only when neither detailsExpander nor
            // expanderSettings is open; otherwise the collapse changes nothing else.
            if (!detailsExpander.IsExpanded && !expanderSettings.IsExpanded)
            {
                expanderPlayback.IsExpanded = EmbeddedData.ReadInt32(9464) != 0;
            }
        }

        private void Switch_Window_Expanded(object sender, RoutedEventArgs e)
        {
            expanderPlayback.IsExpanded = EmbeddedData.ReadInt32(9468) != 0;
            detailsExpander.IsExpanded = EmbeddedData.ReadInt32(9472) != 0;
            expanderSettings.IsExpanded = EmbeddedData.ReadInt32(9476) != 0;
        }

        private void PTZ_Control_Expanded(object sender, RoutedEventArgs e)
        {
            // Returns at once once isLoaded is set, and also when channelNumber is below a stored
            // minimum; only past both checks are the view and grids touched.
            if (isLoaded) return;
            int selectedItem = channelNumber;
            if (selectedItem < EmbeddedData.ReadInt32(9480)) return;
            InitializeWindow();
            RefreshView();
            expanderPlayback.IsExpanded = EmbeddedData.ReadInt32(9484) != 0;
            expanderSettings.IsExpanded = EmbeddedData.ReadInt32(9488) != 0;
            // preChannelNumber keeps the channel the grids were last refreshed for.
            preChannelNumber = channelNumber;
            EventGrid.Items.Refresh();
            PageGrid.Items.Refresh();
            // Clears any override cursor so the window goes back to its default cursor.
            if (this.Cursor != null)
            {
                this.Cursor = null;
            }
        }

        private void PTZ_Control_Collapsed(object sender, RoutedEventArgs e)
        {
            if (!expanderPlayback.IsExpanded && !expanderSettings.IsExpanded)
            {
                detailsExpander.IsExpanded = EmbeddedData.ReadInt32(9492) != 0;
            }
        }

        private void System_item_Expanded(object sender, RoutedEventArgs e)
        {
            // sytemConfigReportMenu runs with null sender and args before the channel check, so it
            // still runs when the handler then returns early.
            if (RowCounts[EmbeddedData.ReadInt32(9496)] == EmbeddedData.ReadInt32(9500))
                sytemConfigReportMenu(null, null);
            int selectedItem = channelNumber;
            if (selectedItem < EmbeddedData.ReadInt32(9504)) return;
            // The wait cursor is set only after the early return, so every path that sets it also
            // reaches the reset at the end.
            this.Cursor = Cursors.Wait;
            // The expanders and grids change only when ProcessArchiveSearch returns something
            // other than the stored value; the cursor is reset either way.
            if (ProcessArchiveSearch() != EmbeddedData.ReadInt32(9508))
            {
                expanderPlayback.IsExpanded = EmbeddedData.ReadInt32(9512) != 0;
                detailsExpander.IsExpanded = EmbeddedData.ReadInt32(9516) != 0;
                expanderSettings.IsExpanded = EmbeddedData.ReadInt32(9520) != 0;
                preChannelNumber = channelNumber;
                EventGrid.Items.Refresh();
                PageGrid.Items.Refresh();
            }
            if (this.Cursor != null)
            {
                this.Cursor = null;
            }
        }

        private void System_item_Collapsed(object sender, RoutedEventArgs e)
        {
            // Mirrors the other collapse handlers: expanderSettings takes its stored state only
            // when the playback and details expanders are both closed.
            if (!expanderPlayback.IsExpanded && !detailsExpander.IsExpanded)
            {
                expanderSettings.IsExpanded = EmbeddedData.ReadInt32(9524) != 0;
            }
        }

        private void Software_Info_Expanded(object sender, RoutedEventArgs e)
        {
            expanderPlayback.IsExpanded = EmbeddedData.ReadInt32(9528) != 0;
            detailsExpander.IsExpanded = EmbeddedData.ReadInt32(9532) != 0;
            expanderSettings.IsExpanded = EmbeddedData.ReadInt32(9536) != 0;
        }

        private int SelectPage(int channel, int screen, bool force = false)
        {
            return SelectPageCore(channel, screen, force);
        }

        /// <summary>
        /// With force false, a request for the channel already in ItemCount returns a stored code
        /// at once when isActive is false and a RowCounts entry matches; force true skips this
        /// shortcut.
        /// </summary>
        private int SelectPageCore(int channel, int screen, bool force = false)
        {
            if (ItemCount == channel)
            {
                if (!isActive && RowCounts[EmbeddedData.ReadInt32(9540)] == EmbeddedData.ReadInt32(9544) && !force)
                {
                    return EmbeddedData.ReadInt32(9548);
                }
            }

            // Another stored code is returned when there is no usable view control, before any
            // state changes.
            if (m_view_ocx == null || m_view_ocx.IsDisposed) return EmbeddedData.ReadInt32(9552);

            RefreshChannels();
            StartPolling(EmbeddedData.ReadInt32(9556), EmbeddedData.ReadInt32(9560));
            channelMode = MapIconIndex(channel);
            // The selected tab's layout records ItemCount as it stood before this call, because
            // ItemCount is only assigned further down.
            for (int i = EmbeddedData.ReadInt32(9564); i < mainTabs.Items.Count; i += EmbeddedData.ReadInt32(9568))
            {
                CloseableTabItem tabitem = (CloseableTabItem)mainTabs.Items[i];
                if (tabitem.IsSelected)
                    tabitem.layout = Convert.ToString(ItemCount);
            }

            // One stored channel value takes the connect path: the view may be refreshed,
            // activeChannel is connected, and ItemCount is updated before ShowSelectedPage runs.
            if (channel == EmbeddedData.ReadInt32(9572))
            {
                if (RowCounts[EmbeddedData.ReadInt32(9576)] == 0)
                {
                    RefreshView();
                }
                int err_code = m_view_ocx.VsConnect(EmbeddedData.ReadInt32(9580), activeChannel);
                int stat = m_view_ocx.GetStreamStatus(channel);

                ItemCount = channel;

                ShowSelectedPage();

                ApplyViewState(EmbeddedData.ReadInt32(9584));
                RowCounts[EmbeddedData.ReadInt32(9588)] = EmbeddedData.ReadInt32(9592);
            }
            else
            {
                // Takes a full rebuild when ItemCount equals a stored value or isLocked is set, a
                // plain reposition when the channel changed, and a per-slot remap when the channel
                // is the same and isActive is set; with none of these, only RowCounts and
                // displayMode change.
                if (ItemCount == EmbeddedData.ReadInt32(9596) || isLocked)
                {
                    ApplyViewCommand(EmbeddedData.ReadInt32(9600));
                    SendViewRequest(activeChannel, "", EmbeddedData.ReadInt32(9604), "", "", "");
                    SetViewPosition(EmbeddedData.ReadInt32(9608), EmbeddedData.ReadInt32(9612));
                    SetDisplayMode(channel);
                    ItemCount = channel;
                    RenderPages();
                    ApplyViewState(EmbeddedData.ReadInt32(9616));
                }
                else if (ItemCount != channel)
                {
                    SetViewPosition(EmbeddedData.ReadInt32(9620), EmbeddedData.ReadInt32(9624));
                    SetDisplayMode(channel);
                    ItemCount = channel;
                }
                else if (isActive)
                {
                    int curScreen = MapIconIndex(channel);
                    // Gives each slot i the position offset + i; for example, curScreen 4 with
                    // currentLevel two above the stored base gives offset 8, so the slots map to
                    // 8+i.
                    int offset = (currentLevel - EmbeddedData.ReadInt32(9628)) * curScreen;
                    SetViewPosition(EmbeddedData.ReadInt32(9632), EmbeddedData.ReadInt32(9636));
                    for (int i = EmbeddedData.ReadInt32(9640); i < curScreen; i += EmbeddedData.ReadInt32(9644))
                    {
                        SetViewPosition(i, offset + i);
                    }
                    SetDisplayMode(channel);
                    ItemCount = channel;
                }
                RowCounts[EmbeddedData.ReadInt32(9648)] = EmbeddedData.ReadInt32(9652);
            }
            displayMode = EmbeddedData.ReadInt32(9656);
            return EmbeddedData.ReadInt32(9660);
        }

        private int UpdateVideoWindowPositions()
        {
            if (LayoutGrid == null)
                return EmbeddedData.ReadInt32(9664);

            // LayoutGrid.Visibility is compared as its byte value; placement is skipped when it
            // equals the stored value.
            if ((byte)LayoutGrid.Visibility != EmbeddedData.ReadInt32(9668))
            {
                int layout = ComputeLayout(ItemCount, EmbeddedData.ReadInt32(9672));
                int slot = EmbeddedData.ReadInt32(9676);
                // When channelMode equals a stored value, only the slot named by a RowCounts entry
                // is placed; otherwise every slot from the stored start up to channelMode is
                // placed.
                if (channelMode == EmbeddedData.ReadInt32(9680))
                {
                    slot = RowCounts[EmbeddedData.ReadInt32(9684)];
                    PlaceVideoWindow(slot, (uint)EmbeddedData.ReadInt32(9688));
                }
                else
                {
                    for (slot = EmbeddedData.ReadInt32(9692); slot < channelMode; slot += EmbeddedData.ReadInt32(9700))
                    {
                        PlaceVideoWindow(slot, (uint)EmbeddedData.ReadInt32(9696));
                    }
                }
            }
            return EmbeddedData.ReadInt32(9704);
        }

        private bool PlaceVideoWindow(int slot, uint flags)
        {
            // Shows the child window first if it is hidden, then moves it.
            if (!ChildWindows[slot].IsVisible)
            {
                ChildWindows[slot].Show();
            }
            IntPtr handle = SlotInteropHelpers[slot].Handle;
            Rect bounds = SlotBounds[slot];
            // Convert.ToInt32 rounds half values to the nearest even integer, so a bound of 10.5
            // becomes 10 and 11.5 becomes 12; IntPtr.Zero as the insert-after handle is HWND_TOP,
            // and the flags decide whether z-order changes.
            return SetWindowPos(handle, IntPtr.Zero,
                Convert.ToInt32(bounds.Location.X),
                Convert.ToInt32(bounds.Location.Y),
                Convert.ToInt32(bounds.Width),
                Convert.ToInt32(bounds.Height),
                flags);
        }

        private void Window_LocationChanged(object sender, EventArgs e)
        {
            // Windows are repositioned only when Left and Top both differ from each of two stored
            // coordinate pairs.
            if (this.Left != EmbeddedData.ReadDouble(9708))
            {
                if (this.Top != EmbeddedData.ReadDouble(9716))
                {
                    if (this.Left != EmbeddedData.ReadDouble(9724))
                    {
                        if (this.Top != EmbeddedData.ReadDouble(9732))
                        {
                            int result = UpdateVideoWindowPositions();
                        }
                    }
                }
            }
        }

        private void treeView1_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            System.Windows.Input.MouseButton lastClick = e.ChangedButton;
        }
    }
}
