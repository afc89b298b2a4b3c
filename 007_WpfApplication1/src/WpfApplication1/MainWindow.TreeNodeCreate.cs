/*
 * Builds tree view entries for a device and its cameras, choosing what to build by `mode`, and
 * returns a one-element array holding "k" on success or "e" on failure. Mode 0 reads a device's
 * parameter fields and camera rows, retrying the camera read until data appears, updates or
 * creates the device's entry in `deviceInfo.DeviceMap`, and adds one child item per camera row
 * under `tv`. Mode 1 delegates item creation to `incl_code.tvOP_create`, may register a camera
 * title with `camTitle_watcher`, adds a device item under the container from
 * `incl_visual.Create_DeviceLayer`, selects it and asks `pollWorker` to stop. Mode 2 adds a plain
 * item under the container from `incl_tvOP.Return_SelectState` and sorts that container by title.
 * Any exception inside the switch is swallowed and turned into "e".
 */
using System;
using System.Windows;
using System.ComponentModel;
using System.IO.Ports;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Input;

using System.Windows.Interop;
using System.Windows.Forms.Integration;

using AxWinProLib; 

using globals = WpfApplication1.globals;
using incl_data_handling = WpfApplication1.incl_data_handling;
using incl_common = WpfApplication1.incl_common;
using incl_code = WpfApplication1.incl_code;
using incl_tvOP = WpfApplication1.incl_tvOP;
using incl_visual = WpfApplication1.incl_visual;

using paraContainer = WpfApplication1.paraContainer;



namespace WpfApplication1
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Modes 0 and 1 dereference `paraC.D_UID` right away, so a null `paraC` throws and the
        /// outer catch returns "e"; `tv` is only used by mode 0, as the parent of the camera items.
        /// </summary>
        public string[] tvOP_create(TreeViewItem tv, int mode, paraContainer paraC = null)
        {
            string[] retVal = new string[] { "retVal" };
            // The result starts as "e" and becomes "k" only at the end of a successful branch, so
            // any early `break` or exception reports failure.
            retVal[0] = "e";
            string[][] dataC;
            bool bool1;
            int loop1;

            try
            {
                switch (mode)
                {
                    case 0: //.device
                        // Mode 0 reads `full_para` up to index 19, so a split with fewer elements
                        // throws IndexOutOfRangeException, which the outer catch turns into "e".
                        string[] full_para = incl_code.split_string_to_array(deviceInfo, paraC.D_UID, glob_para_splitter, delete_last_element_if_epmty: true);

                        dataC = incl_data_handling.deviceCameraDataReader(deviceInfo, paraC.D_UID);

                        // Field 1 is the active flag: a value that converts to zero ends mode 0
                        // with "e" and leaves the device map untouched.
                        bool1 = (incl_common.ConvertCustomType_to_Int(full_para[1]) != 0);

                        if (!bool1)
                        {
                            retVal[0] = "e";
                        }
                        else
                        {
                            // The check runs before each pause, so data from the first read skips
                            // all waiting; otherwise there are at most 100 pauses of
                            // `Thread_sleep(100)` and 101 reads in total, the last read being
                            // checked just below.
                            for (loop1 = 0;  loop1 < 100; loop1++) 
                            {
                                if (dataC != null && dataC[0] != null) break;
                                incl_common.Thread_sleep(100);
                                dataC = incl_data_handling.deviceCameraDataReader(deviceInfo, paraC.D_UID);
                            }
                            if (dataC == null || dataC[0] == null)
                            {
                                incl_code.WriteLoggingFile(this, globals.splash_title, "ERR: loadXML failed, no data found");
                                retVal[0] = "e";
                                // This `break` leaves the switch, not only the retry loop, so the
                                // result stays "e" and no map entry or tree item is created.
                                break;
                            }

                            // An existing entry for this UID is reused; otherwise a new object
                            // comes from `dataC_DEV_OBJ`, and only that new object is stored in
                            // the map below.
                            DEVICE_INFO tmp_data = deviceInfo.DeviceMap.ContainsKey(paraC.D_UID) ? (DEVICE_INFO)deviceInfo.DeviceMap[paraC.D_UID] : incl_data_handling.dataC_DEV_OBJ();

                            tmp_data.active = bool1;
                            tmp_data.ip = full_para[2];
                            tmp_data.uid = full_para[3];
                            tmp_data.pwd = full_para[4];
                            tmp_data.rtsp_port = incl_common.ConvertCustomType_to_Int(full_para[5]);
                            tmp_data.camera_count = incl_common.ConvertCustomType_to_Int(full_para[6]);
                            tmp_data.http_port = incl_common.ConvertCustomType_to_Int(full_para[7]);
                            tmp_data.dev_name = full_para[8];
                            tmp_data.model_name = full_para[9];
                            // The camera list is cleared first so the loop below rebuilds it from
                            // the current data instead of adding to an earlier list.
                            incl_code.clear_deviceCameraInfo_list(tmp_data.camera_list);

                            if (!deviceInfo.DeviceMap.ContainsKey(paraC.D_UID))
                            {
                                deviceInfo.DeviceMap[paraC.D_UID] = tmp_data;
                            }

                            // Camera rows start at index 10 of `dataC` and end before the count in
                            // field 19, which is converted again on each pass; for example field
                            // 19 = "13" gives rows 10, 11 and 12, which means three child items
                            // and three `camera_list` entries.
                            for (loop1 = 10; loop1 < incl_common.ConvertCustomType_to_Int(full_para[19]); loop1++)
                            {
                                TreeViewItem newTvItem = incl_visual.tvItem_clear();
                                incl_code.tvOP_setHeader(newTvItem, dataC[loop1][0]);
                                // The Uid joins the value found for `lastSelectedItemUid`, the
                                // device UID and the row index with `glob_tag_splitter`.
                                newTvItem.Uid = incl_code.FindItemByTag(this, lastSelectedItemUid, 0) + glob_tag_splitter + paraC.D_UID.ToString() + glob_tag_splitter + loop1.ToString();
                                incl_code.tvOP_setToolTip(newTvItem, dataC[loop1][1]);
                                incl_code.tvOP_setBackgroundColor(newTvItem, "#FFE8E8E8");
                                incl_code.tvOP_addMouseButtonEventHandler_DoubleClick(newTvItem, new System.Windows.Input.MouseButtonEventHandler(tDvCamera_MouseDoubleClick));

                                int child_index = tv.Items.Add(newTvItem);
                                DEVICE_CAMERA_INFO tmp_data_cam = new DEVICE_CAMERA_INFO();
                                // Null cells become empty strings in the stored camera info, while
                                // the header and tooltip above are set from the raw cell values.
                                tmp_data_cam.camera_title = (dataC[loop1][0] == null) ? "" : dataC[loop1][0];
                                tmp_data_cam.rtsp_main = (dataC[loop1][1] == null) ? "" : dataC[loop1][1];
                                tmp_data_cam.rtsp_sub = (dataC[loop1][2] == null) ? "" : dataC[loop1][2];
                                tmp_data.camera_list.Add(tmp_data_cam);
                            }
                            retVal[0] = "k";
                        }
                        break;

                    case 1:
                        full_para = incl_code.split_string_to_array(deviceInfo, paraC.D_UID, glob_para_splitter, delete_last_element_if_epmty: true);

                        // When `paraC` carries the marker "add_server_by_UID_list", its string is
                        // replaced: with field 9 if field 0 is "e", otherwise with field 0 itself.
                        if (string.Compare(incl_code.glob_StringCopy(paraC), "add_server_by_UID_list") == 0)
                        {
                            if (string.Compare(full_para[0], "e") == 0)
                            {
                                incl_code.glob_StringCopy(paraC, full_para[9]);
                            }
                            else
                            {
                                incl_code.glob_StringCopy(paraC, full_para[0]);
                            }
                        }

                        // Mode 1 goes on only if this call reports "k" in element 0; element 1
                        // equal to "e" triggers a second call with a null target.
                        string[] retVal_item1 = incl_code.tvOP_create(this, incl_tvOP.Return_SelectState(paraC), incl_tvOP.tvOp_size_type.item1, paraC);

                        if (string.Compare(retVal_item1[0], "k") == 0)
                        {
                            if (string.Compare(retVal_item1[1], "e") == 0)
                            {
                                string[] retVal_deviceCamera = incl_code.tvOP_create(this, null, incl_tvOP.tvOp_size_type.item1, paraC);
                            }
                            // When field 0 is "e", fields 1 to 4 fill a title container for this
                            // UID, which is added to `camTitle_watcher`.
                            if (string.Compare(full_para[0], "e") == 0)
                            {
                                deviceCameraTitle_Watcher tmp_CT_watcher = camTitle_watcher;

                                deviceCameraTitle_Container tmpdeviceCameraTitle_Container = incl_data_handling.deviceCameraTitle_Container_clear(incl_data_handling.deviceCameraTitle_findUid(paraC.D_UID));
                                tmpdeviceCameraTitle_Container.Title = full_para[1];
                                tmpdeviceCameraTitle_Container.Device_UID = full_para[2];
                                tmpdeviceCameraTitle_Container.Camera_ID = full_para[3];
                                tmpdeviceCameraTitle_Container.Camera_NUM = full_para[4];

                                bool bool_tmp = incl_code.glob_ItemAdd(tmp_CT_watcher, tmpdeviceCameraTitle_Container);
                            }

                            TreeViewItem tmp_container = incl_visual.Create_DeviceLayer(this, incl_tvOP.Return_SelectState(paraC), incl_code.glob_StringCopy(paraC));

                            // A null container skips the rest, so the result stays "e".
                            if (tmp_container != null)
                            {
                                TreeViewItem tv_item = incl_visual.tvItem_clear();

                                // Field 1 chooses between a plain device item, whose setup errors
                                // are discarded so the item is still added, and a device item that
                                // also gets tag field 3 and a child build through `tvOP_create`.
                                if (incl_common.ConvertCustomType_to_Int(full_para[1]) == 0)
                                {
                                    try
                                    {
                                        incl_code.tvOP_setHeader(this, paraC.D_UID, 0);

                                        incl_code.tvOP_setTmpTag(this, tv_item, full_para[8], 0);

                                        TreeViewItem tmpii = tv_item;
                                        string tmps = incl_code.tvOP_getHeader(tmp_container);
                                        string tmps2 = glob_tag_splitter;
                                        tmpii.Uid = tmps + tmps2 + paraC.D_UID.ToString();

                                        // The temporary tag is overwritten with element 5 of the
                                        // split `global_tvDeviceLayout_icon` string.
                                        incl_code.tvOP_setTmpTag(tv_item, incl_code.split_string_to_array(globals.global_tvDeviceLayout_icon)[5]);

                                        incl_code.tvOP_setToolTip(tv_item, full_para[2]);

                                        incl_code.tvOP_setBackgroundColor(tv_item, "#FFE8E8E8");

                                        incl_code.tvOP_addMouseButtonEventHandler_DoubleClick(tv_item, new System.Windows.Input.MouseButtonEventHandler(tDvt_MouseDoubleClick));
                                    }
                                    catch (Exception) { }
                                }
                                else
                                {
                                    incl_code.tvOP_setHeader(this, paraC.D_UID, 0);

                                    incl_code.tvOP_setTmpTag(this, tv_item, full_para[8], 0);

                                    tv_item.Uid = incl_code.tvOP_getHeader(tmp_container) + glob_tag_splitter + paraC.D_UID.ToString();

                                    incl_code.tvOP_setToolTip(tv_item, full_para[2]);

                                    incl_code.tvOP_setBackgroundColor(tv_item, "#FFE8E8E8");

                                    incl_code.tvOP_setTmpTag(tv_item, full_para[3]);

                                    incl_code.tvOP_addMouseButtonEventHandler_DoubleClick(tv_item, new System.Windows.Input.MouseButtonEventHandler(tDvt_MouseDoubleClick));

                                    string[] retVal_layer = incl_code.tvOP_create(this, tv_item, incl_tvOP.tvOp_size_type.item1, paraC);
                                }
                                
                                // The item is added under the container, the container is
                                // collapsed and the new item is selected.
                                int container_index = tmp_container.Items.Add(tv_item);
                                incl_code.tvOP_setIsExpanded(tmp_container, false);
                                incl_code.tvOP_setIsSelected(tv_item, true);

                                // Only a flag is set here; the running worker is not waited for.
                                if (pollWorker != null)
                                {
                                    pollWorker.stopRequested = true;
                                }
                                retVal[0] = "k";
                            }
                        }
                        break;

                    case 2:
                        TreeViewItem newItem = incl_visual.tvItem_clear();
                        // The Uid is the number of items `tRoot` holds before this add.
                        newItem.Uid = tRoot.Items.Count.ToString();
                        incl_code.tvOP_setTmpTag(newItem, incl_code.glob_StringCopy(paraC));
                        incl_code.tvOP_setTmpTag(this, newItem, incl_code.glob_StringCopy(paraC), 0);
                        int item_index = incl_tvOP.Return_SelectState(paraC).Items.Add(newItem);
                        // A sort description on the title property is added to the same container
                        // the item was added to, so that container's items are listed in ascending
                        // title order.
                        incl_tvOP.Return_SelectState(paraC).Items.SortDescriptions.Add(new SortDescription(incl_code.Remove_separator(globals.global_tvDeviceLayout_titleName_t1), ListSortDirection.Ascending));
                        retVal[0] = "k";

                        break;

                    default:
                        // Any mode other than 0, 1 or 2 builds nothing and returns "e".
                        retVal[0] = "e";
                        break;
                }
            }
            catch (Exception)
            {
                // Failures from helper calls, bad indexes or a null `paraC` all end up here and
                // give the same "e" result, with no logging.
                retVal[0] = "e";
            }
            // Callers read only element 0 of the returned array.
            return retVal;
        }
    }
}
