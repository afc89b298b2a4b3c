/*
 * Holds one alarm event as a list row: text fields for time, type, host, device and short text, an
 * acknowledgement flag, and the parsed alarm message it came from. Every field is stored exactly
 * as assigned, with no parsing or checks.
 */
using AlarmServerModule;
using App.Holders;

namespace WpfApplication1 {
    public class EventListObj {
        private string eventTime;
        private string eventType;
        private string eventHost;
        private string eventDeviceName;
        private string eventShortText;
        private bool isAcknowledged;
        private AlarmMessageParserContainer message;

        /// <summary>
        /// The new row and a stored flag go to Is_acknowledged before any caller sets a
        /// property.
        /// </summary>
        public EventListObj() { this.Is_acknowledged = BlobReader.ReadInt32(30572) != 0; }
        /// <summary>
        /// Times are kept as strings, so any sorting or comparison by event_time is by text, not by
        /// date.
        /// </summary>
        public string event_time { get { return eventTime; } set { eventTime = value; } }
        public string event_type { get { return eventType; } set { eventType = value; } }
        public string event_host { get { return eventHost; } set { eventHost = value; } }
        public string event_devicename { get { return eventDeviceName; } set { eventDeviceName = value; } }
        public string event_shorttxt { get { return eventShortText; } set { eventShortText = value; } }
        /// <summary>
        /// Assigning here overwrites the initial value the constructor took from BlobReader.
        /// </summary>
        public bool Is_acknowledged { get { return isAcknowledged; } set { isAcknowledged = value; } }
        /// <summary>
        /// Stays null until a caller assigns the parsed message.
        /// </summary>
        public AlarmMessageParserContainer msg { get { return message; } set { message = value; } }
    }
}
