/*
 * Shared parse module for X003 and X005, with base parsing unchanged.
 */
using Newtonsoft.Json;

namespace AlarmServerModule
{
    class AMPM_X_NoParamGeneral : AlarmMessageParseModule
    {
        public AMPM_X_NoParamGeneral() : base()
        { }
    }
}
