/*
 * Lays out a set of slot rectangles over OverlayCanvas for one of several layout modes and returns
 * how many slots that mode uses. ComputeLayout measures the canvas, divides its size by ScaleX and
 * ScaleY, and takes a screen origin from RootGrid plus offsetPoint. It then branches on the mode
 * and writes each slot's position and size into SlotBounds; the single-slot and uniform grid modes
 * also resize the matching SlotBorders entry. Every grid count, index, offset and step comes from
 * the embedded table through Int32At and DoubleAt, so the geometry is changed there rather than in
 * this code. SlotBounds and SlotBorders must hold an entry for every index a mode visits, and the
 * call updates the shared fields slotCount and RowCounts.
 */
using System.Windows;
using System.Windows.Controls;
using Support;
using System;



namespace WpfApplication1
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Reads one integer from EmbeddedData at the given offset. Across ComputeLayout the
        /// offsets advance by four after each integer read and by eight after each double read, so
        /// a new table value must be placed with that spacing in mind.
        /// </summary>
        private static int Int32At(int offset)
        {
            return EmbeddedData.ReadInt32(offset);
        }

        /// <summary>
        /// Reads one double from EmbeddedData at the given offset. In ComputeLayout these supply
        /// the fractional parts of positions, and in case 10 also scale factors and size
        /// reductions.
        /// </summary>
        private static double DoubleAt(int offset)
        {
            return EmbeddedData.ReadDouble(offset);
        }

        /// <summary>
        /// Writes a slot's location first and then its width and height. Every loop in
        /// ComputeLayout goes through this helper, but the fixed single slots in cases 6, 7, 8, 11,
        /// 12 and 14 set the same three members directly instead.
        /// </summary>
        private void SetSlotBounds(int index, Point location, double width, double height)
        {
            SlotBounds[index].Location = location;
            SlotBounds[index].Width = width;
            SlotBounds[index].Height = height;
        }

        /// <summary>
        /// Only cases 0 to 5 call this. They pass the scaled size multiplied back by ScaleX and
        /// ScaleY, so border sizes are in the canvas's own units while SlotBounds holds the divided
        /// size.
        /// </summary>
        private void SetBorderSize(int index, double width, double height)
        {
            SlotBorders[index].Width = width;
            SlotBorders[index].Height = height;
        }

        /// <summary>
        /// mode is shifted by a table base before the switch, so only values landing on 0 to 14 get
        /// a layout and any other value falls to default. slotIndex is read only in case 0. The
        /// method relies on ActualWidth, ActualHeight and PointToScreen, so it must run after the
        /// window is laid out and shown; WPF's PointToScreen throws InvalidOperationException when
        /// the visual is not connected to a PresentationSource.
        /// </summary>
        private int ComputeLayout(int mode, int slotIndex = -1)
        {
            int index;
            // When lastState is zero the method returns a table value at once. slotCount,
            // RowCounts, SlotBounds and SlotBorders keep whatever an earlier call left in them,
            // and the value returned here need not equal slotCount.
            if (lastState == 0)
            {
                return Int32At(5228);
            }

            // These unscaled sizes are passed only to ComputeGridIndices in cases 6 to 14.
            // Convert.ToInt32 rounds to the nearest integer and sends halves to the even
            // neighbour.
            int pixelWidth = Convert.ToInt32(OverlayCanvas.ActualWidth);
            int pixelHeight = Convert.ToInt32(OverlayCanvas.ActualHeight);
            // The size is rounded first, then divided by the scale, and the cast truncates. For
            // example, an ActualWidth of 801.4 with ScaleX 1.25 rounds to 801, divides to 640.8,
            // and stores 640.
            int scaledWidth = (int)(Math.Round(OverlayCanvas.ActualWidth) / ScaleX);
            int scaledHeight = (int)(Math.Round(OverlayCanvas.ActualHeight) / ScaleY);

            Point start = default(Point);
            // The start point is given in RootGrid's coordinates by two table doubles.
            // PointToScreen turns it into screen coordinates, so every slot position computed
            // below is a screen position.
            start = new Point(DoubleAt(5244), DoubleAt(5252));
            Point origin = RootGrid.PointToScreen(start);
            // offsetPoint is divided by the scale before it is added, so it is treated as a scaled
            // quantity. Every case adds its own further offsets to this origin.
            origin.X = origin.X + offsetPoint.X / ScaleX;
            origin.Y = origin.Y + offsetPoint.Y / ScaleY;

            int cellWidth, cellHeight;
            double x, y;
            int pos;
            int[] cells;
            int target;

            // Each case sets slotCount from its own table block. The uniform grids are cases 1 to
            // 5. Cases 6 to 14 combine single slots, rows and columns whose sizes come from the
            // array returned by ComputeGridIndices.
            switch (mode - Int32At(5260))
            {
                case 0:
                    // When slotIndex equals the table value, the slot is taken from a RowCounts
                    // entry, so a call with the default argument can reuse a slot stored by an
                    // earlier call. Any other slotIndex is used directly and written into
                    // RowCounts for later calls. The two RowCounts positions are chosen by
                    // separate table reads.
                    if (slotIndex == Int32At(5264))
                    {
                        target = RowCounts[Int32At(5268)];
                    }
                    else
                    {
                        target = slotIndex;
                        RowCounts[Int32At(5272)] = slotIndex;
                    }
                    // Case 0 places one slot covering the whole scaled canvas, moved by two table
                    // doubles. slotCount is set from the table and not from the slot that was
                    // chosen.
                    slotCount = Int32At(5276);
                    origin.X = origin.X + DoubleAt(5280);
                    origin.Y = origin.Y + DoubleAt(5288);
                    // Continuing the 801.4 example, the border gets 640 × 1.25 = 800 while
                    // SlotBounds gets 640. The two sizes differ by the scale factor and by the
                    // rounding and truncation above.
                    SetBorderSize(target, scaledWidth * ScaleX, scaledHeight * ScaleY);
                    SetSlotBounds(target, origin, scaledWidth, scaledHeight);
                    break;

                case 1:
                    slotCount = Int32At(5296);
                    // Integer division drops any remainder. If a table divisor of 3 met a scaled
                    // width of 640, each cell would be 213 wide and 1 unit at the right edge would
                    // stay uncovered.
                    cellWidth = scaledWidth / Int32At(5300);
                    cellHeight = scaledHeight / Int32At(5304);
                    // The start, step and both divisors inside the loop come from separate table
                    // reads. A wrong step can skip slots or run past slotCount only as far as the
                    // condition allows.
                    for (index = Int32At(5308); index < slotCount; index += Int32At(5320))
                    {
                        // % and / bind before *, and both act on integers, so x is column number
                        // times cell width and y is row number times cell height. If both divisors
                        // were 3, index 4 would give column 1 and row 1, placed one cell right and
                        // one cell down from the origin.
                        x = origin.X + index % Int32At(5312) * cellWidth;
                        y = origin.Y + index / Int32At(5316) * cellHeight;
                        // Like case 0, the border gets the cell size multiplied back by the scale,
                        // and SlotBounds keeps the divided cell size.
                        SetBorderSize(index, cellWidth * ScaleX, cellHeight * ScaleY);
                        SetSlotBounds(index, new Point(x, y), cellWidth, cellHeight);
                    }
                    break;

                case 2:
                    // Cases 2 to 5 repeat the uniform grid of case 1 line for line. Only the table
                    // block differs, so each case's slot count, divisors, start and step must be
                    // edited at its own offsets.
                    slotCount = Int32At(5324);
                    cellWidth = scaledWidth / Int32At(5328);
                    cellHeight = scaledHeight / Int32At(5332);
                    for (index = Int32At(5336); index < slotCount; index += Int32At(5348))
                    {
                        x = origin.X + index % Int32At(5340) * cellWidth;
                        y = origin.Y + index / Int32At(5344) * cellHeight;
                        SetBorderSize(index, cellWidth * ScaleX, cellHeight * ScaleY);
                        SetSlotBounds(index, new Point(x, y), cellWidth, cellHeight);
                    }
                    break;

                case 3:
                    slotCount = Int32At(5352);
                    cellWidth = scaledWidth / Int32At(5356);
                    cellHeight = scaledHeight / Int32At(5360);
                    for (index = Int32At(5364); index < slotCount; index += Int32At(5376))
                    {
                        x = origin.X + index % Int32At(5368) * cellWidth;
                        y = origin.Y + index / Int32At(5372) * cellHeight;
                        SetBorderSize(index, cellWidth * ScaleX, cellHeight * ScaleY);
                        SetSlotBounds(index, new Point(x, y), cellWidth, cellHeight);
                    }
                    break;

                case 4:
                    slotCount = Int32At(5380);
                    cellWidth = scaledWidth / Int32At(5384);
                    cellHeight = scaledHeight / Int32At(5388);
                    for (index = Int32At(5392); index < slotCount; index += Int32At(5404))
                    {
                        x = origin.X + index % Int32At(5396) * cellWidth;
                        y = origin.Y + index / Int32At(5400) * cellHeight;
                        SetBorderSize(index, cellWidth * ScaleX, cellHeight * ScaleY);
                        SetSlotBounds(index, new Point(x, y), cellWidth, cellHeight);
                    }
                    break;

                case 5:
                    slotCount = Int32At(5408);
                    cellWidth = scaledWidth / Int32At(5412);
                    cellHeight = scaledHeight / Int32At(5416);
                    for (index = Int32At(5420); index < slotCount; index += Int32At(5432))
                    {
                        x = origin.X + index % Int32At(5424) * cellWidth;
                        y = origin.Y + index / Int32At(5428) * cellHeight;
                        SetBorderSize(index, cellWidth * ScaleX, cellHeight * ScaleY);
                        SetSlotBounds(index, new Point(x, y), cellWidth, cellHeight);
                    }
                    break;

                case 6:
                    slotCount = Int32At(5436);
                    // From here on the layouts take their cell sizes from the array returned by
                    // ComputeGridIndices, indexed by table values. These cases write only
                    // SlotBounds and never call SetBorderSize, so SlotBorders keep the sizes set
                    // by an earlier call.
                    cells = ComputeGridIndices(Int32At(5456), pixelWidth, pixelHeight, Int32At(5460), Int32At(5464), Int32At(5468), Int32At(5472));
                    x = origin.X + Int32At(5476) + DoubleAt(5484) + DoubleAt(5492);
                    y = origin.Y + Int32At(5500) + DoubleAt(5508) + DoubleAt(5516);
                    // One slot chosen by table index is set member by member. Location, width and
                    // height each use a separate table index. Width and height are computed in int
                    // arithmetic as cells entry times a factor, plus one table value, minus
                    // another, and only then stored.
                    SlotBounds[Int32At(5524)].Location = new Point(x, y);
                    SlotBounds[Int32At(5528)].Width = cells[Int32At(5532)] * Int32At(5536) + Int32At(5540) - Int32At(5544);
                    SlotBounds[Int32At(5548)].Height = cells[Int32At(5552)] * Int32At(5556) + Int32At(5560) - Int32At(5564);
                    ComputeGridIndices(Int32At(5568), pixelWidth, pixelHeight, Int32At(5572), Int32At(5576), Int32At(5580), Int32At(5584));
                    // This loop's bound is a table value, not slotCount, so it fills only a
                    // leading range of slots. The loop below continues from its own table start up
                    // to slotCount.
                    for (index = Int32At(5588); index < Int32At(5660); index += Int32At(5656))
                    {
                        x = origin.X + Int32At(5592) * cells[Int32At(5596)] + DoubleAt(5600) + DoubleAt(5608);
                        // y adds the row number plus a table offset on top of the row times the
                        // cell size, so each row sits one unit lower than a tight stack would put
                        // it. Row 2 with a cell of 100, for example, lands at 200 + 2 + offset
                        // from the origin.
                        y = origin.Y + index / Int32At(5616) * cells[Int32At(5620)] + (index / Int32At(5624) + Int32At(5628)) + DoubleAt(5632);
                        // Each size is the cells entry minus a table value, so adjacent slots
                        // leave a gap instead of touching.
                        SetSlotBounds(index, new Point(x, y), cells[Int32At(5640)] - Int32At(5644), cells[Int32At(5648)] - Int32At(5652));
                    }
                    for (index = Int32At(5664); index < slotCount; index += Int32At(5732))
                    {
                        // The column term mirrors the row spacing above: column c sits at c times
                        // the cell width plus c plus an offset, which adds one unit per column.
                        x = origin.X + index % Int32At(5668) * cells[Int32At(5672)] + (index % Int32At(5676) + Int32At(5680)) + DoubleAt(5684);
                        y = origin.Y + Int32At(5692) * cells[Int32At(5696)] + DoubleAt(5700) + DoubleAt(5708);
                        SetSlotBounds(index, new Point(x, y), cells[Int32At(5716)] - Int32At(5720), cells[Int32At(5724)] - Int32At(5728));
                    }
                    break;

                case 7:
                    slotCount = Int32At(5736);
                    // Case 7 first lays out a row of slots whose x grows with index times a factor
                    // times the cell width. Each of these slots is several cells wide, since its
                    // size is the cells entry times a factor minus a table value.
                    cells = ComputeGridIndices(Int32At(5756), pixelWidth, pixelHeight, Int32At(5760), Int32At(5764), Int32At(5768), Int32At(5772));
                    ComputeGridIndices(Int32At(5776), pixelWidth, pixelHeight, Int32At(5780), Int32At(5784), Int32At(5788), Int32At(5792));
                    for (index = Int32At(5796); index < Int32At(5876); index += Int32At(5872))
                    {
                        x = origin.X + index * Int32At(5800) * cells[Int32At(5804)] + (index * Int32At(5808) + Int32At(5812)) + DoubleAt(5816);
                        y = origin.Y + Int32At(5824) + DoubleAt(5832) + DoubleAt(5840);
                        SetSlotBounds(index, new Point(x, y), cells[Int32At(5848)] * Int32At(5852) - Int32At(5856), cells[Int32At(5860)] * Int32At(5864) - Int32At(5868));
                    }
                    x = origin.X + Int32At(5880) + DoubleAt(5888) + DoubleAt(5896);
                    y = origin.Y + Int32At(5904) * cells[Int32At(5908)] + DoubleAt(5912) + DoubleAt(5920);
                    // One large slot is placed below that row using a table multiple of the cell
                    // height and is sized member by member, like the single slots in the other
                    // cases.
                    SlotBounds[Int32At(5928)].Location = new Point(x, y);
                    SlotBounds[Int32At(5932)].Width = cells[Int32At(5936)] * Int32At(5940) - Int32At(5944);
                    SlotBounds[Int32At(5948)].Height = cells[Int32At(5952)] * Int32At(5956) - Int32At(5960);
                    for (index = Int32At(5964); index < slotCount; index += Int32At(6044))
                    {
                        // pos renumbers the remaining slots from zero. Adding table offsets to pos
                        // % n and pos / n moves their grid right and down, clear of the slots
                        // placed above.
                        pos = index - Int32At(5968);
                        x = origin.X + (pos % Int32At(5972) + Int32At(5976)) * cells[Int32At(5980)] + (pos % Int32At(5984) + Int32At(5988)) + DoubleAt(5992);
                        y = origin.Y + (pos / Int32At(6000) + Int32At(6004)) * cells[Int32At(6008)] + (pos / Int32At(6012) + Int32At(6016)) + DoubleAt(6020);
                        SetSlotBounds(index, new Point(x, y), cells[Int32At(6028)] - Int32At(6032), cells[Int32At(6036)] - Int32At(6040));
                    }
                    break;

                case 8:
                    // Case 8 follows the pattern of case 6: a fixed single slot, a vertical run,
                    // then a horizontal run up to slotCount. Here slotCount is set after the two
                    // ComputeGridIndices calls rather than before them.
                    cells = ComputeGridIndices(Int32At(6048), pixelWidth, pixelHeight, Int32At(6052), Int32At(6056), Int32At(6060), Int32At(6064));
                    ComputeGridIndices(Int32At(6068), pixelWidth, pixelHeight, Int32At(6072), Int32At(6076), Int32At(6080), Int32At(6084));
                    slotCount = Int32At(6088);
                    x = origin.X + Int32At(6108) + DoubleAt(6116) + DoubleAt(6124);
                    y = origin.Y + Int32At(6132) + DoubleAt(6140) + DoubleAt(6148);
                    SlotBounds[Int32At(6156)].Location = new Point(x, y);
                    SlotBounds[Int32At(6160)].Width = cells[Int32At(6164)] * Int32At(6168) + Int32At(6172) - Int32At(6176);
                    SlotBounds[Int32At(6180)].Height = cells[Int32At(6184)] * Int32At(6188) + Int32At(6192) - Int32At(6196);
                    for (index = Int32At(6200); index < Int32At(6264); index += Int32At(6260))
                    {
                        x = origin.X + Int32At(6204) * cells[Int32At(6208)] + DoubleAt(6212) + DoubleAt(6220);
                        // The vertical run uses index itself as extra spacing: y is (index minus a
                        // base) times the cell height plus index, so each slot sits one unit lower
                        // than the one before, on top of the cell step.
                        y = origin.Y + (index - Int32At(6228)) * cells[Int32At(6232)] + index + DoubleAt(6236);
                        SetSlotBounds(index, new Point(x, y), cells[Int32At(6244)] - Int32At(6248), cells[Int32At(6252)] - Int32At(6256));
                    }
                    for (index = Int32At(6268); index < slotCount; index += Int32At(6336))
                    {
                        x = origin.X + index % Int32At(6272) * cells[Int32At(6276)] + (index % Int32At(6280) + Int32At(6284)) + DoubleAt(6288);
                        y = origin.Y + Int32At(6296) * cells[Int32At(6300)] + DoubleAt(6304) + DoubleAt(6312);
                        SetSlotBounds(index, new Point(x, y), cells[Int32At(6320)] - Int32At(6324), cells[Int32At(6328)] - Int32At(6332));
                    }
                    break;

                case 9:
                    cells = ComputeGridIndices(Int32At(6340), pixelWidth, pixelHeight, Int32At(6344), Int32At(6348), Int32At(6352), Int32At(6356));
                    ComputeGridIndices(Int32At(6360), pixelWidth, pixelHeight, Int32At(6364), Int32At(6368), Int32At(6372), Int32At(6376));
                    slotCount = Int32At(6380);
                    for (index = Int32At(6400); index < Int32At(6480); index += Int32At(6476))
                    {
                        x = origin.X + index * Int32At(6404) * cells[Int32At(6408)] + (index * Int32At(6412) + Int32At(6416)) + DoubleAt(6420);
                        y = origin.Y + Int32At(6428) + DoubleAt(6436) + DoubleAt(6444);
                        SetSlotBounds(index, new Point(x, y), cells[Int32At(6452)] * Int32At(6456) - Int32At(6460), cells[Int32At(6464)] * Int32At(6468) - Int32At(6472));
                    }
                    for (index = Int32At(6484); index < slotCount; index += Int32At(6560))
                    {
                        // pos moves forward by a table value rather than back, so the grid
                        // continues numbering after the wide slots placed in the first loop. The
                        // remainder and quotient of pos then give its column and row.
                        pos = index + Int32At(6488);
                        x = origin.X + pos % Int32At(6492) * cells[Int32At(6496)] + (pos % Int32At(6500) + Int32At(6504)) + DoubleAt(6508);
                        y = origin.Y + (pos / Int32At(6516) + Int32At(6520)) * cells[Int32At(6524)] + (pos / Int32At(6528) + Int32At(6532)) + DoubleAt(6536);
                        SetSlotBounds(index, new Point(x, y), cells[Int32At(6544)] - Int32At(6548), cells[Int32At(6552)] - Int32At(6556));
                    }
                    break;

                case 10:
                    cells = ComputeGridIndices(Int32At(6564), pixelWidth, pixelHeight, Int32At(6568), Int32At(6572), Int32At(6576), Int32At(6580));
                    ComputeGridIndices(Int32At(6584), pixelWidth, pixelHeight, Int32At(6588), Int32At(6592), Int32At(6596), Int32At(6600));
                    slotCount = Int32At(6604);
                    for (index = Int32At(6624); index < Int32At(6736); index += Int32At(6732))
                    {
                        // Here the column and row steps also carry a table double factor. x and y
                        // are therefore computed in double and can fall between whole units.
                        x = origin.X + index % Int32At(6628) * DoubleAt(6632) * cells[Int32At(6640)] + (index % Int32At(6644) + Int32At(6648)) + DoubleAt(6652);
                        y = origin.Y + index / Int32At(6660) * DoubleAt(6664) * cells[Int32At(6672)] + (index / Int32At(6676) + Int32At(6680)) + DoubleAt(6684);
                        // Width and height are the cells entry times a double minus a double, so
                        // these slot sizes are not truncated to integers as they are in the other
                        // composite cases.
                        SetSlotBounds(index, new Point(x, y), cells[Int32At(6692)] * DoubleAt(6696) - DoubleAt(6704), cells[Int32At(6712)] * DoubleAt(6716) - DoubleAt(6724));
                    }
                    for (index = Int32At(6740); index < Int32At(6808); index += Int32At(6804))
                    {
                        x = origin.X + Int32At(6744) * cells[Int32At(6748)] + DoubleAt(6752) + DoubleAt(6760);
                        // As in case 8, (index minus a base) sets both the cell step and the extra
                        // one-unit spacing, with each subtracted base coming from its own table
                        // read.
                        y = origin.Y + (index - Int32At(6768)) * cells[Int32At(6772)] + (index - Int32At(6776)) + DoubleAt(6780);
                        SetSlotBounds(index, new Point(x, y), cells[Int32At(6788)] - Int32At(6792), cells[Int32At(6796)] - Int32At(6800));
                    }
                    for (index = Int32At(6812); index < slotCount; index += Int32At(6880))
                    {
                        x = origin.X + index % Int32At(6816) * cells[Int32At(6820)] + (index % Int32At(6824) + Int32At(6828)) + DoubleAt(6832);
                        y = origin.Y + Int32At(6840) * cells[Int32At(6844)] + DoubleAt(6848) + DoubleAt(6856);
                        SetSlotBounds(index, new Point(x, y), cells[Int32At(6864)] - Int32At(6868), cells[Int32At(6872)] - Int32At(6876));
                    }
                    break;

                case 11:
                    cells = ComputeGridIndices(Int32At(6884), pixelWidth, pixelHeight, Int32At(6888), Int32At(6892), Int32At(6896), Int32At(6900));
                    ComputeGridIndices(Int32At(6904), pixelWidth, pixelHeight, Int32At(6908), Int32At(6912), Int32At(6916), Int32At(6920));
                    slotCount = Int32At(6924);
                    x = origin.X + Int32At(6944) + DoubleAt(6952) + DoubleAt(6960);
                    y = origin.Y + Int32At(6968) + DoubleAt(6976) + DoubleAt(6984);
                    SlotBounds[Int32At(6992)].Location = new Point(x, y);
                    SlotBounds[Int32At(6996)].Width = cells[Int32At(7000)] * Int32At(7004) - Int32At(7008);
                    SlotBounds[Int32At(7012)].Height = cells[Int32At(7016)] * Int32At(7020) - Int32At(7024);
                    for (index = Int32At(7028); index < Int32At(7108); index += Int32At(7104))
                    {
                        // Case 11 places two grids after its single slot. Each loop renumbers its
                        // slots from zero through pos and shifts columns or rows by table offsets,
                        // so the two grids sit apart.
                        pos = index - Int32At(7032);
                        x = origin.X + (pos % Int32At(7036) + Int32At(7040)) * cells[Int32At(7044)] + (pos % Int32At(7048) + Int32At(7052)) + DoubleAt(7056);
                        y = origin.Y + pos / Int32At(7064) * cells[Int32At(7068)] + (pos / Int32At(7072) + Int32At(7076)) + DoubleAt(7080);
                        SetSlotBounds(index, new Point(x, y), cells[Int32At(7088)] - Int32At(7092), cells[Int32At(7096)] - Int32At(7100));
                    }
                    for (index = Int32At(7112); index < slotCount; index += Int32At(7188))
                    {
                        pos = index - Int32At(7116);
                        x = origin.X + pos % Int32At(7120) * cells[Int32At(7124)] + (pos % Int32At(7128) + Int32At(7132)) + DoubleAt(7136);
                        y = origin.Y + (pos / Int32At(7144) + Int32At(7148)) * cells[Int32At(7152)] + (pos / Int32At(7156) + Int32At(7160)) + DoubleAt(7164);
                        SetSlotBounds(index, new Point(x, y), cells[Int32At(7172)] - Int32At(7176), cells[Int32At(7180)] - Int32At(7184));
                    }
                    break;

                case 12:
                    cells = ComputeGridIndices(Int32At(7192), pixelWidth, pixelHeight, Int32At(7196), Int32At(7200), Int32At(7204), Int32At(7208));
                    ComputeGridIndices(Int32At(7212), pixelWidth, pixelHeight, Int32At(7216), Int32At(7220), Int32At(7224), Int32At(7228));
                    slotCount = Int32At(7232);
                    // Unlike the other single slots, this one adds only one table double to each
                    // coordinate.
                    x = origin.X + Int32At(7260) + DoubleAt(7268);
                    y = origin.Y + Int32At(7276) + DoubleAt(7284);
                    SlotBounds[Int32At(7292)].Location = new Point(x, y);
                    SlotBounds[Int32At(7296)].Width = cells[Int32At(7300)] * Int32At(7304) + Int32At(7308) - Int32At(7312);
                    SlotBounds[Int32At(7316)].Height = cells[Int32At(7320)] * Int32At(7324) + Int32At(7328) - Int32At(7332);
                    for (index = Int32At(7336); index < Int32At(7416); index += Int32At(7412))
                    {
                        pos = index - Int32At(7340);
                        x = origin.X + (pos % Int32At(7344) + Int32At(7348)) * cells[Int32At(7352)] + (pos % Int32At(7356) + Int32At(7360)) + DoubleAt(7364);
                        y = origin.Y + pos / Int32At(7372) * cells[Int32At(7376)] + (pos / Int32At(7380) + Int32At(7384)) + DoubleAt(7388);
                        SetSlotBounds(index, new Point(x, y), cells[Int32At(7396)] - Int32At(7400), cells[Int32At(7404)] - Int32At(7408));
                    }
                    for (index = Int32At(7420); index < slotCount; index += Int32At(7500))
                    {
                        // Slots from a table threshold on have their column index shifted by a
                        // table value, which moves them sideways. Only the column uses pos; the
                        // row below is still computed from the unshifted index.
                        if (index >= Int32At(7424))
                        {
                            pos = index + Int32At(7428);
                        }
                        else
                        {
                            pos = index;
                        }
                        x = origin.X + pos % Int32At(7432) * cells[Int32At(7436)] + (pos % Int32At(7440) + Int32At(7444)) + DoubleAt(7448);
                        y = origin.Y + (index / Int32At(7456) + Int32At(7460)) * cells[Int32At(7464)] + (index / Int32At(7468) + Int32At(7472)) + DoubleAt(7476);
                        SetSlotBounds(index, new Point(x, y), cells[Int32At(7484)] - Int32At(7488), cells[Int32At(7492)] - Int32At(7496));
                    }
                    break;

                case 13:
                    cells = ComputeGridIndices(Int32At(7504), pixelWidth, pixelHeight, Int32At(7508), Int32At(7512), Int32At(7516), Int32At(7520));
                    ComputeGridIndices(Int32At(7524), pixelWidth, pixelHeight, Int32At(7528), Int32At(7532), Int32At(7536), Int32At(7540));
                    slotCount = Int32At(7544);
                    for (index = Int32At(7564); index < Int32At(7640); index += Int32At(7636))
                    {
                        // Slot zero gets a different offset from the rest of this run, so the
                        // first wide slot can start at its own column. x then uses pos both as the
                        // cell step and as the one-unit spacing.
                        if (index != 0)
                        {
                            pos = index + Int32At(7568);
                        }
                        else
                        {
                            pos = index + Int32At(7572);
                        }
                        x = origin.X + pos * cells[Int32At(7576)] + (pos + Int32At(7580)) + DoubleAt(7584);
                        // The row offset here is a single cell height with no multiplier, so all
                        // slots in this run share one row one cell below the origin.
                        y = origin.Y + cells[Int32At(7592)] + DoubleAt(7596) + DoubleAt(7604);
                        SetSlotBounds(index, new Point(x, y), cells[Int32At(7612)] * Int32At(7616) - Int32At(7620), cells[Int32At(7624)] * Int32At(7628) - Int32At(7632));
                    }
                    for (index = Int32At(7644); index < Int32At(7724); index += Int32At(7720))
                    {
                        // Only the slot equal to the table value is pulled back by a table amount.
                        // Every other slot in this run keeps its own index as its column.
                        if (index == Int32At(7648))
                        {
                            pos = index - Int32At(7652);
                        }
                        else
                        {
                            pos = index;
                        }
                        x = origin.X + pos * cells[Int32At(7656)] + (pos + Int32At(7660)) + DoubleAt(7664);
                        y = origin.Y + Int32At(7672) * cells[Int32At(7676)] + DoubleAt(7680) + DoubleAt(7688);
                        SetSlotBounds(index, new Point(x, y), cells[Int32At(7696)] * Int32At(7700) - Int32At(7704), cells[Int32At(7708)] * Int32At(7712) - Int32At(7716));
                    }
                    // Case 13 places six runs in turn, each bounded by its own table value. The
                    // last run alone stops at slotCount, so the earlier bounds decide which slot
                    // indices each run owns.
                    for (index = Int32At(7728); index < Int32At(7804); index += Int32At(7800))
                    {
                        pos = index - Int32At(7732);
                        x = origin.X + pos % Int32At(7736) * cells[Int32At(7740)] + (pos % Int32At(7744) + Int32At(7748)) + DoubleAt(7752);
                        y = origin.Y + Int32At(7760) + DoubleAt(7768) + DoubleAt(7776);
                        SetSlotBounds(index, new Point(x, y), cells[Int32At(7784)] - Int32At(7788), cells[Int32At(7792)] - Int32At(7796));
                    }
                    for (index = Int32At(7808); index < Int32At(7876); index += Int32At(7872))
                    {
                        x = origin.X + Int32At(7812) + DoubleAt(7820) + DoubleAt(7828);
                        y = origin.Y + (index - Int32At(7836)) * cells[Int32At(7840)] + (index - Int32At(7844)) + DoubleAt(7848);
                        SetSlotBounds(index, new Point(x, y), cells[Int32At(7856)] - Int32At(7860), cells[Int32At(7864)] - Int32At(7868));
                    }
                    for (index = Int32At(7880); index < Int32At(7948); index += Int32At(7944))
                    {
                        x = origin.X + Int32At(7884) * cells[Int32At(7888)] + DoubleAt(7892) + DoubleAt(7900);
                        y = origin.Y + (index - Int32At(7908)) * cells[Int32At(7912)] + (index - Int32At(7916)) + DoubleAt(7920);
                        SetSlotBounds(index, new Point(x, y), cells[Int32At(7928)] - Int32At(7932), cells[Int32At(7936)] - Int32At(7940));
                    }
                    for (index = Int32At(7952); index < slotCount; index += Int32At(8020))
                    {
                        x = origin.X + index % Int32At(7956) * cells[Int32At(7960)] + (index % Int32At(7964) + Int32At(7968)) + DoubleAt(7972);
                        y = origin.Y + Int32At(7980) * cells[Int32At(7984)] + DoubleAt(7988) + DoubleAt(7996);
                        SetSlotBounds(index, new Point(x, y), cells[Int32At(8004)] - Int32At(8008), cells[Int32At(8012)] - Int32At(8016));
                    }
                    break;

                case 14:
                    cells = ComputeGridIndices(Int32At(8024), pixelWidth, pixelHeight, Int32At(8028), Int32At(8032), Int32At(8036), Int32At(8040));
                    ComputeGridIndices(Int32At(8044), pixelWidth, pixelHeight, Int32At(8048), Int32At(8052), Int32At(8056), Int32At(8060));
                    slotCount = Int32At(8064);
                    for (index = Int32At(8084); index < Int32At(8156); index += Int32At(8152))
                    {
                        x = origin.X + index % Int32At(8088) * cells[Int32At(8092)] + (index % Int32At(8096) + Int32At(8100)) + DoubleAt(8104);
                        y = origin.Y + index / Int32At(8112) * cells[Int32At(8116)] + (index / Int32At(8120) + Int32At(8124)) + DoubleAt(8128);
                        SetSlotBounds(index, new Point(x, y), cells[Int32At(8136)] - Int32At(8140), cells[Int32At(8144)] - Int32At(8148));
                    }
                    for (index = Int32At(8160); index < Int32At(8236); index += Int32At(8232))
                    {
                        x = origin.X + index % Int32At(8164) * cells[Int32At(8168)] + (index % Int32At(8172) + Int32At(8176)) + DoubleAt(8180);
                        // The row term subtracts a table value from index / n, which moves this
                        // second grid up by whole rows relative to the first while keeping the
                        // one-unit spacing per row.
                        y = origin.Y + (index / Int32At(8188) - Int32At(8192)) * cells[Int32At(8196)] + (index / Int32At(8200) - Int32At(8204)) + DoubleAt(8208);
                        SetSlotBounds(index, new Point(x, y), cells[Int32At(8216)] - Int32At(8220), cells[Int32At(8224)] - Int32At(8228));
                    }
                    // This single slot is placed at table multiples of the cell width and height,
                    // inside the grid rather than at its edge, and is sized member by member after
                    // that.
                    x = origin.X + Int32At(8240) * cells[Int32At(8244)] + DoubleAt(8248) + DoubleAt(8256);
                    y = origin.Y + Int32At(8264) * cells[Int32At(8268)] + DoubleAt(8272) + DoubleAt(8280);
                    SlotBounds[Int32At(8288)].Location = new Point(x, y);
                    SlotBounds[Int32At(8292)].Width = cells[Int32At(8296)] * Int32At(8300) + Int32At(8304) - Int32At(8308);
                    SlotBounds[Int32At(8312)].Height = cells[Int32At(8316)] * Int32At(8320) + Int32At(8324) - Int32At(8328);
                    for (index = Int32At(8332); index < Int32At(8416); index += Int32At(8412))
                    {
                        // pos renumbers the slots of this run from zero. The offsets added to its
                        // remainder and quotient place the run to the right of and below the
                        // single slot.
                        pos = index - Int32At(8336);
                        x = origin.X + (pos % Int32At(8340) + Int32At(8344)) * cells[Int32At(8348)] + (pos % Int32At(8352) + Int32At(8356)) + DoubleAt(8360);
                        y = origin.Y + (pos / Int32At(8368) + Int32At(8372)) * cells[Int32At(8376)] + (pos / Int32At(8380) + Int32At(8384)) + DoubleAt(8388);
                        SetSlotBounds(index, new Point(x, y), cells[Int32At(8396)] - Int32At(8400), cells[Int32At(8404)] - Int32At(8408));
                    }
                    for (index = Int32At(8420); index < slotCount; index += Int32At(8496))
                    {
                        pos = index - Int32At(8424);
                        x = origin.X + pos % Int32At(8428) * cells[Int32At(8432)] + (pos % Int32At(8436) + Int32At(8440)) + DoubleAt(8444);
                        y = origin.Y + (pos / Int32At(8452) + Int32At(8456)) * cells[Int32At(8460)] + (pos / Int32At(8464) + Int32At(8468)) + DoubleAt(8472);
                        SetSlotBounds(index, new Point(x, y), cells[Int32At(8480)] - Int32At(8484), cells[Int32At(8488)] - Int32At(8492));
                    }
                    break;

                default:
                    // An unknown mode still changes slotCount but leaves every SlotBounds and
                    // SlotBorders entry as it was.
                    slotCount = Int32At(8500);
                    break;
            }
            // slotCount is a field, so the value returned here is also what stays in place for
            // later calls, including the early return taken when lastState is zero.
            return slotCount;
        }
    }
}
