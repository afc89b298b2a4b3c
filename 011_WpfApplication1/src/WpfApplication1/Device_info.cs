/*
 * Reads device, camera and group settings from one of two backing stores, chosen by the storage
 * method passed to the constructor: an INI file beside the executable or the user registry. load()
 * opens that store and, only for one particular result code, changes loadState. Every public
 * getter, save and check method compares loadState with a stored constant before handing off to a
 * private helper, and otherwise returns an empty array, a marker string or a fixed code, so load()
 * has to succeed first. Comparison values, array sizes and indexes all come from
 * Support.EmbeddedData and Support.EmbeddedStrings lookups by offset rather than from literals.
 */
using System.Windows;





using System.Xml.Serialization;


using System.Windows.Controls;
using System;






namespace WpfApplication1

{
    public partial class Device_info

    {

        private Microsoft.Win32.RegistryKey currentUserKey;

        private Microsoft.Win32.RegistryKey baseKey;

        /// <summary>
        /// Assigned only in OpenIniFile; ReadIniBasicInfo, ReadIniDeviceInfo and ReadIniCameraList
        /// dereference it, so they rely on load() having taken the INI branch.
        /// </summary>
        private Support.IniFile resourceText;

        private Support.FeedFetcher feedFetcher;

        private Support.StringCodec cipher;



        /// <summary>
        /// Field initial values come from embedded lookups; the constructor then overwrites
        /// storageMethod with its argument.
        /// </summary>
        private int storageMethod = Support.EmbeddedData.ReadInt32(3152);

        public int is_init = Support.EmbeddedData.ReadInt32(3156);

        /// <summary>
        /// Changed only by load(); each public accessor compares it against an embedded constant to
        /// decide whether to touch storage at all.
        /// </summary>
        private int loadState = Support.EmbeddedData.ReadInt32(3160);

        private string registryPath = Support.EmbeddedStrings.ReadString(3836);



        private int entryCount = Support.EmbeddedData.ReadInt32(3164);

        private int deviceLimit = Support.EmbeddedData.ReadInt32(3168);

        private int optionValue = Support.EmbeddedData.ReadInt32(3172);



        public string appkey = "";



        /// <summary>
        /// Nothing is opened here: p_method only picks the backend that load() will open later, and
        /// the codec is created eagerly.
        /// </summary>
        public Device_info(int p_method)

        {

            storageMethod = p_method;

            cipher = new Support.StringCodec();

        }



        public int load()

        {

            int b = Support.EmbeddedData.ReadInt32(256);

            if (storageMethod == Support.EmbeddedData.ReadInt32(260))

            {

                b = OpenIniFile();

            }

            else

                if (storageMethod == Support.EmbeddedData.ReadInt32(264))

                {

                    b = OpenUserRegistry();

                }

                else

                {

                    // A storage method matching neither backend yields a fixed code without
                    // opening anything.
                    b = Support.EmbeddedData.ReadInt32(268);

                }



            // Only this one result code switches loadState; any other return leaves every accessor
            // on its not-loaded fallback, and calling load() again can retry.
            if (b == Support.EmbeddedData.ReadInt32(272))

            {

                loadState = Support.EmbeddedData.ReadInt32(276);

            }

            return b;

        }



        public int save(string[][] dvInfo)

        {

            int b = Support.EmbeddedData.ReadInt32(280);

            // If loaded and storageMethod equals the first constant, neither inner branch runs and
            // the initial value of b is returned with nothing written; only the second constant
            // reaches ConfigureDeviceRegistry.
            if (loadState == Support.EmbeddedData.ReadInt32(284))

            {

                if (storageMethod != Support.EmbeddedData.ReadInt32(288))

                {

                    if (storageMethod == Support.EmbeddedData.ReadInt32(292))

                    {

                        b = ConfigureDeviceRegistry(dvInfo);

                    }

                    else

                    {

                        b = Support.EmbeddedData.ReadInt32(296);

                    }

                }

            }

            else

            {

                b = Support.EmbeddedData.ReadInt32(300);

            }

            return b;

        }



        /// <summary>
        /// Same gating as save, but hands gInfo to ApplyAdapterSettings instead.
        /// </summary>
        public int save_group(string[][] gInfo)

        {

            int b = Support.EmbeddedData.ReadInt32(304);

            if (loadState == Support.EmbeddedData.ReadInt32(308))

            {

                if (storageMethod != Support.EmbeddedData.ReadInt32(312))

                {

                    if (storageMethod == Support.EmbeddedData.ReadInt32(316))

                    {

                        b = ApplyAdapterSettings(gInfo);

                    }

                    else

                    {

                        b = Support.EmbeddedData.ReadInt32(320);

                    }

                }

            }

            else

            {

                b = Support.EmbeddedData.ReadInt32(324);

            }

            return b;

        }



        public string[] get_basic_info()

        {

            // The array is sized from a constant; when loaded but storageMethod matches neither
            // backend, it is returned with all slots null.
            string[] b = new string[Support.EmbeddedData.ReadInt32(328)];

            if (loadState == Support.EmbeddedData.ReadInt32(332))

            {

                if (storageMethod == Support.EmbeddedData.ReadInt32(336))

                {

                    b = ReadIniBasicInfo();

                }

                else

                    if (storageMethod == Support.EmbeddedData.ReadInt32(340))

                    {

                        b = CreateEmptyArray();

                    }

            }

            else

            {

                // When not loaded, a fixed marker string is placed at one index so callers get a
                // non-empty result to test.
                b[Support.EmbeddedData.ReadInt32(344)] = Support.EmbeddedStrings.ReadString(200);

            }

            return b;

        }



        /// <summary>
        /// getXML and forceRenew are passed only to the registry reader; the INI reader ignores
        /// them.
        /// </summary>
        public string[] get_device_info(int d_id, int getXML = 1, bool forceRenew = false)

        {

            string[] b = new string[Support.EmbeddedData.ReadInt32(348)];

            // A sentinel device id returns the blank array before loadState is even checked.
            if (d_id == Support.EmbeddedData.ReadInt32(352))

            {

                return b;

            }

            if (loadState == Support.EmbeddedData.ReadInt32(356))

            {

                if (storageMethod == Support.EmbeddedData.ReadInt32(360))

                {

                    b = ReadIniDeviceInfo(d_id);

                }

                else

                    if (storageMethod == Support.EmbeddedData.ReadInt32(364))

                    {

                        b = ReadRegistryValues(d_id, getXML, forceRenew);

                    }

            }

            else

            {

                b[Support.EmbeddedData.ReadInt32(368)] = Support.EmbeddedStrings.ReadString(200);

            }

            return b;

        }



        public string[][] get_device_camera_info(int d_id)

        {

            // The sentinel id check comes first here too, returning an empty outer array with no
            // rows.
            if (d_id == Support.EmbeddedData.ReadInt32(372))

            {

                return new string[Support.EmbeddedData.ReadInt32(376)][];

            }

            if (loadState == Support.EmbeddedData.ReadInt32(380))

            {

                if (storageMethod == Support.EmbeddedData.ReadInt32(384))

                {

                    return ReadIniCameraList(d_id);

                }

                else if (storageMethod == Support.EmbeddedData.ReadInt32(388))

                {

                    return ReadDeviceList(d_id);

                }

                // Loaded but with an unrecognised storage method, the caller still gets an empty
                // array rather than null.
                return new string[Support.EmbeddedData.ReadInt32(392)][];

            }

            return new string[Support.EmbeddedData.ReadInt32(396)][];

        }



        public string[][][] get_device_type_list()

        {

            if (loadState == Support.EmbeddedData.ReadInt32(400))

            {

                if (storageMethod == Support.EmbeddedData.ReadInt32(404))

                {

                    return BuildStringTable();

                }

                else if (storageMethod == Support.EmbeddedData.ReadInt32(408))

                {

                    return ReadGroupTable();

                }

                return new string[Support.EmbeddedData.ReadInt32(412)][][];

            }

            return new string[Support.EmbeddedData.ReadInt32(416)][][];

        }



        /// <summary>
        /// Unlike the device methods, the group methods branch on loadState alone and never inspect
        /// storageMethod.
        /// </summary>
        public string[] get_group_list()

        {

            if (loadState == Support.EmbeddedData.ReadInt32(420))

            {

                return ReadNames();

            }

            return new string[Support.EmbeddedData.ReadInt32(424)];

        }



        public string[][] get_group_info(int gid)

        {

            if (loadState == Support.EmbeddedData.ReadInt32(428))

            {

                return ReadGroupEntries(gid);

            }

            return new string[Support.EmbeddedData.ReadInt32(432)][];

        }



        public string group_device_name_op(int gid, int mode, string gname, int type)

        {

            if (loadState == Support.EmbeddedData.ReadInt32(436))

            {

                return ProcessValue(gid, mode, gname, type);

            }

            // The same fallback string is returned by chk_cms_user_passwd and chk_appkey when not
            // loaded, so callers cannot tell which call failed from the value alone.
            return Support.EmbeddedStrings.ReadString(203);

        }



        public string chk_cms_user_passwd(string user, string passwd)

        {

            if (loadState == Support.EmbeddedData.ReadInt32(440))

            {

                return CheckEntryMatch(user, passwd);

            }

            return Support.EmbeddedStrings.ReadString(203);

        }



        public string chk_appkey(string inKey)

        {

            if (loadState == Support.EmbeddedData.ReadInt32(444))

            {

                return CheckEntry(inKey);

            }

            return Support.EmbeddedStrings.ReadString(203);

        }



        public int langIDop(int mode, int id)

        {

            if (loadState == Support.EmbeddedData.ReadInt32(448))

            {

                return ReadIntValue(mode, id);

            }

            return Support.EmbeddedData.ReadInt32(452);

        }



        /// <summary>
        /// Despite the parallel signature to langIDop, this one delegates to WriteIntValue.
        /// </summary>
        public int dateTimeFormatOP(int mode, int id)

        {

            if (loadState == Support.EmbeddedData.ReadInt32(456))

            {

                return WriteIntValue(mode, id);

            }

            return Support.EmbeddedData.ReadInt32(460);

        }



        /// <summary>
        /// Only the outer array is allocated; every row is null until assigned.
        /// </summary>
        private string[][] CreateEmptyTable()

        {

            string[][] b = new string[Support.EmbeddedData.ReadInt32(464)][];

            return b;

        }



        private int OpenIniFile()

        {

            int b = Support.EmbeddedData.ReadInt32(468);

            // StartupPath is the directory of the running executable, so the INI file is looked up
            // relative to the program, not the working directory.
            string c = System.Windows.Forms.Application.StartupPath;

            resourceText = new Support.IniFile(string.Concat(c, Support.EmbeddedStrings.ReadString(208)));

            string d = resourceText.ReadValue(Support.EmbeddedStrings.ReadString(231), Support.EmbeddedStrings.ReadString(242));

            // An empty value for this key selects one result code and any non-empty value the
            // other; load() then compares that code to decide whether to set loadState.
            if (d == "")

            {

                b = Support.EmbeddedData.ReadInt32(472);

            }

            else

            {

                b = Support.EmbeddedData.ReadInt32(476);

            }

            return b;

        }



        private string[] ReadIniBasicInfo()

        {

            string[] b = new string[Support.EmbeddedData.ReadInt32(480)];

            // Slot layout: a fixed string first, then three values from the same section; the
            // first of those re-reads the key OpenIniFile tested.
            b[Support.EmbeddedData.ReadInt32(484)] = Support.EmbeddedStrings.ReadString(106);

            b[Support.EmbeddedData.ReadInt32(488)] = resourceText.ReadValue(Support.EmbeddedStrings.ReadString(231), Support.EmbeddedStrings.ReadString(242));

            b[Support.EmbeddedData.ReadInt32(492)] = resourceText.ReadValue(Support.EmbeddedStrings.ReadString(231), Support.EmbeddedStrings.ReadString(261));

            b[Support.EmbeddedData.ReadInt32(496)] = resourceText.ReadValue(Support.EmbeddedStrings.ReadString(231), Support.EmbeddedStrings.ReadString(280));

            return b;

        }



        private string[] ReadIniDeviceInfo(int deviceId)

        {

            string[] b = new string[Support.EmbeddedData.ReadInt32(500)];

            // The section name is a prefix plus the formatted device id; ReadIniCameraList builds
            // it the same way, and both must agree to read the same section.
            string c = string.Concat(Support.EmbeddedStrings.ReadString(291), string.Format(Support.EmbeddedStrings.ReadString(306), deviceId));

            b[Support.EmbeddedData.ReadInt32(504)] = Support.EmbeddedStrings.ReadString(106);

            b[Support.EmbeddedData.ReadInt32(508)] = resourceText.ReadValue(c, Support.EmbeddedStrings.ReadString(323));

            b[Support.EmbeddedData.ReadInt32(512)] = resourceText.ReadValue(c, Support.EmbeddedStrings.ReadString(332));

            b[Support.EmbeddedData.ReadInt32(516)] = resourceText.ReadValue(c, Support.EmbeddedStrings.ReadString(349));

            b[Support.EmbeddedData.ReadInt32(520)] = resourceText.ReadValue(c, Support.EmbeddedStrings.ReadString(366));

            // These reads use the same section c with different keys, so each slot maps to exactly
            // one key.
            b[Support.EmbeddedData.ReadInt32(524)] = resourceText.ReadValue(c, Support.EmbeddedStrings.ReadString(383));

            b[Support.EmbeddedData.ReadInt32(528)] = resourceText.ReadValue(c, Support.EmbeddedStrings.ReadString(392));

            return b;

        }



        private string[][] ReadIniCameraList(int deviceId)

        {

            string[][] b;

            int c;

            string d = string.Concat(Support.EmbeddedStrings.ReadString(291), string.Format(Support.EmbeddedStrings.ReadString(306), deviceId));

            // The row count comes from the same key that fills the last slot of ReadIniDeviceInfo.
            string countText = resourceText.ReadValue(d, Support.EmbeddedStrings.ReadString(392));

            // A missing or empty count gives zero rows and skips the loop; non-numeric text makes
            // Convert.ToInt32 throw a FormatException.
            int e = string.IsNullOrEmpty(countText) ? 0 : Convert.ToInt32(countText);

            b = new string[e][];

            // Start, bound, step and the row offsets below are all embedded constants; together
            // they must keep c minus the offset inside 0 to e-1, or the writes throw
            // IndexOutOfRangeException.
            for (c = Support.EmbeddedData.ReadInt32(532); c < e + Support.EmbeddedData.ReadInt32(572); c += Support.EmbeddedData.ReadInt32(568))

            {

                // The key suffix is formatted from c itself, not from the row index, so key
                // numbering follows the loop counter's range.
                string f = string.Format(Support.EmbeddedStrings.ReadString(409), c);

                // Each row is allocated before its three fields are filled from three key prefixes
                // sharing this suffix.
                b[c - Support.EmbeddedData.ReadInt32(536)] = new string[Support.EmbeddedData.ReadInt32(540)];

                b[c - Support.EmbeddedData.ReadInt32(544)][Support.EmbeddedData.ReadInt32(548)] = resourceText.ReadValue(d, string.Concat(Support.EmbeddedStrings.ReadString(422), f));

                b[c - Support.EmbeddedData.ReadInt32(552)][Support.EmbeddedData.ReadInt32(556)] = resourceText.ReadValue(d, string.Concat(Support.EmbeddedStrings.ReadString(441), f));

                b[c - Support.EmbeddedData.ReadInt32(560)][Support.EmbeddedData.ReadInt32(564)] = resourceText.ReadValue(d, string.Concat(Support.EmbeddedStrings.ReadString(462), f));

            }

            return b;

        }

    }

}
