namespace WpfApplication1
{
    using global::App.Holders;
    using Microsoft.Win32;
    using System;

    public partial class Device_info
    {
        public int directDoGpOp(int gpID, int[][] gInfo, int mode)
        {
            if (mode == 0)
            {
                string m = "";
                string s = "";
                for (int i = BlobReader.ReadInt32(11916); i < this.entryCount; i += BlobReader.ReadInt32(11936))
                {
                    if (gInfo.Length > i)
                    {
                        string mainPrevious = m;
                        int mainValue = gInfo[i][BlobReader.ReadInt32(11920)] + BlobReader.ReadInt32(11924);
                        m = SingletonHolder125.Invoke(mainPrevious, SingletonHolder0532.Invoke(ref mainValue), StringTable.GetString(8589));
                        string subPrevious = s;
                        int subValue = gInfo[i][BlobReader.ReadInt32(11928)] + BlobReader.ReadInt32(11932);
                        s = SingletonHolder125.Invoke(subPrevious, SingletonHolder0532.Invoke(ref subValue), StringTable.GetString(8589));
                    }
                    else
                    {
                        m = InstanceHolder1473.Invoke(m, StringTable.GetString(15286));
                        s = InstanceHolder1473.Invoke(s, StringTable.GetString(15286));
                    }
                }
                try
                {
                    RegistryKey key = RegistryKeyOpener.Invoke(this.rootKey, InstanceHolder1473.Invoke(StringTable.GetString(14181), FeatherHolder.Invoke(StringTable.GetString(12580), (object) (gpID + BlobReader.ReadInt32(11940)))), BlobReader.ReadInt32(11944) != 0);
                    KettleHolder.Invoke(key, StringTable.GetString(14192), s, (RegistryValueKind) BlobReader.ReadInt32(11948));
                    KettleHolder.Invoke(key, StringTable.GetString(14201), m, (RegistryValueKind) BlobReader.ReadInt32(11952));
                    return BlobReader.ReadInt32(11956);
                }
                catch (Exception exception)
                {
                    this.ForwardMessage(StringTable.GetString(6840), InstanceHolder1473.Invoke(StringTable.GetString(15291), InstanceHolder0952.Invoke(exception)));
                    return BlobReader.ReadInt32(11960);
                }
            }
            return BlobReader.ReadInt32(11964);
        }

        private string AccessValue(int deviceIndex, int operation, string value, int section)
        {
            string keyPath = "";
            string name = "";
            if (section == 0)
            {
                keyPath = StringTable.GetString(14181);
                name = StringTable.GetString(14551);
            }
            else if (section == BlobReader.ReadInt32(11968))
            {
                keyPath = StringTable.GetString(12797);
                name = StringTable.GetString(13017);
            }
            else
            {
                return StringTable.GetString(6953);
            }
            deviceIndex += BlobReader.ReadInt32(11972);
            RegistryKey key = RegistryKeyOpener.Invoke(this.rootKey, InstanceHolder1473.Invoke(keyPath, FeatherHolder.Invoke(StringTable.GetString(12580), (object) deviceIndex)), BlobReader.ReadInt32(11976) != 0);
            if (operation == 0)
            {
                try
                {
                    return StringConverter.Invoke(RegistryValueReader.Invoke(key, name));
                }
                catch (Exception exception2)
                {
                    this.ForwardMessage(StringTable.GetString(6840), InstanceHolder1473.Invoke(StringTable.GetString(15352), InstanceHolder0952.Invoke(exception2)));
                    return StringTable.GetString(6953);
                }
            }
            if (operation == BlobReader.ReadInt32(11980))
            {
                try
                {
                    if (InstanceHolder1353.Invoke(value, "") || (value == null))
                    {
                        return StringTable.GetString(6953);
                    }
                    KettleHolder.Invoke(key, name, value, (RegistryValueKind) BlobReader.ReadInt32(11984));
                    return StringTable.GetString(5993);
                }
                catch (Exception exception3)
                {
                    this.ForwardMessage(StringTable.GetString(6840), InstanceHolder1473.Invoke(StringTable.GetString(15459), InstanceHolder0952.Invoke(exception3)));
                    return StringTable.GetString(6953);
                }
            }
            return StringTable.GetString(6953);
        }

        private string VerifyEntry(string user, string password)
        {
            TextCodec d = new TextCodec();
            RegistryKey key = InstanceHolder055.Invoke(this.rootKey, StringTable.GetString(12415));
            if (global::App.Holders.StringComparer.Invoke(user, StringConverter.Invoke(RegistryValueReader.Invoke(key, StringTable.GetString(12441)))) == 0)
            {
                if (global::App.Holders.StringComparer.Invoke(password, d.Decode(StringConverter.Invoke(RegistryValueReader.Invoke(key, StringTable.GetString(12450))))) == 0)
                {
                    return StringTable.GetString(7779);
                }
            }
            if (RegistryValueReader.Invoke(key, StringTable.GetString(15566)) != null)
            {
                if (RegistryValueReader.Invoke(key, StringTable.GetString(15577)) != null)
                {
                    if (global::App.Holders.StringComparer.Invoke(user, StringConverter.Invoke(RegistryValueReader.Invoke(key, StringTable.GetString(15566)))) == 0)
                    {
                        if (global::App.Holders.StringComparer.Invoke(password, d.Decode(StringConverter.Invoke(RegistryValueReader.Invoke(key, StringTable.GetString(15577))))) == 0)
                        {
                            return StringTable.GetString(7779);
                        }
                    }
                    return StringTable.GetString(5993);
                }
            }
            return StringTable.GetString(5993);
        }

        private string VerifyUser(string password)
        {
            TextCodec d = new TextCodec();
            RegistryKey key = InstanceHolder055.Invoke(this.rootKey, StringTable.GetString(12415));
            string executeUser = Global.ExecuteUser;
            string name = StringTable.GetString(12450);
            if (global::App.Holders.StringComparer.Invoke(executeUser, StringTable.GetString(15592)) == 0)
            {
                name = StringTable.GetString(15577);
            }
            if (RegistryValueReader.Invoke(key, name) != null)
            {
                if (global::App.Holders.StringComparer.Invoke(d.Decode(password), d.Decode(StringConverter.Invoke(RegistryValueReader.Invoke(key, name)))) == 0)
                {
                    return StringTable.GetString(7779);
                }
                return StringTable.GetString(5993);
            }
            return StringTable.GetString(5993);
        }

        private int AccessDwordValue(int operation, int value)
        {
            RegistryKey key = RegistryKeyOpener.Invoke(this.rootKey, StringTable.GetString(12415), BlobReader.ReadInt32(11988) != 0);
            if (operation == 0)
            {
                return LindenHolder.Invoke(StringConverter.Invoke(RegistryValueReader.Invoke(key, StringTable.GetString(15605))));
            }
            if (operation == BlobReader.ReadInt32(11992))
            {
                try
                {
                    KettleHolder.Invoke(key, StringTable.GetString(15605), SingletonHolder0532.Invoke(ref value), (RegistryValueKind) BlobReader.ReadInt32(11996));
                    return BlobReader.ReadInt32(12000);
                }
                catch (Exception exception)
                {
                    this.ForwardMessage(StringTable.GetString(6840), InstanceHolder1473.Invoke(StringTable.GetString(15618), InstanceHolder0952.Invoke(exception)));
                    return BlobReader.ReadInt32(12004);
                }
            }
            return BlobReader.ReadInt32(12008);
        }

        private int AccessDwordFlag(int operation, int value)
        {
            string name = "";
            RegistryKey key = RegistryKeyOpener.Invoke(this.rootKey, StringTable.GetString(12415), BlobReader.ReadInt32(12012) != 0);
            if ((operation == 0) || (operation == BlobReader.ReadInt32(12016)))
            {
                name = StringTable.GetString(15701);
            }
            else if ((operation == BlobReader.ReadInt32(12020)) || (operation == BlobReader.ReadInt32(12024)))
            {
                name = StringTable.GetString(15722);
            }
            else
            {
                return BlobReader.ReadInt32(12028);
            }
            if ((operation % BlobReader.ReadInt32(12032)) == 0)
            {
                return LindenHolder.Invoke(StringConverter.Invoke(RegistryValueReader.Invoke(key, name)));
            }
            int num;
            if ((operation % BlobReader.ReadInt32(12036)) == BlobReader.ReadInt32(12040))
            {
                try
                {
                    KettleHolder.Invoke(key, name, SingletonHolder0532.Invoke(ref value), (RegistryValueKind) BlobReader.ReadInt32(12044));
                    num = BlobReader.ReadInt32(12048);
                }
                catch (Exception exception)
                {
                    this.ForwardMessage(StringTable.GetString(6840), InstanceHolder1473.Invoke(StringTable.GetString(15743), InstanceHolder0952.Invoke(exception)));
                    num = BlobReader.ReadInt32(12052);
                }
            }
            else
            {
                return BlobReader.ReadInt32(12056);
            }
            return num;
        }

        public string getDvIPFromReg(int d_id)
        {
            d_id += BlobReader.ReadInt32(12060);
            RegistryKey key = InstanceHolder055.Invoke(this.rootKey, InstanceHolder1473.Invoke(StringTable.GetString(12797), FeatherHolder.Invoke(StringTable.GetString(12580), (object) d_id)));
            if (InstanceHolder1353.Invoke(StringConverter.Invoke(RegistryValueReader.Invoke(key, StringTable.GetString(13017))), ""))
            {
                return StringTable.GetString(6953);
            }
            return StringConverter.Invoke(RegistryValueReader.Invoke(key, StringTable.GetString(13017)));
        }

        public string getDvIPFromReg(int d_id, int mode)
        {
            d_id += BlobReader.ReadInt32(12064);
            if (mode == BlobReader.ReadInt32(12068))
            {
                RegistryKey key = InstanceHolder055.Invoke(this.rootKey, InstanceHolder1473.Invoke(StringTable.GetString(12797), FeatherHolder.Invoke(StringTable.GetString(12580), (object) d_id)));
                if (InstanceHolder1353.Invoke(StringConverter.Invoke(RegistryValueReader.Invoke(key, StringTable.GetString(12897))), ""))
                {
                    return StringTable.GetString(6953);
                }
                return StringConverter.Invoke(RegistryValueReader.Invoke(key, StringTable.GetString(12897)));
            }
            RegistryKey key2 = InstanceHolder055.Invoke(this.rootKey, InstanceHolder1473.Invoke(StringTable.GetString(12797), FeatherHolder.Invoke(StringTable.GetString(12580), (object) d_id)));
            if (InstanceHolder1353.Invoke(StringConverter.Invoke(RegistryValueReader.Invoke(key2, StringTable.GetString(12806))), ""))
            {
                return StringTable.GetString(6953);
            }
            return StringConverter.Invoke(RegistryValueReader.Invoke(key2, StringTable.GetString(12806)));
        }
    }
}
