/*
 * Plain data holders for alarms. One has named fields plus an open dictionary for extra
 * parameters; the other pairs decrypted text with the sender's endpoint, as AlarmReceiver raises
 * it.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Net;

namespace AlarmServerModule
{
    public class AlarmMessageContainer
    {
        public string Mac { get; set; }
        public string Type { get; set; }
        public string Message { get; set; }
        public string UtcTime { get; set; }

        // generic column
        public string p1 { get; set; }
        public string p2 { get; set; }

        public Dictionary<string, string> OtherParameters { get; set; }

        public AlarmMessageContainer()
        {
            // Created up front so callers can add entries without a null check.
            OtherParameters = new Dictionary<string, string>();
        }
    }

    public class AlarmMessageSimpleContainer
    {
        public string DecryptedString { get; set; }
        public IPEndPoint SenderIPEndPoint { get; set; }
    }
}
