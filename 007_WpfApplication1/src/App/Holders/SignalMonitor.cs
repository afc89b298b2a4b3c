/*
 * Turns raw device frames into coded events and sends them through a config control. Each frame is
 * parsed by the descriptor, offset and scaled against calibration values read from the device's
 * registry settings, then classified into an integer code. Non-zero codes go with two scaled
 * levels to Report, which maps the code to an event name and page and passes them to
 * ConfigDownloader.DownloadPage. Nothing is sent until UpdateSelection has been given the same
 * non-zero device id twice in a row, because RefreshConfiguration refuses otherwise. Between
 * frames the instance keeps the last sent page, value, time and event for deduplication, a repeat
 * flag shared by Classify and Report, and the second of the last rate-limited send.
 */
namespace App.Holders
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    internal class SignalMonitor
    {
        /// <summary>
        /// Set in the constructor when every key loads, or by the first ProcessFrame; no shown code
        /// clears it.
        /// </summary>
        private bool calibrated;
        private WpfApplication1.Device_info deviceInfo;
        private ConfigDownloader downloader;
        private string[] keyNames;
        private string[] alertNames;
        private string[] pages;
        private string[] eventNames;
        /// <summary>
        /// Parallel to keyNames: keyValues[i] is the parsed registry value for keyNames[i], and
        /// stays 0 until it loads.
        /// </summary>
        private int[] keyValues;
        /// <summary>
        /// Set by Report after sending code 5. The next Classify that finds no other condition
        /// returns 30 once and clears it.
        /// </summary>
        private bool repeatPending;
        /// <summary>
        /// True only when the latest UpdateSelection repeated the previous device id.
        /// RefreshConfiguration, and so every Report, depends on it.
        /// </summary>
        private bool sameDevice;
        /// <summary>
        /// Upper level returned by ScaleDifference. levels[0], levels[8] and levels[9] are derived
        /// from it.
        /// </summary>
        private int maxLevel;
        /// <summary>
        /// -1 until UpdateSelection accepts an id, so the first accepted id never counts as the
        /// same device.
        /// </summary>
        private int deviceId;
        private int timeValue;
        /// <summary>
        /// lastEvent through lastExtra hold what was last passed to DownloadPage and are compared
        /// against the next event.
        /// </summary>
        private string lastEvent;
        private string lastPage;
        private string lastValue;
        private string lastTime;
        private string lastExtra;
        private DeviceDescriptor descriptor;
        /// <summary>
        /// Second-of-minute (0 to 59) of the last send that used the rate-limited event name.
        /// </summary>
        private int lastSecond;
        /// <summary>
        /// keyNames must be filled before keyValues is sized from it and before CheckCalibration
        /// reads the registry, so this order matters.
        /// </summary>
        public SignalMonitor(
                WpfApplication1.Device_info deviceInfo,
                AxConfigOcxLib.AxConfigOcx configControl)
        {
            string[] names = new string[8];
            names[0] = StringTable.GetString(18117);
            names[1] = StringTable.GetString(18132);
            names[2] = StringTable.GetString(18137);
            names[3] = StringTable.GetString(18154);
            names[4] = StringTable.GetString(18163);
            names[5] = StringTable.GetString(18174);
            names[6] = StringTable.GetString(18193);
            names[7] = StringTable.GetString(18202);
            // Report indexes this table with the code minus an offset, so it needs as many entries
            // as that code range covers.
            this.alertNames = names;
            string[] pageList = new string[3];
            pageList[0] = StringTable.GetString(18258);
            pageList[1] = StringTable.GetString(18223);
            pageList[2] = StringTable.GetString(18232);
            pages = pageList;
            string[] eventList = new string[6];
            eventList[0] = StringTable.GetString(18274);
            eventList[1] = StringTable.GetString(18241);
            eventList[2] = StringTable.GetString(18308);
            eventList[3] = StringTable.GetString(18289);
            eventList[4] = StringTable.GetString(18346);
            eventList[5] = StringTable.GetString(18325);
            eventNames = eventList;
            sameDevice = false;
            maxLevel = 200;
            deviceId = -1;
            timeValue = 0;
            descriptor = new DeviceDescriptor(deviceInfo);
            keyNames = descriptor.GetKeyNames();
            keyValues = new int[keyNames.Length];
            this.deviceInfo = deviceInfo;
            downloader = new ConfigDownloader(configControl);
            CheckCalibration();
        }

        /// <summary>
        /// Marks the monitor calibrated only if every key value loads. Otherwise the first
        /// ProcessFrame call handles calibration.
        /// </summary>
        private void CheckCalibration()
        {
            if (LoadKeyValues())
                calibrated = true;
        }

        /// <summary>
        /// Reads each key's registry setting and parses it into keyValues[i]. It returns true only
        /// if every key is present and numeric, and an empty key list returns true.
        /// </summary>
        private bool LoadKeyValues()
        {
            for (int i = 0; i < keyNames.Length; i++)
            {
                string maildirectory = deviceInfo.get_RegSettings(keyNames[i], BlobReader.ReadInt32(27332));

                if (maildirectory == null)
                {
                    // A missing setting replaces the array with zeros, which discards values
                    // already parsed in this pass.
                    keyValues = new int[keyNames.Length];
                    return false;
                }

                int l;
                if (!Int32.TryParse(maildirectory, out l))
                {
                    // A non-numeric setting keeps this pass's earlier keys updated and later keys
                    // at their old values.
                    return false;
                }
                keyValues[i] = l;
            }
            return true;
        }

        /// <summary>
        /// Both texts must parse to non-zero ints, since TryParse yields 0 on failure; otherwise
        /// state is untouched. Example: "7","30" after a previous id 7 sets sameDevice true and
        /// configures the downloader, while a first call with 7 only records it.
        /// </summary>
        public void UpdateSelection(
                string deviceText,
                string timeText)
        {
            int m = 0;
            int l = 0;
            var parsedDevice = Int32.TryParse(deviceText, out m);
            var parsedTime = Int32.TryParse(timeText, out l);
            if (m != 0)
            {
                if (l != 0)
                {
                    // Compared before deviceId is overwritten, so it reflects whether the
                    // selection repeated.
                    if (deviceId == m)
                    {
                        sameDevice = true;
                    }
                    else
                    {
                        sameDevice = false;
                    }
                    deviceId = m;
                    timeValue = l;
                    var refreshed = RefreshConfiguration();
                }
            }
        }

        /// <summary>
        /// Returns false unless the same device was selected twice. It then asks for the device
        /// info list, where a first entry of 0 means nothing to configure and entries 1 to 4 go to
        /// the downloader. Int32.Parse throws if the first entry is not numeric.
        /// </summary>
        private bool RefreshConfiguration()
        {
            if (!sameDevice)
                return false;

            string[] list = deviceInfo.get_device_info(deviceId, BlobReader.ReadInt32(27380), true);
            if (Int32.Parse(list[0]) == 0)
                return false;
            downloader.Configure(list[1], list[2], list[3], list[4]);
            return true;
        }

        /// <summary>
        /// Reloads calibration from the registry before every frame, so registry changes take
        /// effect on the next frame; analysis runs whether or not that reload succeeded. An
        /// uncalibrated monitor applies the descriptor's record to the first frame instead of
        /// analyzing it, and returns false.
        /// </summary>
        public bool ProcessFrame(byte[] frame, int length)
        {
            bool load = LoadKeyValues();
            if (!calibrated)
            {
                descriptor.ApplyRecord(
                descriptor.LookupValue(null));
                calibrated = true;
                return false;
            }

            AnalyzeFrame(frame, length);
            return true;
        }

        /// <summary>
        /// Pipeline: parse, normalize, classify. A code of 0 ends here with nothing reported.
        /// </summary>
        private void AnalyzeFrame(byte[] frame, int length)
        {
            int[] c = Normalize(DecodeFrame(frame));

            int minvalue = Classify(c);
            if (minvalue == 0)
                return;
            int[] mindifference = ComputeDifferences(c, minvalue);
            Report(minvalue, mindifference);
        }

        /// <summary>
        /// Parsing uses the descriptor record found for a null lookup, the same one ProcessFrame
        /// applies when calibrating.
        /// </summary>
        private int[] DecodeFrame(byte[] frame)
        {
            return descriptor.ParseRecord(
frame,
descriptor.LookupValue(null));
        }

        /// <summary>
        /// Linear search with string.Compare, which is culture-sensitive and case-sensitive. The
        /// first matching key wins, and a name with no key throws.
        /// </summary>
        private int GetKeyValue(string keyName)
        {
            for (int i = 0; i < keyNames.Length; i = i + 1)
            {
                if (string.Compare(keyNames[i], keyName) == 0)
                {
                    return keyValues[i];
                }
            }
            throw new System.Exception(
StringTable.GetString(36627));
        }

        /// <summary>
        /// Channels 0 to 2 have a baseline key subtracted. Positive results are scaled by
        /// 156/|upper key - baseline| and the rest by 63/|lower key - baseline|. Example: value
        /// 150, baseline 100, upper 200 gives 50*156/100 = 78; value 80, baseline 100, lower 60
        /// gives -1260/40 = -31, truncated toward zero. A bound key equal to its baseline makes the
        /// divisor 0 and throws.
        /// </summary>
        private int[] Normalize(int[] values)
        {

            int[] zrazliceno = new int[values.Length];
            zrazliceno[0] = values[0] -
GetKeyValue(
StringTable.GetString(36414));
            zrazliceno[1] = values[1] -
GetKeyValue(
StringTable.GetString(36441));
            zrazliceno[2] = values[2] -
GetKeyValue(
StringTable.GetString(36470));
            // Channels 3 to 5 pass through unscaled, so values must hold at least six entries.
            zrazliceno[3] = values[3];
            zrazliceno[4] = values[4];
            zrazliceno[5] = values[5];
            if (zrazliceno[0] > 0)
            {
                zrazliceno[0] = (zrazliceno[0] * 156) / Math.Abs(GetKeyValue(
StringTable.GetString(36339)) - GetKeyValue(
StringTable.GetString(36414)));
            }
            else
            {
                zrazliceno[0] = (zrazliceno[0] * 63) / Math.Abs(GetKeyValue(
StringTable.GetString(36314)) - GetKeyValue(
StringTable.GetString(36414)));
            }

            if (zrazliceno[1] > 0)
            {
                zrazliceno[1] = (zrazliceno[1] * 156) / Math.Abs(GetKeyValue(
StringTable.GetString(36260)) - GetKeyValue(
StringTable.GetString(36441)));
            }
            else
            {
                zrazliceno[1] = (zrazliceno[1] * 63) / Math.Abs(GetKeyValue(
StringTable.GetString(36287)) - GetKeyValue(
StringTable.GetString(36441)));
            }

            if (zrazliceno[2] > 0)
            {
                zrazliceno[2] = (zrazliceno[2] * 156) / Math.Abs(GetKeyValue(
StringTable.GetString(36389)) - GetKeyValue(
StringTable.GetString(36470)));
            }
            else
            {
                zrazliceno[2] = (zrazliceno[2] * 63) / Math.Abs(GetKeyValue(
StringTable.GetString(36364)) - GetKeyValue(
StringTable.GetString(36470)));
            }
            return zrazliceno;
        }

        /// <summary>
        /// In an unchecked context int.MinValue negates to itself and stays negative.
        /// </summary>
        private int Abs(int value)
        {
            if (value < 0)
            {
                return -value;
            }
            return value;
        }

        /// <summary>
        /// Sets flags by threshold, then picks one code by priority: channel 0/1 deviations, then
        /// channel 2, then the battery flag, then the weather branch, then the table-selected short
        /// flag, then a pending repeat (30), else 5.
        /// </summary>
        private int Classify(int[] values)
        {
            bool fan = false;
            bool fpn = false;
            bool mdn = false;
            bool lowbatn = false;
            bool weathern = false;
            bool twshortn = false;
            bool lowampn = false;
            bool longtermlowampn = false;
            bool longtn = false;
            bool corn = false;
            bool brkn = false;
            int result = 62;
            int mint = GetKeyValue(
StringTable.GetString(36497));

            // Channels 0 to 2 are flagged only when the scaled magnitude is strictly greater than
            // the threshold key.
            if (Abs(values[0]) > mint)
            {
                fan = true;
            }
            if (Abs(values[1]) > mint)
            {
                fpn = true;
            }
            if (Abs(values[2]) > mint)
            {
                mdn = true;
            }
            if (values[BlobReader.ReadInt32(27660)] >= BlobReader.ReadInt32(27664))
            {
                twshortn = true;
            }
            if (values[BlobReader.ReadInt32(27672)] >= BlobReader.ReadInt32(27676))
            {
                lowbatn = true;
            }
            if (values[BlobReader.ReadInt32(27684)] >= BlobReader.ReadInt32(27688))
            {
                lowampn = true;
            }
            if (values[BlobReader.ReadInt32(27696)] >= BlobReader.ReadInt32(27700))
            {
                longtermlowampn = true;
            }
            if (values[BlobReader.ReadInt32(27708)] >= BlobReader.ReadInt32(27712))
            {
                longtn = true;
            }
            if (values[BlobReader.ReadInt32(27720)] == BlobReader.ReadInt32(27724))
            {
                corn = true;
            }
            // Channel 0 alone gives 11 or 14 depending on lowampn, and channel 1 alone gives 13 or
            // 16 depending on longtermlowampn. Both together give 10, 12, 15 or 17 across the four
            // amp-flag combinations.
            if (fan || fpn)
            {
                if (fan && false == fpn)
                {
                    if (lowampn)
                    {
                        result = 11;
                    }
                    else
                    {
                        result = 14;
                    }
                }
                else if (false == fan && fpn != false)
                {
                    if (longtermlowampn)
                    {
                        result = 13;
                    }
                    else
                    {
                        result = 16;
                    }
                }
                else if (fan)
                {
                    if (fpn != false)
                    {
                        if (lowampn && longtermlowampn != false)
                        {
                            result = 10;
                        }
                        else if (lowampn && false == longtermlowampn)
                        {
                            result = 12;
                        }
                        else if (false == lowampn && longtermlowampn != false)
                        {
                            result = 15;
                        }
                        else if (false == lowampn && false == longtermlowampn)
                        {
                            result = 17;
                        }
                    }
                }
            }
            else if (mdn)
            {
                // Channel 2 alone gives 29 or 9 depending on longtn.
                if (longtn)
                {
                    result = 29;
                }
                else
                {
                    result = 9;
                }
            }
            else if (lowbatn)
            {
                if (corn)
                {
                    result = 19;
                }
                else
                {
                    result = 8;
                }
            }
            else if (weathern)
            {
                if (brkn)
                {
                    result = 20;
                }
                else
                {
                    result = 26;
                }
            }
            else if (twshortn)
            {
                // The code here comes from frame data plus a table offset, so it can be any value.
                // If it is 0, AnalyzeFrame drops the frame.
                result = values[BlobReader.ReadInt32(27788)] + BlobReader.ReadInt32(27792);
            }
            else if (repeatPending)
            {
                // Consumed here, so 30 appears at most once per code-5 report.
                result = 30;
                repeatPending = false;
            }
            else
            {
                result = 5;
            }

            return result;
        }

        /// <summary>
        /// Returns two levels chosen by code. 10, 12, 15 and 17 scale channels 0 and 1 against key
        /// pairs, 11 and 16 scale channel 0, 13 and 14 scale channel 1, and 19 and 20 scale channel
        /// 3. Every other code yields {0, 0}.
        /// </summary>
        private int[] ComputeDifferences(int[] values, int code)
        {
            int[] treelement ={ 0, 0 };
            int d1 = 200;
            int d2 = 200;

            switch (code - 10)
            {
                case 0:
                case 2:
                case 5:
                case 7:
                    if (code == 10)
                    {
                        d1 = GetKeyValue(
StringTable.GetString(36314));
                        d2 = GetKeyValue(
StringTable.GetString(36260));
                    }
                    if (code == 12)
                    {
                        d1 = GetKeyValue(
StringTable.GetString(36339));
                        d2 = GetKeyValue(
StringTable.GetString(36260));
                    }
                    if (code == 15)
                    {
                        d1 = GetKeyValue(
StringTable.GetString(36314));
                        d2 = GetKeyValue(
StringTable.GetString(36287));
                    }
                    if (code == 17)
                    {
                        d1 = GetKeyValue(
StringTable.GetString(36339));
                        d2 = GetKeyValue(
StringTable.GetString(36287));
                    }
                    treelement[0] = ScaleDifference(values[0], d1);
                    treelement[1] = ScaleDifference(values[1], d2);
                    break;
                case 1:
                case 6:
                    if (code == 11)
                    {
                        d1 = GetKeyValue(
StringTable.GetString(36260));
                    }
                    else
                    {
                        d1 = GetKeyValue(
StringTable.GetString(36287));
                    }
                    treelement[0] = ScaleDifference(values[0], d1);
                    break;
                case 3:
                case 4:
                    if (code == 13)
                    {
                        d1 = GetKeyValue(
StringTable.GetString(36314));
                    }
                    else
                    {
                        d1 = GetKeyValue(
StringTable.GetString(36339));
                    }
                    // Codes 13 and 14 come from channel-1 deviations, so channel 1 is the value
                    // scaled.
                    treelement[0] = ScaleDifference(values[1], d1);
                    break;
                case 9:
                case 10:
                    if (code == 19)
                    {
                        d1 = GetKeyValue(
StringTable.GetString(36364));
                    }
                    else
                    {
                        d1 = GetKeyValue(
StringTable.GetString(36389));
                    }
                    treelement[0] = ScaleDifference(values[3], d1);
                    break;
                case 11:
                    break;
                case 12:
                    break;
                case 13:
                    break;
                case 14:
                    break;


            }

            return treelement;
        }

        /// <summary>
        /// Bands have width (200 - offset)/10. With offset 0 the width is 20, so a difference of 45
        /// falls in band 2 and returns levels[2]. A difference of 190 passes every band and returns
        /// levels[8], and 200 or more returns maxLevel.
        /// </summary>
        private int ScaleDifference(int value, int baseValue, int offset = 0)
        {
            int difference = Abs(value);
            int baseabs = Abs(baseValue);
            baseabs = 200;
            // The division is done in int before widening to double: offset 5 gives 195/10 = 19,
            // not 19.5.
            double dotBase = (baseabs - offset) / 10;
            if (difference >= baseabs)
            {
                return maxLevel;
            }

            // Entries not assigned below stay 0. Because 0, 8 and 9 are written after the two
            // table-indexed entries, they win if the indices overlap.
            int[] levels = new int[10];
            levels[BlobReader.ReadInt32(27940)] = BlobReader.ReadInt32(27944);
            levels[BlobReader.ReadInt32(27948)] = BlobReader.ReadInt32(27952);
            // With maxLevel 200 this is (200-156)/2 = 22, and entries 8 and 9 are 44.
            levels[0] = (maxLevel - 156) / 2;
            levels[9] = maxLevel - 156;
            levels[8] = maxLevel - 156;
            for (int i = 0; i < 9; i = i + 1)
            {
                if (difference >= dotBase * i && difference < (dotBase * (i + 1)))
                {
                    return levels[i];
                }
            }
            return levels[8];
        }

        /// <summary>
        /// Sends only when RefreshConfiguration succeeds, which also reconfigures the downloader on
        /// every report. The code picks name and page: one code repeats the last event on the first
        /// page, two ranges index alertNames and eventNames, and higher codes use a fixed name with
        /// the code minus an offset as extra.
        /// </summary>
        private void Report(
                int minvalueindex,
                int[] mindifference)
        {
            string eventName = "";
            string page = "";
            string extra = "";
            if (RefreshConfiguration())
            {
                if (minvalueindex == BlobReader.ReadInt32(28004))
                {
                    // The repeat code is dropped when the last event was the rate-limited name or
                    // the last page was already the first page.
                    if (string.Compare(lastEvent,
StringTable.GetString(18269)) == 0)
                        return;
                    if (string.Compare(lastPage, pages[0]) == 0)
                        return;
                    eventName = lastEvent;
                    page = pages[0];
                }
                else if (minvalueindex >= BlobReader.ReadInt32(28016) && minvalueindex <= BlobReader.ReadInt32(28020))
                {
                    eventName = alertNames[minvalueindex - BlobReader.ReadInt32(28024)];
                    page = pages[1];
                }
                else if (minvalueindex >= BlobReader.ReadInt32(28032) && minvalueindex <= BlobReader.ReadInt32(28036))
                {
                    eventName = eventNames[minvalueindex - BlobReader.ReadInt32(28040)];
                    page = pages[2];
                }
                else if (minvalueindex > BlobReader.ReadInt32(28048))
                {
                    eventName = StringTable.GetString(18269);
                    int de1 = minvalueindex - BlobReader.ReadInt32(28052);
                    extra = de1.ToString();
                }
                else
                    return;
                string time = timeValue.ToString();
                string value;
                // The larger of the two levels is sent, and a tie takes the second.
                if (mindifference[1] >= mindifference[0])
                {
                    value = mindifference[1].ToString();
                }
                else
                {
                    value = mindifference[0].ToString();
                }
                // A value equal to this table string is sent as empty text.
                if (string.Compare(value,
                        StringTable.GetString(6953)) == 0)
                {
                    value = "";
                }
                if (string.Compare(eventName,
StringTable.GetString(18269)) == 0)
                {
                    DateTime current = DateTime.Now;

                    // Only the second field is compared, so a send exactly a whole number of
                    // minutes later is dropped too.
                    if (current.Second == lastSecond)
                    { return; }
                    DateTime later = DateTime.Now;
                    // The clock is read again, so if the second ticks between reads, lastSecond
                    // records the later one.
                    lastSecond = later.Second;
                }
                else
                {
                    // An event identical in page, value, time and name to the last one sent is
                    // dropped. It goes through only when the descriptor name matches and
                    // Contains enables it.
                    if (string.Compare(lastPage, page) == 0)
                    {
                        if (string.Compare(lastValue, value) == 0)
                        {
                            if (string.Compare(lastTime, time) == 0)
                            {
                                if (string.Compare(lastEvent, eventName) == 0)
                                {
                                    if (string.Compare(descriptor.FindMatchingName(), StringTable.GetString(7779)) != 0 || !eventName.Contains(StringTable.GetString(36680)))
                                    {
                                        return;
                                    }
                                }
                            }
                        }
                    }
                }
                // Code 5 arms the one-shot repeat and leaves lastEvent unchanged; any other code
                // disarms it and records its name.
                if (minvalueindex == 5)
                {
                    repeatPending = true;
                }
                else
                {
                    repeatPending = false;
                    lastEvent = eventName;
                }

                // The last argument is always empty here.
                downloader.DownloadPage(
                        time,
                        eventName,
                        page,
                        value,
                        extra,
                        "");
                // Saved only after a send, so dropped events leave the comparison state untouched.
                lastPage = page;
                lastValue = value;
                lastTime = time;
                lastExtra = extra;

            }
        }


    }
}
