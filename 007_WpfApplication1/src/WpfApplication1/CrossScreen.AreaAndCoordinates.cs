using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows;

namespace WpfApplication1
{
    /// <summary>
    /// The rest of CrossScreen: the working canvas the main window spans (left/top of the first
    /// row and of the second), and the screen rectangle a requested area covers.
    /// </summary>
    public partial class CrossScreen
    {
        public static double getWorkingCanvas_X(Window window)
        {
            return window.Left;
        }

        public static double getWorkingCanvas_Y(Window window)
        {
            return window.Top;
        }

        public static double getWorkingCanvasRow2_X(Window window)
        {
            return window.Left + window.ActualWidth;
        }

        public static double getWorkingCanvasRow2_Y(Window window)
        {
            return window.Top + window.ActualHeight;
        }

        /// <summary>
        /// The rectangle (left, top, width, height) of the monitors the area from (x1, y1) to
        /// (x2, y2) lies on, when they form a full grid of equal monitors; empty otherwise.
        /// </summary>
        public Dictionary<string, CrossScreen_CoordinateContainer> getPotionContainer(CrossScreen_PositionContainer area)
        {
            Dictionary<string, CrossScreen_CoordinateContainer> result = new Dictionary<string, CrossScreen_CoordinateContainer>();
            Dictionary<string, List<string>> group;
            Dictionary<string, CrossScreen_CoordinateContainer> bounds;
            if (!ExportGroup(area, out group) || !ValidGroupRange(group, out bounds))
                return result;
            CrossScreen_CoordinateContainer leftTop = bounds[LeftTopKey];
            CrossScreen_CoordinateContainer rightBottom = bounds[RightBottomKey];
            result[CorssScreen_CustomXml._cross_screen_coodinate_item_left] = new CrossScreen_CoordinateContainer { value_container = leftTop.X };
            result[CorssScreen_CustomXml._cross_screen_coodinate_item_top] = new CrossScreen_CoordinateContainer { value_container = leftTop.Y };
            result[CorssScreen_CustomXml._cross_screen_coodinate_item_width] = new CrossScreen_CoordinateContainer { value_container = rightBottom.X - leftTop.X };
            result[CorssScreen_CustomXml._cross_screen_coodinate_item_height] = new CrossScreen_CoordinateContainer { value_container = rightBottom.Y - leftTop.Y };
            return result;
        }

        private static bool CheckCoordinateIdintical(CrossScreen_CoordinateContainer a, CrossScreen_CoordinateContainer b)
        {
            return a.X == b.X && a.Y == b.Y;
        }
    }

    /// <summary>A point on the desktop, or one value of the cross-screen rectangle.</summary>
    public class CrossScreen_CoordinateContainer
    {
        public int X { get; set; }
        public int Y { get; set; }
        public object value_container { get; set; }
    }

    /// <summary>
    /// An area on the desktop. The main window gives its corners (x1, y1) and (x2, y2); Left, Top,
    /// Width and Height are the same area.
    /// </summary>
    public class CrossScreen_PositionContainer
    {
        public int Left { get; set; }
        public int Top { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public int x1 { get { return Left; } set { Width += Left - value; Left = value; } }
        public int y1 { get { return Top; } set { Height += Top - value; Top = value; } }
        public int x2 { get { return Left + Width; } set { Width = value - Left; } }
        public int y2 { get { return Top + Height; } set { Height = value - Top; } }
    }

    /// <summary>A monitor (CrossScreen) and the view an e-map icon shows on it.</summary>
    public class MonitorInfo
    {
        public string DeviceName { get; set; }
        public bool IsPrimary { get; set; }
        public Rectangle Working { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public int Left { get; set; }
        public int Top { get; set; }
        public CrossScreen_CoordinateContainer LeftTop { get; set; }
        public CrossScreen_CoordinateContainer LeftBottom { get; set; }
        public CrossScreen_CoordinateContainer RightTop { get; set; }
        public CrossScreen_CoordinateContainer RightBottom { get; set; }
        public int ChannelNum { get; set; }
        public string TargetTime { get; set; }
    }

    internal static class CrossScreen_Extend
    {
        public static bool IsBetween(int value, int low, int high)
        {
            return value >= low && value <= high;
        }

        public static bool IsMultipleOf(this int value, int unit)
        {
            return unit != 0 && value % unit == 0;
        }

        public static bool IsInt32Changable(this double value)
        {
            return value == Math.Floor(value) && value >= int.MinValue && value <= int.MaxValue;
        }
    }
}
