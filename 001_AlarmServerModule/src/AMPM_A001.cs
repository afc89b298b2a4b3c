/*
 * Parse module for A001 alarms; uses the base parsing unchanged.
 */
using Newtonsoft.Json;

namespace AlarmServerModule
{
    class AMPM_A001 : AlarmMessageParseModule
    {
        public AMPM_A001() : base()
        { }
    }
}
