/*
 * Part of the main window that handles a confirmed download with a modal progress dialog,
 * busy-state cursor and overlay changes, and a two-level scan of the camera tree. The scan parses
 * a camera index from each header, reports bad entries in message boxes, and afterwards rebuilds
 * the tree or retitles e-map icons. Small nested classes each pair a window reference with an
 * icon, tree item or counter, so a parameterless method can apply a status, a visibility change or
 * a view read. Most text and numeric arguments come from StringTable and BlobReader lookups rather
 * than inline values.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using App.Holders;

namespace WpfApplication1
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Converts a looked-up string into an image through imageConverter and shows it in
        /// Indicator5; the cast throws if the converter returns something that is not an
        /// ImageSource.
        /// </summary>
        private void UpdateStatusImage()
        {
            Indicator5.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(2137));
        }

        private void ConfirmAndStart()
        {
            // The download runs only when the button the user picks equals the looked-up result
            // code; any other choice returns without side effects.
            MessageBoxResult message = MessageBox.Show(this, StringTable.GetString(34656), StringTable.GetString(34689), (MessageBoxButton)BlobReader.ReadInt32(26240));
            if ((int)message == BlobReader.ReadInt32(26244))
            {
                // The handler is attached before BeginDownload so that progress raised early in
                // the download reaches OnDownloadProgressChanged.
                liveSession.DownloadProgress += new UpdateChecker.ProgressChangedHandler(OnDownloadProgressChanged);
                progressBar = new ProgressBar();
                progressBar.Owner = this;
                progressBar.Title = StringTable.GetString(34698);
                progressBar.Message = StringTable.GetString(5993);
                progressBar.Maximum = BlobReader.ReadInt32(26248);
                liveSession.BeginDownload();
                // ShowDialog blocks until the progress dialog closes, so the Value tested next is
                // the last progress reached.
                progressBar.ShowDialog();
                // The file is launched only when progress reached the threshold, so a closed or
                // unfinished dialog skips both the message and the launch.
                if (progressBar.Value >= BlobReader.ReadInt32(26252))
                {
                    MessageBox.Show(this, StringTable.GetString(34705));
                    liveSession.LaunchDownloadedFile();
                }
            }
        }

        private void ShowStatusMessage()
        {
            InitializeViewer(BlobReader.ReadInt32(26256));
        }

        /// <summary>
        /// Pairs with HideOverlay: this sets the wait cursor and shows the overlay, and HideOverlay
        /// hides it and clears the cursor.
        /// </summary>
        private void ShowOverlay()
        {
            this.Cursor = System.Windows.Input.Cursors.Wait;
            overlayPanel.Visibility = (Visibility)BlobReader.ReadInt32(26260);
        }

        /// <summary>
        /// Only sets the wait cursor; nothing in this method restores it, so a later HideOverlay
        /// call is what clears it.
        /// </summary>
        private void RefreshWindowState()
        {
            this.Cursor = System.Windows.Input.Cursors.Wait;
        }

        private void HideOverlay()
        {
            overlayPanel.Visibility = (Visibility)BlobReader.ReadInt32(26264);
            // Null lets the window fall back to the cursor of whatever element is under the
            // pointer.
            this.Cursor = null;
        }

        #region System.Windows.Controls.TreeViewItem
        /// <summary>
        /// Holds a title and two RTSP addresses; as a struct it is copied on assignment.
        /// </summary>
        public struct tItem
        {
            public string cTitle
            {
                get;
                set;
            }
            public string PrimaryRtspUrl
            {
                get;
                set;
            }
            public string SecondaryRtspUrl
            {
                get;
                set;
            }
        }

        private void ScanTreeItems()
        {
            int n = default;
            // Walks exactly two levels below tRoot, and every item at both levels must be a
            // TreeViewItem or the foreach cast throws.
            foreach (System.Windows.Controls.TreeViewItem tChild in tRoot.Items)
            {
                foreach (System.Windows.Controls.TreeViewItem tChildChild in tChild.Items)
                {
                    // Analysis extracts a token from the header; a header whose token is not an
                    // integer is reported by the else branch below.
                    if (int.TryParse(Analysis(tChildChild.Header, BlobReader.ReadInt32(26268)), out n))
                    {
                        if (n < BlobReader.ReadInt32(26272))
                        {
                            MessageBox.Show(StringTable.GetString(34728) + tChildChild.Header + StringTable.GetString(6950));
                        }
                        else
                        {
                            var pText = new paraContainer();
                            pText.paraCamName = camTitle_watcher[n];
                            pText.paraPos = n;
                            // Camera and resource checks run only when paraColor is set and its
                            // Mode is zero; otherwise the item is silently skipped.
                            if (pText.paraColor != null)
                            {
                                if ((int)pText.paraColor.Mode == 0)
                                {
                                    // A failed camera check is reported, but the scan still goes
                                    // on to resCheck for the same item.
                                    if (!deviceInfo.checkCamera(n, StringTable.GetString(13351), camTitle_watcher.GetCamera(deviceInfo.createStruct(n, StringTable.GetString(13351), BlobReader.ReadInt32(26276)), pText.paraColor), BlobReader.ReadInt32(26280)))
                                    {
                                        MessageBox.Show(StringTable.GetString(34948) + tChildChild.Header + StringTable.GetString(6950));
                                    }
                                    string[] remove_id = resCheck(tChildChild, BlobReader.ReadInt32(26284), pText);
                                    // string.Compare returns zero when the selected entry of the
                                    // resCheck result equals the looked-up text.
                                    if (string.Compare(remove_id[BlobReader.ReadInt32(26288)], StringTable.GetString(5993)) == 0)
                                    {
                                        MessageBox.Show(StringTable.GetString(35100) + tChildChild.Header + StringTable.GetString(6950));
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show(StringTable.GetString(35232) + tChildChild.Header + StringTable.GetString(6950));
                    }
                }
            }
            // The tree is rebuilt once, after the whole scan, and only when the title watcher
            // reports a change.
            if (camTitle_watcher.IsChanged)
            {
                RebuildTree();
            }
            if (emapExpanded)
            {
                // ToArray iterates a copy, so the loop does not run over iconControls itself while
                // titles are being set.
                foreach (EmapIconLiveControl icon in iconControls.ToArray())
                {
                    icon.TitleBlock.Text = ReplaceWithResource(icon.Title, camTitle_watcher.GetTitle(icon.DeviceIndex, icon.Channel));
                }
            }
        }
        #endregion

        private sealed class TreeScanContext
        {
            public MainWindow window;
            public System.Windows.Controls.TreeViewItem parentItem;
            public paraContainer paraData;

            /// <summary>
            /// For each child, a token matching the looked-up text or one that is not an integer
            /// shows the same message; an integer n replaces the header with the watcher's header
            /// for n and paraData.paraColor.
            /// </summary>
            public void ScanItems()
            {
                int n = default;
                foreach (System.Windows.Controls.TreeViewItem tChild in parentItem.Items)
                {
                    string paraText = window.Analysis(tChild.Header, BlobReader.ReadInt32(32328));
                    if (string.Compare(paraText, StringTable.GetString(7772)) == 0)
                    {
                        MessageBox.Show(StringTable.GetString(80979));
                    }
                    else if (int.TryParse(paraText, out n))
                    {
                        tChild.Header = window.camTitle_watcher.GetHeader(n, paraData.paraColor);
                    }
                    else
                    {
                        MessageBox.Show(StringTable.GetString(80979));
                    }
                }
            }
        }

        private sealed class DeviceContext
        {
            public EmapIconLiveControl icon;
            public eMap_deviceStatus status;
            public MainWindow window;

            /// <summary>
            /// Passes the icon's Index together with the state that status reports for the icon's
            /// Channel.
            /// </summary>
            public void ApplyStatus()
            {
                window.UpdateStatusIcon(icon.Index, status.GetState(icon.Channel));
            }
        }

        private sealed class TwinkleContext
        {
            public EmapIconLiveControl icon;
            public MainWindow window;
            public int index;
            public bool visible;

            /// <summary>
            /// When visible is true only the visibility changes and the current image stays;
            /// otherwise the visibility is set to the other value and the image is refreshed from
            /// GetStatusImage(index).
            /// </summary>
            public void UpdateVisibility()
            {
                if (visible)
                {
                    icon.StatusImage.Visibility = (Visibility)BlobReader.ReadInt32(32332);
                    return;
                }
                icon.StatusImage.Visibility = (Visibility)BlobReader.ReadInt32(32336);
                icon.StatusImage.Source = window.GetStatusImage(index);
            }
        }

        /// <summary>
        /// A reference type, so several contexts holding the same instance see one shared count.
        /// </summary>
        private sealed class CounterHolder
        {
            public int count;
        }

        private sealed class CameraRefreshContext
        {
            public MainWindow.CounterHolder counter;
            public object viewHandle;
            public object viewData;
            public MainWindow window;

            public void ReadViewState()
            {
                // The handle and data come back through ref into this context's fields, where the
                // caller can read them after the call.
                window.m_view_ocx.GetViewInfo(counter.count, BlobReader.ReadInt32(32340), ref viewHandle, ref viewData);
            }
        }

        private delegate void DeferredInvoker();

        private delegate void ChangeHandler();

        /// <summary>
        /// The values are Win32 window message numbers: 768 and 769 are cut and copy, 256 to 260
        /// are keyboard messages, and 1024 is the first user-defined message.
        /// </summary>
        private enum ClipboardCommand : int
        {
            Cut = 768,
            Copy = 769,
            Char = 258,
            KeyDown = 256,
            KeyUp = 257,
            SysKeyDown = 260,
            UserMessage = 1024,
            UserMessageNext = 1025,
        }

        /// <summary>
        /// The codes are not contiguous, so a cast from an arbitrary int can produce a value with
        /// no name here.
        /// </summary>
        private enum DeviceStatusCode : int
        {
            Ok = 0,
            Connecting = 1,
            Connected = 2,
            Streaming = 3,
            Paused = 4,
            Stopped = 5,
            Error = 6,
            Timeout = 16,
            Offline = 17,
            Recording = 106,
            Motion = 107,
            Alarm = 108,
            Warning = 110,
            Disabled = 111,
            Maintenance = 113,
            Unknown = 117,
            Locked = 124,
            Removed = 133,
        }

        /// <summary>
        /// Numbering starts at 1, so the default value 0 names neither field.
        /// </summary>
        private enum CameraItemField : int
        {
            Primary = 1,
            Secondary = 2,
        }

        /// <summary>
        /// Stores width and height instead of right and bottom, so the right edge is Left plus
        /// Width, for example 10 plus 200 gives 210.
        /// </summary>
        private struct ViewRect
        {
            public int Left;
            public int Top;
            public int Width;
            public int Height;
        }
    }
}
