/*
 * Holds an alarm as it is deserialized: an outer key plus msg, which is itself JSON text. A second
 * decode turns msg into the nested Key-Value object kept in parsed_msg.
 */
namespace AlarmServerModule
{
    /// <summary>
    /// 警報訊息的JSON物件結構。
    /// </summary>
    public class AlarmMessageJsonStruct
    {
        public string key { get; set; }
        public string msg { get; set; }

        /// <summary>
        /// 非專屬欄位，而由msg JSON字串另行解碼生成
        /// </summary>
        public AlarmMessageJsonStruct_msg parsed_msg { get; set; }
    }

    /// <summary>
    /// 警報訊息的JSON物件結構
    /// Key-Value型態。
    /// </summary>
    public class AlarmMessageJsonStruct_msg
    {
        public string mac { get; set; }
        public string type { get; set; }
        public string p1 { get; set; }
        public string p2 { get; set; }
        public string txt { get; set; }
        public string utc { get; set; }
    }
}
