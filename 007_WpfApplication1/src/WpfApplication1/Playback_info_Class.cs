using System.Diagnostics;

namespace WpfApplication1
{
    /// <summary>
    /// Pairs an opened playback process with the recorder ID it belongs to; the process stays null
    /// until assigned.
    /// </summary>
    public class playback_process_info
    {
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

    }

    /// <summary>
    /// Links a live sub-window to its recorder and group; both IDs stay 0 until set.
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
    }

   

   
}
