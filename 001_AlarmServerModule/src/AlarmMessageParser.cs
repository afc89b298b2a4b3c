/*
 * Turns an alarm JSON string into an AlarmMessageParserContainer. AlarmMessageParser picks a parse
 * module class by alarm type, builds it by reflection from the class name and forwards ParseJson
 * to it. The module's string overload decodes the outer JSON and then the msg text inside it,
 * makes a fresh ParsedMessage and hands off to the struct overload. That overload resolves the
 * type and copies the fields across. Any failure on the string path comes back as a container with
 * is_error set, not as an exception.
 */
using System;
using Newtonsoft.Json;

namespace AlarmServerModule
{
    public class AlarmMessageParser
    {
        /// <summary>
        /// Set once by the constructor; ParseJson always delegates to it.
        /// </summary>
        private AlarmMessageParseModule ParseModule;

        public AlarmMessageParser(AlarmTypeEnum TypeEnum)
        {
            // Creation failures surface as AlarmMessageParserException thrown from
            // GetParseModuleInstance itself.
            if (GetParseModuleInstance(TypeEnum))
                ParseModule.test();
            else
                throw new AlarmMessageParserException("[AlarmMessageParseModule] <AlarmMessageParseModule> Unknow error when CreateInstance");
        }

        /// <summary>
        /// 將警報訊息的Json字串，解析至警報訊息的解析容器。
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <returns></returns>
        public AlarmMessageParserContainer ParseJson(string jsonStr)
        {
            // The module's string overload catches every exception and reports it through
            // is_error, so callers check that flag instead of catching.
            return ParseModule.ParseJson(jsonStr);
        }
        
        /// <summary>
        /// 依照警報訊息類別，載入(new)其對應之解析模組。
        /// </summary>
        /// <param name="TypeEnum">警報訊息之類別Enum</param>
        /// <returns></returns>
        private bool GetParseModuleInstance(AlarmTypeEnum TypeEnum)
        {
            // The enum name gives the class suffix for A001 and V001 and is echoed in the error
            // text.
            string AlarmTypeName = TypeEnum.ToString();

            try
            {
                // Type.GetType with a namespace-qualified name and no assembly name searches only
                // the calling assembly and the core library, so the module classes must be in this
                // assembly.
                string objType = "AlarmServerModule.AMPM_";

                // Several types share one general module; e.g. X007 appends X_OneParamGeneral,
                // giving AlarmServerModule.AMPM_X_OneParamGeneral.
                switch (TypeEnum)
                {
                    case AlarmTypeEnum.A001:
                        objType += AlarmTypeName;
                        break;
                    case AlarmTypeEnum.M001:
                    case AlarmTypeEnum.M002:
                    case AlarmTypeEnum.M003:
                    case AlarmTypeEnum.M004:
                    case AlarmTypeEnum.M005:
                        objType += "M_General";
                        break;
                    case AlarmTypeEnum.V001:
                        objType += AlarmTypeName;
                        break;
                    case AlarmTypeEnum.X001:
                    case AlarmTypeEnum.X002:
                        objType += "X_DiskGeneral";
                        break;
                    case AlarmTypeEnum.X003:
                    case AlarmTypeEnum.X005:
                        objType += "X_NoParamGeneral";
                        break;
                    case AlarmTypeEnum.X006:
                    case AlarmTypeEnum.X009:
                        objType += "X_TwoParamGeneral";
                        break;
                    case AlarmTypeEnum.X004:
                    case AlarmTypeEnum.X007:
                    case AlarmTypeEnum.X008:
                        objType += "X_OneParamGeneral";
                        break;
                }

                // An unknown name makes GetType return null and CreateInstance then throw, which
                // the catch below turns into AlarmMessageParserException.
                Type type = Type.GetType(objType);
                var amr = Activator.CreateInstance(type);

                ParseModule = amr as AlarmMessageParseModule;

                return true;
            }
            catch (Exception e)
            { throw new AlarmMessageParserException("Get specific type parse module failed. Try get=[" + AlarmTypeName + "] Msg=[" + e.Message + "]"); }
        }
    }

    /// <summary>
    /// Flat result of one parse: the inner msg fields plus the outer key, the resolved enum and its
    /// description.
    /// </summary>
    public class AlarmMessageParserContainer
    {
        public string key { get; set; }
        public string Type { get; set; }
        public AlarmTypeEnum TypeEnum { get; set; }
        public string TypeDesc { get; set; }
        public string mac { get; set; }
        public string p1 { get; set; }
        public string p2 { get; set; }
        public string txt { get; set; }
        public string utc { get; set; }

        /// <summary>
        /// Receive JsonStr, but kind of JsonStr is incorrect.
        /// </summary>
        public bool is_error { get; set; }

        public AlarmMessageParserContainer()
        {
            is_error = false;
        }
    }

    /// <summary>
    /// Base parse module. ParsedMessage holds the container built by the latest string-overload
    /// call and is replaced on each such call, so containers returned earlier are not touched.
    /// </summary>
    public class AlarmMessageParseModule
    {
        public AlarmMessageParserContainer ParsedMessage { get; set; }

        public AlarmMessageParseModule()
        { }

        /// <summary>
        /// 將Json解析輸入之警報訊息至ParsedMessage欄位。
        /// </summary>
        /// <param name="jsonStr">JSON內容之字串</param>
        public virtual AlarmMessageParserContainer ParseJson(string jsonStr)
        {
            try
            {
                AlarmMessageJsonStruct APMS = JsonConvert.DeserializeObject<AlarmMessageJsonStruct>(jsonStr);
                // msg is JSON text nested inside the outer object, so it is decoded a second time;
                // anything that throws here ends in is_error.
                APMS.parsed_msg = JsonConvert.DeserializeObject<AlarmMessageJsonStruct_msg>(APMS.msg);

                // Must exist before the struct overload runs, because that overload writes into
                // ParsedMessage without creating it.
                ParsedMessage = new AlarmMessageParserContainer();

                return ParseJson(APMS);
            }
            catch (Exception)
            {
                // This also catches the unknown-type AlarmMessageParserException from the struct
                // overload, so an unsupported type yields is_error with every other field unset.
                return new AlarmMessageParserContainer() { is_error = true };
            }
        }

        /// <summary>
        /// 將Json結構之警報訊息，解析至ParsedMessage欄位。
        /// </summary>
        /// <param name="amjs">JSON結構物件</param>
        public virtual AlarmMessageParserContainer ParseJson(AlarmMessageJsonStruct amjs)
        {
            try
            {
                // The type text must name an AlarmTypeEnum member, e.g. "X004"; a failed lookup is
                // rethrown as AlarmMessageParserException with the input echoed.
                ParsedMessage.TypeEnum = AlarmTypes.GetAlarmTypeEnum(amjs.parsed_msg.type);
                ParsedMessage.TypeDesc = AlarmTypes.GetAlarmTypeDesc(ParsedMessage.TypeEnum);
            }
            catch (AlarmTypeException)
            {
                throw new AlarmMessageParserException("[AlarmMessageParseModule] <ParseJson> Unknow alarm type. Input=[" + amjs.parsed_msg.type + "]");
            }

            ParsedMessage.p1 = amjs.parsed_msg.p1;
            ParsedMessage.p2 = amjs.parsed_msg.p2;
            // Type keeps the original text alongside the parsed TypeEnum.
            ParsedMessage.Type = amjs.parsed_msg.type;
            ParsedMessage.utc = amjs.parsed_msg.utc;
            ParsedMessage.txt = amjs.parsed_msg.txt;
            ParsedMessage.mac = amjs.parsed_msg.mac;
            ParsedMessage.key = amjs.key;

            return ParsedMessage;
        }

        /// <summary>
        /// Check all parameters of ParsedMessage.
        /// </summary>
        public virtual void AlarmMessageObjectChecker()
        { }

        /// <summary>
        /// Just test.
        /// </summary>
        public virtual void test()
        { }
    }
}
