using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Forms.Integration;
using System.Windows.Input;
using AlarmServerModule;
using AxViewOCXLib;

namespace WpfApplication1
{
    /// <summary>
    /// The event list the main window opens from its event-server button (StartEventServer): it
    /// receives the recorders' alarms on port with 001's AlarmReceiver, parses each one with
    /// AlarmMessageParser and lists it as an EventListObj row, newest first. Double-clicking a row
    /// acknowledges it and hands it to call_Playback; its menu shows the live view of the row's
    /// device in an EventLiveStream.
    /// </summary>
    public partial class EventList : Window
    {
        public Action<EventListObj> call_Playback;
        public Device_info dv;
        public int port;
        public bool is_closing = false;
        public Event_lastPlayStream_args lastPlayStream;

        private AlarmReceiver receiver;
        private readonly ObservableCollection<EventListObj> events = new ObservableCollection<EventListObj>();

        public EventList()
        {
            InitializeComponent();
            EventListView.ItemsSource = events;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            receiver = new AlarmReceiver();
            receiver.port = port;
            receiver.OnAlarmReceived += Receiver_OnAlarmReceived;
            receiver.StartReciver();
        }

        /// <summary>
        /// Runs on the receiver's thread; the row is added on the window's thread.
        /// </summary>
        private void Receiver_OnAlarmReceived(object sender, AlarmMessageSimpleContainer e)
        {
            EventListObj row = ToEventRow(e);
            Dispatcher.BeginInvoke(new Action(() => events.Insert(0, row)));
        }

        /// <summary>
        /// One list row from a received alarm: its time, type, sender and text as the parser
        /// read them. An alarm the parser cannot read keeps its decrypted text.
        /// </summary>
        public static EventListObj ToEventRow(AlarmMessageSimpleContainer alarm)
        {
            AlarmMessageParserContainer msg = new AlarmMessageParser(AlarmTypeEnum.A001).ParseJson(alarm.DecryptedString);
            EventListObj row = new EventListObj();
            row.msg = msg;
            row.event_host = alarm.SenderIPEndPoint == null ? "" : alarm.SenderIPEndPoint.Address.ToString();
            if (msg.is_error)
            {
                row.event_time = DateTime.Now.ToString();
                row.event_shorttxt = alarm.DecryptedString;
                return row;
            }
            row.event_time = msg.utc;
            row.event_type = msg.TypeDesc;
            row.event_devicename = msg.mac;
            row.event_shorttxt = msg.txt;
            return row;
        }

        private void EventListView_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            EventListObj row = EventListView.SelectedItem as EventListObj;
            if (row == null)
                return;
            row.Is_acknowledged = true;
            EventListView.Items.Refresh();
            if (call_Playback != null)
                call_Playback(row);
        }

        /// <summary>
        /// The device an alarm came from: the device-tree entry (Device_info.DeviceMap, keyed by
        /// device id) whose address is the alarm's sender. -1 when no device has that address.
        /// </summary>
        public static int FindDeviceId(Device_info dv, EventListObj row)
        {
            if (dv != null && row != null)
                foreach (KeyValuePair<int, DEVICE_INFO> entry in dv.DeviceMap)
                    if (entry.Value.active && string.Compare(entry.Value.ip, row.event_host) == 0)
                        return entry.Key;
            return -1;
        }

        /// <summary>
        /// Live view of the selected alarm's device: its first camera's stream, with the device's
        /// RTSP port and login, in an EventLiveStream with its own viewer.
        /// </summary>
        private void LiveMenuItem_Click(object sender, RoutedEventArgs e)
        {
            int id = FindDeviceId(dv, EventListView.SelectedItem as EventListObj);
            if (id < 0 || dv.DeviceMap[id].camera_list.Count == 0)
                return;
            DEVICE_INFO device = dv.DeviceMap[id];
            lastPlayStream = new Event_lastPlayStream_args();
            lastPlayStream.ip = device.ip;
            lastPlayStream.rtsp_port = device.rtsp_port;
            lastPlayStream.mainPath = device.camera_list[0].rtsp_main;
            lastPlayStream.subPath = device.camera_list[0].rtsp_sub;
            lastPlayStream.username = device.uid;
            lastPlayStream.password = device.pwd;

            EventLiveStream live = new EventLiveStream();
            live.view_ocx = new AxViewOCX();
            live.rootGrid.Children.Add(new WindowsFormsHost { Child = live.view_ocx });
            live.ip = lastPlayStream.ip;
            live.port = lastPlayStream.rtsp_port;
            live.path = lastPlayStream.mainPath;
            live.username = lastPlayStream.username;
            live.passwrod = lastPlayStream.password;
            live.Owner = this;
            live.Show();
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            is_closing = true;
            if (receiver != null)
                receiver.StopReciver();
        }
    }
}
