/*
 * Shared parse module for types M001 to M005, with base parsing unchanged.
 */
using Newtonsoft.Json;

namespace AlarmServerModule
{
    class AMPM_M_General : AlarmMessageParseModule
    {
        public AMPM_M_General() : base()
        { }
    }
}
