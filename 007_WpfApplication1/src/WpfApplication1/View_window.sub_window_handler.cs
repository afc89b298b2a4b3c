/*
 * Four private helpers of sub_live_window drive the sub_view_ocx viewer control: each one works
 * out connection fields for one or more channels and then opens, stops or reconfigures streams on
 * it. Channel rows come from ChannelTable and device fields from deviceInfo.get_device_info.
 * get_device_camera_info is retried after Thread.Sleep pauses until it yields a usable entry, and
 * the calling thread is blocked during each pause. LoadCurrentRow and ReloadSelectedRow handle the
 * single page held in activePage, RebuildRows opens or stops channels when the channel count
 * changes, and PopulateRows walks the channel indices up to the new count. These methods read the
 * current page and channel count from ItemStates and write updated values back to it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

using Winform = System.Windows.Forms;
using Drawing = System.Drawing;
using AxViewOCXLib;
using App.Holders;
using System.Threading;

namespace WpfApplication1
{
    public partial class sub_live_window : Window
    {
        #region ▣ Function region
        /// <summary>
        /// Opens the stream for the page stored in ItemStates. The connection fields start empty,
        /// with a stream mode read from BlobReader. They are filled from device data only when the
        /// channel row exists, its checked field is non-empty, and ResolvePageFlag on that field
        /// matches the expected value. If the camera lookup never succeeds, the method logs and
        /// returns before OpenStream, so no stream is opened and activePage and ItemStates keep
        /// their earlier values.
        /// </summary>
        private void LoadCurrentRow()
        {
            ResetStatusLabel();
            // InitializeViewer runs before any lookup, so the viewer is reset even when the method
            // later returns early after a failed camera lookup.
            InitializeViewer(BlobReader.ReadInt32(1844));
            string port = null;
            string ip = null;
            string password = null;
            string user_name = null;
            int stream_mode = BlobReader.ReadInt32(1848);
            // The null test comes first so the || short-circuits and a missing row is never
            // indexed; an empty field is handled the same way as a missing row.
            if (ChannelTable[ItemStates[BlobReader.ReadInt32(1852)]] == null || ChannelTable[ItemStates[BlobReader.ReadInt32(1856)]][BlobReader.ReadInt32(1860)] == "")
            {
                user_name = "";
                password = "";
                ip = "";
                port = "";
                stream_mode = BlobReader.ReadInt32(1864);
            }
            else if (ResolvePageFlag(int.Parse(ChannelTable[ItemStates[BlobReader.ReadInt32(1868)]][BlobReader.ReadInt32(1872)])) == BlobReader.ReadInt32(1876))
            {
                // int.Parse throws a FormatException if the row's field is not numeric, so rows
                // that reach this branch must hold an integer device key.
                string[] array_temp_spilt_and_data = deviceInfo.get_device_info(int.Parse(ChannelTable[ItemStates[BlobReader.ReadInt32(1880)]][BlobReader.ReadInt32(1884)]), BlobReader.ReadInt32(1888), BlobReader.ReadInt32(1892) != 0);
                // The flag in get_device_info's result decides whether camera details are fetched
                // at all; a zero flag falls through to the empty fields below.
                if (int.Parse(array_temp_spilt_and_data[BlobReader.ReadInt32(1896)]) != 0)
                {
                    string[][] _split_ip_or_serial_string = deviceInfo.get_device_camera_info(int.Parse(ChannelTable[ItemStates[BlobReader.ReadInt32(1900)]][BlobReader.ReadInt32(1904)]));
                    int _count_try = BlobReader.ReadInt32(1908);

                    // Retries the get_device_camera_info lookup with a Thread.Sleep call between attempts. The
                    // loop stops early once the result and its checked entry are both non-null.
                    while (_count_try < BlobReader.ReadInt32(1932))
                    {
                        if (!(_split_ip_or_serial_string == null || _split_ip_or_serial_string[BlobReader.ReadInt32(1912)] == null))
                        {
                            break;
                        }
                        Thread.Sleep(BlobReader.ReadInt32(1916));
                        _split_ip_or_serial_string = deviceInfo.get_device_camera_info(int.Parse(ChannelTable[ItemStates[BlobReader.ReadInt32(1900)]][BlobReader.ReadInt32(1904)]));
                        _count_try += BlobReader.ReadInt32(1928);
                    }

                    // The check is repeated after the loop because the counter can run out while
                    // the result is still null; in that case the two error strings are logged and
                    // the method exits.
                    if (_split_ip_or_serial_string == null || _split_ip_or_serial_string[BlobReader.ReadInt32(1936)] == null)
                    {
                        this.logInfo(StringTable.GetString(6840), StringTable.GetString(7679));
                        return;
                    }
                    else
                    {
                        // Port, stream mode, IP and password come from get_device_info's array.
                        // The user name is taken from the camera info entry indexed by the number
                        // parsed from the channel row.
                        port = array_temp_spilt_and_data[BlobReader.ReadInt32(1940)];
                        stream_mode = int.Parse(array_temp_spilt_and_data[BlobReader.ReadInt32(1944)]);
                        ip = array_temp_spilt_and_data[BlobReader.ReadInt32(1948)];
                        password = array_temp_spilt_and_data[BlobReader.ReadInt32(1952)];
                        user_name = _split_ip_or_serial_string[int.Parse(ChannelTable[ItemStates[BlobReader.ReadInt32(1956)]][BlobReader.ReadInt32(1960)])][BlobReader.ReadInt32(1964)];
                    }
                }
                else
                {
                    port = "";
                    ip = "";
                    password = "";
                    user_name = "";
                    stream_mode = BlobReader.ReadInt32(1968);
                }
            }
            else
            {
                port = "";
                ip = "";
                password = "";
                user_name = "";
                stream_mode = BlobReader.ReadInt32(1972);
            }

            // activePage is assigned only after the lookups, so an early return leaves it pointing
            // at the previous page.
            activePage = ItemStates[BlobReader.ReadInt32(1976)];

            // The slider volume is pushed before the stream opens; this return code and the
            // control results below are not checked.
            int _result = sub_view_ocx.SetAudioVolume((int)volumeSlider.Value);
            string _adapter_to_use = "";
            int _result_adapter = BlobReader.ReadInt32(1980);
            // Global.getDestinationAddressPort fills the two ref values passed to the login call. If it leaves them
            // untouched, the empty adapter and the initial code are sent as they are.
            bool _re = Global.getDestinationAddressPort(port, stream_mode, ref _adapter_to_use, ref _result_adapter);
            // The call order is open, assign layout, select display layout, then play. PlayStream
            // is issued whatever code OpenStream returns.
            int result = sub_view_ocx.OpenStream(activePage, _adapter_to_use, user_name, _result_adapter, ip, password);
            int de = sub_view_ocx.SetLayoutInfo(BlobReader.ReadInt32(1984), activePage);
            int re = sub_view_ocx.SetDisplayLayout(BlobReader.ReadInt32(1988));
            int te = sub_view_ocx.PlayStream(BlobReader.ReadInt32(1992));
            // Two ItemStates slots are overwritten with fixed values once play has been requested.
            ItemStates[BlobReader.ReadInt32(1996)] = BlobReader.ReadInt32(2000);
            ItemStates[BlobReader.ReadInt32(2004)] = BlobReader.ReadInt32(2008);
        }

        /// <summary>
        /// Moves the viewer from the channel count stored in ItemStates to the count MapStatusCode
        /// derives from count. When the new count is lower, the channels from the new count up to
        /// the old one are stopped. When it is higher, each added index gets its own device lookup
        /// and OpenStream call, and then the control is refreshed and played. Equal counts open or
        /// stop nothing but still rewrite the stored count. For example, with 9 stored and 4 new,
        /// StopStreamByCH is called for indices from 4 upward while below 9, stepping by the
        /// BlobReader increment.
        /// </summary>
        private void RebuildRows(int count)
        {
            int _in_count = ItemStates[BlobReader.ReadInt32(2012)];
            int _new_ch_count = MapStatusCode(count);
            int _item_count = MapStatusCode(ItemCount);

            InitializeViewer(BlobReader.ReadInt32(2016));
            string _username;
            string _password;
            string _ip;
            string _port;
            int _ch_count;

            if (_in_count > _new_ch_count)
            {
                for (int i = _new_ch_count; i < _in_count; i += BlobReader.ReadInt32(2020))
                {
                    int re = sub_view_ocx.StopStreamByCH(i);
                }
            }
            else if (_in_count < _new_ch_count)
            {
                for (int j = _in_count; j < _new_ch_count; j += BlobReader.ReadInt32(2120))
                {
                    string[] array_temp_spilt_and_data;
                    string[][] _split_ip_or_serial_string;

                    int _count_try;

                    // A missing row yields empty fields and a default mode, and the channel is
                    // still opened with them below.
                    if (ChannelTable[j] == null)
                    {
                        _username = "";
                        _port = "";
                        _ch_count = BlobReader.ReadInt32(2024);
                        _password = "";
                        _ip = "";
                    }
                    else if (ResolvePageFlag(int.Parse(ChannelTable[j][BlobReader.ReadInt32(2028)])) == BlobReader.ReadInt32(2032))
                    {
                        array_temp_spilt_and_data = deviceInfo.get_device_info(int.Parse(ChannelTable[j][BlobReader.ReadInt32(2036)]), BlobReader.ReadInt32(2040), BlobReader.ReadInt32(2044) != 0);

                        if (int.Parse(array_temp_spilt_and_data[BlobReader.ReadInt32(2048)]) != 0)
                        {
                            _split_ip_or_serial_string = deviceInfo.get_device_camera_info(int.Parse(ChannelTable[j][BlobReader.ReadInt32(2052)]));

                            _count_try = BlobReader.ReadInt32(2056);
                            // Same retry scheme as in LoadCurrentRow: pause, look up again, and
                            // break early once the result and its checked entry are both non-null.
                            while (_count_try < BlobReader.ReadInt32(2076))
                            {
                                if (!(_split_ip_or_serial_string == null || _split_ip_or_serial_string[BlobReader.ReadInt32(2060)] == null))
                                {
                                    break;
                                }
                                Thread.Sleep(BlobReader.ReadInt32(2064));
                                _split_ip_or_serial_string = deviceInfo.get_device_camera_info(int.Parse(ChannelTable[j][BlobReader.ReadInt32(2068)]));

                                _count_try += BlobReader.ReadInt32(2072);
                            }

                            if (_split_ip_or_serial_string == null || _split_ip_or_serial_string[BlobReader.ReadInt32(2080)] == null)
                            {
                                this.logInfo(StringTable.GetString(6840), StringTable.GetString(7679));
                                // This return leaves the whole method, not just this iteration.
                                // Later channels are not opened, Refresh and PlayStream are
                                // skipped, and the stored channel count keeps its old value.
                                return;
                            }
                            else
                            {
                                _username = array_temp_spilt_and_data[BlobReader.ReadInt32(2084)];
                                _ch_count = int.Parse(array_temp_spilt_and_data[BlobReader.ReadInt32(2088)]);
                                _password = array_temp_spilt_and_data[BlobReader.ReadInt32(2092)];
                                _ip = array_temp_spilt_and_data[BlobReader.ReadInt32(2096)];
                                _port = _split_ip_or_serial_string[int.Parse(ChannelTable[j][BlobReader.ReadInt32(2100)])][BlobReader.ReadInt32(2104)];
                            }
                        }
                        else
                        {
                            _username = "";
                            _port = "";
                            _ch_count = BlobReader.ReadInt32(2108);
                            _password = "";
                            _ip = "";
                        }
                    }
                    else
                    {
                        _username = "";
                        _port = "";
                        _ch_count = BlobReader.ReadInt32(2112);
                        _password = "";
                        _ip = "";
                    }

                    // Each new channel's layout slot is set to its own index j before its stream
                    // is opened.
                    int re = sub_view_ocx.SetLayoutInfo(j, j);
                    string _adapter_to_use = "";
                    int _result_adapter = BlobReader.ReadInt32(2116);
                    // getDestinationAddressPort receives _username and _ch_count, and its two ref
                    // results feed OpenStream for channel j in the argument positions shown.
                    bool _re = Global.getDestinationAddressPort(_username, _ch_count, ref _adapter_to_use, ref _result_adapter);
                    int de = sub_view_ocx.OpenStream(j, _adapter_to_use, _port, _result_adapter, _password, _ip);
                }
                // Refresh and PlayStream run once, after all added channels have been opened, not
                // once per channel.
                sub_view_ocx.Refresh();

                int result = sub_view_ocx.PlayStream(BlobReader.ReadInt32(2124));
            }

            // Reached on the equal, shrink and successful grow paths; it records the mapped count
            // rather than count itself.
            ItemStates[BlobReader.ReadInt32(2128)] = _new_ch_count;
        }

        /// <summary>
        /// Configures the viewer for each channel index below the new count. For the tab source
        /// type, one device row supplies the port, IP, password and mode that all channels share,
        /// and only the user name changes per channel; indices at or above cameraCount get empty
        /// fields. For other sources, each channel starts empty and TryGetCameraInfo may fill its
        /// fields when the row's value passes the threshold. GetChannelStatus, together with
        /// whether a port was found, decides whether a channel is skipped, selected first, or
        /// configured directly.
        /// </summary>
        private void PopulateRows()
        {
            int _new_ch_count = MapStatusCode(ItemCount);
            // The count is stored before it is raised to cameraCount, so ItemStates keeps the
            // mapped value. With a mapped count of 4 and a cameraCount of 9, 4 is stored and 9
            // channel indices are processed.
            ItemStates[BlobReader.ReadInt32(2132)] = _new_ch_count;

            string _ocx_port = "";
            string _ocx_username = "";
            string _ocx_ip = "";
            string _ocx_password = "";
            int _ocx_ch_count = BlobReader.ReadInt32(2136);

            string[][] _string_ot_null = null;

            if (sourceType == SourceTabType)
            {
                _new_ch_count = _new_ch_count < cameraCount ? cameraCount : _new_ch_count;

                string[] array_temp_spilt_and_data = deviceInfo.get_device_info(int.Parse(ChannelTable[BlobReader.ReadInt32(2140)][BlobReader.ReadInt32(2144)]), BlobReader.ReadInt32(2148), BlobReader.ReadInt32(2152) != 0);
                // Fields are read only when the array is longer than the BlobReader bound;
                // otherwise the defaults set above stay in place.
                if (array_temp_spilt_and_data.Length > BlobReader.ReadInt32(2156))
                {
                    _string_ot_null = deviceInfo.get_device_camera_info(int.Parse(ChannelTable[BlobReader.ReadInt32(2160)][BlobReader.ReadInt32(2164)]));

                    // No check follows this retry loop, so _string_ot_null may still be null; the
                    // per-channel branch tests it before indexing.
                    for (int i = BlobReader.ReadInt32(2168); i < BlobReader.ReadInt32(2192); i += BlobReader.ReadInt32(2188))
                    {
                        if (_string_ot_null != null && _string_ot_null[BlobReader.ReadInt32(2172)] != null)
                        {
                            break;
                        }
                        Thread.Sleep(BlobReader.ReadInt32(2176));
                        _string_ot_null = deviceInfo.get_device_camera_info(int.Parse(ChannelTable[BlobReader.ReadInt32(2180)][BlobReader.ReadInt32(2184)]));
                    }

                    _ocx_port = array_temp_spilt_and_data[BlobReader.ReadInt32(2196)];
                    _ocx_ip = array_temp_spilt_and_data[BlobReader.ReadInt32(2200)];
                    _ocx_password = array_temp_spilt_and_data[BlobReader.ReadInt32(2204)];
                    _ocx_ch_count = int.Parse(array_temp_spilt_and_data[BlobReader.ReadInt32(2208)]);
                }
            }

            for (int i = BlobReader.ReadInt32(2212); i < _new_ch_count; i += BlobReader.ReadInt32(2260))
            {
                if (sourceType == SourceTabType)
                {
                    if (i >= cameraCount)
                    {
                        // Since i only grows, once it reaches cameraCount every later channel also
                        // gets these empty fields.
                        _ocx_password = _ocx_ip = _ocx_username = _ocx_port = "";
                        _ocx_ch_count = BlobReader.ReadInt32(2216);
                    }
                    else if (_string_ot_null != null)
                    {
                        // Port, IP, password and mode carry over from the shared device row. Only
                        // the user name is replaced, from the camera entry selected by the channel
                        // row's number.
                        _ocx_username = _string_ot_null[int.Parse(ChannelTable[i][BlobReader.ReadInt32(2220)])][BlobReader.ReadInt32(2224)];
                    }
                }
                else
                {
                    // The fields are reset on each pass, so a channel with no row or a failed
                    // lookup does not inherit the previous channel's values.
                    _ocx_password = _ocx_ip = _ocx_username = _ocx_port = "";
                    _ocx_ch_count = BlobReader.ReadInt32(2228);

                    if (ChannelTable[i] != null)
                    {
                        if (int.Parse(ChannelTable[i][BlobReader.ReadInt32(2232)]) >= BlobReader.ReadInt32(2236))
                        {
                            // If TryGetCameraInfo leaves the ref fields alone, ConfigureCamera
                            // receives the reset values above.
                            bool _get_device_info = TryGetCameraInfo(i, (CameraSelector)BlobReader.ReadInt32(2240), ref _ocx_port, ref _ocx_ch_count, ref _ocx_username, ref _ocx_ip, ref _ocx_password);
                        }
                    }
                }

                // A status matching the first value skips a channel that has a port, and one
                // matching the second skips a channel without a port. The third and fourth matches
                // call SelectChannel3 before configuring.
                int ch_index = GetChannelStatus(i);
                if (ch_index == BlobReader.ReadInt32(2244))
                {
                    if (_ocx_port != "")
                    {
                        continue;
                    }
                }
                if (ch_index == BlobReader.ReadInt32(2248))
                {
                    if (_ocx_port == "")
                    {
                        continue;
                    }
                }
                if ((ch_index == BlobReader.ReadInt32(2252) && _ocx_port == "") || (ch_index == BlobReader.ReadInt32(2256) && _ocx_port != ""))
                {
                    SelectChannel3(i);
                }

                ConfigureCamera(i, _ocx_port, _ocx_ch_count, _ocx_username, _ocx_ip, _ocx_password);
            }

            // After the loop, the volume, one state slot and the layout mode are each applied once
            // for all channels.
            int result = sub_view_ocx.SetAudioVolume((int)volumeSlider.Value);
            ItemStates[BlobReader.ReadInt32(2264)] = BlobReader.ReadInt32(2268);
            ApplyLayout((LayoutMode)BlobReader.ReadInt32(2272));
        }

        /// <summary>
        /// Rebuilds the single view for the page stored in ItemStates. It resets the viewer, sets
        /// both display regions and the stream mode, and selects the channel when its status
        /// matches either of two values. It then fetches the channel's camera fields and configures
        /// it. The fields start empty with a BlobReader default mode, and those values are used if
        /// TryGetCameraInfo does not fill them.
        /// </summary>
        private void ReloadSelectedRow()
        {
            InitializeViewer(BlobReader.ReadInt32(2276));
            activePage = ItemStates[BlobReader.ReadInt32(2280)];

            SetDisplayRegion(BlobReader.ReadInt32(2284), BlobReader.ReadInt32(2288));
            SetDisplayRegion(BlobReader.ReadInt32(2292), activePage);
            SetStreamMode((PlayerStatus)BlobReader.ReadInt32(2296));

            int _selected_ch = GetChannelStatus(activePage);
            if (_selected_ch == BlobReader.ReadInt32(2300) || _selected_ch == BlobReader.ReadInt32(2304))
            {
                SelectChannel3(activePage);
            }

            string port = "";
            string user_name = "";
            string ip = "";
            string password = "";
            int stream_mode = BlobReader.ReadInt32(2308);
            bool _get_device_info = TryGetCameraInfo(activePage, (CameraSelector)BlobReader.ReadInt32(2312), ref port, ref stream_mode, ref user_name, ref ip, ref password);

            ConfigureCamera(activePage, port, stream_mode, user_name, ip, password);
            // Layout and volume are applied after ConfigureCamera, and the two ItemStates slots
            // are written last.
            ApplyLayout((LayoutMode)BlobReader.ReadInt32(2316));

            int result = sub_view_ocx.SetAudioVolume((int)volumeSlider.Value);

            ItemStates[BlobReader.ReadInt32(2320)] = BlobReader.ReadInt32(2324);
            ItemStates[BlobReader.ReadInt32(2328)] = BlobReader.ReadInt32(2332);
        }
        #endregion
    }
}
