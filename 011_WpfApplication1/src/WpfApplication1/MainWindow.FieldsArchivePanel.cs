/*
 * Holds part of the main window's state and builds the archive options panel. Before the
 * constructor runs, the field initializers fill counters, array sizes, scale factors, folder names
 * and a static named mutex from EmbeddedData and EmbeddedStrings. The constructor then sets up the
 * XAML controls, names the page panels and routes close-tab events to CloseTab. BuildArchivePanel
 * asks deviceInfo about deviceId and takes the channel count from the reply. It refills the hour,
 * minute and second combo boxes, adds one check box per channel and the open and close buttons,
 * adds a search button while archiveInitialized is zero, and ends by calling the open-button
 * handler directly. CalculateWeight raises a stored base to a given power.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Windows.Interop;
using Support;

namespace WpfApplication1
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// C# runs all field initializers below before this body, in textual order, so every
        /// EmbeddedData and EmbeddedStrings read in the VAR region repeats on each MainWindow
        /// construction.
        /// </summary>
        public MainWindow()
        {
            // This must come first, because NamePagePanels and the rest of the class work on the
            // elements that the XAML loading creates here.
            InitializeComponent();
            NamePagePanels();
            // Registers CloseTab on the window for CloseableTabItem.CloseTabEvent, so the window
            // handles that routed event when a tab inside it raises it and it reaches the window.
            AddHandler(CloseableTabItem.CloseTabEvent, new RoutedEventHandler(CloseTab));
        }

        #region VAR
        int startupState = EmbeddedData.ReadInt32(16188);
        int deviceId = EmbeddedData.ReadInt32(16192);
        int channelCount = EmbeddedData.ReadInt32(16196);
        int displayState = EmbeddedData.ReadInt32(16200);
        int osdState = EmbeddedData.ReadInt32(16204);
        int ratioOffState = EmbeddedData.ReadInt32(16208);
        int ratioOnState = EmbeddedData.ReadInt32(16212);
        int currentPage = EmbeddedData.ReadInt32(16216);
        List<ViewOptions> cameraItems = new List<ViewOptions>();
        /// <summary>
        /// These array lengths come from stored values rather than from MAX_DEVICE or MAX_CHANNEL,
        /// so each array can have a different size.
        /// </summary>
        Window[] ChildWindows = new Window[EmbeddedData.ReadInt32(16220)];
        Rect[] SlotBounds = new Rect[EmbeddedData.ReadInt32(16224)];
        StackPanel[] SlotPanels = new StackPanel[EmbeddedData.ReadInt32(16228)];
        Rectangle[] SlotBorders = new Rectangle[EmbeddedData.ReadInt32(16232)];
        TextBlock[] NameLabels = new TextBlock[EmbeddedData.ReadInt32(16236)];
        TextBlock[] DetailBlocks = new TextBlock[EmbeddedData.ReadInt32(16240)];
        string[] ItemNames = new string[EmbeddedData.ReadInt32(16244)];
        string[][] CameraTable = new string[EmbeddedData.ReadInt32(16248)][];
        Canvas[] SlotCanvases = new Canvas[EmbeddedData.ReadInt32(16252)];
        WindowInteropHelper[] SlotInteropHelpers = new WindowInteropHelper[EmbeddedData.ReadInt32(16256)];
        int previousMode = EmbeddedData.ReadInt32(16260);
        double ScaleX = EmbeddedData.ReadDouble(16264);
        double ScaleY = EmbeddedData.ReadDouble(16272);
        Point offsetPoint = new Point(EmbeddedData.ReadDouble(16280), EmbeddedData.ReadDouble(16288));
        int pollIntervalMs = EmbeddedData.ReadInt32(16296);
        string appDataFolder = EmbeddedStrings.ReadString(9883);
        string dataFileName = EmbeddedStrings.ReadString(17320);
        /// <summary>
        /// The stored integer is cast to Environment.SpecialFolder, so it picks which system folder
        /// path this field holds.
        /// </summary>
        string system_appdata_path = Environment.GetFolderPath((Environment.SpecialFolder)EmbeddedData.ReadInt32(16300));
        int selectedValue = EmbeddedData.ReadInt32(16304);
        /// <summary>
        /// 最大设备个数
        /// </summary>
        int MAX_DEVICE = EmbeddedData.ReadInt32(16308);
        /// <summary>
        /// 最大通道数
        /// </summary>
        int MAX_CHANNEL = EmbeddedData.ReadInt32(16312);
        int runState = EmbeddedData.ReadInt32(16316);

        /// <summary>
        /// This instance answers get_device_info in BuildArchivePanel.
        /// </summary>
        Device_info deviceInfo = new Device_info(EmbeddedData.ReadInt32(16320));

        string[] itemUids = new string[EmbeddedData.ReadInt32(16324)];
        int[] RowCounts = new int[EmbeddedData.ReadInt32(16328)];
        int channel1Active = EmbeddedData.ReadInt32(16332);

        ImageSourceConverter imageConverter = new ImageSourceConverter();

        /// <summary>
        /// The stored integer becomes a bool: any nonzero value gives true.
        /// </summary>
        bool isLoaded = EmbeddedData.ReadInt32(16336) != 0;
        int dateCount = EmbeddedData.ReadInt32(16340);
        int archiveIndex = EmbeddedData.ReadInt32(16344);
        int archiveCount = EmbeddedData.ReadInt32(16348);
        int valueIndex = EmbeddedData.ReadInt32(16352);
        string[] pageNames = new string[EmbeddedData.ReadInt32(16356)];
        string[] rowStates = new string[EmbeddedData.ReadInt32(16360)];
        string deviceCode = EmbeddedStrings.ReadString(11485);
        int[] columnIndexes = new int[EmbeddedData.ReadInt32(16364)];
        int connectionState = EmbeddedData.ReadInt32(16368);
        int currentTab = EmbeddedData.ReadInt32(16372);
        string[] cachedKey = new string[EmbeddedData.ReadInt32(16376)];
        int pendingAction = EmbeddedData.ReadInt32(16380);
        int stopCommandId = EmbeddedData.ReadInt32(16384);
        int pauseCommandId = EmbeddedData.ReadInt32(16388);
        int resumeCommandId = EmbeddedData.ReadInt32(16392);
        int rtspPort = EmbeddedData.ReadInt32(16396);

        /// <summary>
        /// A static named mutex is created once per process, when the class is first used. Its name
        /// is a system-wide object name, so other processes that open the same name share it.
        /// </summary>
        static Mutex singleInstanceMutex = new Mutex(EmbeddedData.ReadInt32(16400) != 0, EmbeddedStrings.ReadString(17341));
        #endregion

        private void BuildArchivePanel()
        {
            // The reply is a string array, and one stored index selects the element that becomes
            // channelCount, replacing the field's initial value.
            string[] info = deviceInfo.get_device_info(deviceId, EmbeddedData.ReadInt32(3492), EmbeddedData.ReadInt32(3496) != 0);
            // Convert.ToInt32 throws on non-numeric text and returns 0 for null. A count of 0
            // leaves the channel arrays empty and adds no check boxes.
            channelCount = Convert.ToInt32(info[EmbeddedData.ReadInt32(3500)]);
            try
            {
                // Any exception from clearing the old panel children or combo items is discarded,
                // so a rebuild goes on to recreate everything below.
                optionsPanel.Children.RemoveRange(EmbeddedData.ReadInt32(3504), optionsPanel.Children.Count);
                hourComboBox.Items.Clear();
                minuteComboBox.Items.Clear();
                secondComboBox.Items.Clear();
            }
            catch (Exception)
            {
            }

            // Math.Abs makes a negative count give the same array length as its positive value.
            // Every slot then gets the same stored string.
            archiveChannels = new string[Math.Abs(channelCount)];
            int index = EmbeddedData.ReadInt32(3508);
            while (index < Math.Abs(channelCount))
            {
                archiveChannels[index] = EmbeddedStrings.ReadString(200);
                index += EmbeddedData.ReadInt32(3512);
            }
            // Resets three rowStates entries, at stored indexes, to stored strings each time the
            // panel is rebuilt.
            rowStates[EmbeddedData.ReadInt32(3516)] = EmbeddedStrings.ReadString(106);
            rowStates[EmbeddedData.ReadInt32(3520)] = EmbeddedStrings.ReadString(200);
            rowStates[EmbeddedData.ReadInt32(3524)] = EmbeddedStrings.ReadString(200);

            DateTime now = DateTime.Now;
            // Preselection is based on the current time shifted by a TimeSpan made from stored
            // hours, minutes and seconds, not on the raw clock. DateTime.Add throws if the result
            // falls outside the DateTime range.
            DateTime baseTime = now.Add(new TimeSpan(EmbeddedData.ReadInt32(3528), EmbeddedData.ReadInt32(3532), EmbeddedData.ReadInt32(3536)));

            for (int dateValue = EmbeddedData.ReadInt32(3540); dateValue < EmbeddedData.ReadInt32(3552); dateValue += EmbeddedData.ReadInt32(3548))
            {
                ComboBoxItem item = new ComboBoxItem();
                // Content is the formatted number shown to the user, while Tag keeps the plain
                // decimal string of the same value.
                item.Content = string.Format(EmbeddedStrings.ReadString(409), (object)dateValue);
                item.Tag = dateValue.ToString();
                // Only the item whose value equals the shifted hour gets the stored selection
                // flag. For 14:05:30, that is the hour item 14, the minute item 5 and the second
                // item 30, if those values lie in the loops' ranges.
                if (baseTime.Hour == dateValue)
                {
                    item.IsSelected = EmbeddedData.ReadInt32(3544) != 0;
                }
                hourComboBox.Items.Add(item);
            }

            // Minute and second items are built in one loop, so both combo boxes always share the
            // same start, end and step.
            for (int rangeValue = EmbeddedData.ReadInt32(3556); rangeValue < EmbeddedData.ReadInt32(3572); rangeValue += EmbeddedData.ReadInt32(3568))
            {
                ComboBoxItem startItem = new ComboBoxItem();
                ComboBoxItem endItem = new ComboBoxItem();
                startItem.Content = string.Format(EmbeddedStrings.ReadString(409), (object)rangeValue);
                endItem.Content = string.Format(EmbeddedStrings.ReadString(409), (object)rangeValue);
                startItem.Tag = rangeValue.ToString();
                endItem.Tag = rangeValue.ToString();
                if (baseTime.Minute == rangeValue)
                {
                    startItem.IsSelected = EmbeddedData.ReadInt32(3560) != 0;
                }
                if (baseTime.Second == rangeValue)
                {
                    endItem.IsSelected = EmbeddedData.ReadInt32(3564) != 0;
                }
                minuteComboBox.Items.Add(startItem);
                secondComboBox.Items.Add(endItem);
            }

            channelCheckBoxes = new CheckBox[Math.Abs(channelCount)];
            int channel = EmbeddedData.ReadInt32(3576);
            while (channel < Math.Abs(channelCount))
            {
                channelCheckBoxes[channel] = new CheckBox();
                // Content and Name show the channel index plus a stored offset, while Tag keeps
                // the raw array index without that offset.
                channelCheckBoxes[channel].Content = string.Format(EmbeddedStrings.ReadString(409), (object)(channel + EmbeddedData.ReadInt32(3580)));
                channelCheckBoxes[channel].Name = string.Concat(EmbeddedStrings.ReadString(5196), string.Format(EmbeddedStrings.ReadString(409), (object)(channel + EmbeddedData.ReadInt32(3584))));
                channelCheckBoxes[channel].Width = EmbeddedData.ReadDouble(3588);
                channelCheckBoxes[channel].Tag = channel.ToString();
                // One handler serves both Checked and Unchecked, so the handler itself has to tell
                // the two states apart.
                channelCheckBoxes[channel].Checked += new RoutedEventHandler(archiveCK_checked);
                channelCheckBoxes[channel].Unchecked += new RoutedEventHandler(archiveCK_checked);
                optionsPanel.Children.Add(channelCheckBoxes[channel]);
                channel += EmbeddedData.ReadInt32(3596);
            }

            Button openButton = new Button();
            openButton.Name = EmbeddedStrings.ReadString(5211);
            openButton.Content = resourceText07;
            openButton.Margin = new Thickness(EmbeddedData.ReadDouble(OneHourInSeconds));
            openButton.Click += new RoutedEventHandler(archive_bto_Click);
            openButton.Width = EmbeddedData.ReadDouble(3608);
            optionsPanel.Children.Add(openButton);

            Button closeButton = new Button();
            closeButton.Name = EmbeddedStrings.ReadString(5238);
            closeButton.Content = resourceText08;
            closeButton.Margin = new Thickness(EmbeddedData.ReadDouble(3616));
            closeButton.Width = EmbeddedData.ReadDouble(3624);
            closeButton.Click += new RoutedEventHandler(archive_btc_Click);
            optionsPanel.Children.Add(closeButton);

            // The search button, detail grid visibility and grid columns are set up only while
            // archiveInitialized is zero. The field then takes a stored value, so later rebuilds
            // skip this block if that value is nonzero.
            if (archiveInitialized == 0)
            {
                archiveInitialized = EmbeddedData.ReadInt32(3632);
                Button searchButton = new Button();
                searchButton.Content = resourceText09;
                searchButton.Width = EmbeddedData.ReadDouble(3636);
                searchButton.Margin = new Thickness(EmbeddedData.ReadDouble(3644));
                searchButton.Click += new RoutedEventHandler(archiveSearch_btn_Click);
                searchPanel.Children.Add(searchButton);
                detailGrid.Visibility = (Visibility)EmbeddedData.ReadInt32(3652);
                SetupGridColumns();
            }
            // Runs the open-button handler as if it had been clicked, passing null sender and
            // event args.
            this.archive_bto_Click(null, null);
        }

        private int CalculateWeight(int value)
        {
            // Math.Pow returns a double, and the cast truncates it toward zero, so 2.5 to the
            // power 2 (6.25) becomes 6.
            return (int)Math.Pow(EmbeddedData.ReadDouble(3656), value);
        }
    }
}
