/*
 * Parse module for V001 alarms; uses the base parsing unchanged.
 */
using Newtonsoft.Json;

namespace AlarmServerModule
{
    class AMPM_V001 : AlarmMessageParseModule
    {
        public AMPM_V001() : base()
        { }
    }
}
