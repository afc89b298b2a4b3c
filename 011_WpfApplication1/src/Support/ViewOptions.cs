/*
 * Holds three integer display settings as plain settable properties.
 */
using System.Windows.Forms;

namespace Support
{
    class ViewOptions
    {
        public int zoomRatio { get; set; }
        public int playCH { get; set; }
        public int checkZoom { get; set; }
    }
}
