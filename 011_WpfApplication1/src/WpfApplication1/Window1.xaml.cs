/*
 * Part of a WPF window that lets tree items be dragged onto child windows and keeps a viewer
 * control's streams in step with per-slot tables. A drop writes slot data into CameraTable,
 * NameLabels, DetailBlocks and ItemNames. RebuildView and SyncRows read CameraTable at a page
 * offset built from currentLevel and currentStep, and resolve each entry through deviceInfo into
 * an address, kind, options and path before opening a stream on m_view_ocx. RowCounts holds the
 * slot count that SyncRows compares against to close or open slots. Constants and literals come
 * from EmbeddedData and EmbeddedStrings at run time.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using Support;

namespace WpfApplication1
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window 
    {
        /// <summary>
        /// Starts a drag only when the event comes from a TreeViewItem and the left-button state
        /// equals a stored value. The payload is DeviceTreeView.SelectedItem, and the allowed
        /// effects come from stored data.
        /// </summary>
        private void treeView1_MouseMove(object sender, MouseEventArgs e)
        {
            // Any exception raised while starting the drag is caught and discarded, so the mouse
            // move simply ends.
            try
            {
                if (e.Source is TreeViewItem)
                {
                    if ((int)e.LeftButton == EmbeddedData.ReadInt32(9740))
                    {
                        DragDropEffects effects = DragDrop.DoDragDrop(DeviceTreeView, DeviceTreeView.SelectedItem, (DragDropEffects)EmbeddedData.ReadInt32(9744));
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Writes dropped data into the slots of the child window that received it. A stored
        /// itemUids entry is compared with a stored string. On a match, one slot per camera track
        /// is filled, starting at the window's slot. Otherwise, if that entry is non-null, only the
        /// window's own slot is filled.
        /// </summary>
        private void Child_Window_Drop(object sender, DragEventArgs e)
        {
            Window win = (Window)sender;
            // The slot number is parsed from the window title, so a child window whose title is
            // not numeric makes Convert.ToInt32 throw here.
            int pos = Convert.ToInt32(win.Title.ToString());
            if (string.Compare(itemUids[EmbeddedData.ReadInt32(9748)], EmbeddedStrings.ReadString(10944)) == 0)
            {
                string[] info = deviceInfo.get_device_info(Convert.ToInt32(itemUids[EmbeddedData.ReadInt32(9752)]), EmbeddedData.ReadInt32(9756), EmbeddedData.ReadInt32(9760) != 0);
                string[][] Track = deviceInfo.get_device_camera_info(Convert.ToInt32(itemUids[EmbeddedData.ReadInt32(9764)]));

                // The loop stops at the track count read from info, or at a stored slot limit on
                // pos + i, whichever comes first. For example, with 4 tracks, pos 2 and a step of
                // 1, slots 2 to 5 are filled unless the limit falls at or below one of them.
                for (int i = EmbeddedData.ReadInt32(9768); i < Convert.ToInt32(info[EmbeddedData.ReadInt32(9804)]) && (i + pos) < EmbeddedData.ReadInt32(9808); i += EmbeddedData.ReadInt32(9800))
                {
                    // Each slot gets a fresh array that replaces any earlier entry. RebuildView
                    // and SyncRows later parse its fields with Convert.ToInt32, so the stored uid
                    // and the track index must be numeric strings.
                    CameraTable[pos + i] = new string[EmbeddedData.ReadInt32(9772)];
                    CameraTable[pos + i][EmbeddedData.ReadInt32(9776)] = EmbeddedStrings.ReadString(203);
                    CameraTable[pos + i][EmbeddedData.ReadInt32(9780)] = itemUids[EmbeddedData.ReadInt32(9784)];
                    CameraTable[pos + i][EmbeddedData.ReadInt32(9788)] = i.ToString();

                    NameLabels[pos + i].Text = itemUids[EmbeddedData.ReadInt32(9792)];
                    // Track is indexed by the loop counter, so get_device_camera_info must return
                    // at least as many rows as the count in info.
                    DetailBlocks[pos + i].Text = Track[i][EmbeddedData.ReadInt32(9796)];

                    ItemNames[pos + i] = EmbeddedStrings.ReadString(203);
                }
            }
            else if (string.Compare(itemUids[EmbeddedData.ReadInt32(9812)], null) != 0)
            {
                // Only pos is touched here, and its three fields are copied straight from
                // itemUids.
                CameraTable[pos] = new string[EmbeddedData.ReadInt32(9816)];

                NameLabels[pos].Text = itemUids[EmbeddedData.ReadInt32(9820)];
                DetailBlocks[pos].Text = itemUids[EmbeddedData.ReadInt32(9824)];

                ItemNames[pos] = itemUids[EmbeddedData.ReadInt32(9828)];
                CameraTable[pos][EmbeddedData.ReadInt32(9832)] = itemUids[EmbeddedData.ReadInt32(9836)];
                CameraTable[pos][EmbeddedData.ReadInt32(9840)] = itemUids[EmbeddedData.ReadInt32(9844)];
                CameraTable[pos][EmbeddedData.ReadInt32(9848)] = itemUids[EmbeddedData.ReadInt32(9852)];
            }

            // Sets the effect reported back to the drag source from a stored value.
            e.Effects = (DragDropEffects)EmbeddedData.ReadInt32(9856);
        }

        /// <summary>
        /// Sets the isClosing2 flag, closes every existing child window, and then releases the
        /// viewer and the config control, in that order.
        /// </summary>
        private void Window_Unloaded(object sender, RoutedEventArgs e)
        {
            isClosing2 = EmbeddedData.ReadInt32(9860) != 0;

            for (int i = EmbeddedData.ReadInt32(9864); i < EmbeddedData.ReadInt32(9872); i += EmbeddedData.ReadInt32(9868))
            {
                // Slots that never received a window are skipped.
                if (ChildWindows[i] != null)
                {
                    ChildWindows[i].Close();
                }
            }

            ReleaseViewer(EmbeddedData.ReadInt32(9876) != 0);

            ReleaseConfigOcx();
        }

        /// <summary>
        /// Reopens every visible slot on the viewer. It sets the preview image and calls PlayStream
        /// before and after the loop. Empty slots get a blank stream. Filled slots get a device
        /// stream whose path is rebuilt according to ParseFilter's result.
        /// </summary>
        internal void RebuildView()
        {
            string address, option1, option2, path;
            int kind;
            int count = MapIconIndex(ItemCount);

            PreviewImage.Source = (ImageSource)imageConverter.ConvertFromString(EmbeddedStrings.ReadString(10967));
            m_view_ocx.PlayStream(EmbeddedData.ReadInt32(9880));

            // The page offset is (currentLevel minus a stored base) times currentStep squared. For
            // example, step 3 with a level two above the base gives vv = 9 and offset = 18, so
            // slot 0 reads CameraTable[18].
            int vv = currentStep * currentStep;
            int offset = (currentLevel - EmbeddedData.ReadInt32(9884)) * vv;

            for (int i = EmbeddedData.ReadInt32(9888); i < count; i += EmbeddedData.ReadInt32(10068))
            {
                address = null;
                option1 = null;
                option2 = null;
                path = null;
                kind = EmbeddedData.ReadInt32(9892);
                // The running count is recorded in RowCounts, which SyncRows later reads as the
                // current slot count.
                RowCounts[EmbeddedData.ReadInt32(9896)] = count;

                // The || order matters: the inner field is indexed only after the label and the
                // table entry have been checked, so a null array never gets indexed.
                if (NameLabels[i].Text == "" || CameraTable[offset + i] == null || CameraTable[offset + i][EmbeddedData.ReadInt32(9900)] == null)
                {
                    if (i < count)
                    {
                        address = "";
                        option1 = "";
                        option2 = "";
                        path = "";
                        kind = EmbeddedData.ReadInt32(9904);
                        m_view_ocx.SetLayoutInfo(i, i);
                        string host = "";
                        int port = EmbeddedData.ReadInt32(9908);
                        // getDestinationAddressPort fills host and port through ref from the
                        // address and kind. The port starts from a stored default.
                        Global.getDestinationAddressPort(address, kind, ref host, ref port);
                        m_view_ocx.OpenStream(i, host, path, port, option1, option2);
                    }
                }
                else
                {
                    // The table entry's fields hold the device index and the track index as
                    // strings, which are parsed here.
                    int deviceIndex = Convert.ToInt32(CameraTable[offset + i][EmbeddedData.ReadInt32(9912)]);
                    string[] info = deviceInfo.get_device_info(deviceIndex, EmbeddedData.ReadInt32(9916), EmbeddedData.ReadInt32(9920) != 0);
                    string[][] tracks = deviceInfo.get_device_camera_info(deviceIndex);
                    address = info[EmbeddedData.ReadInt32(9924)];
                    kind = Convert.ToInt32(info[EmbeddedData.ReadInt32(9928)]);
                    option1 = info[EmbeddedData.ReadInt32(9932)];
                    option2 = info[EmbeddedData.ReadInt32(9936)];
                    path = tracks[Convert.ToInt32(CameraTable[offset + i][EmbeddedData.ReadInt32(9940)])][EmbeddedData.ReadInt32(9944)];

                    string filter;
                    // ParseFilter examines basePath and returns a type code plus a filter string
                    // through out. The type decides how the path is rebuilt below.
                    int filterType = ParseFilter(basePath, out filter);
                    char[] separators = new char[EmbeddedData.ReadInt32(9948)];
                    separators[EmbeddedData.ReadInt32(9952)] = (char)EmbeddedData.ReadInt32(9956);
                    // The path is split on a single stored separator. The parts indices below
                    // assume the path contains enough separators; otherwise the indexing throws.
                    string[] parts = path.Split(separators);

                    // Slot 0 takes a shorter four-piece form only when count equals one of four
                    // stored values. It adds basePath or the filter depending on filterType, and
                    // every other slot falls through to the six-piece forms.
                    if (i == 0 && (count == EmbeddedData.ReadInt32(9960) || count == EmbeddedData.ReadInt32(9964) || count == EmbeddedData.ReadInt32(9968) || count == EmbeddedData.ReadInt32(9972)))
                    {
                        if (filterType == EmbeddedData.ReadInt32(9976))
                        {
                            path = string.Concat(parts[EmbeddedData.ReadInt32(9980)], EmbeddedStrings.ReadString(11064), basePath, EmbeddedStrings.ReadString(11079));
                        }
                        else if (filterType == 0)
                        {
                            path = string.Concat(parts[EmbeddedData.ReadInt32(9984)], EmbeddedStrings.ReadString(11088), filter, EmbeddedStrings.ReadString(11079));
                        }
                    }
                    else if (filterType == EmbeddedData.ReadInt32(9988))
                    {
                        // Six-piece form: two path parts joined by a stored string, then a stored
                        // string, basePath and a trailing stored string.
                        string[] pieces = new string[EmbeddedData.ReadInt32(9992)];
                        pieces[EmbeddedData.ReadInt32(9996)] = parts[EmbeddedData.ReadInt32(10000)];
                        pieces[EmbeddedData.ReadInt32(10004)] = EmbeddedStrings.ReadString(4136);
                        pieces[EmbeddedData.ReadInt32(10008)] = parts[EmbeddedData.ReadInt32(10012)];
                        pieces[EmbeddedData.ReadInt32(10016)] = EmbeddedStrings.ReadString(11095);
                        pieces[EmbeddedData.ReadInt32(10020)] = basePath;
                        pieces[EmbeddedData.ReadInt32(10024)] = EmbeddedStrings.ReadString(11079);
                        path = string.Concat(pieces);
                    }
                    else if (filterType == 0)
                    {
                        // Same layout as the branch above, but the filter from ParseFilter takes
                        // the place of basePath.
                        string[] pieces = new string[EmbeddedData.ReadInt32(10028)];
                        pieces[EmbeddedData.ReadInt32(10032)] = parts[EmbeddedData.ReadInt32(10036)];
                        pieces[EmbeddedData.ReadInt32(10040)] = EmbeddedStrings.ReadString(4136);
                        pieces[EmbeddedData.ReadInt32(10044)] = parts[EmbeddedData.ReadInt32(10048)];
                        pieces[EmbeddedData.ReadInt32(10052)] = EmbeddedStrings.ReadString(4136);
                        pieces[EmbeddedData.ReadInt32(10056)] = filter;
                        pieces[EmbeddedData.ReadInt32(10060)] = EmbeddedStrings.ReadString(11079);
                        path = string.Concat(pieces);
                    }

                    m_view_ocx.SetLayoutInfo(i, i);
                    string host = "";
                    int port = EmbeddedData.ReadInt32(10064);
                    Global.getDestinationAddressPort(address, kind, ref host, ref port);
                    // The viewer receives both the on-screen slot i and the table index offset +
                    // i.
                    m_view_ocx.OpenDeviceStream(i, offset + i, host, path, port, option1, option2);
                }
            }

            // The slider value is truncated to int for the volume. RowCounts is then reset from
            // stored data and playback is restarted.
            m_view_ocx.SetAudioVolume((int)PositionSlider.Value);
            RowCounts[EmbeddedData.ReadInt32(10072)] = EmbeddedData.ReadInt32(10076);
            m_view_ocx.PlayStream(EmbeddedData.ReadInt32(10080));
        }

        /// <summary>
        /// Brings the open slot count from RowCounts to MapIconIndex(itemCount). Extra slots are
        /// handed to SetViewerChannel, and missing ones are opened using the same page offset as
        /// RebuildView. Equal counts only rewrite RowCounts.
        /// </summary>
        private void SyncRows(int itemCount)
        {
            int current = RowCounts[EmbeddedData.ReadInt32(10084)];
            int target = MapIconIndex(itemCount);

            if (current > target)
            {
                for (int i = target; i < current; i += EmbeddedData.ReadInt32(10088))
                {
                    SetViewerChannel(i);
                }
            }
            else if (current < target)
            {
                string address, option1, option2, path;
                int kind;

                int vv = currentStep * currentStep;
                int offset = (currentLevel - EmbeddedData.ReadInt32(9884)) * vv;

                for (int i = current; i < target; i += EmbeddedData.ReadInt32(10188))
                {
                    // A slot with no table entry still gets a stream, opened with empty strings
                    // and a stored kind.
                    if (CameraTable[offset + i] == null)
                    {
                        address = "";
                        kind = EmbeddedData.ReadInt32(10092);
                        option1 = "";
                        option2 = "";
                        path = "";
                    }
                    else
                    {
                        string[] info = deviceInfo.get_device_info(Convert.ToInt32(CameraTable[offset + i][EmbeddedData.ReadInt32(10096)]), EmbeddedData.ReadInt32(10100), EmbeddedData.ReadInt32(10104) != 0);
                        string[][] tracks = deviceInfo.get_device_camera_info(Convert.ToInt32(CameraTable[offset + i][EmbeddedData.ReadInt32(10108)]));
                        address = info[EmbeddedData.ReadInt32(10112)];
                        kind = Convert.ToInt32(info[EmbeddedData.ReadInt32(10116)]);
                        option1 = info[EmbeddedData.ReadInt32(10120)];
                        option2 = info[EmbeddedData.ReadInt32(10124)];
                        path = tracks[Convert.ToInt32(CameraTable[offset + i][EmbeddedData.ReadInt32(10128)])][EmbeddedData.ReadInt32(10132)];

                        // Unlike RebuildView, ParseFilter is not consulted here, so new slots
                        // always take the basePath form of the path.
                        char[] separators = new char[EmbeddedData.ReadInt32(10136)];
                        separators[EmbeddedData.ReadInt32(10140)] = (char)EmbeddedData.ReadInt32(10144);
                        string[] parts = path.Split(separators);

                        string[] pieces = new string[EmbeddedData.ReadInt32(10148)];
                        pieces[EmbeddedData.ReadInt32(10152)] = parts[EmbeddedData.ReadInt32(10156)];
                        pieces[EmbeddedData.ReadInt32(10160)] = EmbeddedStrings.ReadString(4136);
                        pieces[EmbeddedData.ReadInt32(10164)] = parts[EmbeddedData.ReadInt32(10168)];
                        pieces[EmbeddedData.ReadInt32(10172)] = EmbeddedStrings.ReadString(11095);
                        pieces[EmbeddedData.ReadInt32(10176)] = basePath;
                        pieces[EmbeddedData.ReadInt32(10180)] = EmbeddedStrings.ReadString(11079);
                        path = string.Concat(pieces);
                    }

                    m_view_ocx.SetLayoutInfo(i, i);
                    string host = "";
                    int port = EmbeddedData.ReadInt32(10184);
                    Global.getDestinationAddressPort(address, kind, ref host, ref port);
                    m_view_ocx.OpenStream(i, host, path, port, option1, option2);
                }

                // Playback restarts only after slots are opened; the shrinking branch does not
                // call PlayStream.
                m_view_ocx.PlayStream(EmbeddedData.ReadInt32(10192));
            }

            // The target is stored so that the next call compares against this count.
            RowCounts[EmbeddedData.ReadInt32(10196)] = target;
        }
    }
}
