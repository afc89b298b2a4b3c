/*
 * Exception for parse-module failures, wrapping the message in a fixed prefix.
 */
using System;

namespace AlarmServerModule
{
    public class AlarmMessageParserException : Exception
    {
        public AlarmMessageParserException(string msg)
            : base("AlarmTypeException. Msg=[" + msg + "]")
        { }
    }
}
