namespace Support
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Input;
    using System.Windows.Media;
    using System.Windows.Threading;

    // Call proxies of the obfuscated build: each forwards one WPF call (constructor, property
    // accessor, event registration or method). The form names are the ones the call sites use.

    // New elements.
    internal static class SingletonHolder0132
    {
        internal static Label Call()
        {
            return new Label();
        }
    }

    internal static class Holder052
    {
        internal static RadioButton Call()
        {
            return new RadioButton();
        }
    }

    internal static class Holder058
    {
        internal static CheckBox Call()
        {
            return new CheckBox();
        }
    }

    internal static class SingletonHolder0882
    {
        internal static Button Call()
        {
            return new Button();
        }
    }

    internal static class SingletonHolder1222
    {
        internal static WrapPanel Call()
        {
            return new WrapPanel();
        }
    }

    internal static class RootGridCreator
    {
        internal static StackPanel Call()
        {
            return new StackPanel();
        }
    }

    internal static class Holder131
    {
        internal static DockPanel Invoke()
        {
            return new DockPanel();
        }
    }

    // FrameworkElement and UIElement.
    internal static class ComboItemsSetter
    {
        internal static void Apply(FrameworkElement element, double width)
        {
            element.Width = width;
        }

        internal static void CallVirtual(FrameworkElement element, double width)
        {
            element.Width = width;
        }

        internal static void Invoke(FrameworkElement element, double width)
        {
            element.Width = width;
        }

        internal static void c84388c5b6a6fa17a9a37c6153b8efcc9(FrameworkElement element, double width)
        {
            element.Width = width;
        }
    }

    internal static class Holder108
    {
        internal static double Invoke(FrameworkElement element)
        {
            return element.Width;
        }
    }

    internal static class Holder064
    {
        internal static void CallVirtual(FrameworkElement element, double height)
        {
            element.Height = height;
        }
    }

    internal static class HeightReader
    {
        internal static double CallVirtual(FrameworkElement element)
        {
            return element.ActualWidth;
        }
    }

    internal static class SingletonHolder1072
    {
        internal static double CallVirtual(FrameworkElement element)
        {
            return element.ActualHeight;
        }
    }

    internal static class Holder129
    {
        internal static void Invoke(FrameworkElement element, Thickness margin)
        {
            element.Margin = margin;
        }
    }

    internal static class Token94
    {
        internal static void Invoke(FrameworkElement element, HorizontalAlignment alignment)
        {
            element.HorizontalAlignment = alignment;
        }
    }

    internal static class SingletonHolder008
    {
        internal static void Call(FrameworkElement element, string name)
        {
            element.Name = name;
        }

        internal static void Invoke(FrameworkElement element, string name)
        {
            element.Name = name;
        }
    }

    internal static class TagReader
    {
        internal static string Run(FrameworkElement element)
        {
            return element.Name;
        }
    }

    internal static class SingletonHolder0472
    {
        internal static void Invoke(UIElement element, string uid)
        {
            element.Uid = uid;
        }
    }

    internal static class SingletonHolder009
    {
        internal static string c84388c5b6a6fa17a9a37c6153b8efcc9(UIElement element)
        {
            return element.Uid;
        }
    }

    internal static class Token70
    {
        internal static void Invoke(FrameworkElement element, object tag)
        {
            element.Tag = tag;
        }
    }

    internal static class Holder054
    {
        internal static void Invoke(FrameworkElement element, object toolTip)
        {
            element.ToolTip = toolTip;
        }
    }

    internal static class SingletonHolder082
    {
        internal static void Call(FrameworkElement element, Cursor cursor)
        {
            element.Cursor = cursor;
        }

        internal static void Execute(FrameworkElement element, Cursor cursor)
        {
            element.Cursor = cursor;
        }

        internal static void Invoke(FrameworkElement element, Cursor cursor)
        {
            element.Cursor = cursor;
        }

        internal static void c4b4115dd4790e53f534b5dc9b0835ef0(FrameworkElement element, Cursor cursor)
        {
            element.Cursor = cursor;
        }
    }

    internal static class Holder148
    {
        internal static void Call(UIElement element, Visibility visibility)
        {
            element.Visibility = visibility;
        }

        internal static void Invoke(UIElement element, Visibility visibility)
        {
            element.Visibility = visibility;
        }
    }

    internal static class Holder008
    {
        internal static void Invoke(UIElement element, bool enabled)
        {
            element.IsEnabled = enabled;
        }
    }

    internal static class SingletonHolder0202
    {
        internal static void Invoke(UIElement element, bool enabled)
        {
            element.IsEnabled = enabled;
        }
    }

    internal static class SingletonHolder095
    {
        internal static Point CallVirtual(Visual visual, Point point)
        {
            return visual.PointToScreen(point);
        }
    }

    internal static class DispatcherProvider
    {
        internal static Dispatcher Execute(DispatcherObject target)
        {
            return target.Dispatcher;
        }

        internal static Dispatcher Invoke(DispatcherObject target)
        {
            return target.Dispatcher;
        }

        internal static Dispatcher InvokeOn(DispatcherObject target)
        {
            return target.Dispatcher;
        }
    }

    internal static class DispatcherInvoker
    {
        internal static object Call(Dispatcher dispatcher, Delegate method, object[] args)
        {
            return dispatcher.Invoke(method, args);
        }

        internal static object InvokeOn(Dispatcher dispatcher, Delegate method, object[] args)
        {
            return dispatcher.Invoke(method, args);
        }
    }

    internal static class SingletonHolder121
    {
        internal static DispatcherOperation Invoke(Dispatcher dispatcher, Delegate method, object[] args)
        {
            return dispatcher.BeginInvoke(method, args);
        }
    }

    // Panels and item collections.
    internal static class Token64
    {
        internal static UIElementCollection Invoke(Panel panel)
        {
            return panel.Children;
        }
    }

    internal static class Holder083
    {
        internal static int Invoke(UIElementCollection children)
        {
            return children.Count;
        }
    }

    internal static class Token18
    {
        internal static void Invoke(UIElementCollection children, int index, int count)
        {
            children.RemoveRange(index, count);
        }
    }

    internal static class SingletonHolder106
    {
        internal static int Invoke(UIElementCollection children, UIElement element)
        {
            return children.Add(element);
        }
    }

    internal static class ItemsAccessor
    {
        internal static ItemCollection Call(ItemsControl control)
        {
            return control.Items;
        }
    }

    internal static class SingletonHolder071
    {
        internal static void Call(ItemCollection items)
        {
            items.Clear();
        }
    }

    internal static class Holder140
    {
        internal static object Invoke(TreeView tree)
        {
            return tree.SelectedItem;
        }
    }

    internal static class Holder026
    {
        internal static void Invoke(HeaderedItemsControl item, object header)
        {
            item.Header = header;
        }
    }

    internal static class SingletonHolder103
    {
        internal static void Invoke(TreeViewItem item, bool expanded)
        {
            item.IsExpanded = expanded;
        }
    }

    internal static class ControlRowPlacer
    {
        internal static void Invoke(Selector selector, int index)
        {
            selector.SelectedIndex = index;
        }
    }

    internal static class StateMarkerSixteen
    {
        internal static int Run(Selector selector)
        {
            return selector.SelectedIndex;
        }
    }

    // Content, text and values.
    internal static class Token38
    {
        internal static void Call(ContentControl control, object content)
        {
            control.Content = content;
        }

        internal static void Invoke(ContentControl control, object content)
        {
            control.Content = content;
        }
    }

    internal static class Token93
    {
        internal static void Call(TextBlock block, string text)
        {
            block.Text = text;
        }

        internal static void Invoke(TextBlock block, string text)
        {
            block.Text = text;
        }

        internal static void Run(TextBlock block, string text)
        {
            block.Text = text;
        }
    }

    internal static class SingletonHolder074
    {
        internal static string Invoke(TextBlock block)
        {
            return block.Text;
        }
    }

    internal static class TextBoxHelper
    {
        internal static void Call(TextBox box, string text)
        {
            box.Text = text;
        }

        internal static void Invoke(TextBox box, string text)
        {
            box.Text = text;
        }

        internal static void Run(TextBox box, string text)
        {
            box.Text = text;
        }
    }

    internal static class SingletonHolder1132
    {
        internal static string Call(TextBox box)
        {
            return box.Text;
        }

        internal static string Invoke(TextBox box)
        {
            return box.Text;
        }

        internal static string Run(TextBox box)
        {
            return box.Text;
        }
    }

    internal static class Token35
    {
        internal static void Call(TextBox box)
        {
            box.SelectAll();
        }

        internal static void Invoke(TextBox box)
        {
            box.SelectAll();
        }
    }

    internal static class Token40
    {
        internal static void Apply(Expander expander, bool expanded)
        {
            expander.IsExpanded = expanded;
        }

        internal static void Call(Expander expander, bool expanded)
        {
            expander.IsExpanded = expanded;
        }

        internal static void Run(Expander expander, bool expanded)
        {
            expander.IsExpanded = expanded;
        }
    }

    internal static class SingletonHolder078
    {
        internal static double Invoke(RangeBase range)
        {
            return range.Value;
        }
    }

    internal static class ImageSetter
    {
        internal static void Invoke(Image image, ImageSource source)
        {
            image.Source = source;
        }
    }

    internal static class Holder132
    {
        internal static object Invoke(ImageSourceConverter converter, string text)
        {
            return converter.ConvertFromString(text);
        }
    }

    // Buttons and toggles.
    internal static class SingletonHolder004
    {
        internal static void Invoke(ButtonBase button, RoutedEventHandler handler)
        {
            button.Click += handler;
        }
    }

    internal static class SingletonHolder007
    {
        internal static void Invoke(ToggleButton button, RoutedEventHandler handler)
        {
            button.Checked += handler;
        }
    }

    internal static class UncheckedHandlerAttacher
    {
        internal static void Invoke(ToggleButton button, RoutedEventHandler handler)
        {
            button.Unchecked += handler;
        }
    }

    internal static class SingletonHolder0862
    {
        internal static void Invoke(ToggleButton button, bool? isChecked)
        {
            button.IsChecked = isChecked;
        }
    }

    internal static class SingletonHolder0142
    {
        internal static void Invoke(RadioButton button, string groupName)
        {
            button.GroupName = groupName;
        }
    }

    // Windows.
    internal static class SingletonHolder102
    {
        internal static string Call(Window window)
        {
            return window.Title;
        }

        internal static string Invoke(Window window)
        {
            return window.Title;
        }
    }

    internal static class SingletonHolder1362
    {
        internal static void Call(Window window)
        {
            window.Hide();
        }

        internal static void Invoke(Window window)
        {
            window.Hide();
        }
    }

    internal static class SingletonHolder0592
    {
        internal static void Invoke(Window window)
        {
            window.Close();
        }
    }

    internal static class SingletonHolder020
    {
        internal static WindowState Invoke(Window window)
        {
            return window.WindowState;
        }
    }

    internal static class SingletonHolder023
    {
        internal static MessageBoxResult Call(Window owner, string text)
        {
            return MessageBox.Show(owner, text);
        }
    }

    internal static class SingletonHolder1382
    {
        internal static MessageBoxResult Call(string text)
        {
            return MessageBox.Show(text);
        }

        internal static MessageBoxResult Invoke(string text)
        {
            return MessageBox.Show(text);
        }
    }

    // Input, drag and drop, sizes.
    internal static class DefaultContent
    {
        internal static Cursor Call()
        {
            return Cursors.Wait;
        }

        internal static Cursor Execute()
        {
            return Cursors.Wait;
        }

        internal static Cursor Invoke()
        {
            return Cursors.Wait;
        }

        internal static Cursor c4b4115dd4790e53f534b5dc9b0835ef0()
        {
            return Cursors.Wait;
        }
    }

    internal static class NextItemProvider
    {
        internal static Cursor Execute()
        {
            return Cursors.Arrow;
        }
    }

    internal static class Holder093
    {
        internal static void Invoke(Cursor cursor)
        {
            Mouse.OverrideCursor = cursor;
        }
    }

    internal static class ItemHitTester
    {
        internal static object Invoke(RoutedEventArgs e)
        {
            return e.Source;
        }
    }

    internal static class StateMarkerEight
    {
        internal static MouseButtonState Invoke(MouseEventArgs e)
        {
            return e.LeftButton;
        }
    }

    internal static class SingletonHolder019
    {
        internal static Key Call(KeyEventArgs e)
        {
            return e.Key;
        }
    }

    internal static class SingletonHolder0872
    {
        internal static DragDropEffects Call(DependencyObject source, object data, DragDropEffects allowed)
        {
            return DragDrop.DoDragDrop(source, data, allowed);
        }
    }

    internal static class Token80
    {
        internal static void Invoke(DragEventArgs e, DragDropEffects effects)
        {
            e.Effects = effects;
        }
    }

    internal static class SingletonHolder0492
    {
        internal static Size Call(SizeChangedEventArgs e)
        {
            return e.PreviousSize;
        }
    }

    internal static class SizeReader
    {
        internal static Size Call(SizeChangedEventArgs e)
        {
            return e.NewSize;
        }
    }

    internal static class Holder121
    {
        internal static double Invoke(ref Size size)
        {
            return size.Width;
        }
    }

    internal static class SingletonHolder0732
    {
        internal static void Call(ref Thickness thickness, double left, double top, double right, double bottom)
        {
            thickness = new Thickness(left, top, right, bottom);
        }
    }

    internal static class SingletonHolder104
    {
        internal static void Call(ref Point point, double x, double y)
        {
            point = new Point(x, y);
        }
    }

    internal static class SingletonHolder125
    {
        internal static double Call(ref Point point)
        {
            return point.X;
        }
    }

    internal static class PointXSetter
    {
        internal static void Call(ref Point point, double x)
        {
            point.X = x;
        }
    }

    internal static class PointYReader
    {
        internal static double Call(ref Point point)
        {
            return point.Y;
        }
    }

    internal static class PointYSetter
    {
        internal static void Call(ref Point point, double y)
        {
            point.Y = y;
        }
    }

    internal static class Holder050
    {
        internal static void Call(ref Rect rect, Point location)
        {
            rect.Location = location;
        }
    }

    internal static class StateMarkerSix
    {
        internal static void Call(ref Rect rect, double width)
        {
            rect.Width = width;
        }
    }

    internal static class RectHeightWriter
    {
        internal static void Call(ref Rect rect, double height)
        {
            rect.Height = height;
        }
    }
}
