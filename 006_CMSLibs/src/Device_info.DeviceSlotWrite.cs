/*
 * Writes or clears device entries kept as numbered registry subkeys under appKey, choosing the
 * action from a mode number read out of the n_reg_hdd jagged array. Mode 0 builds a
 * FileEntryReader from the input, scans the existing subkeys to learn whether the device is
 * already present and where a free slot lies, then reuses that slot or appends a new subkey. Mode
 * 1 overwrites the subkey at a caller-given index, and mode 2 blanks its values and then calls
 * invalid_group_ch_check. Every outcome is an integer from IntTable, and failures are logged
 * through LogError.
 */
using System;
using Microsoft.Win32;
using ResourceAccess;

namespace CMS_Libs
{
    public partial class Device_info
    {
        /// <summary>
        /// Each input value is picked out of n_reg_hdd by a pair of table indexes, so the array
        /// must reach those positions; a mode string that is not an integer makes Convert.ToInt32
        /// throw here, outside any try block.
        /// </summary>
        private int WriteRegistryConfig(string[][] n_reg_hdd)
        {
            int i_timer, i_slot, i_dev_id, i_found, i_used;
            FileEntryReader eDeviceFinder;
            RegistryKey io_reg_hdd_read, io_reg_hdd_add, io_reg_hdd_update, io_reg_hdd_next, io_reg_hdd_clear;
            int i_result;
            switch (Convert.ToInt32(n_reg_hdd[IntTable.Get(1344)][IntTable.Get(1348)]))
            {
                case 0:
                    // The tick count is taken before the reader is built and after two resource
                    // lookups, so the logged figure covers the reader's construction; int
                    // subtraction keeps the span correct across a TickCount wraparound.
                    i_timer = Environment.TickCount;
                    eDeviceFinder = new FileEntryReader(n_reg_hdd[IntTable.Get(1352)][IntTable.Get(1356)], is_init);
                    string sTitle = ResourceKeys.GetKey(38384);
                    string sText = ResourceKeys.GetKey(39099);
                    int i_elapsed = Environment.TickCount - i_timer;
                    LogError(sTitle, string.Concat(sText, i_elapsed.ToString()));
                    // An input that yields no entries ends mode 0 before any registry access.
                    if (eDeviceFinder.GetEntryCount() == 0)
                        return IntTable.Get(1360);
                    // Scan state: i_slot holds the first reusable index, i_dev_id the index being
                    // probed, i_found the match flag and i_used the count of occupied entries.
                    i_slot = IntTable.Get(1364);
                    i_dev_id = IntTable.Get(1368);
                    i_found = IntTable.Get(1372);
                    i_used = IntTable.Get(1376);
                    //for all registered devices
                    while (true)
                    {
                        // Subkeys are opened read-only by index. The first index with no subkey
                        // ends the loop, so a gap in the numbering hides every entry after it, and
                        // i_dev_id finishes as the first missing index.
                        io_reg_hdd_read = appKey.OpenSubKey(string.Concat(ResourceKeys.GetKey(38356), string.Format(ResourceKeys.GetKey(38139), i_dev_id)));
                        if (io_reg_hdd_read == null)
                            break;
                        // A non-empty value counts the entry as used. Otherwise, the first empty
                        // entry met while i_slot still equals IntTable.Get(1416) becomes the reuse
                        // slot.
                        if (io_reg_hdd_read.GetValue(ResourceKeys.GetKey(38365)).ToString() != "")
                            i_used += IntTable.Get(1380);
                        else if (i_slot == IntTable.Get(1416))
                            i_slot = i_dev_id;
                        // The default string.Compare here is culture-sensitive and case-sensitive.
                        // A match sets the flag but does not stop the scan, so i_used and i_dev_id
                        // still cover every entry.
                        if (string.Compare(io_reg_hdd_read.GetValue(ResourceKeys.GetKey(38365)).ToString(), n_reg_hdd[IntTable.Get(1384)][IntTable.Get(1388)]) == 0)
                            i_found = IntTable.Get(1392);
                        i_dev_id += IntTable.Get(1396);
                    }
                    // Both early returns below leave the registry untouched.
                    if (i_found == IntTable.Get(1400))
                        return IntTable.Get(1404);
                    // With the scan stopping at index 10 and 7 entries used, the free figure is 3
                    // minus the table offset, and that result is tested against minimumFreeSpace.
                    if (i_dev_id - i_used - IntTable.Get(1408) >= minimumFreeSpace)
                        return IntTable.Get(1412);
                    // When no empty entry was seen, the new subkey goes at the first missing
                    // index, which keeps the numbering contiguous for the next scan.
                    if (i_slot == IntTable.Get(1416))
                    {
                        try
                        {
                            io_reg_hdd_add = appKey.CreateSubKey(string.Concat(ResourceKeys.GetKey(38356), string.Format(ResourceKeys.GetKey(38139), i_dev_id)));
                            // The first value joins two input entries with a resource string
                            // between them.
                            io_reg_hdd_add.SetValue(ResourceKeys.GetKey(38832), string.Concat(n_reg_hdd[IntTable.Get(1420)][IntTable.Get(1424)], ResourceKeys.GetKey(43), n_reg_hdd[IntTable.Get(1428)][IntTable.Get(1432)]), (RegistryValueKind)IntTable.Get(1436));
                            io_reg_hdd_add.SetValue(ResourceKeys.GetKey(38365), n_reg_hdd[IntTable.Get(1440)][IntTable.Get(1444)], (RegistryValueKind)IntTable.Get(1448));
                            io_reg_hdd_add.SetValue(ResourceKeys.GetKey(38817), n_reg_hdd[IntTable.Get(1452)][IntTable.Get(1456)], (RegistryValueKind)IntTable.Get(1460));
                            io_reg_hdd_add.SetValue(ResourceKeys.GetKey(38182), n_reg_hdd[IntTable.Get(1464)][IntTable.Get(1468)], (RegistryValueKind)IntTable.Get(1472));
                            // This value is passed through encryptor.encrypt_data before it is
                            // stored.
                            io_reg_hdd_add.SetValue(ResourceKeys.GetKey(38006), encryptor.encrypt_data(n_reg_hdd[IntTable.Get(1476)][IntTable.Get(1480)]), (RegistryValueKind)IntTable.Get(1484));
                            io_reg_hdd_add.SetValue(ResourceKeys.GetKey(38800), n_reg_hdd[IntTable.Get(1488)][IntTable.Get(1492)], (RegistryValueKind)IntTable.Get(1496));
                            // Only a newly created key gets this seventh value; the reuse path and
                            // mode 1 leave it as it was.
                            io_reg_hdd_add.SetValue(ResourceKeys.GetKey(39152), ResourceKeys.GetKey(39165), (RegistryValueKind)IntTable.Get(1500));
                            io_reg_hdd_add.Close();
                            // The returned index is the new subkey's number shifted by a table
                            // offset.
                            i_result = i_dev_id - IntTable.Get(1504);
                        }
                        catch (Exception ex)
                        {
                            LogError(ResourceKeys.GetKey(37865), string.Concat(ResourceKeys.GetKey(39327), ex.Message));
                            i_result = IntTable.Get(1508);
                        }
                    }
                    else
                    {
                        try
                        {
                            // The second argument is OpenSubKey's writable flag. If the slot's key
                            // is gone, the null result makes SetValue throw, and the catch below
                            // handles it.
                            io_reg_hdd_update = appKey.OpenSubKey(string.Concat(ResourceKeys.GetKey(38356), string.Format(ResourceKeys.GetKey(38139), i_slot)), IntTable.Get(1512) != 0);
                            io_reg_hdd_update.SetValue(ResourceKeys.GetKey(38832), string.Concat(n_reg_hdd[IntTable.Get(1516)][IntTable.Get(1520)], ResourceKeys.GetKey(43), n_reg_hdd[IntTable.Get(1524)][IntTable.Get(1528)]), (RegistryValueKind)IntTable.Get(1532));
                            io_reg_hdd_update.SetValue(ResourceKeys.GetKey(38365), n_reg_hdd[IntTable.Get(1536)][IntTable.Get(1540)], (RegistryValueKind)IntTable.Get(1544));
                            io_reg_hdd_update.SetValue(ResourceKeys.GetKey(38817), n_reg_hdd[IntTable.Get(1548)][IntTable.Get(1552)], (RegistryValueKind)IntTable.Get(1556));
                            io_reg_hdd_update.SetValue(ResourceKeys.GetKey(38182), n_reg_hdd[IntTable.Get(1560)][IntTable.Get(1564)], (RegistryValueKind)IntTable.Get(1568));
                            io_reg_hdd_update.SetValue(ResourceKeys.GetKey(38006), encryptor.encrypt_data(n_reg_hdd[IntTable.Get(1572)][IntTable.Get(1576)]), (RegistryValueKind)IntTable.Get(1580));
                            io_reg_hdd_update.SetValue(ResourceKeys.GetKey(38800), n_reg_hdd[IntTable.Get(1584)][IntTable.Get(1588)], (RegistryValueKind)IntTable.Get(1592));
                            io_reg_hdd_update.Close();
                            // The reused slot's number is shifted by the same kind of offset as in
                            // the create path.
                            i_result = i_slot - IntTable.Get(1596);
                        }
                        catch (Exception ex)
                        {
                            LogError(ResourceKeys.GetKey(37865), string.Concat(ResourceKeys.GetKey(39430), ex.Message));
                            i_result = IntTable.Get(1600);
                        }
                    }
                    break;
                case 1:
                    try
                    {
                        // Mode 1 builds the index from the input plus a table offset and does not
                        // check whether that entry is used; a missing key ends in the catch.
                        io_reg_hdd_next = appKey.OpenSubKey(string.Concat(ResourceKeys.GetKey(38356), string.Format(ResourceKeys.GetKey(38139), Convert.ToInt32(n_reg_hdd[IntTable.Get(1604)][IntTable.Get(1608)]) + IntTable.Get(1612))), IntTable.Get(1616) != 0);
                        io_reg_hdd_next.SetValue(ResourceKeys.GetKey(38832), string.Concat(n_reg_hdd[IntTable.Get(1620)][IntTable.Get(1624)], ResourceKeys.GetKey(43), n_reg_hdd[IntTable.Get(1628)][IntTable.Get(1632)]), (RegistryValueKind)IntTable.Get(1636));
                        io_reg_hdd_next.SetValue(ResourceKeys.GetKey(38365), n_reg_hdd[IntTable.Get(1640)][IntTable.Get(1644)], (RegistryValueKind)IntTable.Get(1648));
                        io_reg_hdd_next.SetValue(ResourceKeys.GetKey(38817), n_reg_hdd[IntTable.Get(1652)][IntTable.Get(1656)], (RegistryValueKind)IntTable.Get(1660));
                        io_reg_hdd_next.SetValue(ResourceKeys.GetKey(38182), n_reg_hdd[IntTable.Get(1664)][IntTable.Get(1668)], (RegistryValueKind)IntTable.Get(1672));
                        io_reg_hdd_next.SetValue(ResourceKeys.GetKey(38006), encryptor.encrypt_data(n_reg_hdd[IntTable.Get(1676)][IntTable.Get(1680)]), (RegistryValueKind)IntTable.Get(1684));
                        io_reg_hdd_next.SetValue(ResourceKeys.GetKey(38800), n_reg_hdd[IntTable.Get(1688)][IntTable.Get(1692)], (RegistryValueKind)IntTable.Get(1696));
                        io_reg_hdd_next.Close();
                        i_result = IntTable.Get(1700);
                    }
                    catch (Exception ex)
                    {
                        LogError(ResourceKeys.GetKey(37865), string.Concat(ResourceKeys.GetKey(39539), ex.Message));
                        i_result = IntTable.Get(1704);
                    }
                    break;
                case 2:
                    try
                    {
                        // Mode 2 writes empty strings instead of deleting the subkey. The index
                        // therefore stays in the sequence, and a later mode 0 scan treats it as a
                        // free slot.
                        io_reg_hdd_clear = appKey.OpenSubKey(string.Concat(ResourceKeys.GetKey(38356), string.Format(ResourceKeys.GetKey(38139), Convert.ToInt32(n_reg_hdd[IntTable.Get(1708)][IntTable.Get(1712)]) + IntTable.Get(1716))), IntTable.Get(1720) != 0);
                        io_reg_hdd_clear.SetValue(ResourceKeys.GetKey(38832), "", (RegistryValueKind)IntTable.Get(1724));
                        io_reg_hdd_clear.SetValue(ResourceKeys.GetKey(38365), "", (RegistryValueKind)IntTable.Get(1728));
                        io_reg_hdd_clear.SetValue(ResourceKeys.GetKey(38817), "", (RegistryValueKind)IntTable.Get(1732));
                        io_reg_hdd_clear.SetValue(ResourceKeys.GetKey(38182), "", (RegistryValueKind)IntTable.Get(1736));
                        io_reg_hdd_clear.SetValue(ResourceKeys.GetKey(38006), "", (RegistryValueKind)IntTable.Get(1740));
                        io_reg_hdd_clear.SetValue(ResourceKeys.GetKey(38800), "", (RegistryValueKind)IntTable.Get(1744));
                        io_reg_hdd_clear.Close();
                        // Runs only after every value is blanked and the key closed. An exception
                        // thrown here also lands in the catch, which reports the clearing failure
                        // code.
                        invalid_group_ch_check();
                        i_result = IntTable.Get(1748);
                    }
                    catch (Exception ex)
                    {
                        LogError(ResourceKeys.GetKey(37865), string.Concat(ResourceKeys.GetKey(39614), ex.Message));
                        i_result = IntTable.Get(1752);
                    }
                    break;
                default:
                    // An unknown mode returns at once without opening any key.
                    return IntTable.Get(1756);
            }
            // Every case that reaches here has set i_result in either its try or its catch branch.
            return i_result;
        }
    }
}
