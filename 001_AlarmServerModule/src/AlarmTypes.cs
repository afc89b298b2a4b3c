/*
 * Maps alarm type text to AlarmTypeEnum and enum values to display descriptions. The string
 * overload of GetAlarmTypeDesc chains both lookups and returns "Unknow" instead of throwing when
 * parsing fails.
 */
using System;

namespace AlarmServerModule
{
    public class AlarmTypes
    {
        public AlarmTypes()
        { }

        /// <summary>
        /// 取得警報訊息的 Type Enum。
        /// </summary>
        /// <param name="Type"></param>
        /// <returns></returns>
        public static AlarmTypeEnum GetAlarmTypeEnum(string Type)
        {
            // Enum.TryParse is case-sensitive here and also accepts numeric text: "X004" and "10"
            // both give X004, while "x004" or null throws AlarmTypeException. A number with no
            // member, such as "99", still parses.
            AlarmTypeEnum setid = AlarmTypeEnum.A001;
            if (Enum.TryParse(Type, out setid))
                return setid;
            else
                throw new AlarmTypeException("[AlarmTypes] <GetAlarmTypeEnum> Get type enum failed. try get [" + Type + "]");
        }

        public static string GetAlarmTypeDesc(string Type)
        {
            // Any exception from parsing gives "Unknow", so this overload never throws.
            try
            {
                return GetAlarmTypeDesc(GetAlarmTypeEnum(Type));
            }
            catch
            {
                return "Unknow";
            }
        }

        /// <summary>
        /// 取得警報訊息的 Type 描述字串。
        /// </summary>
        /// <param name="eType"></param>
        /// <returns></returns>
        public static string GetAlarmTypeDesc(AlarmTypeEnum eType)
        {
            // Values with no case below, such as undefined numeric ones, return this empty string.
            string retString = "";
            switch (eType)
            {
                case AlarmTypeEnum.A001:
                    retString = "Alarm";
                    break;
                case AlarmTypeEnum.M001:
                    retString = "Motion";
                    break;
                case AlarmTypeEnum.M002:
                    retString = "IVS Clarity";
                    break;
                case AlarmTypeEnum.M003:
                    retString = "IVS Color";
                    break;
                case AlarmTypeEnum.M004:
                    retString = "IVS Interfere";
                    break;
                case AlarmTypeEnum.M005:
                    retString = "IVS Change ";
                    break;
                case AlarmTypeEnum.V001:
                    retString = "Video Loss";
                    break;
                case AlarmTypeEnum.X001:
                    retString = "Disk Full";
                    break;
                case AlarmTypeEnum.X002:
                    retString = "Disk Error";
                    break;
                case AlarmTypeEnum.X003:
                    retString = "No Disk";
                    break;
                case AlarmTypeEnum.X004:
                    retString = "Network Disconnect";
                    break;
                case AlarmTypeEnum.X005:
                    retString = "Illegal Login";
                    break;
                case AlarmTypeEnum.X006:
                    retString = "Disk Over Temperature";
                    break;
                case AlarmTypeEnum.X007:
                    retString = "Fan Fail";
                    break;
                case AlarmTypeEnum.X008:
                    retString = "Power Loss";
                    break;
                case AlarmTypeEnum.X009:
                    retString = "IP conflict";
                    break;
                default:
                    break;
            }
            return retString;
        }
    }
}
