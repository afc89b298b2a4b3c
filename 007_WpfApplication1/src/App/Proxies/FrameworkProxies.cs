// Call proxies left by the obfuscator: each forwards one framework call (strings and numbers,
// the registry, threads, message boxes, WPF elements, tree items and geometry). A class that
// the code calls under several method names offers each of them.
namespace App.Holders
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Net;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Threading;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Input;
    using System.Windows.Interop;
    using System.Windows.Media;
    using System.Windows.Threading;
    using Microsoft.Win32;
    using WpfApplication1;

    // ---- strings and numbers ----

    /// <summary>string.Compare(a, b).</summary>
    static class StringComparer
    {
        internal static int Invoke(string a, string b)
        {
            return string.Compare(a, b);
        }

        internal static int Call(string a, string b)
        {
            return string.Compare(a, b);
        }

        internal static int Run(string a, string b)
        {
            return string.Compare(a, b);
        }
    }

    /// <summary>a == b.</summary>
    static class InstanceHolder1353
    {
        internal static bool Invoke(string a, string b)
        {
            return a == b;
        }
    }

    /// <summary>a != b.</summary>
    static class SingletonHolder1013
    {
        internal static bool Invoke(string a, string b)
        {
            return a != b;
        }
    }

    /// <summary>string.IsNullOrEmpty(value).</summary>
    static class SingletonHolder006
    {
        internal static bool Invoke(string value)
        {
            return string.IsNullOrEmpty(value);
        }

        internal static bool Call(string value)
        {
            return string.IsNullOrEmpty(value);
        }

        internal static bool Execute(string value)
        {
            return string.IsNullOrEmpty(value);
        }
    }

    /// <summary>text.Contains(part).</summary>
    static class HolderA056
    {
        internal static bool IsEnabled(string text, string part)
        {
            return text.Contains(part);
        }
    }

    /// <summary>string.Concat(a, b).</summary>
    static class InstanceHolder1473
    {
        internal static string Invoke(string a, string b)
        {
            return string.Concat(a, b);
        }

        internal static string Call(string a, string b)
        {
            return string.Concat(a, b);
        }
    }

    /// <summary>string.Concat(a, b, c).</summary>
    static class SingletonHolder125
    {
        internal static string Invoke(string a, string b, string c)
        {
            return string.Concat(a, b, c);
        }

        internal static string Call(string a, string b, string c)
        {
            return string.Concat(a, b, c);
        }
    }

    /// <summary>string.Concat(a, b, c, d).</summary>
    static class HolderA138
    {
        internal static string Invoke(string a, string b, string c, string d)
        {
            return string.Concat(a, b, c, d);
        }

        internal static string Call(string a, string b, string c, string d)
        {
            return string.Concat(a, b, c, d);
        }
    }

    /// <summary>string.Concat(parts).</summary>
    static class InstanceHolder0382
    {
        internal static string Invoke(string[] parts)
        {
            return string.Concat(parts);
        }

        internal static string Call(string[] parts)
        {
            return string.Concat(parts);
        }

        internal static string Run(string[] parts)
        {
            return string.Concat(parts);
        }
    }

    /// <summary>string.Concat(parts) for mixed values.</summary>
    static class InstanceHolder1273
    {
        internal static string Invoke(object[] parts)
        {
            return string.Concat(parts);
        }

        internal static string Call(object[] parts)
        {
            return string.Concat(parts);
        }
    }

    /// <summary>string.Format(format, arg).</summary>
    static class FeatherHolder
    {
        internal static string Invoke(string format, object arg)
        {
            return string.Format(format, arg);
        }
    }

    /// <summary>text.Replace(oldChar, newChar).</summary>
    static class ReplaceHolder
    {
        internal static string Invoke(string text, char oldChar, char newChar)
        {
            return text.Replace(oldChar, newChar);
        }
    }

    /// <summary>text.Trim().</summary>
    static class SingletonHolder29
    {
        internal static string Invoke(string text)
        {
            return text.Trim();
        }
    }

    /// <summary>int.Parse(text).</summary>
    static class LindenHolder
    {
        internal static int Invoke(string text)
        {
            return int.Parse(text);
        }

        internal static int Call(string text)
        {
            return int.Parse(text);
        }

        internal static int Run(string text)
        {
            return int.Parse(text);
        }
    }

    /// <summary>int.TryParse(text, out value).</summary>
    static class SingletonHolder071
    {
        internal static bool Invoke(string text, ref int value)
        {
            return int.TryParse(text, out value);
        }

        internal static bool Call(string text, ref int value)
        {
            return int.TryParse(text, out value);
        }
    }

    /// <summary>value.ToString() of an int.</summary>
    static class SingletonHolder0532
    {
        internal static string Invoke(ref int value)
        {
            return value.ToString();
        }

        internal static string Call(ref int value)
        {
            return value.ToString();
        }

        internal static string Run(ref int value)
        {
            return value.ToString();
        }
    }

    /// <summary>value.ToString() of a byte.</summary>
    static class SingletonHolder132
    {
        internal static string Invoke(ref byte value)
        {
            return value.ToString();
        }
    }

    /// <summary>value.ToString() of a double.</summary>
    static class SingletonHolder1083
    {
        internal static string Invoke(ref double value)
        {
            return value.ToString();
        }

        internal static string Apply(ref double value)
        {
            return value.ToString();
        }
    }

    /// <summary>Convert.ToString(value).</summary>
    static class StringConverter
    {
        internal static string Invoke(object value)
        {
            return Convert.ToString(value);
        }
    }

    /// <summary>Convert.ToInt32(value) of a double.</summary>
    static class HolderA083
    {
        internal static int Invoke(double value)
        {
            return Convert.ToInt32(value);
        }
    }

    /// <summary>Math.Floor(value).</summary>
    static class InstanceHolder50
    {
        internal static double Invoke(double value)
        {
            return Math.Floor(value);
        }
    }

    /// <summary>Math.Sqrt(value).</summary>
    static class InstanceHolder022
    {
        internal static double Invoke(double value)
        {
            return Math.Sqrt(value);
        }
    }

    /// <summary>Math.Abs(value).</summary>
    static class SingletonHolder43
    {
        internal static int Invoke(int value)
        {
            return Math.Abs(value);
        }
    }

    /// <summary>Math.Max(a, b); the caller drops the result.</summary>
    static class InstanceHolder073
    {
        internal static int Execute(int a, int b)
        {
            return Math.Max(a, b);
        }
    }

    /// <summary>exception.Message.</summary>
    static class InstanceHolder0952
    {
        internal static string Invoke(Exception exception)
        {
            return exception.Message;
        }

        internal static string Call(Exception exception)
        {
            return exception.Message;
        }
    }

    /// <summary>new ArgumentException(message).</summary>
    static class InstanceHolder0982
    {
        internal static ArgumentException Invoke(string message)
        {
            return new ArgumentException(message);
        }
    }

    /// <summary>Environment.TickCount.</summary>
    static class InstanceHolder0012
    {
        internal static int Invoke()
        {
            return Environment.TickCount;
        }

        internal static int Call()
        {
            return Environment.TickCount;
        }
    }

    // ---- registry ----

    /// <summary>key.OpenSubKey(name, writable).</summary>
    static class RegistryKeyOpener
    {
        internal static RegistryKey Invoke(RegistryKey key, string name, bool writable)
        {
            return key.OpenSubKey(name, writable);
        }
    }

    /// <summary>key.OpenSubKey(name).</summary>
    static class InstanceHolder055
    {
        internal static RegistryKey Invoke(RegistryKey key, string name)
        {
            return key.OpenSubKey(name);
        }
    }

    /// <summary>key.GetValue(name).</summary>
    static class RegistryValueReader
    {
        internal static object Invoke(RegistryKey key, string name)
        {
            return key.GetValue(name);
        }
    }

    /// <summary>key.SetValue(name, value, kind).</summary>
    static class KettleHolder
    {
        internal static void Invoke(RegistryKey key, string name, object value, RegistryValueKind kind)
        {
            key.SetValue(name, value, kind);
        }
    }

    // ---- threads, processes, native calls ----

    /// <summary>Thread.Sleep(milliseconds).</summary>
    static class HolderA120
    {
        internal static void Invoke(int milliseconds)
        {
            Thread.Sleep(milliseconds);
        }

        internal static void Call(int milliseconds)
        {
            Thread.Sleep(milliseconds);
        }
    }

    /// <summary>new Thread(start).</summary>
    static class SingletonHolder91
    {
        internal static Thread Call(ThreadStart start)
        {
            return new Thread(start);
        }
    }

    /// <summary>thread.IsBackground = value.</summary>
    static class ThreadBackgroundSetter
    {
        internal static void Invoke(Thread thread, bool value)
        {
            thread.IsBackground = value;
        }
    }

    /// <summary>thread.Start().</summary>
    static class InstanceHolder48
    {
        internal static void Invoke(Thread thread)
        {
            thread.Start();
        }
    }

    /// <summary>thread.Join().</summary>
    static class SingletonHolder15
    {
        internal static void Invoke(Thread thread)
        {
            thread.Join();
        }
    }

    /// <summary>thread.Abort().</summary>
    static class SingletonHolder24
    {
        internal static void Call(Thread thread)
        {
            thread.Abort();
        }
    }

    /// <summary>threads.Add(thread).</summary>
    static class SingletonHolder1182
    {
        internal static void Invoke(List<Thread> threads, Thread thread)
        {
            threads.Add(thread);
        }
    }

    /// <summary>threads.Clear().</summary>
    static class InstanceHolder148
    {
        internal static void Invoke(List<Thread> threads)
        {
            threads.Clear();
        }
    }

    /// <summary>element.Dispatcher.</summary>
    static class SingletonHolder0012
    {
        internal static Dispatcher Invoke(DispatcherObject element)
        {
            return element.Dispatcher;
        }
    }

    /// <summary>dispatcher.Invoke(method, args).</summary>
    static class InstanceHolder1262
    {
        internal static object Invoke(Dispatcher dispatcher, Delegate method, object[] args)
        {
            return dispatcher.Invoke(method, args);
        }
    }

    /// <summary>process.Kill().</summary>
    static class SingletonHolder0122
    {
        internal static void Call(Process process)
        {
            process.Kill();
        }
    }

    /// <summary>Marshal.StringToHGlobalAnsi(text).</summary>
    static class InstanceHolder0162
    {
        internal static IntPtr Call(string text)
        {
            return Marshal.StringToHGlobalAnsi(text);
        }
    }

    /// <summary>Global.validateIpAddress(address) (libs/p2pAgentMgr.dll).</summary>
    static class InstanceHolder069
    {
        internal static bool Call(IntPtr address)
        {
            return Global.validateIpAddress(address);
        }
    }

    /// <summary>Global.P2pAgentMgrRecoverP2P(uuid) (libs/p2pAgentMgr.dll).</summary>
    static class SingletonHolder13
    {
        internal static void Call(IntPtr uuid)
        {
            Global.P2pAgentMgrRecoverP2P(uuid);
        }
    }

    /// <summary>Win32API.PostMessage(hWnd, msg, wParam, lParam).</summary>
    static class SingletonHolder23
    {
        internal static int Invoke(IntPtr hWnd, int msg, int wParam, int lParam)
        {
            return Win32API.PostMessage(hWnd, msg, wParam, lParam);
        }
    }

    /// <summary>new WindowInteropHelper(window).</summary>
    static class SingletonHolder050
    {
        internal static WindowInteropHelper Invoke(Window window)
        {
            return new WindowInteropHelper(window);
        }
    }

    /// <summary>helper.Handle.</summary>
    static class HandleConverter
    {
        internal static IntPtr Invoke(WindowInteropHelper helper)
        {
            return helper.Handle;
        }
    }

    /// <summary>Assembly.GetExecutingAssembly().</summary>
    static class InstanceHolder142
    {
        internal static Assembly Invoke()
        {
            return Assembly.GetExecutingAssembly();
        }
    }

    /// <summary>assembly.GetName().</summary>
    static class PathResolver
    {
        internal static AssemblyName Invoke(Assembly assembly)
        {
            return assembly.GetName();
        }
    }

    /// <summary>name.Version.</summary>
    static class SingletonHolder1352
    {
        internal static Version Invoke(AssemblyName name)
        {
            return name.Version;
        }
    }

    /// <summary>System.Windows.Forms.Application.ProductName.</summary>
    static class ApplicationInfo
    {
        internal static string Invoke()
        {
            return System.Windows.Forms.Application.ProductName;
        }
    }

    /// <summary>Console.WriteLine(text).</summary>
    static class FolderHolder
    {
        internal static void Invoke(string text)
        {
            Console.WriteLine(text);
        }
    }

    // ---- web requests and downloads ----

    /// <summary>request.Timeout = milliseconds.</summary>
    static class RequestPropertySetter
    {
        internal static void Invoke(HttpWebRequest request, int milliseconds)
        {
            request.Timeout = milliseconds;
        }
    }

    /// <summary>request.ReadWriteTimeout = milliseconds.</summary>
    static class SingletonHolder118
    {
        internal static void Invoke(HttpWebRequest request, int milliseconds)
        {
            request.ReadWriteTimeout = milliseconds;
        }
    }

    /// <summary>request.KeepAlive = value.</summary>
    static class InstanceHolder0522
    {
        internal static void Invoke(HttpWebRequest request, bool value)
        {
            request.KeepAlive = value;
        }
    }

    /// <summary>e.ProgressPercentage.</summary>
    static class SingletonHolder145
    {
        internal static int Invoke(DownloadProgressChangedEventArgs e)
        {
            return e.ProgressPercentage;
        }
    }

    // ---- message boxes and windows ----

    /// <summary>MessageBox.Show(owner, text).</summary>
    static class InstanceHolder079
    {
        internal static MessageBoxResult Invoke(Window owner, string text)
        {
            return MessageBox.Show(owner, text);
        }

        internal static MessageBoxResult Execute(Window owner, string text)
        {
            return MessageBox.Show(owner, text);
        }
    }

    /// <summary>MessageBox.Show(owner, text, caption, button).</summary>
    static class ConfirmDialog
    {
        internal static MessageBoxResult Invoke(Window owner, string text, string caption, MessageBoxButton button)
        {
            return MessageBox.Show(owner, text, caption, button);
        }
    }

    /// <summary>window.Close().</summary>
    static class SingletonHolder019
    {
        internal static void Invoke(Window window)
        {
            window.Close();
        }

        internal static void Run(Window window)
        {
            window.Close();
        }
    }

    /// <summary>window.Owner = owner.</summary>
    static class BasilHolder
    {
        internal static void Run(Window window, Window owner)
        {
            window.Owner = owner;
        }
    }

    /// <summary>window.Title.</summary>
    static class HolderA111
    {
        internal static string Call(Window window)
        {
            return window.Title;
        }
    }

    /// <summary>window.Left.</summary>
    static class InstanceHolder0022
    {
        internal static double Call(Window window)
        {
            return window.Left;
        }
    }

    /// <summary>window.Top.</summary>
    static class InletHolder
    {
        internal static double Call(Window window)
        {
            return window.Top;
        }
    }

    /// <summary>element.Focus().</summary>
    static class HolderA014
    {
        internal static bool Invoke(UIElement element)
        {
            return element.Focus();
        }

        internal static bool Call(UIElement element)
        {
            return element.Focus();
        }

        internal static bool Apply(UIElement element)
        {
            return element.Focus();
        }
    }

    /// <summary>Cursors.Wait.</summary>
    static class InstanceHolder061
    {
        internal static Cursor Invoke()
        {
            return Cursors.Wait;
        }

        internal static Cursor Call()
        {
            return Cursors.Wait;
        }

        internal static Cursor Create()
        {
            return Cursors.Wait;
        }

        internal static Cursor Execute()
        {
            return Cursors.Wait;
        }
    }

    /// <summary>element.Cursor = cursor.</summary>
    static class SingletonHolder38
    {
        internal static void Invoke(FrameworkElement element, Cursor cursor)
        {
            element.Cursor = cursor;
        }

        internal static void Call(FrameworkElement element, Cursor cursor)
        {
            element.Cursor = cursor;
        }

        internal static void Apply(FrameworkElement element, Cursor cursor)
        {
            element.Cursor = cursor;
        }
    }

    /// <summary>e.Handled = value.</summary>
    static class PrairieHolder
    {
        internal static void Invoke(RoutedEventArgs e, bool value)
        {
            e.Handled = value;
        }
    }

    // ---- progress window (ProgressBar.xaml) ----

    /// <summary>new ProgressBar().</summary>
    static class InstanceHolder1393
    {
        internal static WpfApplication1.ProgressBar Invoke()
        {
            return new WpfApplication1.ProgressBar();
        }
    }

    /// <summary>bar.Set_tb_title(text).</summary>
    static class InstanceHolder1463
    {
        internal static void Run(WpfApplication1.ProgressBar bar, string text)
        {
            bar.Set_tb_title(text);
        }
    }

    /// <summary>bar.Set_tb_Content(text).</summary>
    static class ProgressBarLabelSetter
    {
        internal static void Invoke(WpfApplication1.ProgressBar bar, string text)
        {
            bar.Set_tb_Content(text);
        }

        internal static void Run(WpfApplication1.ProgressBar bar, string text)
        {
            bar.Set_tb_Content(text);
        }
    }

    /// <summary>bar.Set_Progress(value).</summary>
    static class HolderA060
    {
        internal static void Invoke(WpfApplication1.ProgressBar bar, int value)
        {
            bar.Set_Progress(value);
        }

        internal static void Run(WpfApplication1.ProgressBar bar, int value)
        {
            bar.Set_Progress(value);
        }
    }

    /// <summary>bar.Get_Progress().</summary>
    static class SingletonHolder99
    {
        internal static int Run(WpfApplication1.ProgressBar bar)
        {
            return bar.Get_Progress();
        }
    }

    /// <summary>bar.ShowDialog().</summary>
    static class SingletonHolder0102
    {
        internal static bool? Run(WpfApplication1.ProgressBar bar)
        {
            return bar.ShowDialog();
        }
    }

    // ---- controls ----

    /// <summary>box.IsChecked = value.</summary>
    static class CheckBoxStateSetter
    {
        internal static void Run(CheckBox box, bool value)
        {
            box.IsChecked = value;
        }
    }

    /// <summary>box.SelectedIndex.</summary>
    static class InstanceHolder1373
    {
        internal static int Invoke(Selector box)
        {
            return box.SelectedIndex;
        }
    }

    /// <summary>box.SelectedIndex = index.</summary>
    static class SingletonHolder1243
    {
        internal static void Invoke(Selector box, int index)
        {
            box.SelectedIndex = index;
        }
    }

    /// <summary>slider.Value.</summary>
    static class InstanceHolder1263
    {
        internal static double Invoke(RangeBase slider)
        {
            return slider.Value;
        }

        internal static double Call(RangeBase slider)
        {
            return slider.Value;
        }
    }

    /// <summary>slider.Value = value.</summary>
    static class InstanceHolder26
    {
        internal static void Invoke(RangeBase slider, double value)
        {
            slider.Value = value;
        }
    }

    /// <summary>expander.IsExpanded = value.</summary>
    static class InstanceHolder116
    {
        internal static void Invoke(Expander expander, bool value)
        {
            expander.IsExpanded = value;
        }
    }

    /// <summary>image.Source = source.</summary>
    static class SingletonHolder0832
    {
        internal static void Invoke(Image image, ImageSource source)
        {
            image.Source = source;
        }
    }

    /// <summary>converter.ConvertFrom(path).</summary>
    static class InstanceHolder1103
    {
        internal static object ConvertFrom(ImageSourceConverter converter, string path)
        {
            return converter.ConvertFrom(path);
        }
    }

    // ---- element size, alignment and canvas position ----

    /// <summary>element.ActualWidth.</summary>
    static class InstanceHolder74
    {
        internal static double Invoke(FrameworkElement element)
        {
            return element.ActualWidth;
        }

        internal static double Call(FrameworkElement element)
        {
            return element.ActualWidth;
        }
    }

    /// <summary>element.ActualHeight.</summary>
    static class SingletonHolder0692
    {
        internal static double Invoke(FrameworkElement element)
        {
            return element.ActualHeight;
        }

        internal static double Call(FrameworkElement element)
        {
            return element.ActualHeight;
        }
    }

    /// <summary>element.Width.</summary>
    static class GridWidthGetter
    {
        internal static double Invoke(FrameworkElement element)
        {
            return element.Width;
        }
    }

    /// <summary>element.Height.</summary>
    static class SingletonHolder0872
    {
        internal static double Invoke(FrameworkElement element)
        {
            return element.Height;
        }
    }

    /// <summary>element.Width = value.</summary>
    static class SingletonHolder06
    {
        internal static void Call(FrameworkElement element, double value)
        {
            element.Width = value;
        }
    }

    /// <summary>element.Height = value.</summary>
    static class InstanceHolder3
    {
        internal static void Call(FrameworkElement element, double value)
        {
            element.Height = value;
        }
    }

    /// <summary>element.HorizontalAlignment = value.</summary>
    static class SingletonHolder41
    {
        internal static void Invoke(FrameworkElement element, HorizontalAlignment value)
        {
            element.HorizontalAlignment = value;
        }
    }

    /// <summary>element.VerticalAlignment = value.</summary>
    static class SingletonHolder02
    {
        internal static void Invoke(FrameworkElement element, VerticalAlignment value)
        {
            element.VerticalAlignment = value;
        }
    }

    /// <summary>Canvas.GetLeft(element).</summary>
    static class SingletonHolder1092
    {
        internal static double Apply(UIElement element)
        {
            return Canvas.GetLeft(element);
        }
    }

    /// <summary>Canvas.GetTop(element).</summary>
    static class StackPanelYAccessor
    {
        internal static double Apply(UIElement element)
        {
            return Canvas.GetTop(element);
        }
    }

    /// <summary>Canvas.SetLeft(element, value).</summary>
    static class SingletonHolder133
    {
        internal static void Apply(UIElement element, double value)
        {
            Canvas.SetLeft(element, value);
        }
    }

    /// <summary>Canvas.SetTop(element, value).</summary>
    static class HolderA028
    {
        internal static void Apply(UIElement element, double value)
        {
            Canvas.SetTop(element, value);
        }
    }

    /// <summary>element.PointToScreen(point).</summary>
    static class InstanceHolder008
    {
        internal static Point Call(Visual element, Point point)
        {
            return element.PointToScreen(point);
        }
    }

    // ---- points and rectangles ----

    /// <summary>point = new Point(x, y).</summary>
    static class NimbusHolder
    {
        internal static void Invoke(ref Point point, double x, double y)
        {
            point = new Point(x, y);
        }

        internal static void Apply(ref Point point, double x, double y)
        {
            point = new Point(x, y);
        }
    }

    /// <summary>point.X.</summary>
    static class PointX
    {
        internal static double Invoke(ref Point point)
        {
            return point.X;
        }

        internal static double Apply(ref Point point)
        {
            return point.X;
        }
    }

    /// <summary>point.X = value.</summary>
    static class PointXSetter
    {
        internal static void Invoke(ref Point point, double value)
        {
            point.X = value;
        }
    }

    /// <summary>point.Y.</summary>
    static class InstanceHolder031
    {
        internal static double Invoke(ref Point point)
        {
            return point.Y;
        }

        internal static double Apply(ref Point point)
        {
            return point.Y;
        }
    }

    /// <summary>point.Y = value.</summary>
    static class HolderA040
    {
        internal static void Invoke(ref Point point, double value)
        {
            point.Y = value;
        }
    }

    /// <summary>rect.Location = location.</summary>
    static class HolderA007
    {
        internal static void Invoke(ref Rect rect, Point location)
        {
            rect.Location = location;
        }
    }

    /// <summary>rect.Width = value.</summary>
    static class HolderA012
    {
        internal static void Invoke(ref Rect rect, double value)
        {
            rect.Width = value;
        }
    }

    /// <summary>rect.Height = value.</summary>
    static class RectHeightSetter
    {
        internal static void Invoke(ref Rect rect, double value)
        {
            rect.Height = value;
        }
    }

    // ---- panels and their children ----

    /// <summary>panel.Children.</summary>
    static class SingletonHolder058
    {
        internal static UIElementCollection Invoke(Panel panel)
        {
            return panel.Children;
        }
    }

    /// <summary>children.Clear().</summary>
    static class CollectionHolder
    {
        internal static void Invoke(UIElementCollection children)
        {
            children.Clear();
        }
    }

    /// <summary>children.Add(element).</summary>
    static class HolderA124
    {
        internal static int Invoke(UIElementCollection children, UIElement element)
        {
            return children.Add(element);
        }
    }

    // ---- tree view items and item collections ----

    /// <summary>new TreeViewItem().</summary>
    static class HolderA032
    {
        internal static TreeViewItem Run()
        {
            return new TreeViewItem();
        }

        internal static TreeViewItem Call()
        {
            return new TreeViewItem();
        }
    }

    /// <summary>item.Header = header.</summary>
    static class BrineHolder
    {
        internal static void Invoke(HeaderedItemsControl item, object header)
        {
            item.Header = header;
        }
    }

    /// <summary>item.Header.</summary>
    static class InstanceHolder0402
    {
        internal static object Invoke(HeaderedItemsControl item)
        {
            return item.Header;
        }
    }

    /// <summary>item.ToolTip = toolTip.</summary>
    static class SingletonHolder1362
    {
        internal static void Invoke(FrameworkElement item, object toolTip)
        {
            item.ToolTip = toolTip;
        }
    }

    /// <summary>item.Uid = uid.</summary>
    static class InstanceHolder0652
    {
        internal static void Invoke(UIElement item, string uid)
        {
            item.Uid = uid;
        }
    }

    /// <summary>item.Uid.</summary>
    static class InstanceHolder9
    {
        internal static string Invoke(UIElement item)
        {
            return item.Uid;
        }
    }

    /// <summary>item.Tag = tag.</summary>
    static class TreeItemTagSetter
    {
        internal static void Invoke(FrameworkElement item, object tag)
        {
            item.Tag = tag;
        }
    }

    /// <summary>item.Name = name.</summary>
    static class HolderA079
    {
        internal static void Invoke(FrameworkElement item, string name)
        {
            item.Name = name;
        }
    }

    /// <summary>item.TabIndex = index.</summary>
    static class HolderA023
    {
        internal static void Invoke(Control item, int index)
        {
            item.TabIndex = index;
        }
    }

    /// <summary>item.AllowDrop = value.</summary>
    static class SingletonHolder0952
    {
        internal static void Invoke(UIElement item, bool value)
        {
            item.AllowDrop = value;
        }
    }

    /// <summary>item.IsExpanded = value.</summary>
    static class InstanceHolder046
    {
        internal static void Invoke(TreeViewItem item, bool value)
        {
            item.IsExpanded = value;
        }
    }

    /// <summary>item.MouseDoubleClick += handler.</summary>
    static class MouseDoubleClickBinder
    {
        internal static void Invoke(Control item, MouseButtonEventHandler handler)
        {
            item.MouseDoubleClick += handler;
        }
    }

    /// <summary>item.MouseDoubleClick += handler.</summary>
    static class DoubleClickHandlerAdder
    {
        internal static void Invoke(Control item, MouseButtonEventHandler handler)
        {
            item.MouseDoubleClick += handler;
        }
    }

    /// <summary>item.MouseRightButtonUp += handler.</summary>
    static class SingletonHolder0302
    {
        internal static void Invoke(UIElement item, MouseButtonEventHandler handler)
        {
            item.MouseRightButtonUp += handler;
        }
    }

    /// <summary>item.MouseMove += handler.</summary>
    static class CrestHolder
    {
        internal static void Invoke(UIElement item, MouseEventHandler handler)
        {
            item.MouseMove += handler;
        }
    }

    /// <summary>item.DragOver += handler.</summary>
    static class SingletonHolder1313
    {
        internal static void Invoke(UIElement item, DragEventHandler handler)
        {
            item.DragOver += handler;
        }
    }

    /// <summary>item.Drop += handler.</summary>
    static class InstanceHolder1202
    {
        internal static void Invoke(UIElement item, DragEventHandler handler)
        {
            item.Drop += handler;
        }
    }

    /// <summary>control.Items.</summary>
    static class KnollHolder
    {
        internal static ItemCollection Invoke(ItemsControl control)
        {
            return control.Items;
        }

        internal static ItemCollection Call(ItemsControl control)
        {
            return control.Items;
        }
    }

    /// <summary>items.Count.</summary>
    static class InstanceHolder0032
    {
        internal static int Invoke(ItemCollection items)
        {
            return items.Count;
        }
    }

    /// <summary>items.Clear().</summary>
    static class InstanceHolder032
    {
        internal static void Invoke(ItemCollection items)
        {
            items.Clear();
        }
    }

    /// <summary>items.Add(item).</summary>
    static class InstanceHolder053
    {
        internal static int Invoke(ItemCollection items, object item)
        {
            return items.Add(item);
        }
    }

    /// <summary>items.SortDescriptions.</summary>
    static class HolderA085
    {
        internal static SortDescriptionCollection Call(ItemCollection items)
        {
            return items.SortDescriptions;
        }
    }

    /// <summary>sorts.Clear().</summary>
    static class SingletonHolder1033
    {
        internal static void Call(SortDescriptionCollection sorts)
        {
            sorts.Clear();
        }
    }

    /// <summary>sorts.Add(sort).</summary>
    static class SingletonHolder117
    {
        internal static void Call(SortDescriptionCollection sorts, SortDescription sort)
        {
            sorts.Add(sort);
        }
    }

    /// <summary>tree.SelectedItem.</summary>
    static class SingletonHolder080
    {
        internal static object Call(TreeView tree)
        {
            return tree.SelectedItem;
        }
    }

    /// <summary>ItemsControl.ItemsControlFromItemContainer(item): the item's parent.</summary>
    static class ItemCast
    {
        internal static ItemsControl Call(DependencyObject item)
        {
            return ItemsControl.ItemsControlFromItemContainer(item);
        }
    }
}
