/*
 * Shared parse module for X006 and X009, with base parsing unchanged.
 */
using Newtonsoft.Json;

namespace AlarmServerModule
{
    class AMPM_X_TwoParamGeneral : AlarmMessageParseModule
    {
        public AMPM_X_TwoParamGeneral() : base()
        { }
    }
}
