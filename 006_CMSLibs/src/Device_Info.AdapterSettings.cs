/*
 * Edits numbered registry subkeys under appKey, doing one of five actions picked by a number read
 * from the settings array. Each subkey path is a ResourceKeys prefix joined to a name formatted
 * with a slot number. Action 0 reuses or creates a slot and writes four values into it. Action 1
 * puts a new pair into the first free position of two parallel delimited lists. Action 2 empties
 * three values, and actions 3 and 4 overwrite one position of both lists. Each action returns a
 * number taken from IntTable.Get; when a guarded step throws, the error goes to LogError.
 */
using System;
using System.Windows;
using Microsoft.Win32;
using ResourceAccess;

namespace CMS_Libs
{
    public partial class Device_info
    {
        /// <summary>
        /// The inner index into settings, like every other index and offset here, comes from
        /// IntTable.Get, so settings must hold entries at those positions or the lookup throws.
        /// </summary>
        private int ApplyAdapterSettings(string[][] settings)
        {
            // These starting values matter only to action 0, which sets both before reading them.
            int emptySlot = 0, slot = 0;
            // This conversion sits outside every try block, so a non-numeric or missing action
            // value throws out of the method instead of being logged.
            switch (Convert.ToInt32(settings[IntTable.Get(2080)][IntTable.Get(2084)]))
            {
                case 0:
                    emptySlot = IntTable.Get(2088);
                    slot = IntTable.Get(2092);
                    RegistryKey existingKey;
                    // Subkeys are probed at increasing slot numbers until one is missing, so slot
                    // ends at the first unused number after a run of existing keys.
                    while (true)
                    {
                        existingKey = appKey.OpenSubKey(string.Concat(ResourceKeys.GetKey(39689), string.Format(ResourceKeys.GetKey(38139), slot)));
                        if (existingKey == null)
                            break;
                        // emptySlot is only set while it still equals the value from
                        // IntTable.Get(2096), so the first existing slot with an empty value is
                        // kept and later empty slots are ignored.
                        if (Convert.ToString(existingKey.GetValue(ResourceKeys.GetKey(39700))) == "" && emptySlot == IntTable.Get(2096)) emptySlot = slot;
                        slot = slot + IntTable.Get(2100);
                    }
                    // This test decides whether any existing empty slot was found. If none was
                    // found, a new subkey is created at the first missing slot number.
                    if (emptySlot == IntTable.Get(2104))
                    {
                        try
                        {
                            RegistryKey createdKey = appKey.CreateSubKey(string.Concat(ResourceKeys.GetKey(39689), string.Format(ResourceKeys.GetKey(38139), slot)));
                            createdKey.SetValue(ResourceKeys.GetKey(39700), ResourceKeys.GetKey(39804), (RegistryValueKind)IntTable.Get(2108));
                            createdKey.SetValue(ResourceKeys.GetKey(39709), ResourceKeys.GetKey(39804), (RegistryValueKind)IntTable.Get(2112));
                            // The third value is a ResourceKeys prefix followed by the slot
                            // number, so slot 7 stores that prefix followed by "7".
                            createdKey.SetValue(ResourceKeys.GetKey(40062), string.Concat(ResourceKeys.GetKey(40077), slot.ToString()), (RegistryValueKind)IntTable.Get(2116));
                            createdKey.SetValue(ResourceKeys.GetKey(40090), ResourceKeys.GetKey(40111), (RegistryValueKind)IntTable.Get(2120));
                            createdKey.Close();
                            // The caller gets the slot number minus a table offset, not the raw
                            // slot. The catch path returns a separate table value.
                            return slot - IntTable.Get(2124);
                        }
                        catch (Exception ex)
                        {
                            LogError(ResourceKeys.GetKey(37865), string.Concat(ResourceKeys.GetKey(40114), Convert.ToString(ex)));
                            return IntTable.Get(2128);
                        }
                    }
                    else
                    {
                        try
                        {
                            // The second argument to OpenSubKey asks for write access when it is
                            // true, which the SetValue calls below need.
                            RegistryKey reusedKey = appKey.OpenSubKey(string.Concat(ResourceKeys.GetKey(39689), string.Format(ResourceKeys.GetKey(38139), emptySlot)), IntTable.Get(2132) != 0);
                            reusedKey.SetValue(ResourceKeys.GetKey(39700), ResourceKeys.GetKey(39804), (RegistryValueKind)IntTable.Get(2136));
                            reusedKey.SetValue(ResourceKeys.GetKey(39709), ResourceKeys.GetKey(39804), (RegistryValueKind)IntTable.Get(2140));
                            reusedKey.SetValue(ResourceKeys.GetKey(40062), string.Concat(ResourceKeys.GetKey(40077), emptySlot.ToString()), (RegistryValueKind)IntTable.Get(2144));
                            reusedKey.SetValue(ResourceKeys.GetKey(40090), ResourceKeys.GetKey(40111), (RegistryValueKind)IntTable.Get(2148));
                            reusedKey.Close();
                            // The offset is the same kind as on the create path, so both paths
                            // turn a slot number into a caller-facing number in the same way.
                            return emptySlot - IntTable.Get(2152);
                        }
                        catch (Exception ex)
                        {
                            LogError(ResourceKeys.GetKey(37865), string.Concat(ResourceKeys.GetKey(40229), Convert.ToString(ex)));
                            return IntTable.Get(2156);
                        }
                    }
                case 1:
                    try
                    {
                        // The slot number comes from the settings array plus an offset. A missing
                        // subkey makes OpenSubKey return null, so the GetValue below throws and is
                        // logged.
                        RegistryKey adapterKey = appKey.OpenSubKey(string.Concat(ResourceKeys.GetKey(39689), string.Format(ResourceKeys.GetKey(38139), Convert.ToInt32(settings[IntTable.Get(2160)][IntTable.Get(2164)]) + IntTable.Get(2168))), IntTable.Get(2172) != 0);
                        // foundIndex keeps this starting value unless the scan finds a free
                        // position, and the return below tests for that.
                        int foundIndex = IntTable.Get(2176);
                        string addressValue = Convert.ToString(adapterKey.GetValue(ResourceKeys.GetKey(39700)));
                        char[] addressSeparators = new char[IntTable.Get(2180)]; addressSeparators[IntTable.Get(2184)] = (char)IntTable.Get(2188);
                        // Both lists must split into at least gpCount items, or the loops below
                        // index past the end and the exception is logged as a failure.
                        string[] addresses = addressValue.Split(addressSeparators);
                        string maskValue = Convert.ToString(adapterKey.GetValue(ResourceKeys.GetKey(39709)));
                        char[] maskSeparators = new char[IntTable.Get(2192)]; maskSeparators[IntTable.Get(2196)] = (char)IntTable.Get(2200);
                        string[] masks = maskValue.Split(maskSeparators);
                        for (var index = IntTable.Get(2204); index < gpCount; index += IntTable.Get(2232))
                        {
                            // A position counts as free only when both its list item and the
                            // matching item in the second list convert to zero. An empty or
                            // non-numeric item makes Convert.ToInt32 throw, which is caught below.
                            if (Convert.ToInt32(addresses[index]) == 0)
                            {
                                if (Convert.ToInt32(masks[index]) == 0)
                                {
                                    int address = Convert.ToInt32(settings[IntTable.Get(2208)][IntTable.Get(2212)]) + IntTable.Get(2216);
                                    addresses[index] = address.ToString();
                                    int mask = Convert.ToInt32(settings[IntTable.Get(2220)][IntTable.Get(2224)]) + IntTable.Get(2228);
                                    masks[index] = mask.ToString();
                                    // Breaking here fills only the first free position, even when
                                    // several positions are free.
                                    foundIndex = index;
                                    break;
                                }
                            }
                        }
                        // Both lists are rebuilt and written back even when no free position was
                        // found. The only visible change then is that items past gpCount are
                        // dropped.
                        string addressList = "";
                        string maskList = "";
                        for (var position = IntTable.Get(2236); position < gpCount; position += IntTable.Get(2240))
                        {
                            // Every item gets the ResourceKeys separator after it, including the
                            // last, so each stored list ends with that separator.
                            addressList = string.Concat(addressList, addresses[position], ResourceKeys.GetKey(39720));
                            maskList = string.Concat(maskList, masks[position], ResourceKeys.GetKey(39720));
                        }
                        adapterKey.SetValue(ResourceKeys.GetKey(39700), addressList, (RegistryValueKind)IntTable.Get(2244));
                        adapterKey.SetValue(ResourceKeys.GetKey(39709), maskList, (RegistryValueKind)IntTable.Get(2248));
                        // On success the filled position plus an offset is returned. Otherwise a
                        // fixed table value tells the caller that nothing was free.
                        if (foundIndex != IntTable.Get(2252))
                        {
                            return foundIndex + IntTable.Get(2256);
                        }
                        return IntTable.Get(2260);
                    }
                    catch (Exception ex)
                    {
                        LogError(ResourceKeys.GetKey(37865), string.Concat(ResourceKeys.GetKey(40350), Convert.ToString(ex)));
                        return IntTable.Get(2264);
                    }
                case 2:
                    // This OpenSubKey call is outside the try, so an exception from the path
                    // conversion escapes the method. A null key throws on the first SetValue
                    // inside the try and is logged.
                    RegistryKey clearedKey = appKey.OpenSubKey(string.Concat(ResourceKeys.GetKey(39689), string.Format(ResourceKeys.GetKey(38139), Convert.ToInt32(settings[IntTable.Get(2268)][IntTable.Get(2272)]) + IntTable.Get(2276))), IntTable.Get(2280) != 0);
                    try
                    {
                        // Only these three values are emptied, so the fourth value written by
                        // action 0 stays as it was.
                        clearedKey.SetValue(ResourceKeys.GetKey(39700), "", (RegistryValueKind)IntTable.Get(2284));
                        clearedKey.SetValue(ResourceKeys.GetKey(39709), "", (RegistryValueKind)IntTable.Get(2288));
                        clearedKey.SetValue(ResourceKeys.GetKey(40062), "", (RegistryValueKind)IntTable.Get(2292));
                        return IntTable.Get(2296);
                    }
                    catch (Exception ex)
                    {
                        LogError(ResourceKeys.GetKey(37865), string.Concat(ResourceKeys.GetKey(40471), Convert.ToString(ex)));
                        return IntTable.Get(2300);
                    }
                case 3:
                    // As in action 2, only a failure after this open is caught and logged.
                    RegistryKey targetKey = appKey.OpenSubKey(string.Concat(ResourceKeys.GetKey(39689), string.Format(ResourceKeys.GetKey(38139), Convert.ToInt32(settings[IntTable.Get(2304)][IntTable.Get(2308)]) + IntTable.Get(2312))), IntTable.Get(2316) != 0);
                    try
                    {
                        // entryIndex comes straight from settings with no offset. An index outside
                        // either split list throws IndexOutOfRangeException, and the catch logs
                        // it.
                        int entryIndex = Convert.ToInt32(settings[IntTable.Get(2320)][IntTable.Get(2324)]);
                        string addressValue = Convert.ToString(targetKey.GetValue(ResourceKeys.GetKey(39700)));
                        char[] addressSeparators = new char[IntTable.Get(2328)]; addressSeparators[IntTable.Get(2332)] = (char)IntTable.Get(2336);
                        string[] addresses = addressValue.Split(addressSeparators);
                        string maskValue = Convert.ToString(targetKey.GetValue(ResourceKeys.GetKey(39709)));
                        char[] maskSeparators = new char[IntTable.Get(2340)]; maskSeparators[IntTable.Get(2344)] = (char)IntTable.Get(2348);
                        string[] masks = maskValue.Split(maskSeparators);
                        {
                            // The same ResourceKeys string goes into the chosen position of both
                            // lists. Every other position keeps its old text.
                            addresses[entryIndex] = ResourceKeys.GetKey(37963);
                            masks[entryIndex] = ResourceKeys.GetKey(37963);
                        }
                        string addressList = "";
                        string maskList = "";
                        // Only the first gpCount items are written back, so any items beyond
                        // that count are dropped from the stored lists.
                        for (var position = IntTable.Get(2352); position < gpCount; position = position + IntTable.Get(2356))
                        {
                            addressList = string.Concat(addressList, addresses[position], ResourceKeys.GetKey(39720));
                            maskList = string.Concat(maskList, masks[position], ResourceKeys.GetKey(39720));
                        }
                        targetKey.SetValue(ResourceKeys.GetKey(39700), addressList, (RegistryValueKind)IntTable.Get(2360));
                        targetKey.SetValue(ResourceKeys.GetKey(39709), maskList, (RegistryValueKind)IntTable.Get(2364));
                        return IntTable.Get(2368);
                    }
                    catch (Exception ex)
                    {
                        LogError(ResourceKeys.GetKey(37865), string.Concat(ResourceKeys.GetKey(40592), Convert.ToString(ex)));
                        return IntTable.Get(2372);
                    }
                case 4:
                    try
                    {
                        // Here the open sits inside the try, so a bad slot value or a missing key
                        // is logged rather than thrown.
                        RegistryKey entryKey = appKey.OpenSubKey(string.Concat(ResourceKeys.GetKey(39689), string.Format(ResourceKeys.GetKey(38139), Convert.ToInt32(settings[IntTable.Get(2376)][IntTable.Get(2380)]) + IntTable.Get(2384))), IntTable.Get(2388) != 0);
                        int entryIndex = Convert.ToInt32(settings[IntTable.Get(2392)][IntTable.Get(2396)]);
                        string addressValue = Convert.ToString(entryKey.GetValue(ResourceKeys.GetKey(39700)));
                        char[] addressSeparators = new char[IntTable.Get(2400)]; addressSeparators[IntTable.Get(2404)] = (char)IntTable.Get(2408);
                        string[] addresses = addressValue.Split(addressSeparators);
                        string maskValue = Convert.ToString(entryKey.GetValue(ResourceKeys.GetKey(39709)));
                        char[] maskSeparators = new char[IntTable.Get(2412)]; maskSeparators[IntTable.Get(2416)] = (char)IntTable.Get(2420);
                        string[] masks = maskValue.Split(maskSeparators);
                        // The new pair is built like the one in action 1 but goes to an explicit
                        // position, so an entry that is in use is overwritten with no check.
                        int address = Convert.ToInt32(settings[IntTable.Get(2424)][IntTable.Get(2428)]) + IntTable.Get(2432);
                        addresses[entryIndex] = address.ToString();
                        int mask = Convert.ToInt32(settings[IntTable.Get(2436)][IntTable.Get(2440)]) + IntTable.Get(2444);
                        masks[entryIndex] = mask.ToString();
                        string addressList = "";
                        string maskList = "";
                        // The rebuilt lists are the first gpCount items of each split list, each
                        // followed by the separator, the same way as in actions 1 and 3.
                        for (var position = IntTable.Get(2448); position < gpCount; position = position + IntTable.Get(2452))
                        {
                            addressList = string.Concat(addressList, addresses[position], ResourceKeys.GetKey(39720));
                            maskList = string.Concat(maskList, masks[position], ResourceKeys.GetKey(39720));
                        }
                        entryKey.SetValue(ResourceKeys.GetKey(39700), addressList, (RegistryValueKind)IntTable.Get(2456));
                        entryKey.SetValue(ResourceKeys.GetKey(39709), maskList, (RegistryValueKind)IntTable.Get(2460));
                        return IntTable.Get(2464);
                    }
                    catch (Exception ex)
                    {
                        LogError(ResourceKeys.GetKey(37865), string.Concat(ResourceKeys.GetKey(40713), Convert.ToString(ex)));
                        return IntTable.Get(2468);
                    }
            }
            // Every case returns on both success and failure, so only an action value outside 0 to
            // 4 reaches this line.
            return IntTable.Get(2472);
        }
    }
}
