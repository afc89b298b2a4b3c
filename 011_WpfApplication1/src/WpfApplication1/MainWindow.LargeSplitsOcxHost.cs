/*
 * Mouse handlers for two image buttons swap the button pictures between enabled, disabled and
 * hover states and, on press, switch the video area to a new layout through SetViewValue and
 * SelectPage, recording the choice in channelId and channel1Active. The hover and leave handlers
 * read channel1Active to choose their picture, so the press handlers' writes to that field govern
 * how the buttons look afterwards. Further helpers wrap a WinForms control in a WPF Grid, which
 * InitializeViewOcx uses to create the video viewer and attach its events once. Others build
 * tree-view headers from an icon and a label, map a display mode to an index, and switch display
 * mode on request.
 */
namespace WpfApplication1
{
    using AxViewOCXLib;
    using System;
    using System.Runtime;
    using System.Runtime.CompilerServices;
    using System.Runtime.Versioning;
    using System.Security;
    using System.Security.Policy;
    using System.Threading;
    using System.Timers;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Forms;
    using System.Windows.Forms.Integration;
    using System.Windows.Input;
    using System.Windows.Interop;
    using System.Windows.Markup;
    using System.Windows.Media;
    using System.Windows.Media.Imaging;
    using System.Windows.Media.Animation;
    using System.Xml.Serialization;
    using System.Xaml;
    using AxConfigOcxLib;
    using Microsoft.Win32;
    using Support;
    using Button = System.Windows.Controls.Button;
    using Grid = System.Windows.Controls.Grid;
    using Image = System.Windows.Controls.Image;
    using MessageBox = System.Windows.MessageBox;
    using MouseEventArgs = System.Windows.Input.MouseEventArgs;
    using Timer = System.Timers.Timer;
    using TreeView = System.Windows.Controls.TreeView;
    using UserControl = System.Windows.Controls.UserControl;

    public partial class MainWindow : Window
    {
        private void img25ch_MouseLeave(object sender, MouseEventArgs e)
        {
            // Shows the enabled picture when channel1Active matches a stored value, otherwise the
            // disabled one, so the leave picture depends on the last layout chosen.
            if (this.channel1Active == EmbeddedData.ReadInt32(4848))
            {
                this.Channel2Image.Source=(ImageSource)imageConverter.ConvertFrom("pack://application:,,,/CMSPlay;component/Image/minimizeenable.png");
            }
            else
            {
                this.Channel2Image.Source = (ImageSource)imageConverter.ConvertFrom("pack://application:,,,/CMSPlay;component/Image/minimizedisable.png");
            }

        }

        private void img25ch_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // A full garbage collection is forced before the pictures are replaced and the page is
            // rebuilt.
            GC.Collect();
            // Channel2Image gets the enabled picture while every other layout button shown here
            // gets its disabled one, so only the pressed button looks selected.
            this.Channel2Image.Source = (ImageSource)imageConverter.ConvertFrom("pack://application:,,,/CMSPlay;component/Image/minimizeenable.png");
            this.Channel1Image.Source = (ImageSource)imageConverter.ConvertFrom("pack://application:,,,/CMSPlay;component/Image/6chdisable.png");
            this.Channel4Image.Source = (ImageSource)imageConverter.ConvertFrom("pack://application:,,,/CMSPlay;component/Image/9chdisable.png");
            this.Channel9Image.Source = (ImageSource)imageConverter.ConvertFrom("pack://application:,,,/CMSPlay;component/Image/16chdisable.png");
            this.Channel16Image.Source = (ImageSource)imageConverter.ConvertFrom("pack://application:,,,/CMSPlay;component/Image/25chdisable.png");
            this.Channel3Image.Source = (ImageSource)imageConverter.ConvertFrom("pack://application:,,,/CMSPlay;component/Image/36chdisable.png");
            this.Channel5Image.Source = (ImageSource)imageConverter.ConvertFrom(EmbeddedStrings.ReadString(7194));

            // The view value, channelId and channel1Active are all set before SelectPage runs, so
            // the hover and leave handlers choose their pictures from the new state.
            SetViewValue(EmbeddedData.ReadInt32(4852));
            channelId = EmbeddedData.ReadInt32(4856);
            channel1Active = EmbeddedData.ReadInt32(4860);
            // The arrow cursor is set only while SelectPage runs; assigning null afterwards lets
            // the window fall back to the cursor inherited from its element tree.
            this.Cursor = System.Windows.Input.Cursors.Arrow;
            // The third argument is true when the stored flag is nonzero; the int result is not
            // examined.
            int nRetVal = SelectPage(EmbeddedData.ReadInt32(4864), EmbeddedData.ReadInt32(4868), EmbeddedData.ReadInt32(4872) != 0);

            this.Cursor = null;
        }

        private void img25ch_MouseUp(object sender, MouseButtonEventArgs e)
        {
            // Releasing the button shows the hover picture because the pointer is still over it.
            this.Channel2Image.Source = (ImageSource)imageConverter.ConvertFrom("pack://application:,,,/CMSPlay;component/Image/mouseover.png");
        }

        private void img25ch_MouseMove(object sender, MouseEventArgs e)
        {
            // Chooses between a stored picture and the plain hover picture depending on whether
            // channel1Active matches a stored value.
            if (this.channel1Active == EmbeddedData.ReadInt32(4876))
            {
                this.Channel2Image.Source = (ImageSource)imageConverter.ConvertFrom(EmbeddedStrings.ReadString(9402));
            }
            else
            {
                this.Channel2Image.Source = (ImageSource)imageConverter.ConvertFrom("pack://application:,,,/CMSPlay;component/Image/mouseover.png");
            }
        }

        private void img36ch_MouseLeave(object sender, MouseEventArgs e)
        {
            // The handler must be attached to an Image, since sender is cast with as; the picture
            // is rebuilt by CreateIcon from a number, a name and a state.
            Image item = sender as Image;
            int number = EmbeddedData.ReadInt32(4880);
            string iconName = EmbeddedStrings.ReadString(8807);
            // The state is one of two stored values, picked by whether channel1Active differs from
            // a third stored value.
            int state = (this.channel1Active != EmbeddedData.ReadInt32(4884)) ? EmbeddedData.ReadInt32(4888) : EmbeddedData.ReadInt32(4892);
            item.Source = CreateIcon(number, iconName, state);
        }

        private void img36ch_MouseDown(object sender, MouseButtonEventArgs e)
        {
            GC.Collect();
            // Unlike the other handlers, this one writes Channel3Image directly instead of using
            // sender.
            Image item = Channel3Image;
            int number = EmbeddedData.ReadInt32(4896);
            string iconName = EmbeddedStrings.ReadString(8818);
            int state = (this.channel1Active != EmbeddedData.ReadInt32(4900)) ? EmbeddedData.ReadInt32(4904) : EmbeddedData.ReadInt32(4908);
            item.Source = CreateIcon(number, iconName, state);
            this.Channel1Image.Source = (ImageSource)imageConverter.ConvertFrom("pack://application:,,,/CMSPlay;component/Image/6chdisable.png");
            this.Channel2Image.Source = (ImageSource)imageConverter.ConvertFrom("pack://application:,,,/CMSPlay;component/Image/minimizedisable.png");
            // Channel5Image gets the same stored picture as in the other press handler.
            this.Channel5Image.Source = (ImageSource)imageConverter.ConvertFrom(EmbeddedStrings.ReadString(7194));
            // As in the other press handler, state is recorded before SelectPage so later hover
            // events see the new layout.
            SetViewValue(EmbeddedData.ReadInt32(4912));
            channelId = EmbeddedData.ReadInt32(4916);
            channel1Active = EmbeddedData.ReadInt32(4920);
            this.Cursor = System.Windows.Input.Cursors.Arrow;
            int nRetVal = SelectPage(EmbeddedData.ReadInt32(4924), EmbeddedData.ReadInt32(4928), EmbeddedData.ReadInt32(4932) != 0);
              this.Cursor = null;
              // UpdateImages runs last, after channelId and channel1Active hold their new values
              // and the page has been selected.
              UpdateImages();
        }

        private void img36ch_MouseUp(object sender, MouseButtonEventArgs e)
        {
            Image item = sender as Image;
            int number = EmbeddedData.ReadInt32(4936);
            string iconName = EmbeddedStrings.ReadString(8827);
            int state = (this.channel1Active != EmbeddedData.ReadInt32(4940)) ? EmbeddedData.ReadInt32(4944) : EmbeddedData.ReadInt32(4948);
            item.Source = CreateIcon(number, iconName, state);
        }

        private void img36ch_MouseMove(object sender, MouseEventArgs e)
        {
            Image item = sender as Image;
            int number = EmbeddedData.ReadInt32(4952);
            string iconName = EmbeddedStrings.ReadString(8832);
            int state = (this.channel1Active != EmbeddedData.ReadInt32(4956)) ? EmbeddedData.ReadInt32(4960) : EmbeddedData.ReadInt32(4964);
            item.Source = CreateIcon(number, iconName, state);
        }

        private int MapIconIndex(int nMode)
        {
            int num = EmbeddedData.ReadInt32(4968);
            // Subtracting a stored base makes the cases zero-based: an nMode equal to the base
            // plus 3 reaches case 3. Any value below the base or more than 14 above it goes to
            // default, so every path assigns num.
            switch (nMode - EmbeddedData.ReadInt32(4972))
            {
                case 0:
                    {
                        num = EmbeddedData.ReadInt32(4976);
                        break;
                    }
                case 1:
                    {
                        num = EmbeddedData.ReadInt32(4980);
                        break;
                    }
                case 2:
                    {
                        num = EmbeddedData.ReadInt32(4984);
                        break;
                    }
                case 3:
                    {
                        num = EmbeddedData.ReadInt32(4988);
                        break;
                    }
                case 4:
                    {
                        num = EmbeddedData.ReadInt32(4992);
                        break;
                    }
                case 5:
                    {
                        num = EmbeddedData.ReadInt32(4996);
                        break;
                    }
                case 6:
                    {
                        num = EmbeddedData.ReadInt32(5000);
                        break;
                    }
                case 7:
                    {
                        num = EmbeddedData.ReadInt32(5004);
                        break;
                    }
                case 8:
                    {
                        num = EmbeddedData.ReadInt32(5008);
                        break;
                    }
                case 9:
                    {
                        num = EmbeddedData.ReadInt32(5012);
                        break;
                    }
                case 10:
                    {
                        num = EmbeddedData.ReadInt32(5016);
                        break;
                    }
                case 11:
                    {
                        num = EmbeddedData.ReadInt32(5020);
                        break;
                    }
                case 12:
                    {
                        num = EmbeddedData.ReadInt32(5024);
                        break;
                    }
                case 13:
                    {
                        num = EmbeddedData.ReadInt32(5028);
                        break;
                    }
                case 14:
                    {
                        num = EmbeddedData.ReadInt32(5032);
                        break;
                    }
                default:
                    {
                        num = EmbeddedData.ReadInt32(5036);
                        break;
                    }
            }
            return num;
        }

        /// <summary>
        /// Creates a new WinForms control, wraps it in a WindowsFormsHost and adds the host to the
        /// given grid, returning the control so the caller can subscribe to its events and call it.
        /// </summary>
        private C HostWinFormsControl<C>(Grid grid) where C: System.Windows.Forms.Control, new() 
        {
            C controlInstance = new C();
            WindowsFormsHost host = new WindowsFormsHost();
            host.Child=(System.Windows.Forms.Control)controlInstance;
            // No row or column is set on the host, so it sits in the grid's first cell; the
            // returned child index is unused.
            int nRetVal = grid.Children.Add(host);
            return controlInstance;
        }

        /// <summary>
        /// Replaces the item's header with a horizontal panel holding an icon followed by the label
        /// text.
        /// </summary>
        public void addIconTreeview(TreeViewItem tvi, string hText, int iconType)
        {
            StackPanel panel = new StackPanel();
            panel.Orientation=System.Windows.Controls.Orientation.Horizontal;
            Image item = new Image();
            item.VerticalAlignment=VerticalAlignment.Center;
            item.Margin = new Thickness(2.0, 0.0, 2.0, 0.0);
            // Any exception while loading the icon is swallowed so the label is still added; the
            // image is then left without a source.
            try
            {
                item.Source = this.LoadIconBitmap(iconType);
            }
            catch (Exception)
            {
            }
            int nRetVal = panel.Children.Add(item);
            TextBlock block = new TextBlock();
            block.VerticalAlignment=VerticalAlignment.Center;
            block.Text=hText;
            int num2 = panel.Children.Add(block);
            tvi.Header=panel;
        }

        /// <summary>
        /// Only types 1 and 0 have a bitmap; any other type returns null, which leaves the tree
        /// icon blank. The Uri constructor throws on a malformed string, which addIconTreeview
        /// catches.
        /// </summary>
        private BitmapImage LoadIconBitmap(int type)
        {
            switch (type)
            {
                case 1:
                    {
                        return new BitmapImage(new System.Uri(EmbeddedStrings.ReadString(9515)));
                    }
                case 0:
                    {
                        return new BitmapImage(new System.Uri(EmbeddedStrings.ReadString(9592)));
                    }
            }
            return null;
        }

        private void MouseClick(object sender, MouseButtonEventArgs e)
        {
            // Clicking moves keyboard focus to the window; the bool result is not used.
            bool flag = this.Focus();
        }

        public int nSwitchDisplayMode(int nMode, int nCam)
        {
            // The mode is stored in displayMode2 before it is passed on, so the field reflects the
            // request even if SelectPage fails.
            displayMode2 = nMode;
            int nRetVal = SelectPage(displayMode2, nCam, EmbeddedData.ReadInt32(5084) != 0);
            // The caller receives a stored value; SelectPage's own result is not passed back.
            return EmbeddedData.ReadInt32(5088);
        }

        private void VIDEO_AREA_DragOver(object sender, System.Windows.DragEventArgs e)
        {
            
        }

        private void treeView1_DragOver(object sender, System.Windows.DragEventArgs e)
        {
            // Exceptions are swallowed so a failure here does not escape the drag event.
            try
            {
                System.Windows.Point point = e.GetPosition(this.DeviceTreeView);
                // Allowing both Copy and Move lets the drag source pick either. Setting Handled
                // keeps later handlers along the route from acting on the event.
                e.Effects=System.Windows.DragDropEffects.Copy | System.Windows.DragDropEffects.Move;
                e.Handled=true;
            }
            catch (Exception)
            {
            }
        }

        private void Child_Window_DragEnter(object sender, System.Windows.DragEventArgs e)
        {

        }

        private void InitializeViewOcx()
        {
            // Creating the control only when none exists or the last one was disposed keeps
            // repeated calls from stacking extra hosts in VideoAreaGrid or subscribing the
            // handlers twice.
            if ((this.m_view_ocx == null) || this.m_view_ocx.IsDisposed)
            {
                this.m_view_ocx = this.HostWinFormsControl<AxViewOCX>(this.VideoAreaGrid);
                // Handlers are attached before ShowVideo so that any events raised while the first
                // page is shown are received.
                this.m_view_ocx.ViewerStatus += new _DViewOCXEvents_ViewerStatusEventHandler(m_view_ocx_ViewerStatus);
                this.m_view_ocx.PlayTime += new _DViewOCXEvents_PlayTimeEventHandler(OnPlayTime);
                this.m_view_ocx.ViewSnapshotEvent += new _DViewOCXEvents_ViewSnapshotEventEventHandler(HandleViewSnapshot);
                this.m_view_ocx.ViewerStringStatus += new _DViewOCXEvents_ViewerStringStatusEventHandler(HandleStringStatus);
                // Shows the page held in currentPage; the return value is not used.
                int length = this.m_view_ocx.ShowVideo(this.currentPage);
            }//容错
        }
    }
}
