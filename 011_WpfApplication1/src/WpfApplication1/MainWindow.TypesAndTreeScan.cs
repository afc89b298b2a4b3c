/*
 * Declares the window's nested data types, its message and state enums, and helpers that scan the
 * channel tree and toggle a loading state. Numeric constants come from EmbeddedData and text from
 * EmbeddedStrings at fixed offsets, so those payloads must hold the expected values there.
 * ShowLoading and HideLoading undo each other's panel and cursor changes, while ResetView sets
 * only the wait cursor.
 */
namespace WpfApplication1
{
    using System;
    using System.Linq;
    using System.Timers;
    using System.Threading;
    using System.Windows;
    using System.Windows.Controls;
    using AxViewOCXLib;
    using Support;
    using System.Windows.Input;

    public partial class MainWindow : Window
    {
        /// <summary>
        /// Holds a display title and two RTSP URL strings for each entry.
        /// </summary>
        public struct tItem
        {
            private string title;
            private string primaryRtsp;
            private string secondaryRtsp;

            public string cTitle
            {
                get { return title; }
                set { title = value; }
            }

            public string PrimaryRtspUrl
            {
                get { return primaryRtsp; }
                set { primaryRtsp = value; }
            }

            public string SecondaryRtspUrl
            {
                get { return secondaryRtsp; }
                set { secondaryRtsp = value; }
            }
        };

        /// <summary>
        /// One status row: a numeric id, with the date-time and the status both kept as text.
        /// </summary>
        public struct MyData
        {
            private int dataId;
            private string dataDateTime;
            private string dataStatus;

            public int id
            {
                get { return dataId; }
                set { dataId = value; }
            }

            public string strDateTime
            {
                get { return dataDateTime; }
                set { dataDateTime = value; }
            }

            public string strStatus
            {
                get { return dataStatus; }
                set { dataStatus = value; }
            }
        };

        private delegate void PortChangedCallback();

        private delegate void DispatcherCallback();

        private enum KeyMessage : int
        {
            Value768 = 768,
            Value769 = 769,
            Value258 = 258,
            /// <summary>
            /// These three carry the Windows keyboard message numbers WM_KEYDOWN, WM_KEYUP and
            /// WM_SYSKEYDOWN.
            /// </summary>
            KeyDown = 256,
            KeyUp = 257,
            SysKeyDown = 260,
            Value1024 = 1024,
            Value1025 = 1025,
            /// <summary>
            /// The marks SetScaleMode gets before and after the panes are opened (RenderPages,
            /// ShowSelectedPage).
            /// </summary>
            Loading,
            /// <summary>
            /// Unnumbered members continue from Value1025, so Loading is 1026 and Done is 1027.
            /// </summary>
            Done,
        }

        private enum DisplayMode : int
        {
            Idle = 0,
            Connecting = 1,
            Connected = 2,
            Playing = 3,
            Paused = 4,
            Stopped = 5,
            Error = 6,
            Buffering = 16,
            Reconnecting = 17,
            Timeout = 106,
            NotFound = 107,
            Unauthorized = 108,
            Forbidden = 110,
            ServerError = 111,
            Unavailable = 113,
            Redirect = 117,
            Recording = 124,
            Offline = 133,
        }

        /// <summary>
        /// Walks two levels of tRoot and takes each child header's channel number as text through
        /// GetSplitPart with an embedded constant; headers that do not parse as integers are only
        /// logged.
        /// </summary>
        private void ScanTreeItems()
        {
            int nCh = 0;

            foreach (TreeViewItem parentItem in tRoot.Items)
            {
                foreach (TreeViewItem childItem in parentItem.Items)
                {
                    string strChNum = GetSplitPart(childItem.Header.ToString(), EmbeddedData.ReadInt32(16156));

                    if (Int32.TryParse(strChNum, out nCh))
                    {
                        // Channel numbers below the embedded threshold are logged and skipped; all
                        // others are updated.
                        if (nCh < EmbeddedData.ReadInt32(16160))
                        {
                            Console.WriteLine(string.Concat(EmbeddedStrings.ReadString(16832), childItem.Header.ToString(), EmbeddedStrings.ReadString(832)));
                        }
                        else
                        {
                            // The container carries the channel number, and the camera title that
                            // cameraWatcher.get_data returns for it, into tvOP_update.
                            paraContainer para = new paraContainer();
                            para.camTitle = cameraWatcher.get_data(nCh);
                            para.i = nCh;
                            string[] result = this.tvOP_update(childItem, EmbeddedData.ReadInt32(16164), para);

                            // One element of the returned array is compared with an embedded
                            // string, and a match is logged.
                            if (string.Compare(result[EmbeddedData.ReadInt32(16168)], EmbeddedStrings.ReadString(200)) == 0)
                            {
                                Console.WriteLine(string.Concat(EmbeddedStrings.ReadString(17052), childItem.Header.ToString(), EmbeddedStrings.ReadString(832)));
                            }
                        }
                    }
                    else
                    {
                        Console.WriteLine(string.Concat(EmbeddedStrings.ReadString(17184), childItem.Header.ToString(), EmbeddedStrings.ReadString(832)));
                    }
                }
            }
        }

        private void ShowLoading()
        {
            // The embedded integer is cast to the Visibility enum to show the panel.
            loadingPanel.Visibility = (Visibility)EmbeddedData.ReadInt32(16172);
            this.Cursor = Cursors.Wait;
        }

        private void ResetView()
        {
            this.Cursor = Cursors.Wait;
        }

        private void HideLoading()
        {
            loadingPanel.Visibility = (Visibility)EmbeddedData.ReadInt32(16176);
            // A null Cursor returns the window to its default cursor.
            this.Cursor = null;
        }

        private void ApplySelection()
        {
            // The third argument is true when the embedded value at that offset is non-zero.
            SelectPage(ItemCount, EmbeddedData.ReadInt32(16180), EmbeddedData.ReadInt32(16184) != 0);
        }
    }
}
