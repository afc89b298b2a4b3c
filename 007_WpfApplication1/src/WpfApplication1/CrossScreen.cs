/*
 * Checks whether a rectangle in screen coordinates spans a grid of equally sized monitors with no
 * gaps. The constructor copies each Screen.AllScreens entry into a MonitorInfo record holding its
 * four corner points, and records whether all screens share one size. ExportGroup finds, for each
 * corner of the rectangle, the first screen that contains it, and groups the corner keys by device
 * name. ValidGroupRange takes that grouping, builds a bounding box from the matched screens'
 * corners and checks that those screens fill every cell of a grid, so ExportGroup must run first
 * to produce its input.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using App.Holders;

#endregion

namespace WpfApplication1
{
    public partial class CrossScreen
    {
        #region Fields

        /// <summary>
        /// Corner labels read from StringTable. ExportGroup puts them in its lists and
        /// ValidGroupRange uses them as dictionary keys, so both methods must use these same four
        /// values.
        /// </summary>
        private static readonly string LeftTopKey = StringTable.GetString(23366);
        private static readonly string RightTopKey = StringTable.GetString(76772);
        private static readonly string LeftBottomKey = StringTable.GetString(76777);
        private static readonly string RightBottomKey = StringTable.GetString(23371);

        /// <summary>
        /// Screen records captured once in the constructor; nothing in this class refreshes the
        /// list afterwards.
        /// </summary>
        private List<MonitorInfo> m_DisplayInfos;
        /// <summary>
        /// True when every captured screen has the same pixel width and height, and also true when
        /// no screens were captured.
        /// </summary>
        private bool m_IsIdintical;

        #endregion


        /// <summary>
        /// The list must exist before InitDisplayInfo adds to it, and the size check reads the
        /// filled list, so these steps must stay in this order.
        /// </summary>
        public CrossScreen()
        {
            m_DisplayInfos = new List<MonitorInfo>();
            InitDisplayInfo();
            this.m_IsIdintical = CheckDisplayIdintical();
        }

        /// <summary>
        /// Corners come from Bounds, not WorkingArea, and right and bottom edges are X+Width and
        /// Y+Height. Adjacent screens therefore share coordinates: a 1920-wide screen at X 0 has
        /// RightTop.X 1920, equal to LeftTop.X of a screen placed at X 1920.
        /// </summary>
        private void InitDisplayInfo()
        {
            foreach (var screen in Screen.AllScreens)
            {
                var displayInfo = new MonitorInfo();
                displayInfo.DeviceName = screen.DeviceName;
                displayInfo.IsPrimary = screen.Primary;
                displayInfo.Working = screen.WorkingArea;
                displayInfo.Height = screen.Bounds.Height;
                displayInfo.Width = screen.Bounds.Width;
                displayInfo.Top = screen.Bounds.Y;
                displayInfo.Left = screen.Bounds.X;
                displayInfo.LeftTop = new CrossScreen_CoordinateContainer();
                displayInfo.LeftTop.X = screen.Bounds.X;
                displayInfo.LeftTop.Y = screen.Bounds.Y;
                displayInfo.LeftBottom = new CrossScreen_CoordinateContainer();
                displayInfo.LeftBottom.X = screen.Bounds.X;
                displayInfo.LeftBottom.Y = screen.Bounds.Y + screen.Bounds.Height;
                displayInfo.RightTop = new CrossScreen_CoordinateContainer();
                displayInfo.RightTop.X = screen.Bounds.X + screen.Bounds.Width;
                displayInfo.RightTop.Y = screen.Bounds.Y;
                displayInfo.RightBottom = new CrossScreen_CoordinateContainer();
                displayInfo.RightBottom.X = screen.Bounds.X + screen.Bounds.Width;
                displayInfo.RightBottom.Y = screen.Bounds.Y + screen.Bounds.Height;
                m_DisplayInfos.Add(displayInfo);
            }
        }

        /// <summary>
        /// The first screen's size is the reference, and the loop stops at the first mismatch. For
        /// example, 1920x1080 followed by 1280x1024 returns false.
        /// </summary>
        private bool CheckDisplayIdintical()
        {

            int width = 0,
                height = 0;
            bool identical = true;
            foreach (var item in m_DisplayInfos)
            {
                if (width == 0 && height == 0)
                {
                    width = item.Width;
                    height = item.Height;
                    identical = true;
                    continue;
                }
                if (item.Width != width || item.Height != height)
                {
                    identical = false;
                    break;
                }
                identical = true;
            }
            return identical;
        }

        /// <summary>
        /// Takes the corner grouping from ExportGroup and gets each named corner from its screen's
        /// record. It checks that the bounding box these corners span is a whole number of cells,
        /// each the size of a matched screen. It then builds one candidate per cell and requires
        /// each candidate to equal some matched screen exactly. Example: two 1920x1080 screens at X
        /// 0 and X 1920 give corners (0,0), (3840,0), (0,1080) and (3840,1080), so two cells, both
        /// matched, and the result is true.
        /// </summary>
        private bool ValidGroupRange(Dictionary<string, List<string>> displayInfoGroup, out Dictionary<string, CrossScreen_CoordinateContainer> getBoundsObject)
        {
            List<MonitorInfo> using_display = new List<MonitorInfo>();
            Dictionary<string, CrossScreen_CoordinateContainer> max_min_xy = new Dictionary<string, CrossScreen_CoordinateContainer>();
            int each_width = 0, each_height = 0;
            foreach (var item in m_DisplayInfos)
            {
                // Screens not named in the grouping are skipped. The first matched screen's size
                // becomes the cell size used for every later check.
                if (!displayInfoGroup.ContainsKey(item.DeviceName))
                    continue;
                if (each_width == 0 && each_height == 0)
                {
                    each_width = item.Width;
                    each_height = item.Height;
                }
                using_display.Add(item);
                foreach (var name in displayInfoGroup[item.DeviceName])
                {
                    // IndexOf returning 0 is a prefix test, and the entry is stored under the full
                    // name. The lookups below use the exact keys, which the names ExportGroup adds
                    // satisfy.
                    if (name.IndexOf(LeftTopKey) == 0)
                    {
                        max_min_xy[name] = item.LeftTop;
                        continue;
                    }
                    if (name.IndexOf(RightTopKey) == 0)
                    {
                        max_min_xy[name] = item.RightTop;
                        continue;
                    }
                    if (name.IndexOf(LeftBottomKey) == 0)
                    {
                        max_min_xy[name] = item.LeftBottom;
                        continue;
                    }
                    if (name.IndexOf(RightBottomKey) == 0)
                    {
                        max_min_xy[name] = item.RightBottom;
                        continue;
                    }
                }
            }
            // The dictionary indexer throws KeyNotFoundException if any of the four keys was not
            // stored. Callers should pass the grouping from an ExportGroup call that returned
            // true, since that grouping names all four corners.
            int width = max_min_xy[RightTopKey].X - max_min_xy[LeftTopKey].X;
            int bottom_width = max_min_xy[RightBottomKey].X - max_min_xy[LeftBottomKey].X;
            int height = max_min_xy[LeftBottomKey].Y - max_min_xy[LeftTopKey].Y;
            int right_height = max_min_xy[RightBottomKey].Y - max_min_xy[RightTopKey].Y;
            // Top and bottom edge lengths must be whole multiples of the cell width, and left and
            // right edge lengths whole multiples of the cell height. In the two-screen example,
            // 3840 is 2 x 1920 and 1080 is 1 x 1080.
            if (!width.IsMultipleOf(each_width) ||
                !bottom_width.IsMultipleOf(each_width) ||
                !height.IsMultipleOf(each_height) ||
                !right_height.IsMultipleOf(each_height))
            {
                getBoundsObject = new Dictionary<string, CrossScreen_CoordinateContainer>();
                return false;
            }
            // The output is assigned here, before the remaining checks. A later false therefore
            // still returns the filled corners, and only the earlier false returns an empty
            // dictionary.
            getBoundsObject = max_min_xy;
            int max_x = max_min_xy[RightBottomKey].X - max_min_xy[LeftTopKey].X;
            int max_y = max_min_xy[RightBottomKey].Y - max_min_xy[LeftTopKey].Y;
            // y_division is the number of columns across and x_division the number of rows down.
            // In the example these are 3840/1920 = 2 columns and 1080/1080 = 1 row.
            double x_division = (double)max_y / (double)each_height;
            double y_division = (double)max_x / (double)each_width;
            List<CrossCandidate> PositionList = new List<CrossCandidate>();
            if (!x_division.IsInt32Changable() || !y_division.IsInt32Changable())
                return false;
            // Each cell is offset from the bounding box's LeftTop by whole cell sizes. The example
            // yields cells (0,0)-(1920,1080) and (1920,0)-(3840,1080).
            for (int x = 0; x < (int)y_division; x++)
            {
                for (int y = 0; y < (int)x_division; y++)
                {
                    int x_base = max_min_xy[LeftTopKey].X + x * each_width;
                    int y_base = max_min_xy[LeftTopKey].Y + y * each_height;
                    CrossCandidate consider_position = new CrossCandidate();
                    consider_position.LeftTop = new CrossScreen_CoordinateContainer();
                    consider_position.LeftTop.X = x_base;
                    consider_position.LeftTop.Y = y_base;
                    consider_position.RightTop = new CrossScreen_CoordinateContainer();
                    consider_position.RightTop.X = x_base + each_width;
                    consider_position.RightTop.Y = y_base;
                    consider_position.LeftBottom = new CrossScreen_CoordinateContainer();
                    consider_position.LeftBottom.X = x_base;
                    consider_position.LeftBottom.Y = y_base + each_height;
                    consider_position.RightBottom = new CrossScreen_CoordinateContainer();
                    consider_position.RightBottom.X = x_base + each_width;
                    consider_position.RightBottom.Y = y_base + each_height;
                    PositionList.Add(consider_position);
                }
            }
            int matched_count = 0;
            foreach (var item in using_display)
            {
                foreach (var position in PositionList)
                {
                    // A cell that is already claimed is skipped, so two screens cannot match the
                    // same cell, and each screen stops at its first match.
                    if (position.isChecked == true)
                        continue;
                    if (CheckCoordinateIdintical(item.LeftTop, position.LeftTop) &&
                        CheckCoordinateIdintical(item.RightTop, position.RightTop) &&
                        CheckCoordinateIdintical(item.LeftBottom, position.LeftBottom) &&
                        CheckCoordinateIdintical(item.RightBottom, position.RightBottom))
                    {
                        position.isChecked = true;
                        matched_count++;
                        break;
                    }
                }
            }
            // Returns true only when every cell was matched, so the named screens cover the
            // bounding box with no uncovered cell.
            if (matched_count != PositionList.Count())
                return false;
            return true;
        }

        /// <summary>
        /// A, B, C and D are the rectangle's left-top, left-bottom, right-top and right-bottom
        /// points. Example: Left 100, Top 100, Width 2000, Height 500 on the two-screen layout puts
        /// A and B on the screen at X 0 and C and D on the screen at X 1920. That gives the first
        /// screen's device name the left-top and left-bottom keys, and the second's the right-top
        /// and right-bottom keys.
        /// </summary>
        private bool ExportGroup(CrossScreen_PositionContainer argument, out Dictionary<string, List<string>> displayInfoGroup)
        {
            CrossScreen_CoordinateContainer A = new CrossScreen_CoordinateContainer();
            A.X = argument.Left;
            A.Y = argument.Top;
            CrossScreen_CoordinateContainer B = new CrossScreen_CoordinateContainer();
            B.X = argument.Left;
            B.Y = argument.Top + argument.Height;
            CrossScreen_CoordinateContainer C = new CrossScreen_CoordinateContainer();
            C.X = argument.Left + argument.Width;
            C.Y = argument.Top;
            CrossScreen_CoordinateContainer D = new CrossScreen_CoordinateContainer();
            D.X = argument.Left + argument.Width;
            D.Y = argument.Top + argument.Height;
            bool leftTopIdintify = false,
                leftBottomIdintify = false,
                rightTopIdintify = false,
                rightBottomIdintify = false;
            displayInfoGroup = new Dictionary<string, List<string>>();
            foreach (var item in m_DisplayInfos)
            {
                bool identify = false;
                List<string> groupName = new List<string>();
                var position = new CrossScreen_PositionContainer();
                position.Left = item.Left;
                position.Top = item.Top;
                position.Width = item.Width;
                position.Height = item.Height;

                // Once a corner's flag is set it is not tested again. Each corner therefore goes
                // to the first screen, in list order, that contains it, while one screen may
                // collect several corners.
                if (!leftTopIdintify)
                {
                    leftTopIdintify = IsBetween(A, position);
                    if (leftTopIdintify = IsBetween(A, position))
                    {
                        identify = true;
                        groupName.Add(LeftTopKey);
                    }
                }
                if (!leftBottomIdintify)
                {
                    leftBottomIdintify = IsBetween(B, position);
                    if (leftBottomIdintify)
                    {
                        identify = true;
                        groupName.Add(LeftBottomKey);
                    }
                }
                if (!rightTopIdintify)
                {
                    rightTopIdintify = IsBetween(C, position);
                    if (rightTopIdintify)
                    {
                        identify = true;
                        groupName.Add(RightTopKey);
                    }
                }
                if (!rightBottomIdintify)
                {
                    rightBottomIdintify = IsBetween(D, position);
                    if (rightBottomIdintify)
                    {
                        identify = true;
                        groupName.Add(RightBottomKey);
                    }
                }
                // Only screens holding at least one corner are added. If a device name repeats,
                // the first list is kept.
                if (identify)
                {
                    if (!displayInfoGroup.ContainsKey(item.DeviceName))
                        displayInfoGroup.Add(item.DeviceName, groupName);
                }
            }
            // Returns true only when all four corners were found on some screen. The grouping is
            // filled in either case.
            if (leftTopIdintify == true)
            {
                if (leftBottomIdintify == true)
                {
                    if (rightTopIdintify == true)
                    {
                        if (rightBottomIdintify == true)
                            return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Point-in-rectangle test over Left to Left+Width and Top to Top+Height. Whether the edges
        /// count as inside depends on CrossScreen_Extend.IsBetween.
        /// </summary>
        private static bool IsBetween(CrossScreen_CoordinateContainer X, CrossScreen_PositionContainer position)
        {
            if (CrossScreen_Extend.IsBetween(X.X, position.Left, position.Left + position.Width))
            {
                if (CrossScreen_Extend.IsBetween(X.Y, position.Top, position.Top + position.Height))
                {
                    return true;
                }
            }
            return false;
        }

        private class ScreenInfo
        {
            public ScreenInfo()
            {
            }

            private MonitorInfo DisplayInfo { get; set; }

            public string DeviceName { get; set; }
        }

        /// <summary>
        /// One grid cell built by ValidGroupRange. Its four corners are compared with a screen's
        /// corners.
        /// </summary>
        private class CrossCandidate
        {
            public CrossCandidate()
            {
                isChecked = false;
            }

            /// <summary>
            /// Set when a screen matches this cell, so that later screens skip it.
            /// </summary>
            public bool isChecked { get; set; }

            public CrossScreen_CoordinateContainer LeftTop { get; set; }

            public CrossScreen_CoordinateContainer LeftBottom { get; set; }

            public CrossScreen_CoordinateContainer RightTop { get; set; }

            public CrossScreen_CoordinateContainer RightBottom { get; set; }
        }
    }
}
