/*
 * Shared parse module for X004, X007 and X008, with base parsing unchanged.
 */
using Newtonsoft.Json;

namespace AlarmServerModule
{
    class AMPM_X_OneParamGeneral : AlarmMessageParseModule
    {
        public AMPM_X_OneParamGeneral() : base()
        { }
    }
}
