// Stand-in for the USB HID device library that CMSLive (007) uses for its PTZ joystick
// (MainWindow.ConstructorJoystickUsb.cs InitializeUsbPort, MainWindow.JoystickCalibration.cs). The original reads HID input
// reports through Windows' HID API and learns of plugged devices from WM_DEVICECHANGE. This
// stand-in has only the members CMSLive calls and finds the device through Linux's hidraw
// interface: /sys/class/hidraw/*/device/uevent names each device's vendor and product id, and
// /dev/hidrawN delivers its input reports. Where there is no hidraw interface, Windows included, it
// finds no device.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Threading;

namespace UsbLibrary
{
    public delegate void DataRecievedEventHandler(object sender, DataRecievedEventArgs args);

    public class DataRecievedEventArgs : EventArgs
    {
        public byte[] data;

        public DataRecievedEventArgs(byte[] data)
        {
            this.data = data;
        }
    }

    public class UsbHidPort : Component
    {
        private const int WM_DEVICECHANGE = 0x0219;
        private const int DBT_DEVICEARRIVAL = 0x8000;
        private const int DBT_DEVICEREMOVECOMPLETE = 0x8004;
        private const int ReportSize = 64;

        private FileStream device;
        private Thread reader;
        private IntPtr handle;

        public int VendorId { get; set; }
        public int ProductId { get; set; }

        public event EventHandler SpecifiedDevice;
        public event EventHandler SpecifiedDeviceRemoved;
        public event EventHandler DeviceAttached;
        public event EventHandler DeviceRemoved;
        public event EventHandler DataSend;
        public event DataRecievedEventHandler DataRecieved;

        public UsbHidPort(IContainer container)
        {
            container.Add(this);
        }

        /// <summary>The hidraw devices with this port's vendor and product id; null when none is plugged in.</summary>
        public string[] DeviceList
        {
            get
            {
                List<string> found = new List<string>();
                string root = "/sys/class/hidraw";
                if (Directory.Exists(root))
                {
                    string id = string.Format(":{0:X8}:{1:X8}", VendorId, ProductId);
                    foreach (string dir in Directory.GetDirectories(root))
                    {
                        string uevent = Path.Combine(dir, "device/uevent");
                        if (File.Exists(uevent) && File.ReadAllText(uevent).ToUpperInvariant().Contains(id))
                            found.Add("/dev/" + Path.GetFileName(dir));
                    }
                }
                return found.Count == 0 ? null : found.ToArray();
            }
        }

        /// <summary>The window that receives the device-change messages handed to ParseMessages.</summary>
        public void RegisterHandle(IntPtr hWnd)
        {
            handle = hWnd;
        }

        public void ParseMessages(int msg, IntPtr wParam)
        {
            if (msg != WM_DEVICECHANGE)
                return;
            int kind = wParam.ToInt32();
            if (kind == DBT_DEVICEARRIVAL)
            {
                DeviceAttached?.Invoke(this, EventArgs.Empty);
                CheckDevicePresent();
            }
            else if (kind == DBT_DEVICEREMOVECOMPLETE)
            {
                DeviceRemoved?.Invoke(this, EventArgs.Empty);
                CheckDevicePresent();
            }
        }

        /// <summary>Opens the specified device when it is plugged in, closes it when it is gone.</summary>
        public void CheckDevicePresent()
        {
            string[] list = DeviceList;
            if (list != null && device == null)
            {
                try
                {
                    device = new FileStream(list[0], FileMode.Open, FileAccess.Read);
                }
                catch (Exception)
                {
                    return;
                }
                reader = new Thread(ReadReports) { IsBackground = true };
                reader.Start(device);
                SpecifiedDevice?.Invoke(this, EventArgs.Empty);
            }
            else if (list == null && device != null)
            {
                CloseDevice();
                SpecifiedDeviceRemoved?.Invoke(this, EventArgs.Empty);
            }
        }

        public void ResetDevice()
        {
            if (device != null)
            {
                CloseDevice();
                SpecifiedDeviceRemoved?.Invoke(this, EventArgs.Empty);
            }
            CheckDevicePresent();
        }

        private void CloseDevice()
        {
            FileStream open = device;
            device = null;
            open.Dispose();
        }

        private void ReadReports(object state)
        {
            FileStream stream = (FileStream)state;
            byte[] buffer = new byte[ReportSize];
            try
            {
                int read;
                while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    byte[] report = new byte[read];
                    Array.Copy(buffer, report, read);
                    DataRecieved?.Invoke(this, new DataRecievedEventArgs(report));
                }
            }
            catch (Exception)
            {
                // The stream was closed by ResetDevice or the device was unplugged.
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && device != null)
                CloseDevice();
            base.Dispose(disposing);
        }
    }
}
