/*
 * Sets up a live-view window and fills it the first time. The constructor gives each field its
 * start value, sizing most arrays from integers read through BlobReader and building a string
 * lookup from StringTable entries. It then loads the XAML-defined content and stores the number
 * passed in. InitializeComponent2 runs InitializeWindowContent, which shows a wait cursor while it
 * prepares the viewer. It then either reloads the selected row or sets a display region and layout
 * and populates rows, and finally selects all channels. ItemStates, allocated in the constructor,
 * is written during that fill.
 */
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using System.Windows.Interop;
using System.Windows.Forms.Integration;
using System.Windows.Threading;
using System.Net.NetworkInformation;
using System.Threading;
using AxViewOCXLib;
using UsbLibrary;
using App.Holders;

namespace WpfApplication1
{
    /// <summary>
    /// Interaction logic for sub_live_window.xaml
    /// </summary>
    public partial class sub_live_window : Window
    {
        /// <summary>
        /// tem is used only once: after InitializeComponent it is copied into
        /// sub_windows_num_closed.
        /// </summary>
        public sub_live_window(int tem)
        {
            // Scalars come from BlobReader.ReadInt32 at fixed offsets spaced four bytes apart
            // (9348, 9352, 9356, 9360, 9364...), which fits the width of an Int32 read.
            ActiveKindA = BlobReader.ReadInt32(9348);
            ActiveKindD = BlobReader.ReadInt32(9352);
            pageLimit = BlobReader.ReadInt32(9356);
            ActiveKindE = BlobReader.ReadInt32(9360);
            channelEntries = new List<PlayerViewState>();
            dragIndex = BlobReader.ReadInt32(9364);
            baseUrl = StringTable.GetString(8899);
            appKey = "";
            hoverState = BlobReader.ReadInt32(9368);
            // Array lengths are read at run time too, so a negative length would make the
            // allocation throw OverflowException before the window exists.
            highlightStates = new int[BlobReader.ReadInt32(9372)];
            imageConverter = new ImageSourceConverter();
            ItemStates = new int[BlobReader.ReadInt32(9376)];
            Indexes = new int[BlobReader.ReadInt32(9380)];
            Levels = new int[BlobReader.ReadInt32(9384)];
            Labels = new string[BlobReader.ReadInt32(9388)];
            Uids = new string[BlobReader.ReadInt32(9392)];
            Codes = new string[BlobReader.ReadInt32(9396)];
            Notes = new string[BlobReader.ReadInt32(9400)];
            title_num = "";
            fontSize = BlobReader.ReadInt32(9404);
            // Any nonzero value read here means true; only zero gives false.
            isPaused = BlobReader.ReadInt32(9408) != 0;
            // The event starts signaled when the read value is nonzero and unsignaled when it is
            // zero. The CancellationTokenSource on the next line starts uncancelled.
            stopEvent = new ManualResetEvent(BlobReader.ReadInt32(9412) != 0);
            cancelSource = new CancellationTokenSource();
            dataFolder = StringTable.GetString(8811);

            // The dictionary is filled in a local and assigned to settingValues only once
            // complete, so the field never holds a partial table. Dictionary.Add throws
            // ArgumentException on a repeated key, so every key string from StringTable must be
            // distinct or construction fails.
            Dictionary<string, string> values = new Dictionary<string, string>();

            values.Add(StringTable.GetString(8922), StringTable.GetString(8949));
            values.Add(StringTable.GetString(8968), StringTable.GetString(9009));
            values.Add(StringTable.GetString(9028), StringTable.GetString(9059));
            values.Add(StringTable.GetString(9078), StringTable.GetString(9115));
            values.Add(StringTable.GetString(9134), StringTable.GetString(9161));
            values.Add(StringTable.GetString(9180), StringTable.GetString(9221));
            values.Add(StringTable.GetString(9240), StringTable.GetString(9271));
            values.Add(StringTable.GetString(9290), StringTable.GetString(9327));
            values.Add(StringTable.GetString(9346), StringTable.GetString(9373));
            values.Add(StringTable.GetString(9392), StringTable.GetString(9433));
            values.Add(StringTable.GetString(9452), StringTable.GetString(9483));
            values.Add(StringTable.GetString(9502), StringTable.GetString(9539));
            values.Add(StringTable.GetString(9558), StringTable.GetString(9587));
            values.Add(StringTable.GetString(9608), StringTable.GetString(9651));
            values.Add(StringTable.GetString(9672), StringTable.GetString(9705));
            values.Add(StringTable.GetString(9726), StringTable.GetString(9765));
            values.Add(StringTable.GetString(9786), StringTable.GetString(9815));
            values.Add(StringTable.GetString(9836), StringTable.GetString(9879));
            values.Add(StringTable.GetString(9900), StringTable.GetString(9933));
            values.Add(StringTable.GetString(9954), StringTable.GetString(9993));
            values.Add(StringTable.GetString(10014), StringTable.GetString(10043));
            values.Add(StringTable.GetString(10064), StringTable.GetString(10107));
            values.Add(StringTable.GetString(10128), StringTable.GetString(10161));
            values.Add(StringTable.GetString(10182), StringTable.GetString(10221));
            values.Add(StringTable.GetString(10242), StringTable.GetString(10271));
            values.Add(StringTable.GetString(10292), StringTable.GetString(10335));
            values.Add(StringTable.GetString(10356), StringTable.GetString(10389));
            values.Add(StringTable.GetString(10410), StringTable.GetString(10449));
            values.Add(StringTable.GetString(10470), StringTable.GetString(10495));
            values.Add(StringTable.GetString(10518), StringTable.GetString(10557));
            values.Add(StringTable.GetString(10580), StringTable.GetString(10609));
            values.Add(StringTable.GetString(10632), StringTable.GetString(10667));
            values.Add(StringTable.GetString(10690), StringTable.GetString(10715));
            values.Add(StringTable.GetString(10742), StringTable.GetString(10781));
            values.Add(StringTable.GetString(10810), StringTable.GetString(10839));
            values.Add(StringTable.GetString(10868), StringTable.GetString(10903));
            values.Add(StringTable.GetString(10930), StringTable.GetString(10951));
            values.Add(StringTable.GetString(10970), StringTable.GetString(11005));
            values.Add(StringTable.GetString(11024), StringTable.GetString(11049));
            values.Add(StringTable.GetString(11068), StringTable.GetString(11099));
            values.Add(StringTable.GetString(11118), StringTable.GetString(11141));
            values.Add(StringTable.GetString(11162), StringTable.GetString(11199));
            values.Add(StringTable.GetString(11220), StringTable.GetString(11247));
            values.Add(StringTable.GetString(11268), StringTable.GetString(11301));
            values.Add(StringTable.GetString(11322), StringTable.GetString(11353));
            values.Add(StringTable.GetString(11382), StringTable.GetString(11427));
            values.Add(StringTable.GetString(11456), StringTable.GetString(11491));
            values.Add(StringTable.GetString(11520), StringTable.GetString(11561));
            values.Add(StringTable.GetString(11590), StringTable.GetString(11613));
            values.Add(StringTable.GetString(11634), StringTable.GetString(11671));
            values.Add(StringTable.GetString(11692), StringTable.GetString(11719));
            values.Add(StringTable.GetString(11740), StringTable.GetString(11773));
            values.Add(StringTable.GetString(11794), StringTable.GetString(11821));
            values.Add(StringTable.GetString(11846), StringTable.GetString(11887));
            values.Add(StringTable.GetString(11912), StringTable.GetString(11943));
            values.Add(StringTable.GetString(11968), StringTable.GetString(12005));
            values.Add(StringTable.GetString(12030), StringTable.GetString(12067));
            values.Add(StringTable.GetString(12088), StringTable.GetString(12139));
            values.Add(StringTable.GetString(12160), StringTable.GetString(12201));
            values.Add(StringTable.GetString(12222), StringTable.GetString(12269));
            settingValues = values;

            // These arrays are only sized here. Their Rectangle, TextBlock, StackPanel and Canvas
            // elements stay null until other code assigns them.
            borderRectangles = new Rectangle[BlobReader.ReadInt32(9416)];
            windowHelpers = new WindowInteropHelper[BlobReader.ReadInt32(9420)];
            Sources = new string[BlobReader.ReadInt32(9424)];
            titleBlocks = new TextBlock[BlobReader.ReadInt32(9428)];
            numberBlocks = new TextBlock[BlobReader.ReadInt32(9432)];
            cellBounds = new Rect[BlobReader.ReadInt32(9436)];
            cellPanels = new StackPanel[BlobReader.ReadInt32(9440)];
            canvases = new Canvas[BlobReader.ReadInt32(9444)];
            currentStep = BlobReader.ReadInt32(9448);
            // Doubles are read eight bytes apart, at 9452, 9460, 9468 and 9476. The next integer
            // read then follows at 9484.
            cellWidth = BlobReader.ReadDouble(9452);
            cellHeight2 = BlobReader.ReadDouble(9460);
            dragStartPoint = new Point(BlobReader.ReadDouble(9468), BlobReader.ReadDouble(9476));

            OpenWindows = new Window[BlobReader.ReadInt32(9484)];

            // Only the outer array of this jagged table is allocated. Each inner string array is
            // null until assigned.
            ChannelTable = new string[BlobReader.ReadInt32(9488)][];

            // Fields are set before InitializeComponent, so any handlers wired in the markup that
            // fire during loading already find the arrays and collections created.
            InitializeComponent();


            // This assignment happens after the XAML content is loaded, so nothing run by
            // InitializeComponent sees the new value.
            sub_windows_num_closed = tem;
        }

        /// <summary>
        /// Delegates straight to InitializeWindowContent and does no work of its own.
        /// </summary>
        private void InitializeComponent2()
        {
            InitializeWindowContent();
        }

        private void InitializeWindowContent()
        {
            // The wait cursor stays over the window for the whole fill and is cleared at the end
            // of this method.
            this.Cursor = Cursors.Wait;
            clickCount2 = BlobReader.ReadInt32(212);
            // The index read here must be less than the ItemStates length read at 9376, or this
            // line throws IndexOutOfRangeException.
            ItemStates[BlobReader.ReadInt32(216)] = BlobReader.ReadInt32(220);
            InitializeViewer(BlobReader.ReadInt32(224));
            // When ItemCount equals the read value, only ReloadSelectedRow runs. Otherwise the
            // display region and the OCX layout for ItemCount are set before PopulateRows fills
            // the rows.
            if (ItemCount == BlobReader.ReadInt32(228))
            {
                ReloadSelectedRow();
            }
            else
            {
                SetDisplayRegion(BlobReader.ReadInt32(232), BlobReader.ReadInt32(236));
                int result = sub_view_ocx.SetDisplayLayout(ItemCount);
                PopulateRows();
            }
            // Runs after either branch, so channel selection always follows the row setup.
            SelectAllChannels();
            // Assigning null lets the window fall back to its default or inherited cursor instead
            // of the wait cursor.
            this.Cursor = null;
        }

        /// <summary>
        /// The handler is empty, so the pointer leaving the element has no effect.
        /// </summary>
        private void img_back_MouseLeave(object sender, MouseEventArgs e)
        {
        }
    }
}
