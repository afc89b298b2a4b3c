using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Interop;
using System.Windows.Shapes;
using System.Windows.Threading;
using CMSLive;
using MessageBox = System.Windows.MessageBox;


namespace WpfApplication1
{
    public partial class sub_live_window : Window
    {

        private void m_VideoWnd_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            Window w = (Window)sender;
            int current_split_num = Convert.ToInt32(w.Tag);


            if (ItemCount != GlobalVar.GlobalValue.connected_cam)
            { currentStep = ItemCount; }

            if (ItemCount == GlobalVar.GlobalValue.connected_cam)
            {
                NavigatePage(currentStep, current_split_num);
            }
            else
            {
                NavigatePage(GlobalVar.GlobalValue.connected_cam, current_split_num);
            }

            RunMenuCommand(ItemCount);

            Activate();
        }

        private void MouseClick(object sender, MouseButtonEventArgs e)
        {
            Activate();
        }

        private Int32 BuildWindows()
        {
            int i = 0;
            interopHelper = new WindowInteropHelper(this);
            for (i = 0; i < GlobalVar.GlobalValue.connected_cam; i++)
            {
                OpenWindows[i] = new Window();
                OpenWindows[i].SetValue(Panel.BackgroundProperty, new SolidColorBrush(Colors.Black));
                OpenWindows[i].Tag = i;

                cellBounds[i] = new Rect();
                cellPanels[i] = new StackPanel();
                canvases[i] = new Canvas();

                titleBlocks[i] = new TextBlock();
                titleBlocks[i].SetValue(TextBlock.BackgroundProperty, new SolidColorBrush(Colors.Transparent));
                titleBlocks[i].HorizontalAlignment = HorizontalAlignment.Left;
                titleBlocks[i].VerticalAlignment = VerticalAlignment.Top;
                titleBlocks[i].Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString(GlobalVar.GlobalValue.WINDOWBAR_TEXTCOLOR));
                titleBlocks[i].Text = "  ";

                numberBlocks[i] = new TextBlock();
                numberBlocks[i].SetValue(TextBlock.BackgroundProperty, new SolidColorBrush(Colors.Transparent));
                numberBlocks[i].HorizontalAlignment = HorizontalAlignment.Right;
                numberBlocks[i].VerticalAlignment = VerticalAlignment.Top;
                numberBlocks[i].Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString(GlobalVar.GlobalValue.WINDOWBAR_TEXTCOLOR));
                numberBlocks[i].Text = "   ";

                canvases[i].Children.Insert(0, titleBlocks[i]);
                canvases[i].Children.Insert(0, numberBlocks[i]);
                borderRectangles[i] = new Rectangle();
                borderRectangles[i].StrokeThickness = 5;
                borderRectangles[i].Stroke = new SolidColorBrush(Colors.WhiteSmoke);

                OpenWindows[i].ResizeMode = ResizeMode.NoResize;
                OpenWindows[i].WindowStyle = WindowStyle.None;

                OpenWindows[i].Left = Left + 100;
                OpenWindows[i].Top = Top + 100;

                OpenWindows[i].ShowInTaskbar = false;
                OpenWindows[i].Content = canvases[i];
                OpenWindows[i].AllowDrop = true;
                OpenWindows[i].MouseDoubleClick += m_VideoWnd_MouseDoubleClick;
                OpenWindows[i].Owner = this;
                OpenWindows[i].Show();
                OpenWindows[i].Visibility = Visibility.Hidden;
                OpenWindows[i].MouseDown += MouseClick;


                windowHelpers[i] = new WindowInteropHelper((Window)OpenWindows[i]);

                if (dataFolder.Substring(2, 4) != "MAIN")
                {
                    OpenWindows[i].DragEnter += new DragEventHandler(Child_Window_DragEnter);
                }
            }
            return 0;
        }



        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent()
        {
            if (connectionEnabled)
            {
                return;
            }
            connectionEnabled = true;
            System.Uri resourceLocater = new System.Uri("/River_CMS_Live_DX;component/sub_live_window.xaml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
            AttachToolHandlers();
        }
    }
}
