/*
 * Sets up the main window and links a USB HID device to either joystick adjustment or camera
 * control. The constructor exits when too many same-named processes are running, sizes the shared
 * arrays and wires up events. SourceInitialized hooks the window message loop so the USB port sees
 * each message, then queues the update check. The first JS_Test_Btn click creates the port, and
 * its events then switch the flags that JS_USB_DataIN checks before sending packets to
 * adjustSettings or cameraController.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Threading;
//5ch joy stick
using UsbLibrary;
using App.Holders;
namespace WpfApplication1
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Arrays are sized before InitializeComponent, and the shutdown path calls
        /// Environment.Exit right after Close so no later setup runs.
        /// </summary>
        public MainWindow()
        {
            Process[] processes = Process.GetProcessesByName(StringTable.GetString(36124));
            // The count includes this process, so the stored value is the number of instances
            // allowed before this one shuts down.
            if (processes.Length > BlobReader.ReadInt32(26476))
            {
                MessageBox.Show(StringTable.GetString(36139));
                Close();
                Environment.Exit(0);
            }
            // The status flags, the camera rows, the per-row values of a device's cameras, the
            // two aspect modes and the refresh loop's wait are read as sub_live_window() reads its
            // own (ItemStates, ChannelTable, Indexes/Levels/Labels/Uids/Codes/Notes/Sources,
            // ActiveKindD/pageLimit, dragIndex); each device type belongs to a camera row.
            nStat = new int[BlobReader.ReadInt32(9232)];
            cameraSqeID = new string[BlobReader.ReadInt32(9344)][];
            deviceTypeList = new string[cameraSqeID.Length];
            rowIds = new int[BlobReader.ReadInt32(9236)];
            rowLevels = new int[BlobReader.ReadInt32(9240)];
            labelsA = new string[BlobReader.ReadInt32(9244)];
            labelsB = new string[BlobReader.ReadInt32(9248)];
            labelsC = new string[BlobReader.ReadInt32(9252)];
            labelsD = new string[BlobReader.ReadInt32(9256)];
            iconNames = new string[BlobReader.ReadInt32(9280)];
            gridColumns = BlobReader.ReadInt32(9208);
            ratioAlternate = BlobReader.ReadInt32(9212);
            maxRetries = BlobReader.ReadInt32(9220);
            last_selected = new string[MAX_CAMERA_COUNT];
            InitializeComponent();

            this.DataContext = this;
            this.AddHandler(CloseableTabItem.CloseTabEvent, new RoutedEventHandler(CloseTab));
            //auto version update
            this.SourceInitialized += this.MainWindow_SourceInitialized;
            if (StringTable.GetString(36194).CompareTo(StringTable.GetString(36194)) == 0)
            {
                logoImage.Visibility = System.Windows.Visibility.Collapsed;
            }
            else
            {
                logoImage.Visibility = System.Windows.Visibility.Visible;
            }
        }
        private void MainWindow_SourceInitialized(object sender, EventArgs e)
        {
            IntPtr handle = (new WindowInteropHelper(this)).Handle;
            // Adding the hook here is needed because the native handle exists only from
            // SourceInitialized onward.
            HwndSource.FromHwnd(handle).AddHook(new HwndSourceHook(HandleWindowMessage));
            // The update check reads the device store, which Window_Loaded loads after
            // SourceInitialized, so it runs once the window is idle after loading.
            Dispatcher.BeginInvoke(DispatcherPriority.ApplicationIdle, new Action(check_update));
        }
        IntPtr HandleWindowMessage(IntPtr hwnd, int msg, IntPtr wParam,
               IntPtr lParam, ref bool handled)
        {
            if (usbPort != null)
            {
                // The hook never sets handled and returns zero, so WPF still processes every
                // message after the port has seen it.
                usbPort.ParseMessages(msg, wParam);     // parse messages
            }
            return IntPtr.Zero;
        }
        private void JS_Test_Btn(object sender, RoutedEventArgs e)
        {
            // The port and its handlers are created only on the first click, because a second
            // InitializeUsbPort would replace usbPort and register the handlers again; later
            // clicks only reset the device.
            if (!jsTestStarted)
            {
                InitializeUsbPort();
                jsTestStarted = true;
            }
            //force reset
            usbPort.ResetDevice();
        }
        private void InitializeUsbPort()
        {
            // set system modules
            components = new System.ComponentModel.Container();
            usbPort = new UsbLibrary.UsbHidPort(components);
            // EnsureSession must run before deviceSession supplies the vendor and product IDs that
            // select the device.
            EnsureSession();
            usbPort.VendorId = deviceSession.GetStartIndex();
            usbPort.ProductId = deviceSession.GetEndIndex();
            // create associated event handlers
            usbPort.SpecifiedDevice += new EventHandler(JS_SpDV_IN);
            usbPort.SpecifiedDeviceRemoved += new EventHandler(JS_SpDV_OUT);
            usbPort.DataRecieved += new DataRecievedEventHandler(JS_USB_DataIN);
            usbPort.DeviceAttached += new EventHandler(JS_DV_IN);
            usbPort.DeviceRemoved += new EventHandler(JS_DV_OUT);
            usbPort.DataSend += new EventHandler(JS_DV_DataSend);
            // Registering this window's handle is what makes the port's device notifications reach
            // HandleWindowMessage.
            usbPort.RegisterHandle(new WindowInteropHelper(this).Handle);
            if (mConfigOcx == null)
            {
                InitializeConfigOcx();
            }
            // The controller needs mConfigOcx, so the OCX is created first if it does not exist
            // yet.
            cameraController = new SignalMonitor(deviceInfo, mConfigOcx);
        }
        void EnsurePortOpen()
        {
            // A null device list is treated as the device being unplugged.
            if (usbPort.DeviceList == null)
            {
                usbPort.ResetDevice();	// device is unplugged - reset the USB driver
            }

        }
        void JS_DV_IN(Object sender, EventArgs e)
        {
        }
        private void JS_DV_OUT(Object sender, EventArgs e)
        {
            EnsurePortOpen();
        }
        void JS_SpDV_IN(object sender, EventArgs e)
        {
            if (isOcxReady == true)
            {
                if (adjustSettings != null)
                {
                    adjustSettings.is_found_JoyStick = true;
                }
            }
            // This flag gates JS_USB_DataIN, so camera packets are ignored until the specified
            // device has been found and again after it is removed.
            dvSendActive = true;
        }
        private void JS_SpDV_OUT(Object sender, EventArgs e)
        {
            dvSendActive = false;
        }
        private void JS_DV_DataSend(Object sender, EventArgs e)
        {
        }
        void JS_USB_DataIN(object sender, DataRecievedEventArgs args)
        {
            // While the OCX is ready, every packet goes to the adjustment settings, or is dropped
            // when there are none, and never reaches the camera path.
            if (isOcxReady == true)
            {
                if(adjustSettings != null)
                {
                    EnsureSession();
                    adjustSettings.JS_ADJ_DataIN(deviceSession.ParseRecord(args.data,
                        deviceSession.LookupValue(adjustSettings.DeviceId)));
                }
                return;
            }
            // Camera control runs only when the selected status flag holds the stored value and
            // the device is present.
            if ((nStat[BlobReader.ReadInt32(13068)] != BlobReader.ReadInt32(13072)) || (!dvSendActive))
            {
                return;
            }

            try
            {
                // Millisecond runs from 0 to 999, so integer division groups each second into
                // slots, and a packet landing in the same slot as the previous one is skipped.
                int nowSec = DateTime.Now.Millisecond / BlobReader.ReadInt32(13076);
                // A null row means no camera sequence is set for the current selection, so nothing
                // is sent.
                if (lastFrameSlot != nowSec && cameraSqeID[nStat[BlobReader.ReadInt32(13080)]] != null)
                {
                    cameraController.UpdateSelection(cameraSqeID[nStat[BlobReader.ReadInt32(13084)]][BlobReader.ReadInt32(13088)],
                        cameraSqeID[nStat[BlobReader.ReadInt32(13092)]][BlobReader.ReadInt32(13096)]);
                    cameraController.ProcessFrame(args.data, nStat[BlobReader.ReadInt32(13100)]);
                }
                // The slot is recorded even when the row was null, so the next packet in that slot
                // is also skipped.
                lastFrameSlot = nowSec;
            }
            catch (Exception)
            {
            }
        }
    }
}
