/*
 * Shared parse module for X001 and X002, with base parsing unchanged.
 */
using Newtonsoft.Json;

namespace AlarmServerModule
{
    class AMPM_X_DiskGeneral : AlarmMessageParseModule
    {
        public AMPM_X_DiskGeneral() : base()
        { }
    }
}
