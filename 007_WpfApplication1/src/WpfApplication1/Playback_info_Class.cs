/*
 * Bookkeeping records for playback and live-view windows. One pairs a playback Process with a
 * device id, and the other pairs a sub_live_window with device and group ids. Several properties
 * are just other names over the same backing fields, so setting any one of them changes what its
 * aliases return.
 */
using System.Diagnostics;

namespace WpfApplication1
{
    public class playback_process_info
    {
        /// <summary>
        /// Stays null until assigned, and stopVideoCapture does nothing while it is null.
        /// </summary>
        private System.Diagnostics.Process process_info = null; //wpf 
        private int dvr_ID = 0;

        public playback_process_info()
        {
        }

        public Process pInfo
        {
            get { return process_info; }
            set { process_info = value; }
        }

        public int dvID
        {
            get { return dvr_ID; }
            set { dvr_ID = value;}
        }


        // The live windows' names for the values above, and the view the playback belongs to.
        public Process process { get { return pInfo; } set { pInfo = value; } }
        public int viewHandle;

        public int getDeviceIndex()
        {
            return dvID;
        }

        /// <summary>Ends the playback program.</summary>
        public void stopVideoCapture()
        {
            // The HasExited check means Kill is called only on a process that is still running.
            if (process_info != null && !process_info.HasExited)
                process_info.Kill();
        }
    }

    /// <summary>
    /// DVid and dvID share dvr_ID, and Tag and gpID share nGroup_ID. LiveWindow, my_window, win and
    /// pSubWin all read and write live_window.
    /// </summary>
    public class sub_live_wiondows_info
    {
        private sub_live_window live_window = null; //wpf
        private int dvr_ID = 0;
        private int nGroup_ID = 0;

        public sub_live_wiondows_info()
        {
        }

        public sub_live_window pSubWin
        {
            get { return live_window; }
            set { live_window = value; }
        }

        public int dvID
        {
            get { return dvr_ID; }
            set { dvr_ID = value; }
        }

        public int gpID
        {
            get { return nGroup_ID; }
            set { nGroup_ID = value; }
        }

        // The main window's names for the values above, and the window's tab and state.
        public int DVid { get { return dvID; } set { dvID = value; } }
        public int Tag { get { return gpID; } set { gpID = value; } }
        public sub_live_window LiveWindow { get { return pSubWin; } set { pSubWin = value; } }
        public sub_live_window my_window { get { return pSubWin; } set { pSubWin = value; } }
        public sub_live_window win { get { return pSubWin; } set { pSubWin = value; } }
        /// <summary>
        /// Reads through pSubWin with no null check, so a window must be assigned before this is
        /// used.
        /// </summary>
        public AxViewOCXLib.AxViewOCX sub_live_ActiveX { get { return pSubWin.sub_view_ocx; } }
        /// <summary>
        /// Plain public fields, separate from the properties above and never set by this class
        /// itself.
        /// </summary>
        public int TAB_index;
        public int state;
    }

   

   
}
