using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using AxViewOCXLib;

using System.Threading;

namespace WpfApplication1
{
    /// <summary>
    /// Drives one channel's status icon from a background thread. While any counter is above zero,
    /// its icon is resent about once a second. Then the icon for lastStat is sent and the thread
    /// ends.
    /// </summary>
    public class eMap_statIcon_Control
    {
        private int sendIco_offline, sendIco_conn, sendIco_rec;
        /// <summary>
        /// Length of each burst in ticks: resetCount sets a counter to 15, so that icon is sent 15
        /// times over roughly 15 seconds.
        /// </summary>
        private int second_run = 15;

        /// <summary>
        /// Must be set before go(). It is invoked on the worker thread, so a handler that touches
        /// WPF elements has to dispatch to the UI thread.
        /// </summary>
        public changeIcon cIco;
        private Thread tHandler;

        public int is_running = 0;
        private int p_inViewOcxCH;
        /// <summary>
        /// 0 falls back to the offline icon and 1 to the connect icon; any other value sends no
        /// fallback icon.
        /// </summary>
        public int lastStat = 0;

        public eMap_statIcon_Control()
        {
        }

        /// <summary>
        /// inViewOcxCH
        /// </summary>
        public int inViewOcxCH
        {
            get { return p_inViewOcxCH; }
            set { p_inViewOcxCH = value; }
        }

        /// <summary>
        /// go initial
        /// </summary>
        public void go()
        {
            // Only one worker runs per instance. run clears is_running before it exits, so a later
            // call starts a new thread.
            if (is_running != 1)
            {
                is_running = 1;
                tHandler = new Thread(new ThreadStart(run));
                // Background, so the loop does not keep the process alive on exit.
                tHandler.IsBackground = true;
                tHandler.Start();
            }
        }

        /// <summary>
        /// reset count
        /// when status change 
        /// should be reset count
        /// </summary>
        public void resetCount(int type)
        {
            // Types 1, 2 and 3 are offline, connect and record; any other type is ignored.
            if (type == 1)
            {
                sendIco_offline = second_run;
            }

            if (type == 2)
            {
                sendIco_conn = second_run;
            }

            if (type == 3)
            {
                sendIco_rec = second_run;
            }
        }

        private int countDown(int iType)
        {
            if (iType <= 0)
            {
                return 0;
            }
            else
            {
                int tempR = iType;
                iType -= 1;
                return tempR;
            }
        }
        
        /// <summary>
        /// run
        /// it will call callback function every second
        /// while a status count (second_run) is running,
        /// when all counts are up the icon of the
        /// last state is sent again
        /// </summary>
        private void run()
        {
            bool clearData = false;
            while (true)
            {
                is_running = 1;
                // Record outranks connect, which outranks offline: each tick sends only the
                // highest active counter's icon.
                if (sendIco_rec > 0)
                {
                    // A counter at 1 means this is the last send of its burst, so the callback
                    // gets true as is_hide.
                    if (sendIco_rec == 1)
                    {
                        // for record
                        // determine is it need to clear
                        // old data
                        clearData = true;
                    }
                    cIco(3 /*rec*/, inViewOcxCH, clearData);
                }
                else if (sendIco_conn > 0)
                {
                    if (sendIco_conn == 1)
                    {
                        // for connect
                        // determine is it need to clear
                        // old data
                        clearData = true;
                    }
                    cIco(2 /*conn*/, inViewOcxCH, clearData);
                }
                else if (sendIco_offline > 0)
                {
                    if (sendIco_offline == 1)
                    {
                        // for offline
                        // determine is it need to clear
                        // old data
                        clearData = true;
                    }
                    cIco(1 /*off*/, inViewOcxCH, clearData);
                }

                // All three count down every tick, even below zero, so a lower burst keeps running
                // out while hidden. For example, with record reset to 15 and offline reset 10
                // ticks later, record shows for 5 more ticks, then offline for 10, not 15.
                sendIco_rec -= 1;
                sendIco_offline -= 1;
                sendIco_conn -= 1;

                // cancel condition
                if (sendIco_rec <= 0 &&
                    sendIco_offline <= 0 &&
                    sendIco_conn <= 0)
                {
                    is_running = 0;
                    if (lastStat == 0)
                    {
                        // send offline icon
                        cIco(1, inViewOcxCH, false);
                    }
                    else if (lastStat == 1)
                    {
                        // send connect icon
                        cIco(2, inViewOcxCH, false);
                    }
                    // trans this thread out
                    // for it wasn't need any more
                    break;
                }

                // put in clearData state
                clearData = false;
                // sleep every second
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// type is 1 offline, 2 connect, 3 record; is_hide receives the clearData flag.
        /// </summary>
        public delegate void changeIcon(int type, 
                                        int ch, 
                                        bool is_hide);

        /// <summary>The last status of the icon (lastStat): 0 offline, 1 connected, then the poller's fault states.</summary>
        public enum iconStat { Init = 0, Run = 1, Ng = 2, Fault = 4, Lost = 8 }

        /// <summary>The channel the icon stands for (inViewOcxCH).</summary>
        public int isu_ch { get { return inViewOcxCH; } set { inViewOcxCH = value; } }
    }
}
