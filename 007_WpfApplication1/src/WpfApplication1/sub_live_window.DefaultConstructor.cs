/*
 * Builds the window's starting state in its parameterless constructor, then loads the XAML layout
 * and calls LoadDevice. Numbers are read from BlobReader at fixed offsets and text from
 * StringTable at fixed indexes; the numbers set counters, flags and array sizes. Sixty string
 * pairs are gathered into settingValues. Every field is assigned before InitializeComponent runs,
 * and LoadDevice is called last.
 */
using System.Collections.Generic;
using System.Windows;
using App.Holders;

namespace WpfApplication1
{
    public partial class sub_live_window : Window
    {
        public sub_live_window()
        {
            // Integer reads go up by 4 from one offset to the next (9204, 9208, … 9268), matching
            // the four-byte size of an Int32, so changing the order or adding a read means moving
            // every later offset.
            ActiveKindA = BlobReader.ReadInt32(9204);
            ActiveKindD = BlobReader.ReadInt32(9208);
            pageLimit = BlobReader.ReadInt32(9212);
            ActiveKindE = BlobReader.ReadInt32(9216);
            // Starts empty rather than null, so later code can add PlayerViewState items without
            // its own null check.
            channelEntries = new List<PlayerViewState>();
            dragIndex = BlobReader.ReadInt32(9220);
            baseUrl = StringTable.GetString(8899);
            appKey = "";
            hoverState = BlobReader.ReadInt32(9224);
            // Each array size comes from BlobReader. A value of zero gives an empty array, and a
            // negative value makes the allocation throw OverflowException, which stops the
            // constructor.
            highlightStates = new int[BlobReader.ReadInt32(9228)];
            imageConverter = new System.Windows.Media.ImageSourceConverter();
            ItemStates = new int[BlobReader.ReadInt32(9232)];
            Indexes = new int[BlobReader.ReadInt32(9236)];
            Levels = new int[BlobReader.ReadInt32(9240)];
            Labels = new string[BlobReader.ReadInt32(9244)];
            Uids = new string[BlobReader.ReadInt32(9248)];
            Codes = new string[BlobReader.ReadInt32(9252)];
            Notes = new string[BlobReader.ReadInt32(9256)];
            title_num = "";
            fontSize = BlobReader.ReadInt32(9260);
            // Any nonzero stored value means true; only zero gives false.
            isPaused = BlobReader.ReadInt32(9264) != 0;
            // The bool sets the event's starting state: true starts it signaled, so waits on it
            // return at once until Reset is called.
            stopEvent = new System.Threading.ManualResetEvent(BlobReader.ReadInt32(9268) != 0);
            // A new source, not yet canceled, so tokens taken from it stay live until Cancel is
            // called.
            cancelSource = new System.Threading.CancellationTokenSource();
            dataFolder = StringTable.GetString(8811);

            // Filled in a local first and assigned to settingValues only after all sixty Add
            // calls, so the field is never left half-filled.
            Dictionary<string, string> values = new Dictionary<string, string>();
            // Dictionary.Add throws ArgumentException on a repeated key, so if two of these
            // StringTable keys were equal the constructor would fail here.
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

            // Integer reads pick up at 9272, four past the last one at 9268, continuing the same
            // sequence.
            borderRectangles = new System.Windows.Shapes.Rectangle[BlobReader.ReadInt32(9272)];
            windowHelpers = new System.Windows.Interop.WindowInteropHelper[BlobReader.ReadInt32(9276)];
            Sources = new string[BlobReader.ReadInt32(9280)];
            // Arrays of controls, shapes and helpers start with every slot null. Only their
            // lengths are fixed here.
            titleBlocks = new System.Windows.Controls.TextBlock[BlobReader.ReadInt32(9284)];
            numberBlocks = new System.Windows.Controls.TextBlock[BlobReader.ReadInt32(9288)];
            cellBounds = new Rect[BlobReader.ReadInt32(9292)];
            cellPanels = new System.Windows.Controls.StackPanel[BlobReader.ReadInt32(9296)];
            canvases = new System.Windows.Controls.Canvas[BlobReader.ReadInt32(9300)];
            currentStep = BlobReader.ReadInt32(9304);
            // Double reads step by 8: 9308, 9316, 9324, 9332. The next integer read then sits at
            // 9340.
            cellWidth = BlobReader.ReadDouble(9308);
            cellHeight2 = BlobReader.ReadDouble(9316);
            // X comes from offset 9324 and Y from 9332.
            dragStartPoint = new Point(BlobReader.ReadDouble(9324), BlobReader.ReadDouble(9332));
            OpenWindows = new Window[BlobReader.ReadInt32(9340)];
            // Only the outer array is created. Each inner string[] row stays null until it is
            // assigned.
            ChannelTable = new string[BlobReader.ReadInt32(9344)][];

            // Runs after every field is set, so any handler raised while the XAML loads finds
            // these fields already assigned.
            InitializeComponent();
            // Called after InitializeComponent, so if LoadDevice touches elements named in XAML,
            // they already exist.
            int gp = LoadDevice();
        }
    }
}
