/*
 * Polls device status on a background loop and shows it as status images on the map icons.
 * RefreshDevices rebuilds the shared deviceStatuses list every two seconds. For each channel it
 * requests a scene file, reduces each scene channel's responses to one status value, and queues
 * UpdateStatus_func on the UI dispatcher. Per-channel eMap_statIcon_Control objects in statIcons
 * hold whether an icon is running and its last state. Each control calls back into
 * eMap_statIcon_twinkler_de, which swaps the image and visibility on the UI thread. GetDeviceRow
 * rereads response names a few times before warning the user.
 */
using System;
using System.Threading;
using System.IO.Ports;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Media;
using System.Security.Cryptography;
using System.Media;
using System.Security.Permissions;
using System.Windows;
using App.Holders;

namespace WpfApplication1
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Loops forever with a two-second sleep, so it has to run off the UI thread. Each pass
        /// rebuilds deviceStatuses from scratch and sends one update per icon to the UI through the
        /// dispatcher.
        /// </summary>
        private void RefreshDevices()
        {
            // One parser instance serves every request in every pass.
            PageLoader parser = new PageLoader();

            while (true)
            {
                Thread.Sleep(2000);
                // Because the list is cleared here, FindDeviceStatus below only finds a status
                // built earlier in this same pass. For example, a second icon bound to the same
                // channel reuses that status without another request.
                deviceStatuses.Clear();

                // Icon names are copied into an array first, and each icon is then looked up again
                // by name. An icon that can no longer be found is skipped.
                string[] ctrl_name_ary = new string[iconControls.Count];

                int ctrl_name_index = 0;

                foreach (EmapIconLiveControl item in iconControls)
                {
                    ctrl_name_ary[ctrl_name_index] = item.Name;
                    ctrl_name_index += 1;
                }

                foreach (string item in ctrl_name_ary)
                {
                    EmapIconLiveControl _uc_statIcon = FindIconByName(item);

                    if (_uc_statIcon == null)
                        continue;

                    eMap_deviceStatus temp_ptolInfo = FindDeviceStatus(CommonFunc.rm_isu_type(_uc_statIcon.DataResKeyName));

                    if (temp_ptolInfo == null)
                    {
                        // The third argument is true only when the channel number is 1.
                        temp_ptolInfo = new eMap_deviceStatus((CommonFunc.rm_isu_type(_uc_statIcon.DataResKeyName)), deviceInfo, ((CommonFunc.rm_isu_type(_uc_statIcon.DataResKeyName)) == 1 ? true : false));


                        RecursiveDictionary getSceneTemp = deviceInfo.getScene((CommonFunc.rm_isu_type(_uc_statIcon.DataResKeyName)), deviceInfo.getChSceneHomeId((CommonFunc.rm_isu_type(_uc_statIcon.DataResKeyName))).Value);

                        string scenename = "";
                        int connection = 2;

                        getSceneTemp.TryGetValue(new CMSLive.Modules.EmapXml.SceneModuleSyncParent.SceneName(), out scenename, out connection);

                        // For example, scenename "A" and connection 3 give the relative path
                        // scene\A\3S_l.isu.
                        string temp_filepath_string = String.Concat("scene\\",
                                                                              scenename,
                                                                              "\\",
                                                                              connection.ToString(),
                                                                              "S_l.isu");

                        RecursiveDictionary scene_info = new RecursiveDictionary();

                        // The request uses the status object's login id and password. The result
                        // replaces the empty dictionary created above.
                        scene_info = parser.RequestPage(temp_filepath_string, "", temp_ptolInfo.login_id, temp_ptolInfo.login_pw);


                        // Visits scene channels 0 to scene_count - 1, indexing the reply with the
                        // decimal string of k.
                        for (int k = 0; k < temp_ptolInfo.scene_count; k++)
                        {
                            int reposeCount = 0;

                            // A missing key or an unparsable count becomes 0, so the channel is
                            // marked DISABLE and the poll loop keeps running.
                            try
                            {
                                reposeCount = int.Parse(scene_info[new CMSLive.Modules.EmapXml.SceneModuleSyncParent.SceneName()][k.ToString()][new CMSLive.Modules.EmapXml.SceneModuleSyncParent.SceneReponseCount()].ToString());
                            }
                            catch (Exception)
                            {
                                reposeCount = 0;
                            }


                            // No responses gives DISABLE. A count below the numeric value of
                            // SECOND gives SECOND without reading any names. Any larger count
                            // reads every response name and keeps the lowest mapped value.
                            if (reposeCount == 0)
                                temp_ptolInfo.SetStatus(k, (int)eMap_deviceStatus.chStatus.DISABLE);
                            else if (reposeCount < (int)eMap_deviceStatus.chStatus.SECOND)
                                temp_ptolInfo.SetStatus(k, (int)eMap_deviceStatus.chStatus.SECOND);
                            else
                            {
                                // The channel status takes the lowest value among its responses.
                                // A name that cannot be read or is not recognised counts as the
                                // value 2.
                                int temp_repose_stat = int.MaxValue;
                                string response_stat_string=null;
                                for (int j = 0; j < reposeCount; j++)
                                {
                                    // Reset on every round so that a failed read does not reuse
                                    // the previous response's text.
                                    response_stat_string = null;
                                    try
                                    {
                                        response_stat_string = CommonFunc.ByteArrayToString(scene_info[new CMSLive.Modules.EmapXml.SceneModuleSyncParent.SceneName()][k.ToString()][new CMSLive.Modules.EmapXml.SceneModuleSyncParent.ReponseName()][j.ToString()].ToString());
                                    }
                                    catch (Exception)
                                    { }

                                    int stat = 2;

                                    // Example: the responses "OK" and "LOST" map to THIRD and
                                    // FIRST, and whichever has the lower numeric value becomes the
                                    // channel status.
                                    switch (response_stat_string)
                                    {
                                        case "LOST":
                                            stat = (int)eMap_deviceStatus.chStatus.FIRST;
                                            break;
                                        case "OK":
                                            stat = (int)eMap_deviceStatus.chStatus.THIRD;
                                            break;
                                        case "FAULT":
                                            stat = (int)eMap_deviceStatus.chStatus.FOURTH;
                                            break;
                                    }

                                    if (stat < temp_repose_stat)
                                        temp_repose_stat = stat;
                                }

                                temp_ptolInfo.SetStatus(k, temp_repose_stat);
                            }
                        }

                        // Only newly built statuses are added, so a status reused by a later icon
                        // is not listed twice.
                        deviceStatuses.Add(temp_ptolInfo);

                    }

                    // Runs for both new and reused statuses. The lambda captures variables
                    // declared inside the loop body, so each queued update keeps its own icon and
                    // status while this thread moves on.
                    Dispatcher.BeginInvoke(new DeferredInvoker(() => UpdateStatus_func(_uc_statIcon, temp_ptolInfo)));

                }

            }
        }

        /// <summary>
        /// Walks a ToList copy of deviceStatuses and returns the first entry whose isu_ch matches,
        /// or null if none does.
        /// </summary>
        private eMap_deviceStatus FindDeviceStatus(int p_ch)
        {
            foreach (eMap_deviceStatus item in deviceStatuses.ToList())
            {
                if (item.isu_ch == p_ch)
                    return item;
            }

            return null;
        }

        /// <summary>
        /// The loop has no break, so if several controls share a channel the last one wins. A
        /// missing control is created and stored, so the method never returns null.
        /// </summary>
        eMap_statIcon_Control GetOrCreateStatIcon(int p_ch)
        {
            eMap_statIcon_Control p_ptolIcon = null;

            foreach (eMap_statIcon_Control item in statIcons)
            {
                if (item.isu_ch == p_ch)
                {
                    p_ptolIcon = item;
                }
            }

            if (p_ptolIcon == null)
            {
                p_ptolIcon = new eMap_statIcon_Control();
                p_ptolIcon.isu_ch = p_ch;

                // The new control reports image changes through eMap_statIcon_twinkler_de, which
                // marshals them to the UI thread.
                p_ptolIcon.cIco = new eMap_statIcon_Control.changeIcon(eMap_statIcon_twinkler_de);

                statIcons.Add(p_ptolIcon);
            }

            return p_ptolIcon;
        }

        /// <summary>
        /// Maps a status code to an image file: 1 run, 2 lost, 4 fault and 0 init. Code 8 and every
        /// unlisted value fall to the NG image.
        /// </summary>
        ImageSource GetStatusImage(int type)
        {
            ImageSource temp_image;

            switch (type)
            {
                case 1:
                    temp_image = (ImageSource)imageConverter.ConvertFrom(@"emap_run_status.png");
                    break;

                case 2:
                    temp_image = (ImageSource)imageConverter.ConvertFrom(@"emap_stat_lost.png");
                    break;

                case 4:
                    temp_image = (ImageSource)imageConverter.ConvertFrom(@"emap_stat_fault.png");
                    break;
                case 0:
                    temp_image = (ImageSource)imageConverter.ConvertFrom(@"emap_stat_init.png");
                    break;
                case 8:
                default:
                    temp_image = (ImageSource)imageConverter.ConvertFrom(@"emap_stat_NG.png");
                    break;
            }

            return temp_image;

        }

        /// <summary>
        /// Sets StatImage directly rather than through the dispatcher. A missing map icon makes it
        /// return without changing anything, but the control has already been created and added to
        /// statIcons by then.
        /// </summary>
        void UpdateStatusIcon(int ch, int status)
        {
            EmapIconLiveControl _uc_statIcon = FindIconById(ch);
            eMap_statIcon_Control _eMap_statIcon_Control = GetOrCreateStatIcon(ch);

            if ((_uc_statIcon == null) || (_eMap_statIcon_Control == null))
                return;

            bool insertIconCheck = false;

            switch (status)
            {
                // Codes 0 and 8 draw their image directly only while the control is not running.
                // Once it is running they only record lastStat.
                case 0:
                    if (_eMap_statIcon_Control.is_running == 0)
                        _uc_statIcon.StatImage.Source = (ImageSource)imageConverter.ConvertFrom(@"emap_stat_init.png");
                    _eMap_statIcon_Control.lastStat = (int)eMap_statIcon_Control.iconStat.Init;
                    break;
                // Codes 1, 2 and 4 mark the control as running and start it with go() below.
                case 1:
                    _eMap_statIcon_Control.is_running = 1;
                    insertIconCheck = true;
                    _eMap_statIcon_Control.lastStat = (int)eMap_statIcon_Control.iconStat.Run;
                    break;
                case 2:
                    _eMap_statIcon_Control.is_running = 1;
                    insertIconCheck = true;
                    _eMap_statIcon_Control.lastStat = (int)eMap_statIcon_Control.iconStat.Ng;
                    break;
                case 4:
                    _eMap_statIcon_Control.is_running = 1;
                    insertIconCheck = true;
                    _eMap_statIcon_Control.lastStat = (int)eMap_statIcon_Control.iconStat.Fault;
                    break;
                case 8:
                    if (_eMap_statIcon_Control.is_running == 0)
                        _uc_statIcon.StatImage.Source = (ImageSource)imageConverter.ConvertFrom(@"emap_stat_NG.png");
                    _eMap_statIcon_Control.lastStat = (int)eMap_statIcon_Control.iconStat.Lost;
                    break;
            }

            // Any status outside 0, 1, 2, 4 and 8 changes nothing except making the image visible.
            if (insertIconCheck)
                _eMap_statIcon_Control.go();

            _uc_statIcon.StatImage.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Callback assigned to cIco. The type code chooses the image through GetStatusImage, and
        /// is_hide switches between Hidden and Visible.
        /// </summary>
        public void eMap_statIcon_twinkler_de(int type, int ch, bool is_hide)
        {
            EmapIconLiveControl _uc_statIcon = FindIconById(ch);

            if (_uc_statIcon == null)
                return;

            // The change is queued on the UI dispatcher, so the callback may come from any thread.
            Dispatcher.BeginInvoke(new DeferredInvoker(() =>
            {
                _uc_statIcon.StatImage.Source = GetStatusImage(type);
                _uc_statIcon.StatImage.Visibility = is_hide ? Visibility.Hidden : Visibility.Visible;
            }));
        }

        string[][] GetDeviceRows(int isu_ch)
        {
            return deviceInfo.getChResponseName_stat(isu_ch);
        }
        /// <summary>
        /// Returns the response-name row for one response index, or null after warning the user if
        /// the data is still unavailable.
        /// </summary>
        string[] GetDeviceRow(int isu_ch, int reponse)
        {
            string[][] preproc_Data = deviceInfo.getChResponseName_stat(isu_ch);

            // Rereads up to three more times, so there are at most four calls to
            // getChResponseName_stat in all.
            for (int i = 0; i < 3; i++)
            {
                if ((preproc_Data != null) && (preproc_Data[reponse] != null))
                    break;

                // Sleep(0) only gives up the rest of the time slice; it adds no real delay between
                // rereads.
                Thread.Sleep(0);
                preproc_Data = deviceInfo.getChResponseName_stat(isu_ch);
            }

            if ((preproc_Data == null) || (preproc_Data[reponse] == null))
            {
                CommonFunc.MessageBoxShow(this, @"Warning", @"Failed to initialize response names in parsing files.");

                return null;
            }

            return (string[])(preproc_Data[reponse]);
        }

    }
}
