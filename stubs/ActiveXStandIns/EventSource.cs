// Stand-in support: the connection point of a stand-in control, where the host advises its event
// sink and the control calls it back.
namespace ActiveXStandIns
{
    using System;
    using System.Collections.Generic;

    public class EventSource<TSink> where TSink : class
    {
        private readonly Dictionary<int, TSink> sinks = new Dictionary<int, TSink>();
        private int nextCookie = 1;

        /// <summary>
        /// Connects a sink, as IConnectionPoint.Advise does, and returns its cookie.
        /// </summary>
        public int Advise(TSink sink)
        {
            sinks.Add(nextCookie, sink);
            return nextCookie++;
        }

        public void Unadvise(int cookie)
        {
            sinks.Remove(cookie);
        }

        protected void Raise(Action<TSink> call)
        {
            foreach (TSink sink in new List<TSink>(sinks.Values))
            {
                call(sink);
            }
        }
    }
}
