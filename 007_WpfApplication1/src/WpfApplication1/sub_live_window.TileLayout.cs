/*
 * Lays out the video cells of a live-view window for one of several arrangements and then logs
 * where each open channel window sits. BuildGridPoints measures videoArea, maps a start point from
 * layoutGrid to screen coordinates and shifts it by the scaled drag start. A switch on winofnum
 * then writes a location and size into shared cellBounds entries, plus borderRectangles for the
 * simpler grids, and sets the clickCount field, which is also returned. Almost every constant,
 * index and divisor comes from BlobReader and every log label from StringTable. The call needs
 * videoArea laid out and layoutGrid attached to a presentation source, and it reads cellWidth,
 * cellHeight2, dragStartPoint and ItemStates.
 */
namespace WpfApplication1
{
    using System.Data;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Forms;
    using System.Windows.Forms.Integration;
    using System.Windows.Controls.Primitives;
    using System.Xml.Serialization;
    using System.Windows.Media.Media3D;
    using System.Windows.Media.Animation;
    using global::App.Holders;
    using System;

    /// <summary>
    /// sub_live_window.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class sub_live_window : System.Windows.Window
    {
        /// <summary>
        /// winofnum picks the arrangement, and zoomrate is read only by the single-cell case. The
        /// method returns clickCount, or a value read from BlobReader when it leaves early. Results
        /// go into the shared cellBounds, borderRectangles and ItemStates arrays and the clickCount
        /// field rather than into the return value, so callers must read those after the call.
        /// </summary>
        private int BuildGridPoints(int winofnum, int zoomrate = -1)
        {
            int strarti = BlobReader.ReadInt32(5632);
            // A zero cellHeight ends the method here, before the view is measured or any cell is
            // written. cellBounds, borderRectangles and the clickCount field keep their earlier
            // values, and the caller gets a value read from BlobReader in place of a cell count.
            if (cellHeight == 0)
            {
                return BlobReader.ReadInt32(5636);
            }
            strarti = BlobReader.ReadInt32(5640);
            for (; strarti < BlobReader.ReadInt32(5648); strarti += BlobReader.ReadInt32(5644))
            {
                _ = borderRectangles[strarti];
            }
            // Convert.ToInt32 rounds a double to the nearest integer and sends halves to the even
            // side, so an ActualWidth of 1000.5 gives 1000 and 1001.5 gives 1002. These rounded
            // sizes feed only the CalculateCellPositions calls and margins used from case 6 on.
            int maxwidth = Convert.ToInt32(videoArea.ActualWidth);
            int maxheight = Convert.ToInt32(videoArea.ActualHeight);
            // The width is floored first, divided by cellWidth as a double, and the cast then
            // truncates toward zero. With ActualWidth 1000.7 and cellWidth 3 this is 1000 / 3 =
            // 333.33, so per_width is 333 whole cells. per_height follows the same steps with
            // cellHeight2.
            int per_width = (int)(Math.Floor(videoArea.ActualWidth) / cellWidth);
            int per_height = (int)(Math.Floor(videoArea.ActualHeight) / cellHeight2);
            System.Windows.Point pt = default(System.Windows.Point);
            // pt is filled with a new Point and then mapped through layoutGrid. Every branch
            // below measures from pt_ptz, so the mapping and the drag shift that follows must both
            // happen before the switch.
            pt = new System.Windows.Point(BlobReader.ReadDouble(5652), BlobReader.ReadDouble(5660));
            // PointToScreen throws InvalidOperationException when layoutGrid is not connected to a
            // presentation source. This method therefore cannot run before the window is shown.
            // The result is in screen coordinates, so every location written below is a screen
            // position.
            System.Windows.Point pt_ptz = layoutGrid.PointToScreen(pt);
            // The drag start is divided by the cell size before it is added. A drag start of 90
            // with cellWidth 3 therefore moves the origin by 30 along the coordinate read by
            // X.
            pt_ptz.X = pt_ptz.X + dragStartPoint.X / cellWidth;
            // The vertical shift follows the same rule as the horizontal one, but uses
            // cellHeight2. A dragStartPoint.Y of 40 with cellHeight2 of 4 moves the origin down by
            // 10.
            pt_ptz.Y = pt_ptz.Y + dragStartPoint.Y / cellHeight2;
            int num;
            int beginpoint;
            double x;
            double y;
            int cellIndex;
            int[] cellSizes;
            int[] layouttips;
            double baseValue;
            int offsetValue;
            int straightlength;
            // The switch works on the difference between winofnum and a value read from
            // BlobReader, so the case labels are relative layout numbers. Case 15 sits between 5
            // and 6 in the source, but C# does not care about case order. Any difference outside
            // the listed labels falls to default, which places no cells.
            int templeng = winofnum;
            switch (templeng - BlobReader.ReadInt32(5668))
            {
                case 0:
                    // Case 0 lays out one cell over the whole area. If zoomrate equals the value
                    // read here, the cell index comes from the slot already stored in ItemStates.
                    // Otherwise zoomrate itself is the index and is stored for later calls.
                    if (zoomrate == BlobReader.ReadInt32(5672))
                    {
                        // This reuses the index a previous call saved. That lets a caller leave
                        // zoomrate at its default and still refresh the last enlarged cell.
                        straightlength = ItemStates[BlobReader.ReadInt32(5676)];
                    }
                    else
                    {
                        straightlength = zoomrate;
                        // The new index is written back before it is used. A later call that
                        // passes the matching default then finds this cell again.
                        ItemStates[BlobReader.ReadInt32(5680)] = zoomrate;
                    }

                    clickCount = BlobReader.ReadInt32(5684);
                    // The adjustment changes pt_ptz itself. Nothing after the switch reads pt_ptz,
                    // so the shift affects only the one cell placed in this case.
                    pt_ptz.X = pt_ptz.X + BlobReader.ReadDouble(5688);
                    pt_ptz.Y = pt_ptz.Y + BlobReader.ReadDouble(5696);
                    cellBounds[straightlength].Location = pt_ptz;
                    // The border size is rebuilt from whole cells, so it can fall short of the
                    // floored area. With per_width 333 and cellWidth 3 the border is 999 wide,
                    // while the floored width was 1000.
                    borderRectangles[straightlength].Width = per_width * cellWidth;
                    borderRectangles[straightlength].Height = per_height * cellHeight2;
                    // cellBounds keeps its width and height as cell counts. borderRectangles holds
                    // the same size multiplied back by cellWidth and cellHeight2, so the two
                    // arrays use different units.
                    cellBounds[straightlength].Width = per_width;
                    cellBounds[straightlength].Height = per_height;
                    break;
                case 1:
                    // Case 1 is a uniform grid. clickCount is set first because it is the loop
                    // bound, and it is also what the method returns.
                    clickCount = BlobReader.ReadInt32(5704);
                    // Integer division drops any leftover cells. For instance, 333 cells split two
                    // ways gives 166 per column, and one cell at the edge goes unused. beginpoint
                    // does the same for rows.
                    num = per_width / BlobReader.ReadInt32(5708);
                    beginpoint = per_height / BlobReader.ReadInt32(5712);
                    strarti = BlobReader.ReadInt32(5716);
                    // The for condition and increment run on every pass, so BlobReader is read
                    // again each time around. Only clickCount is fixed for the whole loop.
                    for (; strarti < clickCount; strarti += BlobReader.ReadInt32(5728))
                    {
                        // % and * share precedence and group left to right, so this is (strarti %
                        // divisor) * num. With a divisor of 3 and num 111, index 4 lands in column
                        // 1, 111 cells right of the origin. 4 / 3 puts it in row 1.
                        x = pt_ptz.X + strarti % BlobReader.ReadInt32(5720) * num;
                        y = pt_ptz.Y + strarti / BlobReader.ReadInt32(5724) * beginpoint;
                        cellBounds[strarti].Location = new System.Windows.Point(x, y);
                        // These border sizes are whole multiples of the per-cell span, like the
                        // single-cell case. Every cell in the grid gets the same size.
                        borderRectangles[strarti].Width = num * cellWidth;
                        borderRectangles[strarti].Height = beginpoint * cellHeight2;
                        cellBounds[strarti].Width = num;
                        cellBounds[strarti].Height = beginpoint;
                    }

                    break;
                case 2:
                    // Case 2 repeats the arithmetic of case 1, but every constant comes from its
                    // own BlobReader offsets. Column count, cell span and item count can therefore
                    // differ without touching any other case.
                    clickCount = BlobReader.ReadInt32(5732);
                    num = per_width / BlobReader.ReadInt32(5736);
                    beginpoint = per_height / BlobReader.ReadInt32(5740);
                    strarti = BlobReader.ReadInt32(5744);
                    for (; strarti < clickCount; strarti += BlobReader.ReadInt32(5756))
                    {
                        x = pt_ptz.X + strarti % BlobReader.ReadInt32(5748) * num;
                        y = pt_ptz.Y + strarti / BlobReader.ReadInt32(5752) * beginpoint;
                        cellBounds[strarti].Location = new System.Windows.Point(x, y);
                        borderRectangles[strarti].Width = num * cellWidth;
                        borderRectangles[strarti].Height = beginpoint * cellHeight2;
                        cellBounds[strarti].Width = num;
                        cellBounds[strarti].Height = beginpoint;
                    }

                    break;
                case 3:
                    // Case 3 uses the same uniform-grid steps again. Only the values read from its
                    // offsets give it a different shape.
                    clickCount = BlobReader.ReadInt32(5760);
                    num = per_width / BlobReader.ReadInt32(5764);
                    beginpoint = per_height / BlobReader.ReadInt32(5768);
                    strarti = BlobReader.ReadInt32(5772);
                    for (; strarti < clickCount; strarti += BlobReader.ReadInt32(5784))
                    {
                        x = pt_ptz.X + strarti % BlobReader.ReadInt32(5776) * num;
                        y = pt_ptz.Y + strarti / BlobReader.ReadInt32(5780) * beginpoint;
                        cellBounds[strarti].Location = new System.Windows.Point(x, y);
                        borderRectangles[strarti].Width = num * cellWidth;
                        borderRectangles[strarti].Height = beginpoint * cellHeight2;
                        cellBounds[strarti].Width = num;
                        cellBounds[strarti].Height = beginpoint;
                    }

                    break;
                case 4:
                    // Case 4 is another uniform grid. Its bound, divisors and step come from their
                    // own offsets, as in the cases above.
                    clickCount = BlobReader.ReadInt32(5788);
                    num = per_width / BlobReader.ReadInt32(5792);
                    beginpoint = per_height / BlobReader.ReadInt32(5796);
                    strarti = BlobReader.ReadInt32(5800);
                    for (; strarti < clickCount; strarti += BlobReader.ReadInt32(5812))
                    {
                        x = pt_ptz.X + strarti % BlobReader.ReadInt32(5804) * num;
                        y = pt_ptz.Y + strarti / BlobReader.ReadInt32(5808) * beginpoint;
                        cellBounds[strarti].Location = new System.Windows.Point(x, y);
                        borderRectangles[strarti].Width = num * cellWidth;
                        borderRectangles[strarti].Height = beginpoint * cellHeight2;
                        cellBounds[strarti].Width = num;
                        cellBounds[strarti].Height = beginpoint;
                    }

                    break;
                case 5:
                    // Case 5 follows the same pattern. It still sets borderRectangles, which the
                    // mixed layouts from case 6 on never do.
                    clickCount = BlobReader.ReadInt32(5816);
                    num = per_width / BlobReader.ReadInt32(5820);
                    beginpoint = per_height / BlobReader.ReadInt32(5824);
                    strarti = BlobReader.ReadInt32(5828);
                    for (; strarti < clickCount; strarti += BlobReader.ReadInt32(5840))
                    {
                        x = pt_ptz.X + strarti % BlobReader.ReadInt32(5832) * num;
                        y = pt_ptz.Y + strarti / BlobReader.ReadInt32(5836) * beginpoint;
                        cellBounds[strarti].Location = new System.Windows.Point(x, y);
                        borderRectangles[strarti].Width = num * cellWidth;
                        borderRectangles[strarti].Height = beginpoint * cellHeight2;
                        cellBounds[strarti].Width = num;
                        cellBounds[strarti].Height = beginpoint;
                    }

                    break;
                case 15:
                    // Case 15 is a uniform grid like cases 1 to 5. It is the last case that sizes
                    // borderRectangles. Cases 6 to 14 leave those entries at whatever an earlier
                    // call set.
                    clickCount = BlobReader.ReadInt32(5844);
                    num = per_width / BlobReader.ReadInt32(5848);
                    beginpoint = per_height / BlobReader.ReadInt32(5852);
                    strarti = BlobReader.ReadInt32(5856);
                    for (; strarti < clickCount; strarti += BlobReader.ReadInt32(5868))
                    {
                        x = pt_ptz.X + strarti % BlobReader.ReadInt32(5860) * num;
                        y = pt_ptz.Y + strarti / BlobReader.ReadInt32(5864) * beginpoint;
                        cellBounds[strarti].Location = new System.Windows.Point(x, y);
                        borderRectangles[strarti].Width = num * cellWidth;
                        borderRectangles[strarti].Height = beginpoint * cellHeight2;
                        cellBounds[strarti].Width = num;
                        cellBounds[strarti].Height = beginpoint;
                    }

                    break;
                // Case 6 and the later cases mix one or more fixed cells with rows and columns
                // built in loops. Sizes come from CalculateCellPositions rather than from
                // per_width. If two steps in a case write the same cellBounds index, the later
                // write is the one that stays.
                case 6:
                    clickCount = BlobReader.ReadInt32(5872);
                    num = (maxwidth - BlobReader.ReadInt32(5876)) / BlobReader.ReadInt32(5880);
                    beginpoint = (maxheight - BlobReader.ReadInt32(5884)) / BlobReader.ReadInt32(5888);
                    // CalculateCellPositions gets the rounded area and four values read from
                    // BlobReader. Its int array is indexed by read positions. Each element is used
                    // both as a stride that multiplies a row or column number and, minus a read
                    // value, as a cell's width or height.
                    cellSizes = CalculateCellPositions(BlobReader.ReadInt32(5892), maxwidth, maxheight, BlobReader.ReadInt32(5896), BlobReader.ReadInt32(5900), BlobReader.ReadInt32(5904), BlobReader.ReadInt32(5908));
                    baseValue = pt_ptz.X;
                    offsetValue = BlobReader.ReadInt32(5912);
                    _ = cellSizes[BlobReader.ReadInt32(5916)];
                    // The fixed cell's position is the origin plus a read integer and two read
                    // doubles. It does not depend on any loop counter.
                    x = baseValue + offsetValue + BlobReader.ReadDouble(5920) + BlobReader.ReadDouble(5928);
                    baseValue = pt_ptz.Y;
                    offsetValue = BlobReader.ReadInt32(5936);
                    _ = cellSizes[BlobReader.ReadInt32(5940)];
                    y = baseValue + offsetValue + BlobReader.ReadDouble(5944) + BlobReader.ReadDouble(5952);
                    // The fixed cell takes its index from BlobReader. Its size is a multiple of
                    // one size element, plus one read value and minus another. For instance, an
                    // element of 300, a multiplier of 2, plus 1 and minus 2 gives 599.
                    cellBounds[BlobReader.ReadInt32(5960)].Location = new System.Windows.Point(x, y);
                    cellBounds[BlobReader.ReadInt32(5964)].Width = cellSizes[BlobReader.ReadInt32(5968)] * BlobReader.ReadInt32(5972) + BlobReader.ReadInt32(5976) - BlobReader.ReadInt32(5980);
                    cellBounds[BlobReader.ReadInt32(5984)].Height = cellSizes[BlobReader.ReadInt32(5988)] * BlobReader.ReadInt32(5992) + BlobReader.ReadInt32(5996) - BlobReader.ReadInt32(6000);
                    layouttips = CalculateCellPositions(BlobReader.ReadInt32(6004), maxwidth, maxheight, BlobReader.ReadInt32(6008), BlobReader.ReadInt32(6012), BlobReader.ReadInt32(6016), BlobReader.ReadInt32(6020));
                    strarti = BlobReader.ReadInt32(6024);
                    // This loop fills one column. x is the same for every item, and y steps down
                    // by one size element per row number strarti / divisor.
                    for (; strarti < BlobReader.ReadInt32(6096); strarti += BlobReader.ReadInt32(6092))
                    {
                        x = pt_ptz.X + BlobReader.ReadInt32(6028) * cellSizes[BlobReader.ReadInt32(6032)] + BlobReader.ReadDouble(6036) + BlobReader.ReadDouble(6044);
                        // The bracketed term grows by one per row, so each later row sits one unit
                        // lower than the stride alone would put it. With a stride of 200, row 2
                        // lies 400 plus 2 units, plus the read constants, below the origin.
                        y = pt_ptz.Y + strarti / BlobReader.ReadInt32(6052) * cellSizes[BlobReader.ReadInt32(6056)] + (strarti / BlobReader.ReadInt32(6060) + BlobReader.ReadInt32(6064)) + BlobReader.ReadDouble(6068);
                        cellBounds[strarti].Location = new System.Windows.Point(x, y);
                        cellBounds[strarti].Width = cellSizes[BlobReader.ReadInt32(6076)] - BlobReader.ReadInt32(6080);
                        cellBounds[strarti].Height = cellSizes[BlobReader.ReadInt32(6084)] - BlobReader.ReadInt32(6088);
                    }

                    strarti = BlobReader.ReadInt32(6100);
                    // The second loop fills one row up to clickCount. The column comes from
                    // strarti % divisor, and the row offset is a fixed multiple of a size element.
                    for (; strarti < clickCount; strarti += BlobReader.ReadInt32(6168))
                    {
                        // As in the column loop, the term in brackets adds one unit per column.
                        // Column 3 with a stride of 200 therefore lands 603 units right of the
                        // origin, plus the read constants.
                        x = pt_ptz.X + strarti % BlobReader.ReadInt32(6104) * cellSizes[BlobReader.ReadInt32(6108)] + (strarti % BlobReader.ReadInt32(6112) + BlobReader.ReadInt32(6116)) + BlobReader.ReadDouble(6120);
                        y = pt_ptz.Y + BlobReader.ReadInt32(6128) * cellSizes[BlobReader.ReadInt32(6132)] + BlobReader.ReadDouble(6136) + BlobReader.ReadDouble(6144);
                        cellBounds[strarti].Location = new System.Windows.Point(x, y);
                        cellBounds[strarti].Width = cellSizes[BlobReader.ReadInt32(6152)] - BlobReader.ReadInt32(6156);
                        cellBounds[strarti].Height = cellSizes[BlobReader.ReadInt32(6160)] - BlobReader.ReadInt32(6164);
                    }

                    break;
                case 7:
                    // Case 7 starts with a row of wide cells, places one fixed cell, and then
                    // fills a grid from a rebased index. clickCount again bounds the final loop.
                    clickCount = BlobReader.ReadInt32(6172);
                    num = (maxwidth - BlobReader.ReadInt32(6176)) / BlobReader.ReadInt32(6180);
                    beginpoint = (maxheight - BlobReader.ReadInt32(6184)) / BlobReader.ReadInt32(6188);
                    cellSizes = CalculateCellPositions(BlobReader.ReadInt32(6192), maxwidth, maxheight, BlobReader.ReadInt32(6196), BlobReader.ReadInt32(6200), BlobReader.ReadInt32(6204), BlobReader.ReadInt32(6208));
                    layouttips = CalculateCellPositions(BlobReader.ReadInt32(6212), maxwidth, maxheight, BlobReader.ReadInt32(6216), BlobReader.ReadInt32(6220), BlobReader.ReadInt32(6224), BlobReader.ReadInt32(6228));
                    strarti = BlobReader.ReadInt32(6232);
                    for (; strarti < BlobReader.ReadInt32(6312); strarti += BlobReader.ReadInt32(6308))
                    {
                        // Here strarti itself, scaled by read multipliers, picks the column. The
                        // spacing term in brackets also grows with strarti, so the gap widens by
                        // the same step for each item.
                        x = pt_ptz.X + strarti * BlobReader.ReadInt32(6236) * cellSizes[BlobReader.ReadInt32(6240)] + (strarti * BlobReader.ReadInt32(6244) + BlobReader.ReadInt32(6248)) + BlobReader.ReadDouble(6252);
                        baseValue = pt_ptz.Y;
                        offsetValue = BlobReader.ReadInt32(6260);
                        _ = cellSizes[BlobReader.ReadInt32(6264)];
                        y = baseValue + offsetValue + BlobReader.ReadDouble(6268) + BlobReader.ReadDouble(6276);
                        cellBounds[strarti].Location = new System.Windows.Point(x, y);
                        // These cells span several size elements, a read multiple minus a read
                        // margin, unlike the single-element cells in the later grid loop.
                        cellBounds[strarti].Width = cellSizes[BlobReader.ReadInt32(6284)] * BlobReader.ReadInt32(6288) - BlobReader.ReadInt32(6292);
                        cellBounds[strarti].Height = cellSizes[BlobReader.ReadInt32(6296)] * BlobReader.ReadInt32(6300) - BlobReader.ReadInt32(6304);
                    }

                    // The lone cell between the two loops uses a fixed x and a y that is a
                    // multiple of a size element. Its index, like its size factors, is read from
                    // BlobReader.
                    baseValue = pt_ptz.X;
                    offsetValue = BlobReader.ReadInt32(6316);
                    _ = cellSizes[BlobReader.ReadInt32(6320)];
                    x = baseValue + offsetValue + BlobReader.ReadDouble(6324) + BlobReader.ReadDouble(6332);
                    y = pt_ptz.Y + BlobReader.ReadInt32(6340) * cellSizes[BlobReader.ReadInt32(6344)] + BlobReader.ReadDouble(6348) + BlobReader.ReadDouble(6356);
                    cellBounds[BlobReader.ReadInt32(6364)].Location = new System.Windows.Point(x, y);
                    cellBounds[BlobReader.ReadInt32(6368)].Width = cellSizes[BlobReader.ReadInt32(6372)] * BlobReader.ReadInt32(6376) - BlobReader.ReadInt32(6380);
                    cellBounds[BlobReader.ReadInt32(6384)].Height = cellSizes[BlobReader.ReadInt32(6388)] * BlobReader.ReadInt32(6392) - BlobReader.ReadInt32(6396);
                    strarti = BlobReader.ReadInt32(6400);
                    for (; strarti < clickCount; strarti += BlobReader.ReadInt32(6480))
                    {
                        // Subtracting a read offset rebases the counter, so the grid formulas
                        // start at column and row zero. For instance, strarti 5 with an offset of
                        // 3 gives cellIndex 2. cellBounds is still indexed by strarti.
                        cellIndex = strarti - BlobReader.ReadInt32(6404);
                        // The column in brackets gets a read offset before it multiplies the
                        // stride. That moves the whole grid right of the cells placed earlier in
                        // this case.
                        x = pt_ptz.X + (cellIndex % BlobReader.ReadInt32(6408) + BlobReader.ReadInt32(6412)) * cellSizes[BlobReader.ReadInt32(6416)] + (cellIndex % BlobReader.ReadInt32(6420) + BlobReader.ReadInt32(6424)) + BlobReader.ReadDouble(6428);
                        y = pt_ptz.Y + (cellIndex / BlobReader.ReadInt32(6436) + BlobReader.ReadInt32(6440)) * cellSizes[BlobReader.ReadInt32(6444)] + (cellIndex / BlobReader.ReadInt32(6448) + BlobReader.ReadInt32(6452)) + BlobReader.ReadDouble(6456);
                        cellBounds[strarti].Location = new System.Windows.Point(x, y);
                        cellBounds[strarti].Width = cellSizes[BlobReader.ReadInt32(6464)] - BlobReader.ReadInt32(6468);
                        cellBounds[strarti].Height = cellSizes[BlobReader.ReadInt32(6472)] - BlobReader.ReadInt32(6476);
                    }

                    break;
                case 8:
                    // Case 8 calls CalculateCellPositions before it sets clickCount. None of these
                    // assignments depends on another, so their order does not change the result.
                    cellSizes = CalculateCellPositions(BlobReader.ReadInt32(6484), maxwidth, maxheight, BlobReader.ReadInt32(6488), BlobReader.ReadInt32(6492), BlobReader.ReadInt32(6496), BlobReader.ReadInt32(6500));
                    layouttips = CalculateCellPositions(BlobReader.ReadInt32(6504), maxwidth, maxheight, BlobReader.ReadInt32(6508), BlobReader.ReadInt32(6512), BlobReader.ReadInt32(6516), BlobReader.ReadInt32(6520));
                    clickCount = BlobReader.ReadInt32(6524);
                    num = (maxwidth - BlobReader.ReadInt32(6528)) / BlobReader.ReadInt32(6532);
                    beginpoint = (maxheight - BlobReader.ReadInt32(6536)) / BlobReader.ReadInt32(6540);
                    baseValue = pt_ptz.X;
                    offsetValue = BlobReader.ReadInt32(6544);
                    _ = cellSizes[BlobReader.ReadInt32(6548)];
                    x = baseValue + offsetValue + BlobReader.ReadDouble(6552) + BlobReader.ReadDouble(6560);
                    baseValue = pt_ptz.Y;
                    offsetValue = BlobReader.ReadInt32(6568);
                    _ = cellSizes[BlobReader.ReadInt32(6572)];
                    y = baseValue + offsetValue + BlobReader.ReadDouble(6576) + BlobReader.ReadDouble(6584);
                    cellBounds[BlobReader.ReadInt32(6592)].Location = new System.Windows.Point(x, y);
                    cellBounds[BlobReader.ReadInt32(6596)].Width = cellSizes[BlobReader.ReadInt32(6600)] * BlobReader.ReadInt32(6604) + BlobReader.ReadInt32(6608) - BlobReader.ReadInt32(6612);
                    cellBounds[BlobReader.ReadInt32(6616)].Height = cellSizes[BlobReader.ReadInt32(6620)] * BlobReader.ReadInt32(6624) + BlobReader.ReadInt32(6628) - BlobReader.ReadInt32(6632);
                    strarti = BlobReader.ReadInt32(6636);
                    for (; strarti < BlobReader.ReadInt32(6700); strarti += BlobReader.ReadInt32(6696))
                    {
                        x = pt_ptz.X + BlobReader.ReadInt32(6640) * cellSizes[BlobReader.ReadInt32(6644)] + BlobReader.ReadDouble(6648) + BlobReader.ReadDouble(6656);
                        // The row is strarti minus a read value, times the stride. The added term
                        // is the raw strarti rather than a rebased index, so this column's
                        // one-unit gaps count from the absolute item number.
                        y = pt_ptz.Y + (strarti - BlobReader.ReadInt32(6664)) * cellSizes[BlobReader.ReadInt32(6668)] + strarti + BlobReader.ReadDouble(6672);
                        cellBounds[strarti].Location = new System.Windows.Point(x, y);
                        cellBounds[strarti].Width = cellSizes[BlobReader.ReadInt32(6680)] - BlobReader.ReadInt32(6684);
                        cellBounds[strarti].Height = cellSizes[BlobReader.ReadInt32(6688)] - BlobReader.ReadInt32(6692);
                    }

                    strarti = BlobReader.ReadInt32(6704);
                    for (; strarti < clickCount; strarti += BlobReader.ReadInt32(6772))
                    {
                        // The closing row uses strarti % divisor for its column. Its vertical
                        // place is a fixed multiple of a size element, the same for each item.
                        x = pt_ptz.X + strarti % BlobReader.ReadInt32(6708) * cellSizes[BlobReader.ReadInt32(6712)] + (strarti % BlobReader.ReadInt32(6716) + BlobReader.ReadInt32(6720)) + BlobReader.ReadDouble(6724);
                        y = pt_ptz.Y + BlobReader.ReadInt32(6732) * cellSizes[BlobReader.ReadInt32(6736)] + BlobReader.ReadDouble(6740) + BlobReader.ReadDouble(6748);
                        cellBounds[strarti].Location = new System.Windows.Point(x, y);
                        cellBounds[strarti].Width = cellSizes[BlobReader.ReadInt32(6756)] - BlobReader.ReadInt32(6760);
                        cellBounds[strarti].Height = cellSizes[BlobReader.ReadInt32(6764)] - BlobReader.ReadInt32(6768);
                    }

                    break;
                case 9:
                    // Case 9 has no fixed cell. A row of cells spanning several size elements
                    // comes first, then a grid whose index is shifted forward.
                    cellSizes = CalculateCellPositions(BlobReader.ReadInt32(6776), maxwidth, maxheight, BlobReader.ReadInt32(6780), BlobReader.ReadInt32(6784), BlobReader.ReadInt32(6788), BlobReader.ReadInt32(6792));
                    layouttips = CalculateCellPositions(BlobReader.ReadInt32(6796), maxwidth, maxheight, BlobReader.ReadInt32(6800), BlobReader.ReadInt32(6804), BlobReader.ReadInt32(6808), BlobReader.ReadInt32(6812));
                    clickCount = BlobReader.ReadInt32(6816);
                    num = (maxwidth - BlobReader.ReadInt32(6820)) / BlobReader.ReadInt32(6824);
                    beginpoint = (maxheight - BlobReader.ReadInt32(6828)) / BlobReader.ReadInt32(6832);
                    strarti = BlobReader.ReadInt32(6836);
                    for (; strarti < BlobReader.ReadInt32(6916); strarti += BlobReader.ReadInt32(6912))
                    {
                        // As in case 7, x grows with strarti times read multipliers, and y stays
                        // at a fixed offset from the origin for each pass.
                        x = pt_ptz.X + strarti * BlobReader.ReadInt32(6840) * cellSizes[BlobReader.ReadInt32(6844)] + (strarti * BlobReader.ReadInt32(6848) + BlobReader.ReadInt32(6852)) + BlobReader.ReadDouble(6856);
                        baseValue = pt_ptz.Y;
                        offsetValue = BlobReader.ReadInt32(6864);
                        _ = cellSizes[BlobReader.ReadInt32(6868)];
                        y = baseValue + offsetValue + BlobReader.ReadDouble(6872) + BlobReader.ReadDouble(6880);
                        cellBounds[strarti].Location = new System.Windows.Point(x, y);
                        cellBounds[strarti].Width = cellSizes[BlobReader.ReadInt32(6888)] * BlobReader.ReadInt32(6892) - BlobReader.ReadInt32(6896);
                        cellBounds[strarti].Height = cellSizes[BlobReader.ReadInt32(6900)] * BlobReader.ReadInt32(6904) - BlobReader.ReadInt32(6908);
                    }

                    strarti = BlobReader.ReadInt32(6920);
                    for (; strarti < clickCount; strarti += BlobReader.ReadInt32(6996))
                    {
                        // Here the offset is added, which pushes the grid index forward. Low
                        // values of strarti land in later columns or rows of the layout, while the
                        // cell written is still cellBounds[strarti].
                        cellIndex = strarti + BlobReader.ReadInt32(6924);
                        x = pt_ptz.X + cellIndex % BlobReader.ReadInt32(6928) * cellSizes[BlobReader.ReadInt32(6932)] + (cellIndex % BlobReader.ReadInt32(6936) + BlobReader.ReadInt32(6940)) + BlobReader.ReadDouble(6944);
                        y = pt_ptz.Y + (cellIndex / BlobReader.ReadInt32(6952) + BlobReader.ReadInt32(6956)) * cellSizes[BlobReader.ReadInt32(6960)] + (cellIndex / BlobReader.ReadInt32(6964) + BlobReader.ReadInt32(6968)) + BlobReader.ReadDouble(6972);
                        cellBounds[strarti].Location = new System.Windows.Point(x, y);
                        cellBounds[strarti].Width = cellSizes[BlobReader.ReadInt32(6980)] - BlobReader.ReadInt32(6984);
                        cellBounds[strarti].Height = cellSizes[BlobReader.ReadInt32(6988)] - BlobReader.ReadInt32(6992);
                    }

                    break;
                case 10:
                    // Case 10 fills three groups: a block scaled by read double factors, a single
                    // column and a single row.
                    cellSizes = CalculateCellPositions(BlobReader.ReadInt32(7000), maxwidth, maxheight, BlobReader.ReadInt32(7004), BlobReader.ReadInt32(7008), BlobReader.ReadInt32(7012), BlobReader.ReadInt32(7016));
                    layouttips = CalculateCellPositions(BlobReader.ReadInt32(7020), maxwidth, maxheight, BlobReader.ReadInt32(7024), BlobReader.ReadInt32(7028), BlobReader.ReadInt32(7032), BlobReader.ReadInt32(7036));
                    clickCount = BlobReader.ReadInt32(7040);
                    num = (maxwidth - BlobReader.ReadInt32(7044)) / BlobReader.ReadInt32(7048);
                    beginpoint = (maxheight - BlobReader.ReadInt32(7052)) / BlobReader.ReadInt32(7056);
                    strarti = BlobReader.ReadInt32(7060);
                    for (; strarti < BlobReader.ReadInt32(7172); strarti += BlobReader.ReadInt32(7168))
                    {
                        // A read double multiplies the column term, so x is not tied to whole size
                        // elements. The column from strarti % divisor is still a whole number.
                        x = pt_ptz.X + strarti % BlobReader.ReadInt32(7064) * BlobReader.ReadDouble(7068) * cellSizes[BlobReader.ReadInt32(7076)] + (strarti % BlobReader.ReadInt32(7080) + BlobReader.ReadInt32(7084)) + BlobReader.ReadDouble(7088);
                        y = pt_ptz.Y + strarti / BlobReader.ReadInt32(7096) * BlobReader.ReadDouble(7100) * cellSizes[BlobReader.ReadInt32(7108)] + (strarti / BlobReader.ReadInt32(7112) + BlobReader.ReadInt32(7116)) + BlobReader.ReadDouble(7120);
                        cellBounds[strarti].Location = new System.Windows.Point(x, y);
                        // Width and height here are size elements times a read double minus a read
                        // double. These cells can therefore get fractional sizes, unlike the
                        // integer results of the other loops.
                        cellBounds[strarti].Width = cellSizes[BlobReader.ReadInt32(7128)] * BlobReader.ReadDouble(7132) - BlobReader.ReadDouble(7140);
                        cellBounds[strarti].Height = cellSizes[BlobReader.ReadInt32(7148)] * BlobReader.ReadDouble(7152) - BlobReader.ReadDouble(7160);
                    }

                    strarti = BlobReader.ReadInt32(7176);
                    for (; strarti < BlobReader.ReadInt32(7244); strarti += BlobReader.ReadInt32(7240))
                    {
                        x = pt_ptz.X + BlobReader.ReadInt32(7180) * cellSizes[BlobReader.ReadInt32(7184)] + BlobReader.ReadDouble(7188) + BlobReader.ReadDouble(7196);
                        // The row is strarti minus a read value. The spacing term subtracts a
                        // separately read value, so the first item of this column can start at row
                        // zero.
                        y = pt_ptz.Y + (strarti - BlobReader.ReadInt32(7204)) * cellSizes[BlobReader.ReadInt32(7208)] + (strarti - BlobReader.ReadInt32(7212)) + BlobReader.ReadDouble(7216);
                        cellBounds[strarti].Location = new System.Windows.Point(x, y);
                        cellBounds[strarti].Width = cellSizes[BlobReader.ReadInt32(7224)] - BlobReader.ReadInt32(7228);
                        cellBounds[strarti].Height = cellSizes[BlobReader.ReadInt32(7232)] - BlobReader.ReadInt32(7236);
                    }

                    strarti = BlobReader.ReadInt32(7248);
                    for (; strarti < clickCount; strarti += BlobReader.ReadInt32(7316))
                    {
                        x = pt_ptz.X + strarti % BlobReader.ReadInt32(7252) * cellSizes[BlobReader.ReadInt32(7256)] + (strarti % BlobReader.ReadInt32(7260) + BlobReader.ReadInt32(7264)) + BlobReader.ReadDouble(7268);
                        // This row's vertical place is a read multiple of a size element, with
                        // read doubles added.
                        y = pt_ptz.Y + BlobReader.ReadInt32(7276) * cellSizes[BlobReader.ReadInt32(7280)] + BlobReader.ReadDouble(7284) + BlobReader.ReadDouble(7292);
                        cellBounds[strarti].Location = new System.Windows.Point(x, y);
                        cellBounds[strarti].Width = cellSizes[BlobReader.ReadInt32(7300)] - BlobReader.ReadInt32(7304);
                        cellBounds[strarti].Height = cellSizes[BlobReader.ReadInt32(7308)] - BlobReader.ReadInt32(7312);
                    }

                    break;
                case 11:
                    // Case 11 places one large cell first and then two grids. Each grid rebases
                    // strarti by its own read offset.
                    cellSizes = CalculateCellPositions(BlobReader.ReadInt32(7320), maxwidth, maxheight, BlobReader.ReadInt32(7324), BlobReader.ReadInt32(7328), BlobReader.ReadInt32(7332), BlobReader.ReadInt32(7336));
                    layouttips = CalculateCellPositions(BlobReader.ReadInt32(7340), maxwidth, maxheight, BlobReader.ReadInt32(7344), BlobReader.ReadInt32(7348), BlobReader.ReadInt32(7352), BlobReader.ReadInt32(7356));
                    clickCount = BlobReader.ReadInt32(7360);
                    num = (maxwidth - BlobReader.ReadInt32(7364)) / BlobReader.ReadInt32(7368);
                    beginpoint = (maxheight - BlobReader.ReadInt32(7372)) / BlobReader.ReadInt32(7376);
                    baseValue = pt_ptz.X;
                    offsetValue = BlobReader.ReadInt32(7380);
                    _ = cellSizes[BlobReader.ReadInt32(7384)];
                    x = baseValue + offsetValue + BlobReader.ReadDouble(7388) + BlobReader.ReadDouble(7396);
                    baseValue = pt_ptz.Y;
                    offsetValue = BlobReader.ReadInt32(7404);
                    _ = cellSizes[BlobReader.ReadInt32(7408)];
                    y = baseValue + offsetValue + BlobReader.ReadDouble(7412) + BlobReader.ReadDouble(7420);
                    cellBounds[BlobReader.ReadInt32(7428)].Location = new System.Windows.Point(x, y);
                    cellBounds[BlobReader.ReadInt32(7432)].Width = cellSizes[BlobReader.ReadInt32(7436)] * BlobReader.ReadInt32(7440) - BlobReader.ReadInt32(7444);
                    cellBounds[BlobReader.ReadInt32(7448)].Height = cellSizes[BlobReader.ReadInt32(7452)] * BlobReader.ReadInt32(7456) - BlobReader.ReadInt32(7460);
                    strarti = BlobReader.ReadInt32(7464);
                    for (; strarti < BlobReader.ReadInt32(7544); strarti += BlobReader.ReadInt32(7540))
                    {
                        cellIndex = strarti - BlobReader.ReadInt32(7468);
                        // The column is rebased and then moved by a read offset before scaling, so
                        // this grid starts to the right of the large cell. Its rows start at the
                        // top.
                        x = pt_ptz.X + (cellIndex % BlobReader.ReadInt32(7472) + BlobReader.ReadInt32(7476)) * cellSizes[BlobReader.ReadInt32(7480)] + (cellIndex % BlobReader.ReadInt32(7484) + BlobReader.ReadInt32(7488)) + BlobReader.ReadDouble(7492);
                        y = pt_ptz.Y + cellIndex / BlobReader.ReadInt32(7500) * cellSizes[BlobReader.ReadInt32(7504)] + (cellIndex / BlobReader.ReadInt32(7508) + BlobReader.ReadInt32(7512)) + BlobReader.ReadDouble(7516);
                        cellBounds[strarti].Location = new System.Windows.Point(x, y);
                        cellBounds[strarti].Width = cellSizes[BlobReader.ReadInt32(7524)] - BlobReader.ReadInt32(7528);
                        cellBounds[strarti].Height = cellSizes[BlobReader.ReadInt32(7532)] - BlobReader.ReadInt32(7536);
                    }

                    strarti = BlobReader.ReadInt32(7548);
                    for (; strarti < clickCount; strarti += BlobReader.ReadInt32(7624))
                    {
                        // The second grid rebases strarti by a different read value. Its row gets
                        // a read offset, which moves it below the earlier cells.
                        cellIndex = strarti - BlobReader.ReadInt32(7552);
                        x = pt_ptz.X + cellIndex % BlobReader.ReadInt32(7556) * cellSizes[BlobReader.ReadInt32(7560)] + (cellIndex % BlobReader.ReadInt32(7564) + BlobReader.ReadInt32(7568)) + BlobReader.ReadDouble(7572);
                        y = pt_ptz.Y + (cellIndex / BlobReader.ReadInt32(7580) + BlobReader.ReadInt32(7584)) * cellSizes[BlobReader.ReadInt32(7588)] + (cellIndex / BlobReader.ReadInt32(7592) + BlobReader.ReadInt32(7596)) + BlobReader.ReadDouble(7600);
                        cellBounds[strarti].Location = new System.Windows.Point(x, y);
                        cellBounds[strarti].Width = cellSizes[BlobReader.ReadInt32(7608)] - BlobReader.ReadInt32(7612);
                        cellBounds[strarti].Height = cellSizes[BlobReader.ReadInt32(7616)] - BlobReader.ReadInt32(7620);
                    }

                    break;
                case 12:
                    cellSizes = CalculateCellPositions(BlobReader.ReadInt32(7628), maxwidth, maxheight, BlobReader.ReadInt32(7632), BlobReader.ReadInt32(7636), BlobReader.ReadInt32(7640), BlobReader.ReadInt32(7644));
                    layouttips = CalculateCellPositions(BlobReader.ReadInt32(7648), maxwidth, maxheight, BlobReader.ReadInt32(7652), BlobReader.ReadInt32(7656), BlobReader.ReadInt32(7660), BlobReader.ReadInt32(7664));
                    clickCount = BlobReader.ReadInt32(7668);
                    // Case 12 adds a read value after the division. This is the only case where
                    // num and beginpoint get a term after dividing.
                    num = (maxwidth - BlobReader.ReadInt32(7672)) / BlobReader.ReadInt32(7676) + BlobReader.ReadInt32(7680);
                    beginpoint = (maxheight - BlobReader.ReadInt32(7684)) / BlobReader.ReadInt32(7688) + BlobReader.ReadInt32(7692);
                    baseValue = pt_ptz.X;
                    offsetValue = BlobReader.ReadInt32(7696);
                    _ = cellSizes[BlobReader.ReadInt32(7700)];
                    // Only one read double is added to this fixed position, while cases 6 and 11
                    // add two.
                    x = baseValue + offsetValue + BlobReader.ReadDouble(7704);
                    baseValue = pt_ptz.Y;
                    offsetValue = BlobReader.ReadInt32(7712);
                    _ = cellSizes[BlobReader.ReadInt32(7716)];
                    y = baseValue + offsetValue + BlobReader.ReadDouble(7720);
                    cellBounds[BlobReader.ReadInt32(7728)].Location = new System.Windows.Point(x, y);
                    cellBounds[BlobReader.ReadInt32(7732)].Width = cellSizes[BlobReader.ReadInt32(7736)] * BlobReader.ReadInt32(7740) + BlobReader.ReadInt32(7744) - BlobReader.ReadInt32(7748);
                    cellBounds[BlobReader.ReadInt32(7752)].Height = cellSizes[BlobReader.ReadInt32(7756)] * BlobReader.ReadInt32(7760) + BlobReader.ReadInt32(7764) - BlobReader.ReadInt32(7768);
                    strarti = BlobReader.ReadInt32(7772);
                    for (; strarti < BlobReader.ReadInt32(7852); strarti += BlobReader.ReadInt32(7848))
                    {
                        cellIndex = strarti - BlobReader.ReadInt32(7776);
                        x = pt_ptz.X + (cellIndex % BlobReader.ReadInt32(7780) + BlobReader.ReadInt32(7784)) * cellSizes[BlobReader.ReadInt32(7788)] + (cellIndex % BlobReader.ReadInt32(7792) + BlobReader.ReadInt32(7796)) + BlobReader.ReadDouble(7800);
                        y = pt_ptz.Y + cellIndex / BlobReader.ReadInt32(7808) * cellSizes[BlobReader.ReadInt32(7812)] + (cellIndex / BlobReader.ReadInt32(7816) + BlobReader.ReadInt32(7820)) + BlobReader.ReadDouble(7824);
                        cellBounds[strarti].Location = new System.Windows.Point(x, y);
                        cellBounds[strarti].Width = cellSizes[BlobReader.ReadInt32(7832)] - BlobReader.ReadInt32(7836);
                        cellBounds[strarti].Height = cellSizes[BlobReader.ReadInt32(7840)] - BlobReader.ReadInt32(7844);
                    }

                    strarti = BlobReader.ReadInt32(7856);
                    for (; strarti < clickCount; strarti += BlobReader.ReadInt32(7936))
                    {
                        // Items from the read threshold on have their column index moved by a read
                        // amount. Earlier items use strarti unchanged, so the grid can skip
                        // columns taken by the cells placed above.
                        if (strarti >= BlobReader.ReadInt32(7860))
                        {
                            cellIndex = strarti + BlobReader.ReadInt32(7864);
                        }
                        else
                        {
                            cellIndex = strarti;
                        }

                        x = pt_ptz.X + cellIndex % BlobReader.ReadInt32(7868) * cellSizes[BlobReader.ReadInt32(7872)] + (cellIndex % BlobReader.ReadInt32(7876) + BlobReader.ReadInt32(7880)) + BlobReader.ReadDouble(7884);
                        // The row comes from strarti, not cellIndex. The threshold shift therefore
                        // changes only the column, and items keep the row their plain counter
                        // gives them.
                        y = pt_ptz.Y + (strarti / BlobReader.ReadInt32(7892) + BlobReader.ReadInt32(7896)) * cellSizes[BlobReader.ReadInt32(7900)] + (strarti / BlobReader.ReadInt32(7904) + BlobReader.ReadInt32(7908)) + BlobReader.ReadDouble(7912);
                        cellBounds[strarti].Location = new System.Windows.Point(x, y);
                        cellBounds[strarti].Width = cellSizes[BlobReader.ReadInt32(7920)] - BlobReader.ReadInt32(7924);
                        cellBounds[strarti].Height = cellSizes[BlobReader.ReadInt32(7928)] - BlobReader.ReadInt32(7932);
                    }

                    break;
                case 13:
                    // Case 13 builds its layout from five loops. Some loops end at read bounds and
                    // the last at clickCount, and together they place cells around a central area.
                    cellSizes = CalculateCellPositions(BlobReader.ReadInt32(7940), maxwidth, maxheight, BlobReader.ReadInt32(7944), BlobReader.ReadInt32(7948), BlobReader.ReadInt32(7952), BlobReader.ReadInt32(7956));
                    layouttips = CalculateCellPositions(BlobReader.ReadInt32(7960), maxwidth, maxheight, BlobReader.ReadInt32(7964), BlobReader.ReadInt32(7968), BlobReader.ReadInt32(7972), BlobReader.ReadInt32(7976));
                    clickCount = BlobReader.ReadInt32(7980);
                    num = (maxwidth - BlobReader.ReadInt32(7984)) / BlobReader.ReadInt32(7988);
                    beginpoint = (maxheight - BlobReader.ReadInt32(7992)) / BlobReader.ReadInt32(7996);
                    strarti = BlobReader.ReadInt32(8000);
                    for (; strarti < BlobReader.ReadInt32(8076); strarti += BlobReader.ReadInt32(8072))
                    {
                        // The item with strarti zero gets its own read offset. Every other item in
                        // this row gets a different one, so the first cell's column can be set
                        // apart from the rest.
                        if (strarti != 0)
                        {
                            cellIndex = strarti + BlobReader.ReadInt32(8004);
                        }
                        else
                        {
                            cellIndex = strarti + BlobReader.ReadInt32(8008);
                        }

                        x = pt_ptz.X + cellIndex * cellSizes[BlobReader.ReadInt32(8012)] + (cellIndex + BlobReader.ReadInt32(8016)) + BlobReader.ReadDouble(8020);
                        // No row multiplier appears here. y is the origin plus one whole size
                        // element and two read doubles, the same for each item in this row.
                        y = pt_ptz.Y + cellSizes[BlobReader.ReadInt32(8028)] + BlobReader.ReadDouble(8032) + BlobReader.ReadDouble(8040);
                        cellBounds[strarti].Location = new System.Windows.Point(x, y);
                        cellBounds[strarti].Width = cellSizes[BlobReader.ReadInt32(8048)] * BlobReader.ReadInt32(8052) - BlobReader.ReadInt32(8056);
                        cellBounds[strarti].Height = cellSizes[BlobReader.ReadInt32(8060)] * BlobReader.ReadInt32(8064) - BlobReader.ReadInt32(8068);
                    }

                    strarti = BlobReader.ReadInt32(8080);
                    for (; strarti < BlobReader.ReadInt32(8160); strarti += BlobReader.ReadInt32(8156))
                    {
                        // One item, chosen by comparing with a read value, has its column index
                        // moved back by a read amount. All others use strarti as it is.
                        if (strarti == BlobReader.ReadInt32(8084))
                        {
                            cellIndex = strarti - BlobReader.ReadInt32(8088);
                        }
                        else
                        {
                            cellIndex = strarti;
                        }

                        x = pt_ptz.X + cellIndex * cellSizes[BlobReader.ReadInt32(8092)] + (cellIndex + BlobReader.ReadInt32(8096)) + BlobReader.ReadDouble(8100);
                        y = pt_ptz.Y + BlobReader.ReadInt32(8108) * cellSizes[BlobReader.ReadInt32(8112)] + BlobReader.ReadDouble(8116) + BlobReader.ReadDouble(8124);
                        cellBounds[strarti].Location = new System.Windows.Point(x, y);
                        cellBounds[strarti].Width = cellSizes[BlobReader.ReadInt32(8132)] * BlobReader.ReadInt32(8136) - BlobReader.ReadInt32(8140);
                        cellBounds[strarti].Height = cellSizes[BlobReader.ReadInt32(8144)] * BlobReader.ReadInt32(8148) - BlobReader.ReadInt32(8152);
                    }

                    strarti = BlobReader.ReadInt32(8164);
                    for (; strarti < BlobReader.ReadInt32(8240); strarti += BlobReader.ReadInt32(8236))
                    {
                        cellIndex = strarti - BlobReader.ReadInt32(8168);
                        // This row takes its column from a rebased index and has a fixed y. Its
                        // cells are one size element minus a read margin.
                        x = pt_ptz.X + cellIndex % BlobReader.ReadInt32(8172) * cellSizes[BlobReader.ReadInt32(8176)] + (cellIndex % BlobReader.ReadInt32(8180) + BlobReader.ReadInt32(8184)) + BlobReader.ReadDouble(8188);
                        baseValue = pt_ptz.Y;
                        offsetValue = BlobReader.ReadInt32(8196);
                        _ = cellSizes[BlobReader.ReadInt32(8200)];
                        y = baseValue + offsetValue + BlobReader.ReadDouble(8204) + BlobReader.ReadDouble(8212);
                        cellBounds[strarti].Location = new System.Windows.Point(x, y);
                        cellBounds[strarti].Width = cellSizes[BlobReader.ReadInt32(8220)] - BlobReader.ReadInt32(8224);
                        cellBounds[strarti].Height = cellSizes[BlobReader.ReadInt32(8228)] - BlobReader.ReadInt32(8232);
                    }

                    strarti = BlobReader.ReadInt32(8244);
                    for (; strarti < BlobReader.ReadInt32(8312); strarti += BlobReader.ReadInt32(8308))
                    {
                        // This column has a fixed x. Its y comes from strarti minus one read
                        // value, with a second read value subtracted in the spacing term.
                        baseValue = pt_ptz.X;
                        offsetValue = BlobReader.ReadInt32(8248);
                        _ = cellSizes[BlobReader.ReadInt32(8252)];
                        x = baseValue + offsetValue + BlobReader.ReadDouble(8256) + BlobReader.ReadDouble(8264);
                        y = pt_ptz.Y + (strarti - BlobReader.ReadInt32(8272)) * cellSizes[BlobReader.ReadInt32(8276)] + (strarti - BlobReader.ReadInt32(8280)) + BlobReader.ReadDouble(8284);
                        cellBounds[strarti].Location = new System.Windows.Point(x, y);
                        cellBounds[strarti].Width = cellSizes[BlobReader.ReadInt32(8292)] - BlobReader.ReadInt32(8296);
                        cellBounds[strarti].Height = cellSizes[BlobReader.ReadInt32(8300)] - BlobReader.ReadInt32(8304);
                    }

                    strarti = BlobReader.ReadInt32(8316);
                    for (; strarti < BlobReader.ReadInt32(8384); strarti += BlobReader.ReadInt32(8380))
                    {
                        // This column is placed at a read multiple of a size element across. Rows
                        // again count from strarti minus read values.
                        x = pt_ptz.X + BlobReader.ReadInt32(8320) * cellSizes[BlobReader.ReadInt32(8324)] + BlobReader.ReadDouble(8328) + BlobReader.ReadDouble(8336);
                        y = pt_ptz.Y + (strarti - BlobReader.ReadInt32(8344)) * cellSizes[BlobReader.ReadInt32(8348)] + (strarti - BlobReader.ReadInt32(8352)) + BlobReader.ReadDouble(8356);
                        cellBounds[strarti].Location = new System.Windows.Point(x, y);
                        cellBounds[strarti].Width = cellSizes[BlobReader.ReadInt32(8364)] - BlobReader.ReadInt32(8368);
                        cellBounds[strarti].Height = cellSizes[BlobReader.ReadInt32(8372)] - BlobReader.ReadInt32(8376);
                    }

                    strarti = BlobReader.ReadInt32(8388);
                    // The last group runs up to clickCount. Its column comes from strarti %
                    // divisor and its y is fixed.
                    for (; strarti < clickCount; strarti += BlobReader.ReadInt32(8456))
                    {
                        x = pt_ptz.X + strarti % BlobReader.ReadInt32(8392) * cellSizes[BlobReader.ReadInt32(8396)] + (strarti % BlobReader.ReadInt32(8400) + BlobReader.ReadInt32(8404)) + BlobReader.ReadDouble(8408);
                        y = pt_ptz.Y + BlobReader.ReadInt32(8416) * cellSizes[BlobReader.ReadInt32(8420)] + BlobReader.ReadDouble(8424) + BlobReader.ReadDouble(8432);
                        cellBounds[strarti].Location = new System.Windows.Point(x, y);
                        cellBounds[strarti].Width = cellSizes[BlobReader.ReadInt32(8440)] - BlobReader.ReadInt32(8444);
                        cellBounds[strarti].Height = cellSizes[BlobReader.ReadInt32(8448)] - BlobReader.ReadInt32(8452);
                    }

                    break;
                case 14:
                    // Case 14 fills two grids, one fixed cell and two rebased grids. The fixed
                    // cell is placed between the loops, and its index decides which entry it
                    // writes.
                    cellSizes = CalculateCellPositions(BlobReader.ReadInt32(8460), maxwidth, maxheight, BlobReader.ReadInt32(8464), BlobReader.ReadInt32(8468), BlobReader.ReadInt32(8472), BlobReader.ReadInt32(8476));
                    layouttips = CalculateCellPositions(BlobReader.ReadInt32(8480), maxwidth, maxheight, BlobReader.ReadInt32(8484), BlobReader.ReadInt32(8488), BlobReader.ReadInt32(8492), BlobReader.ReadInt32(8496));
                    clickCount = BlobReader.ReadInt32(8500);
                    num = (maxwidth - BlobReader.ReadInt32(8504)) / BlobReader.ReadInt32(8508);
                    beginpoint = (maxheight - BlobReader.ReadInt32(8512)) / BlobReader.ReadInt32(8516);
                    strarti = BlobReader.ReadInt32(8520);
                    for (; strarti < BlobReader.ReadInt32(8592); strarti += BlobReader.ReadInt32(8588))
                    {
                        x = pt_ptz.X + strarti % BlobReader.ReadInt32(8524) * cellSizes[BlobReader.ReadInt32(8528)] + (strarti % BlobReader.ReadInt32(8532) + BlobReader.ReadInt32(8536)) + BlobReader.ReadDouble(8540);
                        y = pt_ptz.Y + strarti / BlobReader.ReadInt32(8548) * cellSizes[BlobReader.ReadInt32(8552)] + (strarti / BlobReader.ReadInt32(8556) + BlobReader.ReadInt32(8560)) + BlobReader.ReadDouble(8564);
                        cellBounds[strarti].Location = new System.Windows.Point(x, y);
                        cellBounds[strarti].Width = cellSizes[BlobReader.ReadInt32(8572)] - BlobReader.ReadInt32(8576);
                        cellBounds[strarti].Height = cellSizes[BlobReader.ReadInt32(8580)] - BlobReader.ReadInt32(8584);
                    }

                    strarti = BlobReader.ReadInt32(8596);
                    for (; strarti < BlobReader.ReadInt32(8672); strarti += BlobReader.ReadInt32(8668))
                    {
                        x = pt_ptz.X + strarti % BlobReader.ReadInt32(8600) * cellSizes[BlobReader.ReadInt32(8604)] + (strarti % BlobReader.ReadInt32(8608) + BlobReader.ReadInt32(8612)) + BlobReader.ReadDouble(8616);
                        // The row number has a read value subtracted after the division. This grid
                        // can then continue below the first one without leaving empty rows.
                        y = pt_ptz.Y + (strarti / BlobReader.ReadInt32(8624) - BlobReader.ReadInt32(8628)) * cellSizes[BlobReader.ReadInt32(8632)] + (strarti / BlobReader.ReadInt32(8636) - BlobReader.ReadInt32(8640)) + BlobReader.ReadDouble(8644);
                        cellBounds[strarti].Location = new System.Windows.Point(x, y);
                        cellBounds[strarti].Width = cellSizes[BlobReader.ReadInt32(8652)] - BlobReader.ReadInt32(8656);
                        cellBounds[strarti].Height = cellSizes[BlobReader.ReadInt32(8660)] - BlobReader.ReadInt32(8664);
                    }

                    // Both coordinates of the fixed cell are read multiples of size elements. If
                    // its index matches one already written by the loops above, this placement
                    // replaces that one.
                    x = pt_ptz.X + BlobReader.ReadInt32(8676) * cellSizes[BlobReader.ReadInt32(8680)] + BlobReader.ReadDouble(8684) + BlobReader.ReadDouble(8692);
                    y = pt_ptz.Y + BlobReader.ReadInt32(8700) * cellSizes[BlobReader.ReadInt32(8704)] + BlobReader.ReadDouble(8708) + BlobReader.ReadDouble(8716);
                    cellBounds[BlobReader.ReadInt32(8724)].Location = new System.Windows.Point(x, y);
                    cellBounds[BlobReader.ReadInt32(8728)].Width = cellSizes[BlobReader.ReadInt32(8732)] * BlobReader.ReadInt32(8736) + BlobReader.ReadInt32(8740) - BlobReader.ReadInt32(8744);
                    cellBounds[BlobReader.ReadInt32(8748)].Height = cellSizes[BlobReader.ReadInt32(8752)] * BlobReader.ReadInt32(8756) + BlobReader.ReadInt32(8760) - BlobReader.ReadInt32(8764);
                    strarti = BlobReader.ReadInt32(8768);
                    for (; strarti < BlobReader.ReadInt32(8852); strarti += BlobReader.ReadInt32(8848))
                    {
                        // Subtracting a read offset rebases the counter. The column and row also
                        // get read offsets, so this grid is placed beside the fixed cell rather
                        // than over it.
                        cellIndex = strarti - BlobReader.ReadInt32(8772);
                        x = pt_ptz.X + (cellIndex % BlobReader.ReadInt32(8776) + BlobReader.ReadInt32(8780)) * cellSizes[BlobReader.ReadInt32(8784)] + (cellIndex % BlobReader.ReadInt32(8788) + BlobReader.ReadInt32(8792)) + BlobReader.ReadDouble(8796);
                        y = pt_ptz.Y + (cellIndex / BlobReader.ReadInt32(8804) + BlobReader.ReadInt32(8808)) * cellSizes[BlobReader.ReadInt32(8812)] + (cellIndex / BlobReader.ReadInt32(8816) + BlobReader.ReadInt32(8820)) + BlobReader.ReadDouble(8824);
                        cellBounds[strarti].Location = new System.Windows.Point(x, y);
                        cellBounds[strarti].Width = cellSizes[BlobReader.ReadInt32(8832)] - BlobReader.ReadInt32(8836);
                        cellBounds[strarti].Height = cellSizes[BlobReader.ReadInt32(8840)] - BlobReader.ReadInt32(8844);
                    }

                    strarti = BlobReader.ReadInt32(8856);
                    for (; strarti < clickCount; strarti += BlobReader.ReadInt32(8932))
                    {
                        // The final grid rebases by its own read value and runs up to clickCount,
                        // which the method returns.
                        cellIndex = strarti - BlobReader.ReadInt32(8860);
                        x = pt_ptz.X + cellIndex % BlobReader.ReadInt32(8864) * cellSizes[BlobReader.ReadInt32(8868)] + (cellIndex % BlobReader.ReadInt32(8872) + BlobReader.ReadInt32(8876)) + BlobReader.ReadDouble(8880);
                        y = pt_ptz.Y + (cellIndex / BlobReader.ReadInt32(8888) + BlobReader.ReadInt32(8892)) * cellSizes[BlobReader.ReadInt32(8896)] + (cellIndex / BlobReader.ReadInt32(8900) + BlobReader.ReadInt32(8904)) + BlobReader.ReadDouble(8908);
                        cellBounds[strarti].Location = new System.Windows.Point(x, y);
                        cellBounds[strarti].Width = cellSizes[BlobReader.ReadInt32(8916)] - BlobReader.ReadInt32(8920);
                        cellBounds[strarti].Height = cellSizes[BlobReader.ReadInt32(8924)] - BlobReader.ReadInt32(8928);
                    }

                    break;
                default:
                    // For an unknown layout number only clickCount changes. No cell is placed, and
                    // the method still writes its log before it returns.
                    clickCount = BlobReader.ReadInt32(8936);
                    break;
            }

            // The console log starts with a header string from StringTable. It is written for
            // every layout, including the default.
            Console.WriteLine(StringTable.GetString(7298));
            strarti = BlobReader.ReadInt32(8940);
            // The loop runs up to ChannelCount and indexes OpenWindows with the same counter.
            // OpenWindows needs at least that many entries, or the indexing throws.
            for (; strarti < ChannelCount; strarti += BlobReader.ReadInt32(8984))
            {
                // Array slots are picked by indices read from BlobReader. A slot that no index
                // fills stays null, and string.Concat prints it as nothing. If two indices match,
                // the later write wins.
                object[] mh = new object[BlobReader.ReadInt32(8944)];
                mh[BlobReader.ReadInt32(8948)] = StringTable.GetString(7407);
                // The channel number is stored boxed, and string.Concat turns it into text with
                // ToString.
                mh[BlobReader.ReadInt32(8952)] = strarti;
                mh[BlobReader.ReadInt32(8956)] = StringTable.GetString(7490);
                // A null Title is printed as empty by string.Concat and does not throw.
                mh[BlobReader.ReadInt32(8960)] = OpenWindows[strarti].Title;
                mh[BlobReader.ReadInt32(8964)] = StringTable.GetString(7517);
                // mj and ml are the same array as mh, so writes through them land in the array
                // handed on to string.Concat.
                object[] mj = mh;
                int mi = BlobReader.ReadInt32(8968);
                // The value is first copied into the local u. v serves the same purpose below.
                double u = OpenWindows[strarti].Left;
                // double.ToString uses the current culture, so the decimal separator in the log
                // depends on the machine's settings.
                mj[mi] = u.ToString();
                mh[BlobReader.ReadInt32(8972)] = StringTable.GetString(7534);
                object[] ml = mh;
                int mm = BlobReader.ReadInt32(8976);
                double v = OpenWindows[strarti].Top;
                ml[mm] = v.ToString();
                mh[BlobReader.ReadInt32(8980)] = StringTable.GetString(7549);
                // The whole line for one channel is joined from the array and written at once.
                Console.WriteLine(string.Concat(mh));
            }

            // The closing entry is written after the loop, so all per-channel lines sit between
            // the two Console.WriteLine entries.
            Console.WriteLine(StringTable.GetString(7570));
            // The returned clickCount is the same value the case used as its loop bound. For cases
            // 1 to 15 the last loop runs up to it, so callers can use it to tell how far
            // cellBounds was filled.
            return clickCount;
        }
    }
}
