/*
 * Handles events from a hosted viewer ActiveX control and wraps calls into that control for the
 * main window. String-status events either clear StatusLabel or ResultLabel or fill one with a
 * path built from the working directory, a stored folder name and parts of the event text.
 * Snapshot events start a thread that uploads the snapshot file using settings read through
 * deviceInfo. Most wrappers call InitializeViewOcx first, then skip the control call when
 * m_view_ocx is null or IsWndLengthZero is true, and they discard the returned code. PollViewItems
 * walks the view indices and uses GetViewState, ApplyViewCommand and SendViewRequest in that
 * order.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using System.Net.Sockets;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;

namespace WpfApplication1
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Compares nType with four values read from Support.EmbeddedData in turn, and the first
        /// match returns; any other type leaves both labels as they were.
        /// </summary>
        private void HandleStringStatus(object sender, AxViewOCXLib._DViewOCXEvents_ViewerStringStatusEvent e)
        {
            if (e.nType == Support.EmbeddedData.ReadInt32(5100))
            {
                this.StatusLabel.Content = "";
                return;
            }
            if (e.nType == Support.EmbeddedData.ReadInt32(5104))
            {
                // Directory.GetCurrentDirectory here and Environment.CurrentDirectory in the next
                // branch both give the process working directory, so the two branches build paths
                // on the same base.
                String str1 = System.IO.Path.Combine(System.IO.Directory.GetCurrentDirectory(), Support.EmbeddedStrings.ReadString(9667));

                // The event text is split into characters and handed to JoinIndexedParts with a
                // stored count, and its result becomes the last path segment shown in the label.
                this.StatusLabel.Content = System.IO.Path.Combine(str1, JoinIndexedParts(e.strData.ToCharArray(), Support.EmbeddedData.ReadInt32(5108)));

                return;
            }
            
            if (e.nType == Support.EmbeddedData.ReadInt32(5112))
            {
                String str1 = System.IO.Path.Combine(Environment.CurrentDirectory, Support.EmbeddedStrings.ReadString(9667));

                this.ResultLabel.Content = System.IO.Path.Combine(str1, JoinIndexedParts(e.strData.ToCharArray(), Support.EmbeddedData.ReadInt32(5116)));
                return;
            }
            if (e.nType == Support.EmbeddedData.ReadInt32(5120))
            {
                this.ResultLabel.Content = "";
                return;
            }
           
        }
        /// <summary>
        /// Copies seven settings from deviceInfo.get_RegSettings and the event's file path into a
        /// new snapshotToFTP, then runs do_upload on its own thread so this handler returns without
        /// waiting for the transfer.
        /// </summary>
        private void HandleViewSnapshot(object sender, AxViewOCXLib._DViewOCXEvents_ViewSnapshotEventEvent e)
        {
            snapshotToFTP ftp = new snapshotToFTP();
            ftp.parentWindow = this;
            ftp.ftpServ = deviceInfo.get_RegSettings(Support.EmbeddedStrings.ReadString(9670), Support.EmbeddedData.ReadInt32(5124));
            ftp.port = deviceInfo.get_RegSettings(Support.EmbeddedStrings.ReadString(9695), Support.EmbeddedData.ReadInt32(5128));
            ftp.account = deviceInfo.get_RegSettings(Support.EmbeddedStrings.ReadString(9716), Support.EmbeddedData.ReadInt32(5132));
            ftp.passwd = deviceInfo.get_RegSettings(Support.EmbeddedStrings.ReadString(9737), Support.EmbeddedData.ReadInt32(5136));
            ftp.transMode = deviceInfo.get_RegSettings(Support.EmbeddedStrings.ReadString(9770), Support.EmbeddedData.ReadInt32(5140));
            ftp.saveDirMode = deviceInfo.get_RegSettings(Support.EmbeddedStrings.ReadString(9801), Support.EmbeddedData.ReadInt32(5144));
            ftp.saveDir = deviceInfo.get_RegSettings(Support.EmbeddedStrings.ReadString(9836), Support.EmbeddedData.ReadInt32(5148));
            ftp.filePath = e.filePath;
            System.Threading.Thread thdUpload = new System.Threading.Thread(ftp.do_upload);
            // A background thread does not keep the process alive at shutdown; whether this one is
            // background depends on a stored value being nonzero.
            thdUpload.IsBackground = (Support.EmbeddedData.ReadInt32(5152) != 0);
            thdUpload.Start();
        }
        /// <summary>
        /// Unlike the other wrappers this does not call InitializeViewOcx, so it does nothing until
        /// the control already exists.
        /// </summary>
        private void RefreshView()
        {
            if(m_view_ocx != null)
            {
                if(!m_view_ocx.IsWndLengthZero())
                {
                    int ret = m_view_ocx.SetAuxDevice();
                }              
            }
        }
        private void SetViewPosition(int x, int y)
        {
            InitializeViewOcx();
            if (m_view_ocx != null)
            {
                if (!m_view_ocx.IsWndLengthZero())
                {
                    int ret = m_view_ocx.SetCircleParam(x, y);
                }
            }
        }
        private int GetViewState(int view_index)
        {
            InitializeViewOcx();
            // This stored default is returned whenever the control is missing or has no window;
            // otherwise the CircleCalibration result replaces it.
            int ret = Support.EmbeddedData.ReadInt32(5156);
            if (m_view_ocx != null)
            {
                if (!m_view_ocx.IsWndLengthZero())
                {
                    ret = m_view_ocx.CircleCalibration(view_index);
                }
            }
            return ret;
        }
        private void SetDisplayMode(DisplayMode mode)
        {
            InitializeViewOcx();
            if (m_view_ocx != null)
            {
                if (!m_view_ocx.IsWndLengthZero())
                {
                    int ret = m_view_ocx.SetDisplayLayout((int)mode);
                }
            }
        }
        private void ApplyViewCommand(int command)
        {
            InitializeViewOcx();
            if (m_view_ocx != null)
            {
                if (!m_view_ocx.IsWndLengthZero())
                {
                    // One stored command value is sent to SetAuxDevice instead of SetSwitchType;
                    // every other value goes to SetSwitchType.
                    if (command == Support.EmbeddedData.ReadInt32(5160))
                    {
                        int ret_ = m_view_ocx.SetAuxDevice();
                        return;
                    }
                    int ret = m_view_ocx.SetSwitchType(command);
                }
            }
        }
        private void SendViewRequest(int view_index, string text, int text_size, string option1, string option2, string option3)
        {
            InitializeViewOcx();
            if (m_view_ocx == null || m_view_ocx.IsWndLengthZero())
            {
                return;
            }
            string dot_data = "";
            int dot_length = Support.EmbeddedData.ReadInt32(5164);
            // ConvertToDot fills dot_data and dot_length by reference, and the draw call below
            // runs with whatever values they hold afterwards, whatever converted says.
            bool converted = ConvertChat.ConvertToDot(text, text_size, ref dot_data, ref dot_length);
            int ret = m_view_ocx.ViewDrawDotMatrix(view_index, dot_data, option1, dot_length, option2, option3);
        }

        private void SetScaleMode(KeyMessage key)
        {
            InitializeViewOcx();

            if (m_view_ocx != null)
            {
                if (!m_view_ocx.IsWndLengthZero())
                {
                    int ret = m_view_ocx.SetQuickShow((int)key);
                }
            }
        }

        private void PollViewItems()
        {
            if (m_view_ocx == null || m_view_ocx.IsWndLengthZero())
            {
                return;
            }
            // Start, end and step come from stored values, and the bound and step are read again
            // on every pass. For each index whose state differs from a stored value, the index is
            // applied as a command and then an empty text request is sent; each of those helpers
            // calls InitializeViewOcx again.
            for (int i = Support.EmbeddedData.ReadInt32(5168); i < Support.EmbeddedData.ReadInt32(5184); i += Support.EmbeddedData.ReadInt32(5180))
            {
                int state = GetViewState(i);
                if (state != Support.EmbeddedData.ReadInt32(5172))
                {
                    ApplyViewCommand(i);
                    string text = "";
                    string option1 = "";
                    string option2 = "";
                    string option3 = "";
                    int text_size = Support.EmbeddedData.ReadInt32(5176);
                    SendViewRequest(i, text, text_size, option1, option2, option3);
                }
            }
        }

        private string FindFirstTextBlockText(StackPanel panel)
        {
            foreach (object child in panel.Children)
            {
                // Returns the text of the first child, in panel order, whose ToString contains a
                // stored substring past a stored position; the matched child is cast to TextBlock.
                // An empty panel or no match gives null.
                if (child.ToString().IndexOf(Support.EmbeddedStrings.ReadString(166)) > Support.EmbeddedData.ReadInt32(5188))
                {
                    return ((TextBlock)child).Text;
                }
            }
            return null;
        }

        /// <summary>
        /// Mode 0 uses the raw point, and a second stored mode first divides x and y by ScaleX and
        /// ScaleY and truncates to int; any other mode returns a fresh array of stored length with
        /// zero elements. Example for mode 0: x=250, origin_x=10, cell_width=40 gives (250-10)/40 =
        /// 6 by integer division. A point left of the origin truncates toward zero, so (5-10)/40 is
        /// 0, and a zero cell width throws DivideByZeroException.
        /// </summary>
        private int[] ComputeGridIndices(int mode, int x, int y, int origin_x, int cell_width, int origin_y, int cell_height)
        {
            if (mode == 0)
            {
                int[] indices = new int[Support.EmbeddedData.ReadInt32(5192)];
                indices[Support.EmbeddedData.ReadInt32(5196)] = (x - origin_x) / cell_width;
                indices[Support.EmbeddedData.ReadInt32(5200)] = (y - origin_y) / cell_height;
                return indices;
            }
            if (mode == Support.EmbeddedData.ReadInt32(5204))
            {
                int[] scaled = new int[Support.EmbeddedData.ReadInt32(5208)];
                scaled[Support.EmbeddedData.ReadInt32(5212)] = ((int)(x / ScaleX) - origin_x) / cell_width;
                scaled[Support.EmbeddedData.ReadInt32(5216)] = ((int)(y / ScaleY) - origin_y) / cell_height;
                return scaled;
            }
            return new int[Support.EmbeddedData.ReadInt32(5220)];
        }
    }
}
