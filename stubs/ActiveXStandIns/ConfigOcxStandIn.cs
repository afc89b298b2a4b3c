// Stand-in for the device SDK's configuration/record-search control (ConfigOcx.ocx): the real
// control reads and writes a recorder's configuration and searches its recordings over the
// network, which cannot be had here. This managed _DConfigOcx keeps the login SetParameter sets,
// keeps configuration data as set (per command, camera type and channel) and answers record
// searches from Records, the recordings the stand-in recorder holds, in the layouts the callers
// read: SearchRecordData takes {year, zero-based month} and returns the days of that month that
// have recordings as (year, month, day) triples; GetRecordData returns the recordings as
// (channel, kind, start, end) quadruples. Both return the number of entries. The control's search
// type codes are not in the files, so lSearchType is not told apart. It raises no events.
namespace ActiveXStandIns
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using ConfigOcxLib;

    public sealed class ConfigOcxStandIn : _DConfigOcx
    {
        public sealed class Record
        {
            public int Channel;
            public string Kind;
            public DateTime Start, End;
        }

        private readonly Dictionary<string, object[]> configData = new Dictionary<string, object[]>();

        public ConfigOcxStandIn()
        {
            Records = new List<Record>();
        }

        public string IP { get; private set; }
        public int Port { get; private set; }
        public string Username { get; private set; }
        public string Password { get; private set; }
        public List<Record> Records { get; private set; }

        public int SetParameter(string pIP, int nPort, string pUsername, string pPassword)
        {
            IP = pIP;
            Port = nPort;
            Username = pUsername;
            Password = pPassword;
            return 0;
        }

        public int SetConfigData(int lCmdType, int lCamType, int lChannel, short sElementSize, object vElementAry)
        {
            configData[lCmdType + ":" + lCamType + ":" + lChannel] = new object[] { (int)sElementSize, Unwrap(vElementAry) };
            return 0;
        }

        /// <summary>
        /// Gives back what SetConfigData stored; 1 when nothing was set for these keys.
        /// </summary>
        public int GetConfigData(int lCmdType, int lCamType, int lChannel, ref object vlElementSize, ref object vpElementAry)
        {
            object[] data;
            if (!configData.TryGetValue(lCmdType + ":" + lCamType + ":" + lChannel, out data))
            {
                return 1;
            }

            vlElementSize = data[0];
            vpElementAry = data[1];
            return 0;
        }

        public int SetConfigDataEx(int lCmdType, int lCamType, int lChannel, short sElementSize, object vElementAry)
        {
            return SetConfigData(lCmdType, lCamType, lChannel, sElementSize, vElementAry);
        }

        public string GetConfigDataEx(int lCmdType, int lCamType, int lChannel)
        {
            object[] data;
            return configData.TryGetValue(lCmdType + ":" + lCamType + ":" + lChannel, out data) ? Convert.ToString(data[1]) : "";
        }

        public int SearchRecordData(int lSearchType, ref object vlElementSize, ref object vpElementAry)
        {
            string[] yearMonth = (string[])Unwrap(vpElementAry);
            int year = Convert.ToInt32(yearMonth[0]);
            int month = Convert.ToInt32(yearMonth[1]) + 1;
            SortedSet<DateTime> days = new SortedSet<DateTime>();
            foreach (Record record in Records)
            {
                if (record.Start.Year == year && record.Start.Month == month)
                {
                    days.Add(record.Start.Date);
                }
            }

            List<string> triples = new List<string>();
            foreach (DateTime day in days)
            {
                triples.AddRange(new[] { day.Year.ToString(), day.Month.ToString(), day.Day.ToString() });
            }

            vlElementSize = 3;
            vpElementAry = triples.ToArray();
            return days.Count;
        }

        public int GetRecordData(int lSearchType, ref object vlElementSize, ref object vpElementAry)
        {
            List<string> fields = new List<string>();
            foreach (Record record in Records)
            {
                fields.AddRange(new[] { record.Channel.ToString(), record.Kind, record.Start.ToString("yyyy-MM-dd HH:mm:ss"), record.End.ToString("yyyy-MM-dd HH:mm:ss") });
            }

            vlElementSize = 4;
            vpElementAry = fields.ToArray();
            return Records.Count;
        }

        // No caller reaches these; the stand-in holds no keys and grants nothing.
        public string GetRecordDataEx(int lSearchType, object Filter)
        {
            return "";
        }

        public string GetHashKey(object Username, object Password, object Command)
        {
            return "";
        }

        public int CheckAuthority(int nType, object strKey1, object strKey2, object strKey3)
        {
            throw new UnauthorizedAccessException("The stand-in control holds no keys: authority refused.");
        }

        /// <summary>
        /// Callers hand arrays in as VariantWrapper, which COM would pass by reference.
        /// </summary>
        private static object Unwrap(object value)
        {
            VariantWrapper wrapper = value as VariantWrapper;
            return wrapper != null ? wrapper.WrappedObject : value;
        }
    }
}
