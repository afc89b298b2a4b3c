/*
 * Refresh runs ApplyUpdate on the thread that owns the temporary device tree item, which lets a
 * caller on another thread trigger a device update safely for the UI. ApplyUpdate writes a start
 * log entry with the device id and the current time. It then builds a paraContainer request from
 * the window's tRoot and the device id, and passes it to the window's tvOP_create. It logs an
 * extra entry when a chosen element of the result matches a given string, and finally writes a
 * closing log entry.
 */
using System;
namespace Support
{
	using System;
	using System.Windows.Controls;
	using System.Windows;
	using System.Net.Sockets;

	using System.Windows.Interop;
	using WpfApplication1;
	
	internal class DeviceTreeBuilder
	{
		private TreeViewItem treeItem;
		
		private TreeViewItem tempDeviceItem;
		
		private int deviceId;
		
		private int index;
		
		private Device_info deviceInfo;
		
		private MainWindow mainWindow;
		
		public delegate void NodeUpdateHandler(TreeViewItem tv, int dvID, int i, TreeViewItem tvt);
		
		private delegate void UpdateAction();
		
		public DeviceTreeBuilder.NodeUpdateHandler UpdateHandler;
		
		public DeviceTreeBuilder(TreeViewItem treeItem, Device_info deviceInfo, int deviceId, int index, MainWindow mainWindow, TreeViewItem tempDeviceItem)
		{
			this.treeItem = treeItem;
			this.deviceInfo = deviceInfo;
			this.deviceId = deviceId;
			this.index = index;
			this.mainWindow = mainWindow;
			this.tempDeviceItem = tempDeviceItem;
		}
		
		public void Refresh()
		{
			// Dispatcher.Invoke is synchronous, so Refresh blocks its caller until ApplyUpdate and
			// all of its logging have finished on the UI thread.
			this.tempDeviceItem.Dispatcher.Invoke(new UpdateAction(this.ApplyUpdate), new object[0]);
		}
		
		private void ApplyUpdate()
		{
			MainWindow owner = this.mainWindow;
			string command = EmbeddedStrings.ReadString(564);
			object[] requestArgs = new object[]
			{
				EmbeddedStrings.ReadString(55777),
				this.deviceId,
				EmbeddedStrings.ReadString(55852),
				DateTime.Now
			};
			owner.logInfo(command, string.Concat(requestArgs));

			paraContainer request = new paraContainer();
			request.tRoot = this.mainWindow.tRoot;
			request.headName = EmbeddedStrings.ReadString(16416);
			request.dvid = this.deviceId;

			// tvOP_create gets a null item and a mode read from embedded data; the result array
			// must be long enough for the index used below, or IndexOutOfRangeException is thrown.
			string[] result = this.mainWindow.tvOP_create(null, EmbeddedData.ReadInt32(17360), request);
			if (string.Compare(result[EmbeddedData.ReadInt32(17364)], EmbeddedStrings.ReadString(200)) == EmbeddedData.ReadInt32(17368))
			{
				this.mainWindow.logInfo(EmbeddedStrings.ReadString(30), EmbeddedStrings.ReadString(55869));
			}

			MainWindow target = this.mainWindow;
			string reloadCommand = EmbeddedStrings.ReadString(564);
			object[] reloadArgs = new object[]
			{
				EmbeddedStrings.ReadString(55932),
				this.deviceId,
				EmbeddedStrings.ReadString(55852),
				DateTime.Now
			};
			target.logInfo(reloadCommand, string.Concat(reloadArgs));
		}
	}
}
