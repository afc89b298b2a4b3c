/*
 * Fetches one device's camera title and, when the device answers as expected, hands its connection
 * fields to the main window. RunTitleFetch asks the main window for the title on the root tree
 * item's dispatcher, then queries the device's status and details through the Device_info object
 * on the calling thread. Only when the title, the status code and one detail field each match
 * their expected values does it send ShowStatusMessage back to the dispatcher, which logs, passes
 * five fields to the main window and logs again.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using WpfApplication1;
using System.Windows.Input;

namespace App.Holders
{
    class CameraTitleLoader
    {
        /// <summary>
        /// The selected tree note
        /// </summary>
        TreeViewItem m_tvi;
        public delegate void TreeItemHandler(TreeViewItem tv,int dvID, int i, TreeViewItem tvt);
        public TreeItemHandler OnTreeItemUpdated;

        public delegate void DeviceStatusHandler(int dId, int stat);
        public DeviceStatusHandler OnDeviceStatusChanged;

        /// <summary>
        /// Source of the status and detail queries; mainDvInfoListcout is the device index passed
        /// to each query and written into both log lines.
        /// </summary>
        Device_info mainNote;
        int mainDvInfoListcout;
        int sub_root_inedex;
        int[] channelIndexes;

        WpfApplication1.MainWindow _mainWindow;
        TreeViewItem _rootTVI;

        public CameraTitleLoader(TreeViewItem tvi, Device_info DvList, int dvListcout, int rootindex, WpfApplication1.MainWindow mainWindow, TreeViewItem rootTVI)
        {
            m_tvi = tvi;
            mainNote = DvList;
            mainDvInfoListcout = dvListcout;
            sub_root_inedex = rootindex;
            _mainWindow = mainWindow;
            _rootTVI = rootTVI;
        }
        private delegate void SimpleCallback();

        /// <summary>
        /// Fetches the camera titles of the selected device
        /// </summary>
        public void RunTitleFetch()
        {
            // The order of the Add calls is the order in which tvOP_create receives its
            // parameters: tRoot, a table string, then the device index.
            paraContainer urlPara = new paraContainer();
            urlPara.Add(_mainWindow.tRoot);
            urlPara.Add(StringTable.GetString(18011));
            urlPara.Add(mainDvInfoListcout);

            string titleText = StringTable.GetString(6953);

            // Dispatcher.Invoke runs the callback synchronously on the tree's UI thread, so
            // titleText already holds the element picked from tvOP_create's result when the
            // comparison below reads it.
            _rootTVI.Dispatcher.Invoke(new SimpleCallback(
                delegate()
                {
                    string[] camTitleURLsBuilderplus = _mainWindow.tvOP_create(null, BlobReader.ReadInt32(32552), urlPara);
                    titleText = camTitleURLsBuilderplus[BlobReader.ReadInt32(32556)];
                }), new object[BlobReader.ReadInt32(31532)]);

            // A zero result from this culture-sensitive comparison ends the fetch with nothing
            // logged or sent.
            if (string.Compare(titleText, StringTable.GetString(5993)) != 0)
            {
                // This status query and get_device_info run on the calling thread; only the window
                // update goes back through the dispatcher.
                if (mainNote.deviceStatOp(mainDvInfoListcout, BlobReader.ReadInt32(31536), BlobReader.ReadInt32(31540)) == BlobReader.ReadInt32(31544))
                {
                    string[] responseFields = mainNote.get_device_info(mainDvInfoListcout, BlobReader.ReadInt32(31548), BlobReader.ReadInt32(31552) != 0);
                    if (string.Compare(responseFields[BlobReader.ReadInt32(31556)], StringTable.GetString(7779)) == 0)
                    {
                        System.Windows.Threading.Dispatcher d = _rootTVI.Dispatcher;
                        // ShowStatusMessage sets the window cursor, which WPF allows only on the
                        // window's own thread, hence this second Invoke.
                        d.Invoke(new SimpleCallback(
                            delegate()
                            {
                                ShowStatusMessage(responseFields);
                            }), new object[BlobReader.ReadInt32(31560)]);
                    }
                }
            }
        }

        private void ShowStatusMessage(string[] responseFields)
        {
            _mainWindow.Cursor = Cursors.Wait;

            string caption = StringTable.GetString(7059);
            object[] beforeParts = new object[BlobReader.ReadInt32(32560)];
            beforeParts[BlobReader.ReadInt32(32564)] = StringTable.GetString(81250);
            beforeParts[BlobReader.ReadInt32(32568)] = mainDvInfoListcout;
            beforeParts[BlobReader.ReadInt32(32572)] = StringTable.GetString(81315);
            // Environment.TickCount counts milliseconds since system start, so the two logged
            // values give the time taken by Init_setParaToOcx, e.g. 5020 − 5000 = 20 ms.
            beforeParts[BlobReader.ReadInt32(32576)] = Environment.TickCount;
            _mainWindow.RtspPort_toLog(caption, string.Concat(beforeParts));

            _mainWindow.Init_setParaToOcx(responseFields[BlobReader.ReadInt32(32580)], responseFields[BlobReader.ReadInt32(32584)], responseFields[BlobReader.ReadInt32(32588)], responseFields[BlobReader.ReadInt32(32592)], responseFields[BlobReader.ReadInt32(32596)], mainDvInfoListcout);

            string doneCaption = StringTable.GetString(7059);
            object[] afterParts = new object[BlobReader.ReadInt32(32600)];
            afterParts[BlobReader.ReadInt32(32604)] = StringTable.GetString(81332);
            afterParts[BlobReader.ReadInt32(32608)] = mainDvInfoListcout;
            afterParts[BlobReader.ReadInt32(32612)] = StringTable.GetString(81315);
            afterParts[BlobReader.ReadInt32(32616)] = Environment.TickCount;
            _mainWindow.RtspPort_toLog(doneCaption, string.Concat(afterParts));

            // Assigning null returns the window to its default cursor.
            _mainWindow.Cursor = null;
        }
    }
}
