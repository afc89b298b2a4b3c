// CloseableTabItem: the tab of the main tab control in CMSPlay (011) and CMSLive (007; this file is
// linked into that project). The header shows the tab's Header next to a close button built in
// code (no file gives the button's text or size, so it has none of its own); pressing the button
// raises the routed CloseTabEvent from the tab, which bubbles up to the window's handler
// (MainWindow.ConstructorJoystickUsb.cs: AddHandler(CloseTabEvent, CloseTab)).
// The fields are what the tab records of the view it shows: tree-node name and kind, device id and
// layout number, the last two as strings, as the callers store and parse them.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

namespace WpfApplication1
{
    public class CloseableTabItem : TabItem
    {
        public static readonly RoutedEvent CloseTabEvent = EventManager.RegisterRoutedEvent(
            "CloseTab", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(CloseableTabItem));

        public event RoutedEventHandler CloseTab
        {
            add { AddHandler(CloseTabEvent, value); }
            remove { RemoveHandler(CloseTabEvent, value); }
        }

        public string tvName;
        public string tvItem;
        public string DVid;
        public string layout;
        public bool tabLoaded;

        // Callers set the device id as DeviceId and read it back as DVid or DeviceId: one value.
        public string DeviceId
        {
            get { return DVid; }
            set { DVid = value; }
        }

        // The layout number the tab was last shown with.
        public int GetOffset()
        {
            return Convert.ToInt32(layout);
        }

        public CloseableTabItem()
        {
            FrameworkElementFactory panel = new FrameworkElementFactory(typeof(StackPanel));
            panel.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal);

            FrameworkElementFactory text = new FrameworkElementFactory(typeof(ContentPresenter));
            text.SetBinding(ContentPresenter.ContentProperty, new Binding());
            text.SetValue(FrameworkElement.VerticalAlignmentProperty, VerticalAlignment.Center);
            panel.AppendChild(text);

            FrameworkElementFactory close = new FrameworkElementFactory(typeof(Button));
            close.AddHandler(ButtonBase.ClickEvent, new RoutedEventHandler(CloseButton_Click));
            panel.AppendChild(close);

            HeaderTemplate = new DataTemplate { VisualTree = panel };
        }

        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            e.Handled = true;
            RaiseEvent(new RoutedEventArgs(CloseTabEvent, this));
        }
    }
}
