/*
 * Keeps a numbered family of registry subkeys under rootKey and edits it according to a mode taken
 * from the argTb table. Each subkey holds two parallel lists of numbers, stored as delimited text,
 * plus a few descriptive values. Every key path is a StringTable prefix followed by an index
 * formatted through another StringTable pattern, so all modes address the same family. One mode
 * reuses a key whose first list is empty or creates one past the last existing index. The other
 * modes rewrite or clear list entries in a key chosen by an index from argTb, and failures inside
 * each try block go to ForwardMessage and become a result code.
 */
using System;
using System.Text;
using System.Windows.Controls;
using System.Windows;
using System.Data;
using Microsoft.Win32;
using App.Holders;

namespace WpfApplication1
{
    public partial class Device_info
    {
        /// <summary>
        /// Returns an integer result code, or an index when a key or a list slot is allocated.
        /// argTb must hold the cells addressed by the BlobReader offsets, and every cell read
        /// through Convert.ToInt32 must parse as an integer.
        /// </summary>
        private int WriteDeviceRegistryEntry(string[][] argTb)
        {
            int nRes;
            int newMax;
            int chkMax;
            RegistryKey regKey1;
            RegistryKey regKey2;
            RegistryKey regKey3;
            RegistryKey regKey4;
            int ExNum;
            string[] ReadNum;
            string[] WriteNum;
            int nCnt;
            string saveCur;
            string saveCur2;
            int nCnt2;
            RegistryKey regKey5;
            RegistryKey regKey6;
            int nond3;
            string[] ReadNum2; string[] WriteNum2;
            string saveCur3; string saveCur4;
            int nCnt3;
            RegistryKey regKey7;
            int nond1;
            string[] ReadNum3; string[] WriteNum3;
            string saveCur5; string saveCur6;
            int nCnt4;

            // The mode cell picks the switch branch. A value outside 0 to 4 falls to default,
            // which returns without touching the registry.
            int nMode = Convert.ToInt32(argTb[BlobReader.ReadInt32(11512)][BlobReader.ReadInt32(11516)]);
            switch (nMode)
            {
                case 0:
                    // newMax records the index of a reusable key, if one is found. chkMax walks
                    // the indices from the starting value read here.
                    newMax = BlobReader.ReadInt32(11520);
                    chkMax = BlobReader.ReadInt32(11524);

                    // Ends at the first index with no subkey, so chkMax always leaves the loop
                    // pointing at the first gap in the numbering. These keys are opened read-only.
                    while (true)
                    {
                        regKey1 = rootKey.OpenSubKey(StringTable.GetString(14181) + string.Format(StringTable.GetString(12580), chkMax));
                        if (regKey1 == null)
                        {
                            break;
                        }
                        // Convert.ToString returns an empty string for a missing value as well as
                        // an empty one. The newMax test makes only the first empty key found
                        // count; later empty keys do not replace it.
                        if (Convert.ToString(regKey1.GetValue(StringTable.GetString(14192))) == "" && newMax == BlobReader.ReadInt32(11528))
                        {
                            newMax = chkMax;
                        }
                        // Steps to the next index. If the step read here were zero, the loop would
                        // never end while keys exist.
                        chkMax += BlobReader.ReadInt32(11532);
                    }

                    // Gives up with a distinct code when no key was reusable and the scan ran past
                    // pollInterval, which caps the number of keys this method will create.
                    if (newMax == BlobReader.ReadInt32(11536) && chkMax > pollInterval)
                    {
                        return BlobReader.ReadInt32(11540);
                    }

                    // When no existing key was reusable, a new key is created at chkMax, the first
                    // gap found by the scan. Otherwise the key found at newMax is overwritten.
                    if (newMax == BlobReader.ReadInt32(11544))
                    {
                        try
                        {
                            // Both lists start with the same StringTable string. The third value
                            // combines a prefix with the formatted index, so the key carries its
                            // own number.
                            regKey2 = rootKey.CreateSubKey(StringTable.GetString(14181) + string.Format(StringTable.GetString(12580), chkMax));
                            regKey2.SetValue(StringTable.GetString(14192), StringTable.GetString(14293), RegistryValueKind.String);
                            regKey2.SetValue(StringTable.GetString(14201), StringTable.GetString(14293), RegistryValueKind.String);
                            regKey2.SetValue(StringTable.GetString(14551), StringTable.GetString(14566) + string.Format(StringTable.GetString(8136), chkMax), RegistryValueKind.String);
                            regKey2.SetValue(StringTable.GetString(14579), StringTable.GetString(7788), RegistryValueKind.String);
                            regKey2.Close();

                            // The returned index is chkMax shifted by a BlobReader offset. This
                            // lets the caller use the same numbering that the other modes convert
                            // back with their own offset.
                            nRes = chkMax - BlobReader.ReadInt32(11564);
                        }
                        catch (Exception e)
                        {
                            // An exception while creating or writing the key is reported with its
                            // full text, and a failure code is returned instead.
                            ForwardMessage(StringTable.GetString(6840), StringTable.GetString(14600) + Convert.ToString(e));

                            nRes = BlobReader.ReadInt32(11568);
                        }
                    }
                    else
                    {
                        try
                        {
                            // Opened writable. If the key vanished after the scan, OpenSubKey
                            // returns null and the first SetValue throws, which the catch below
                            // reports.
                            regKey3 = rootKey.OpenSubKey(StringTable.GetString(14181) + string.Format(StringTable.GetString(12580), newMax), true);
                            regKey3.SetValue(StringTable.GetString(14192), StringTable.GetString(14293), RegistryValueKind.String);
                            regKey3.SetValue(StringTable.GetString(14201), StringTable.GetString(14293), RegistryValueKind.String);
                            regKey3.SetValue(StringTable.GetString(14551), StringTable.GetString(14566) + string.Format(StringTable.GetString(8136), newMax), RegistryValueKind.String);
                            regKey3.SetValue(StringTable.GetString(14579), StringTable.GetString(7788), RegistryValueKind.String);
                            regKey3.Close();

                            nRes = newMax - BlobReader.ReadInt32(11592);
                        }
                        catch (Exception e)
                        {
                            ForwardMessage(StringTable.GetString(6840), StringTable.GetString(14715) + Convert.ToString(e));

                            nRes = BlobReader.ReadInt32(11596);
                        }
                    }

                    break;
                case 1:
                    try
                    {
                        // The target key index is an argTb cell plus an offset, the reverse of the
                        // shift applied when mode 0 returns an index.
                        regKey4 = rootKey.OpenSubKey(StringTable.GetString(14181) + string.Format(StringTable.GetString(12580), Convert.ToInt32(argTb[BlobReader.ReadInt32(11600)][BlobReader.ReadInt32(11604)]) + BlobReader.ReadInt32(11608)), true);
                        ExNum = BlobReader.ReadInt32(11616);

                        string readList = Convert.ToString(regKey4.GetValue(StringTable.GetString(14192)));
                        // Builds a one-element separator array and splits the stored text into
                        // ReadNum. The write list below is split the same way.
                        char[] readSep = new char[BlobReader.ReadInt32(11620)];
                        readSep[BlobReader.ReadInt32(11624)] = (char)BlobReader.ReadInt32(11628);
                        ReadNum = readList.Split(readSep);

                        string writeList = Convert.ToString(regKey4.GetValue(StringTable.GetString(14201)));
                        char[] writeSep = new char[BlobReader.ReadInt32(11632)];
                        writeSep[BlobReader.ReadInt32(11636)] = (char)BlobReader.ReadInt32(11640);
                        WriteNum = writeList.Split(writeSep);

                        // Finds the first position where both lists hold zero and fills it with
                        // values from argTb. ExNum remembers that position. An entry that is not
                        // numeric, or a list shorter than entryCount, throws into the catch.
                        for (nCnt = BlobReader.ReadInt32(11644); nCnt < entryCount; nCnt += BlobReader.ReadInt32(11672))
                        {
                            if (Convert.ToInt32(ReadNum[nCnt]) == 0)
                            {
                                if (Convert.ToInt32(WriteNum[nCnt]) == 0)
                                {
                                    int readValue = Convert.ToInt32(argTb[BlobReader.ReadInt32(11648)][BlobReader.ReadInt32(11652)]) + BlobReader.ReadInt32(11656);
                                    ReadNum[nCnt] = readValue.ToString();
                                    int writeValue = Convert.ToInt32(argTb[BlobReader.ReadInt32(11660)][BlobReader.ReadInt32(11664)]) + BlobReader.ReadInt32(11668);
                                    WriteNum[nCnt] = writeValue.ToString();
                                    ExNum = nCnt;
                                    break;
                                }
                            }
                        }

                        // Rebuilds both lists from the first entryCount entries, appending the
                        // StringTable separator after each. If stored text ends with the split
                        // character, Split yields an extra empty last element. For example, three
                        // entries produce four elements, and only the first three are written
                        // back.
                        saveCur = "";
                        saveCur2 = "";
                        for (nCnt2 = BlobReader.ReadInt32(11676); nCnt2 < entryCount; nCnt2 += BlobReader.ReadInt32(11680))
                        {
                            saveCur = saveCur + ReadNum[nCnt2] + StringTable.GetString(8589);
                            saveCur2 = saveCur2 + WriteNum[nCnt2] + StringTable.GetString(8589);
                        }

                        regKey4.SetValue(StringTable.GetString(14192), saveCur, RegistryValueKind.String);
                        regKey4.SetValue(StringTable.GetString(14201), saveCur2, RegistryValueKind.String);

                        // ExNum still equal to its initial value means no free slot was found. In
                        // that case the lists are saved unchanged and a separate code is returned.
                        // The break here leaves the switch.
                        if (ExNum != BlobReader.ReadInt32(11692))
                        {
                            nRes = ExNum + BlobReader.ReadInt32(11696);
                            break;
                        }
                        nRes = BlobReader.ReadInt32(11700);
                    }
                    catch (Exception e)
                    {
                        ForwardMessage(StringTable.GetString(6840), StringTable.GetString(14836) + Convert.ToString(e));

                        nRes = BlobReader.ReadInt32(11704);
                    }
                    break;
                case 2:
                    // Opened outside the try, so a bad argTb cell throws to the caller. A missing
                    // key gives null, which fails inside the try instead.
                    regKey5 = rootKey.OpenSubKey(StringTable.GetString(14181) + string.Format(StringTable.GetString(12580), Convert.ToInt32(argTb[BlobReader.ReadInt32(11708)][BlobReader.ReadInt32(11712)]) + BlobReader.ReadInt32(11716)), true);
                    try
                    {
                        // Empties both lists and the third value but leaves the fourth. The empty
                        // first list is exactly what mode 0 looks for when reusing a key.
                        regKey5.SetValue(StringTable.GetString(14192), "", RegistryValueKind.String);
                        regKey5.SetValue(StringTable.GetString(14201), "", RegistryValueKind.String);
                        regKey5.SetValue(StringTable.GetString(14551), "", RegistryValueKind.String);

                        nRes = BlobReader.ReadInt32(11736);
                    }
                    catch (Exception e)
                    {
                        ForwardMessage(StringTable.GetString(6840), StringTable.GetString(14957) + Convert.ToString(e));

                        nRes = BlobReader.ReadInt32(11740);
                    }
                    break;
                case 3:
                    // Also opened outside the try, as in mode 2.
                    regKey6 = rootKey.OpenSubKey(StringTable.GetString(14181) + string.Format(StringTable.GetString(12580), Convert.ToInt32(argTb[BlobReader.ReadInt32(11744)][BlobReader.ReadInt32(11748)]) + BlobReader.ReadInt32(11752)), true);
                    try
                    {
                        nond3 = Convert.ToInt32(argTb[BlobReader.ReadInt32(11760)][BlobReader.ReadInt32(11764)]);

                        string readList = Convert.ToString(regKey6.GetValue(StringTable.GetString(14192)));
                        char[] readSep = new char[BlobReader.ReadInt32(11768)];
                        readSep[BlobReader.ReadInt32(11772)] = (char)BlobReader.ReadInt32(11776);
                        ReadNum2 = readList.Split(readSep);

                        string writeList = Convert.ToString(regKey6.GetValue(StringTable.GetString(14201)));
                        char[] writeSep = new char[BlobReader.ReadInt32(11780)];
                        writeSep[BlobReader.ReadInt32(11784)] = (char)BlobReader.ReadInt32(11788);
                        WriteNum2 = writeList.Split(writeSep);

                        // Overwrites the nond3 entry of both lists with a StringTable string. An
                        // nond3 outside the split arrays throws into the catch.
                        ReadNum2[nond3] = StringTable.GetString(5993);
                        WriteNum2[nond3] = StringTable.GetString(5993);

                        saveCur3 = "";
                        saveCur4 = "";
                        for (nCnt3 = BlobReader.ReadInt32(11792); nCnt3 < entryCount; nCnt3 += BlobReader.ReadInt32(11796))
                        {
                            saveCur3 = saveCur3 + ReadNum2[nCnt3] + StringTable.GetString(8589);
                            saveCur4 = saveCur4 + WriteNum2[nCnt3] + StringTable.GetString(8589);
                        }

                        regKey6.SetValue(StringTable.GetString(14192), saveCur3, RegistryValueKind.String);
                        regKey6.SetValue(StringTable.GetString(14201), saveCur4, RegistryValueKind.String);

                        nRes = BlobReader.ReadInt32(11808);
                    }
                    catch (Exception e)
                    {
                        ForwardMessage(StringTable.GetString(6840), StringTable.GetString(15078) + Convert.ToString(e));

                        nRes = BlobReader.ReadInt32(11812);
                    }

                    break;
                case 4:
                    try
                    {
                        // Unlike modes 2 and 3, the key is opened inside the try, so a bad index
                        // cell is reported rather than thrown.
                        regKey7 = rootKey.OpenSubKey(StringTable.GetString(14181) + string.Format(StringTable.GetString(12580), Convert.ToInt32(argTb[BlobReader.ReadInt32(11816)][BlobReader.ReadInt32(11820)]) + BlobReader.ReadInt32(11824)), true);
                        nond1 = Convert.ToInt32(argTb[BlobReader.ReadInt32(11832)][BlobReader.ReadInt32(11836)]);

                        string readList = Convert.ToString(regKey7.GetValue(StringTable.GetString(14192)));
                        char[] readSep = new char[BlobReader.ReadInt32(11840)];
                        readSep[BlobReader.ReadInt32(11844)] = (char)BlobReader.ReadInt32(11848);
                        ReadNum3 = readList.Split(readSep);

                        string writeList = Convert.ToString(regKey7.GetValue(StringTable.GetString(14201)));
                        char[] writeSep = new char[BlobReader.ReadInt32(11852)];
                        writeSep[BlobReader.ReadInt32(11856)] = (char)BlobReader.ReadInt32(11860);
                        WriteNum3 = writeList.Split(writeSep);

                        // Writes values from argTb, each with its own offset, into the nond1 entry
                        // of each list. Unlike mode 1, it does not check whether that entry was
                        // free.
                        int readValue = Convert.ToInt32(argTb[BlobReader.ReadInt32(11864)][BlobReader.ReadInt32(11868)]) + BlobReader.ReadInt32(11872);
                        ReadNum3[nond1] = readValue.ToString();
                        int writeValue = Convert.ToInt32(argTb[BlobReader.ReadInt32(11876)][BlobReader.ReadInt32(11880)]) + BlobReader.ReadInt32(11884);
                        WriteNum3[nond1] = writeValue.ToString();

                        saveCur5 = "";
                        saveCur6 = "";
                        // Serialises exactly as in mode 1, with a separator after each of the
                        // first entryCount entries.
                        for (nCnt4 = BlobReader.ReadInt32(11888); nCnt4 < entryCount; nCnt4 += BlobReader.ReadInt32(11892))
                        {
                            saveCur5 = saveCur5 + ReadNum3[nCnt4] + StringTable.GetString(8589);
                            saveCur6 = saveCur6 + WriteNum3[nCnt4] + StringTable.GetString(8589);
                        }

                        regKey7.SetValue(StringTable.GetString(14192), saveCur5, RegistryValueKind.String);
                        regKey7.SetValue(StringTable.GetString(14201), saveCur6, RegistryValueKind.String);

                        nRes = BlobReader.ReadInt32(11904);
                    }
                    catch (Exception e)
                    {
                        ForwardMessage(StringTable.GetString(6840), StringTable.GetString(15199) + Convert.ToString(e));

                        nRes = BlobReader.ReadInt32(11908);
                    }
                    break;
                // An unknown mode returns a code read from BlobReader, and nRes is never assigned
                // on this path.
                default:
                    return BlobReader.ReadInt32(11912);
            }
            return nRes;
        }
    }
}
