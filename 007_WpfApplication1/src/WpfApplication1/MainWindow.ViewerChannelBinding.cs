/*
 * Connects camera devices to viewer channels on m_view_ocx. For each channel, it reads a device id
 * from the cameraSqeID entry and checks GetDeviceStatus. It then fetches the device's address and
 * credentials and its stream list, retrying with Thread.Sleep while the list is missing.
 * Global.getDestinationAddressPort turns the device address into the host and port passed to
 * OpenStream. ApplyCameraPreset opens one channel, ApplyAllCameras opens every channel of the
 * current layout, and UpdateCameraRange opens or stops only the channels that differ between the
 * old and new layout counts. nStat holds the channel count, which ComputeDisplayMode reads back to
 * compare layouts.
 */
using App.Holders;
using System.Threading;

namespace WpfApplication1
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : System.Windows.Window
    {
        /// <summary>
        /// Opens viewer channel nCh from its cameraSqeID entry, then sets its layout slot, applies
        /// the slider volume and starts playback. Unlike ApplyAllCameras, it touches a single
        /// channel and returns without any viewer call when the entry is absent.
        /// </summary>
        private void ApplyCameraPreset(int nCh)
        {
            // Stops early when nCh is past the end of cameraSqeID, so the indexing below cannot
            // throw IndexOutOfRangeException for that case.
            if (cameraSqeID.Length <= nCh)
                return;

            // A null entry or an empty id field means no camera is assigned, so the method returns
            // before any device lookup or viewer call.
            if (cameraSqeID[nCh] == null || string.IsNullOrEmpty(cameraSqeID[nCh][BlobReader.ReadInt32(22180)])) return;

            string devIP = "";
            string devUser = "";
            string devPass = "";
            string streamUrl = "";
            // These empty strings and this port are the values sent on when the device status
            // check below does not match, so an offline device still reaches OpenStream.
            int devPort = BlobReader.ReadInt32(22184);
            string[] camInfo;
            string[][] camStreams;
            int retry;

            // The id field is parsed with int.Parse, which throws FormatException when the field
            // is not numeric. Only the matching status value leads to reading device details.
            if (GetDeviceStatus(int.Parse(cameraSqeID[nCh][BlobReader.ReadInt32(22188)])) == BlobReader.ReadInt32(22192))
            {
                camInfo = deviceInfo.get_device_info(int.Parse(cameraSqeID[nCh][BlobReader.ReadInt32(22196)]), BlobReader.ReadInt32(22200), BlobReader.ReadInt32(22204) != 0);
                // A zero in this camInfo field makes the channel use empty address, credentials
                // and stream, the same as an unassigned channel.
                if (int.Parse(camInfo[BlobReader.ReadInt32(22208)]) == 0)
                {
                    string empty = "";
                    streamUrl = empty;
                    devPass = empty;
                    devUser = empty;
                    devIP = empty;
                    devPort = BlobReader.ReadInt32(22212);
                }
                else
                {
                    // The first lookup happens before the loop, so the loop only sleeps and
                    // retries when this result or its checked entry is null.
                    camStreams = deviceInfo.get_device_camera_info(int.Parse(cameraSqeID[nCh][BlobReader.ReadInt32(22216)]));
                    // Repeats the get_device_camera_info lookup with a Thread.Sleep call between attempts. It
                    // stops early once the result and the checked entry are both non-null.
                    for (retry = BlobReader.ReadInt32(22220); retry < BlobReader.ReadInt32(22240); retry += BlobReader.ReadInt32(22236))
                    {
                        if (camStreams != null && camStreams[BlobReader.ReadInt32(22224)] != null)
                            break;
                        Thread.Sleep(BlobReader.ReadInt32(22228));
                        camStreams = deviceInfo.get_device_camera_info(int.Parse(cameraSqeID[nCh][BlobReader.ReadInt32(22232)]));
                    }

                    // When every retry failed, the failure is logged through RtspPort_toLog and
                    // the method returns without opening, sizing or playing the channel.
                    if (camStreams == null || camStreams[BlobReader.ReadInt32(22244)] == null)
                    {
                        this.RtspPort_toLog(StringTable.GetString(6840), StringTable.GetString(7679));
                        return;
                    }

                    devIP = camInfo[BlobReader.ReadInt32(22248)];
                    // The port is stored as text in camInfo; int.Parse throws if it is not a
                    // number.
                    devPort = int.Parse(camInfo[BlobReader.ReadInt32(22252)]);
                    devUser = camInfo[BlobReader.ReadInt32(22256)];
                    devPass = camInfo[BlobReader.ReadInt32(22260)];

                    // The row of camStreams comes from a field of the channel's cameraSqeID entry
                    // parsed as an int. Channel 0 may take a different column when
                    // ComputeDisplayMode reports a particular layout transition, and every other
                    // channel uses the column in the else branch.
                    if (nCh == 0 && ComputeDisplayMode(BlobReader.ReadInt32(22264)) == BlobReader.ReadInt32(22268))
                        streamUrl = camStreams[int.Parse(cameraSqeID[nCh][BlobReader.ReadInt32(22272)])][BlobReader.ReadInt32(22276)];
                    else
                        streamUrl = camStreams[int.Parse(cameraSqeID[nCh][BlobReader.ReadInt32(22280)])][BlobReader.ReadInt32(22284)];
                }
            }

            string host = "";
            int port = BlobReader.ReadInt32(22288);
            // host and port start from defaults and are filled in by Global.getDestinationAddressPort from the device
            // address. This means empty device values still produce an OpenStream call.
            bool resolved = Global.getDestinationAddressPort(devIP, devPort, ref host, ref port);
            // Order: the channel source is set first, then SetLayoutInfo, then the settings
            // shared by all channels.
            int nRet = m_view_ocx.OpenStream(nCh, host, streamUrl, port, devUser, devPass);
            nRet = m_view_ocx.SetLayoutInfo(nCh, nCh);
            nRet = m_view_ocx.SetAudioVolume((int)PositionSlider.Value);
            // This nStat slot is written before PlayStream starts the viewer.
            nStat[BlobReader.ReadInt32(22292)] = BlobReader.ReadInt32(22296);
            nRet = m_view_ocx.PlayStream(BlobReader.ReadInt32(22300));
        }

        /// <summary>
        /// Sizes the viewer for LayoutIndex through ApplyLayoutMode, then opens every channel from
        /// the first up to MapCommandIndex(LayoutIndex). Volume and PlayStream are applied once
        /// after the loop, not per channel.
        /// </summary>
        private void ApplyAllCameras()
        {
            string devIP, devUser, devPass, streamUrl;
            int devPort;
            int count = MapCommandIndex(LayoutIndex);
            ApplyLayoutMode(LayoutIndex);

            for (int nCh = BlobReader.ReadInt32(22304); nCh < count; nCh += BlobReader.ReadInt32(22436))
            {
                devIP = null;
                devUser = null;
                devPass = null;
                streamUrl = null;
                devPort = BlobReader.ReadInt32(22308);
                // The same count is written on each pass, so the slot already holds the new layout
                // count when ComputeDisplayMode runs for channel 0.
                nStat[BlobReader.ReadInt32(22312)] = count;
                string[] camInfo;
                string[][] camStreams;
                int retry;

                // Unset or rejected channels still reach OpenStream below with empty
                // strings, so the viewer gets an empty source for them.
                if (cameraSqeID[nCh] == null || string.IsNullOrEmpty(cameraSqeID[nCh][BlobReader.ReadInt32(22316)]))
                {
                    string empty = "";
                    streamUrl = empty;
                    devPass = empty;
                    devUser = empty;
                    devIP = empty;
                    devPort = BlobReader.ReadInt32(22320);
                }
                else if (cameraSqeID[nCh][BlobReader.ReadInt32(22324)] != null
                    && GetDeviceStatus(int.Parse(cameraSqeID[nCh][BlobReader.ReadInt32(22328)])) == BlobReader.ReadInt32(22332))
                {
                    camInfo = deviceInfo.get_device_info(int.Parse(cameraSqeID[nCh][BlobReader.ReadInt32(22336)]), BlobReader.ReadInt32(22340), BlobReader.ReadInt32(22344) != 0);
                    if (int.Parse(camInfo[BlobReader.ReadInt32(22348)]) == 0)
                    {
                        string empty = "";
                        streamUrl = empty;
                        devPass = empty;
                        devUser = empty;
                        devIP = empty;
                        devPort = BlobReader.ReadInt32(22352);
                    }
                    else
                    {
                        camStreams = deviceInfo.get_device_camera_info(int.Parse(cameraSqeID[nCh][BlobReader.ReadInt32(22356)]));
                        for (retry = BlobReader.ReadInt32(22360); retry < BlobReader.ReadInt32(22380); retry += BlobReader.ReadInt32(22376))
                        {
                            if (camStreams != null && camStreams[BlobReader.ReadInt32(22364)] != null)
                                break;
                            Thread.Sleep(BlobReader.ReadInt32(22368));
                            camStreams = deviceInfo.get_device_camera_info(int.Parse(cameraSqeID[nCh][BlobReader.ReadInt32(22372)]));
                        }

                        // This return leaves the whole method. Channels after nCh are not opened,
                        // and SetAudioVolume and PlayStream after the loop do not run.
                        if (camStreams == null || camStreams[BlobReader.ReadInt32(22384)] == null)
                        {
                            this.RtspPort_toLog(StringTable.GetString(6840), StringTable.GetString(7679));
                            return;
                        }

                        devIP = camInfo[BlobReader.ReadInt32(22388)];
                        devPort = int.Parse(camInfo[BlobReader.ReadInt32(22392)]);
                        devUser = camInfo[BlobReader.ReadInt32(22396)];
                        devPass = camInfo[BlobReader.ReadInt32(22400)];

                        // Same channel-0 column choice as in ApplyCameraPreset, driven by
                        // ComputeDisplayMode.
                        if (nCh == 0 && ComputeDisplayMode(BlobReader.ReadInt32(22404)) == BlobReader.ReadInt32(22408))
                            streamUrl = camStreams[int.Parse(cameraSqeID[nCh][BlobReader.ReadInt32(22412)])][BlobReader.ReadInt32(22416)];
                        else
                            streamUrl = camStreams[int.Parse(cameraSqeID[nCh][BlobReader.ReadInt32(22420)])][BlobReader.ReadInt32(22424)];
                    }
                }
                else
                {
                    string empty = "";
                    streamUrl = empty;
                    devPass = empty;
                    devUser = empty;
                    devIP = empty;
                    devPort = BlobReader.ReadInt32(22428);
                }

                string host = "";
                int port = BlobReader.ReadInt32(22432);
                bool resolved = Global.getDestinationAddressPort(devIP, devPort, ref host, ref port);
                int nRet = m_view_ocx.OpenStream(nCh, host, streamUrl, port, devUser, devPass);
                nRet = m_view_ocx.SetLayoutInfo(nCh, nCh);
            }

            int nResult = m_view_ocx.SetAudioVolume((int)PositionSlider.Value);
            nStat[BlobReader.ReadInt32(22440)] = BlobReader.ReadInt32(22444);
            nResult = m_view_ocx.PlayStream(BlobReader.ReadInt32(22448));
        }

        /// <summary>
        /// Classifies the layout for nMode. Mode 0 returns the kind of the current layout. The mode
        /// compared next checks the current and previous layout kinds for one transition in either
        /// direction and returns a distinct value for each, or a third value when neither holds.
        /// Any other mode returns a fixed value.
        /// </summary>
        private int ComputeDisplayMode(int nMode)
        {
            int current = MapCommandIndex(LayoutIndex);
            // The previous count comes from nStat, where ApplyAllCameras and UpdateCameraRange
            // store channel counts.
            int previous = nStat[BlobReader.ReadInt32(22452)];

            if (nMode == 0)
                return GetLayoutKind(current);

            if (nMode == BlobReader.ReadInt32(22456))
            {
                if (GetLayoutKind(current) == 0 && GetLayoutKind(previous) == BlobReader.ReadInt32(22460))
                    return BlobReader.ReadInt32(22464);

                if (GetLayoutKind(current) == BlobReader.ReadInt32(22468) && GetLayoutKind(previous) == 0)
                    return BlobReader.ReadInt32(22472);

                return BlobReader.ReadInt32(22476);
            }

            return BlobReader.ReadInt32(22480);
        }

        /// <summary>
        /// Maps a channel count to one of two result values. At or below the threshold, it matches
        /// one exact value or a count 0 or 2 above the base. For example, with base b, the counts b
        /// and b+2 match, while b+1 does not. Above the threshold, only two exact values match.
        /// </summary>
        private int GetLayoutKind(int nLayout)
        {
            bool match;
            if (nLayout <= BlobReader.ReadInt32(22484))
            {
                int offset = nLayout - BlobReader.ReadInt32(22492);
                match = nLayout == BlobReader.ReadInt32(22488) || offset == 0 || offset == 2;
            }
            else
            {
                match = nLayout == BlobReader.ReadInt32(22496) || nLayout == BlobReader.ReadInt32(22500);
            }

            if (match)
                return BlobReader.ReadInt32(22504);
            return BlobReader.ReadInt32(22508);
        }

        /// <summary>
        /// Reinitializes the viewer, stops channel nCh, then reopens it with null host, path and
        /// credentials, leaving the channel with no source.
        /// </summary>
        private void ResetCameraView(int nCh)
        {
            InitializeViewer(BlobReader.ReadInt32(22512));
            int nRet = m_view_ocx.StopStreamByCH(nCh);
            nRet = m_view_ocx.OpenStream(nCh, null, null, BlobReader.ReadInt32(22516), null, null);
        }

        /// <summary>
        /// Moves the viewer from the channel count stored in nStat to the count for nLayout,
        /// touching only the channels in between. For example, going from 9 to 4 stops channels 4
        /// up to 8 and opens nothing. Going from 4 to 9 opens channels 4 up to 8 and then calls
        /// PlayStream once. Equal counts skip both branches.
        /// </summary>
        private void UpdateCameraRange(int nLayout)
        {
            int previous = nStat[BlobReader.ReadInt32(22520)];
            int count = MapCommandIndex(nLayout);
            int current = MapCommandIndex(LayoutIndex);
            InitializeViewer(BlobReader.ReadInt32(22524));

            string devIP, devUser, devPass, streamUrl;
            int devPort;

            if (previous > count)
            {
                for (int nCh = count; nCh < previous; nCh += BlobReader.ReadInt32(22528))
                {
                    int nRet = m_view_ocx.StopStreamByCH(nCh);
                }
            }
            else if (previous < count)
            {
                for (int nCh = previous; nCh < count; nCh += BlobReader.ReadInt32(22632))
                {
                    string[] camInfo;
                    string[][] camStreams;
                    int retry;

                    // Only a null entry is treated as unassigned here. An entry whose id field is
                    // an empty string would reach int.Parse, which throws FormatException.
                    if (cameraSqeID[nCh] == null)
                    {
                        devIP = "";
                        streamUrl = "";
                        devPort = BlobReader.ReadInt32(22532);
                        devUser = "";
                        devPass = "";
                    }
                    else if (cameraSqeID[nCh][BlobReader.ReadInt32(22536)] != null
                        && GetDeviceStatus(int.Parse(cameraSqeID[nCh][BlobReader.ReadInt32(22540)])) == BlobReader.ReadInt32(22544))
                    {
                        camInfo = deviceInfo.get_device_info(int.Parse(cameraSqeID[nCh][BlobReader.ReadInt32(22548)]), BlobReader.ReadInt32(22552), BlobReader.ReadInt32(22556) != 0);
                        if (int.Parse(camInfo[BlobReader.ReadInt32(22560)]) != 0)
                        {
                            camStreams = deviceInfo.get_device_camera_info(int.Parse(cameraSqeID[nCh][BlobReader.ReadInt32(22564)]));
                            for (retry = BlobReader.ReadInt32(22568); retry < BlobReader.ReadInt32(22588); retry += BlobReader.ReadInt32(22584))
                            {
                                if (camStreams != null && camStreams[BlobReader.ReadInt32(22572)] != null)
                                    break;
                                Thread.Sleep(BlobReader.ReadInt32(22576));
                                camStreams = deviceInfo.get_device_camera_info(int.Parse(cameraSqeID[nCh][BlobReader.ReadInt32(22580)]));
                            }

                            if (camStreams == null || camStreams[BlobReader.ReadInt32(22592)] == null)
                            {
                                this.RtspPort_toLog(StringTable.GetString(6840), StringTable.GetString(7679));
                                // Returning here also skips the PlayStream call and the nStat
                                // update at the end, so nStat keeps the previous count.
                                return;
                            }

                            devIP = camInfo[BlobReader.ReadInt32(22596)];
                            devPort = int.Parse(camInfo[BlobReader.ReadInt32(22600)]);
                            devUser = camInfo[BlobReader.ReadInt32(22604)];
                            devPass = camInfo[BlobReader.ReadInt32(22608)];
                            // This method has no channel-0 case; every channel reads the same
                            // column of its camStreams row.
                            streamUrl = camStreams[int.Parse(cameraSqeID[nCh][BlobReader.ReadInt32(22612)])][BlobReader.ReadInt32(22616)];
                        }
                        else
                        {
                            devIP = "";
                            streamUrl = "";
                            devPort = BlobReader.ReadInt32(22620);
                            devUser = "";
                            devPass = "";
                        }
                    }
                    else
                    {
                        devIP = "";
                        streamUrl = "";
                        devPort = BlobReader.ReadInt32(22624);
                        devUser = "";
                        devPass = "";
                    }

                    // Here the layout slot is set before OpenStream, the reverse of the order used
                    // in ApplyCameraPreset and ApplyAllCameras.
                    int nRet = m_view_ocx.SetLayoutInfo(nCh, nCh);
                    string host = "";
                    int port = BlobReader.ReadInt32(22628);
                    bool resolved = Global.getDestinationAddressPort(devIP, devPort, ref host, ref port);
                    nRet = m_view_ocx.OpenStream(nCh, host, streamUrl, port, devUser, devPass);
                }

                int nResult = m_view_ocx.PlayStream(BlobReader.ReadInt32(22636));
            }

            // The new count is stored on every normal exit, including when the counts were equal,
            // so the next call compares against this layout.
            nStat[BlobReader.ReadInt32(22640)] = count;
        }
    }
}
