/*
 * Lists the supported alarm types, numbered from zero in the order declared. Also declares the
 * exception raised when a type string matches none of them.
 */
using System;

namespace AlarmServerModule
{
    /// <summary>
    /// 警報訊息類別的Enum。
    /// </summary>
    public enum AlarmTypeEnum { A001 = 0, M001, M002, M003, M004, M005, V001, X001, X002, X003, X004, X005, X006, X007, X008, X009 };

    /// <summary>
    /// 警報訊息類別不支援之例外物件。
    /// </summary>
    public class AlarmTypeException : Exception
    {
        public AlarmTypeException(string msg)
            : base("AlarmTypeException. Msg=[" + msg + "]")
        { }
    }
}
