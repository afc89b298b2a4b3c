/*
 * Moves a camera icon's panel on a canvas so that it stays inside the visible area.
 * PositionIconInPanel measures the content grid and the panel's canvas position, compares them
 * with the extents from GetEdgeOffset, and may choose a new direction. PlaceIconSlot then rebuilds
 * the panel: it takes its inner StackPanel, clears the children, and lets AlignPanelContent add
 * them back in an order set by the direction. It then repositions the panel and stores the
 * direction in model.camIcon_direction, which the next call of PositionIconInPanel reads.
 * FindIconPanel caches its lookup in model.wpContain, and many constants come from BlobReader.
 */
using App.Holders;
using System.Windows;
using System.Windows.Controls;

namespace WpfApplication1
{
  public partial class MainWindow : global::System.Windows.Window, global::System.Windows.Markup.IComponentConnector
  {

    private void PositionIconInPanel(EmapIconLiveControl model, System.Windows.Controls.StackPanel sub)
    {
      // gridSize holds the grid's width and canvasSizeX its height; these are the limits that the
      // panel's far edges are tested against.
      var gridSize = ContentGrid.ActualWidth;
      var canvasSizeX = ContentGrid.ActualHeight;
      // The horizontal position is the panel's canvas Left plus part of the space by which the
      // scroller is wider than the icon canvas, using a stored divisor.
      var mainSizeX = Canvas.GetLeft(sub) + (IconScroller.ActualWidth - IconCanvas.Width) / BlobReader.ReadDouble(16052);
      var mainSizeY = Canvas.GetTop(sub);
      // Each extent is the panel's reach along one axis; see GetEdgeOffset for how the stored
      // dimension codes are handled.
      var subSizeX = GetEdgeOffset(model, BlobReader.ReadInt32(16060));
      var subSizeY = GetEdgeOffset(model, BlobReader.ReadInt32(16064));
      // camIcon_direction is read again for each comparison. A value that matches no branch leaves the
      // panel where it is.
      if (model.camIcon_direction == 0 || model.camIcon_direction == BlobReader.ReadInt32(16068))
      {
        // Each branch tries at most one move: the first test that fires picks the new direction,
        // and a panel that fits on every tested side is left alone.
        if (mainSizeX + subSizeX >= gridSize)
        {
          PlaceIconSlot(model, sub, BlobReader.ReadInt32(16072));
        }
        else if (mainSizeY + subSizeY >= canvasSizeX)
        {
          PlaceIconSlot(model, sub, BlobReader.ReadInt32(16076));
        }
      }
      else if (model.camIcon_direction == BlobReader.ReadInt32(16080))
      {
        // The tests that use a stored threshold, rather than an extent, check whether the panel
        // has moved past the top or left side instead of the far side.
        if (mainSizeY <= BlobReader.ReadDouble(16084))
        {
          PlaceIconSlot(model, sub, BlobReader.ReadInt32(16092));
        }
        else if (mainSizeX + subSizeX >= gridSize)
        {
          PlaceIconSlot(model, sub, BlobReader.ReadInt32(16096));
        }
      }
      else if (model.camIcon_direction == BlobReader.ReadInt32(16100))
      {
        if (mainSizeY + subSizeY >= canvasSizeX)
        {
          PlaceIconSlot(model, sub, BlobReader.ReadInt32(16104));
        }
        else if (mainSizeX <= BlobReader.ReadDouble(16108))
        {
          PlaceIconSlot(model, sub, BlobReader.ReadInt32(16116));
        }
      }
      else if (model.camIcon_direction == BlobReader.ReadInt32(16120))
      {
        if (mainSizeX <= BlobReader.ReadDouble(16124))
        {
          PlaceIconSlot(model, sub, BlobReader.ReadInt32(16132));
        }
        else if (mainSizeY <= BlobReader.ReadDouble(16136))
        {
          PlaceIconSlot(model, sub, BlobReader.ReadInt32(16144));
        }
      }
    }
    private void PlaceIconSlot(EmapIconLiveControl model, System.Windows.Controls.StackPanel sub, int direction)
    {
      // Only the first StackPanel child is used; other children are dropped when the panel is
      // cleared further down.
      StackPanel canvasSub = null;
      foreach (var o in sub.Children)
      {
        if (o is StackPanel)
        {
          canvasSub = o as StackPanel;
          break;
        }
      }
      if (canvasSub == null)
      {
        // With no inner StackPanel the method returns early, so the panel keeps its position and
        // model.camIcon_direction is not updated.
        return;
      }
      var mainStartPoint = default(Point);
      var middleStartPoint = default(Point);
      mainStartPoint = new Point(BlobReader.ReadDouble(16148), BlobReader.ReadDouble(16156));
      middleStartPoint = new Point(BlobReader.ReadDouble(16164), BlobReader.ReadDouble(16172));
      var mainSizeX = Canvas.GetLeft(sub);
      var mainSizeY = Canvas.GetTop(sub);
      var subOffsetX = BlobReader.ReadDouble(16180);
      var subOffsetY = BlobReader.ReadDouble(16188);
      var subS = FindIconPanel(model);


      // The anchor is worked out from the old direction, before it is replaced at the end. Cases 2
      // to 4 move back from the panel's position by the appendGrid size and the stored offsets to
      // find the corner the panel was built around.
      switch (model.camIcon_direction)
      {
        case 0:
        case 1:
          middleStartPoint = new Point(mainSizeX, mainSizeY);
          break;
        case 2:
          middleStartPoint = new Point(mainSizeX + subOffsetX, mainSizeY + model.appendGrid.Height - subOffsetY);
          break;
        case 3:
          middleStartPoint = new Point(mainSizeX + model.appendGrid.Width - subS.ActualWidth - subOffsetX, mainSizeY + subOffsetY);
          break;
        case 4:
          middleStartPoint = new Point(mainSizeX + model.appendGrid.Width - subS.ActualWidth - subOffsetX, mainSizeY + model.appendGrid.Height - subOffsetY);
          break;
        default:
          break;
      }
      // Children are cleared first so that AlignPanelContent can add canvasSub and appendGrid
      // again in the new order.
      sub.Children.Clear();

      var a1 = BlobReader.ReadDouble(16196);
      var a2 = BlobReader.ReadDouble(16204);
      AlignPanelContent(sub, model, canvasSub, direction);
      // The new direction is taken relative to a stored base, so cases 0 to 3 match the four
      // layouts. Layouts that put the panel above or to the left subtract the appendGrid height or
      // width, so the anchor stays on the same side.
      switch (direction - BlobReader.ReadInt32(16212))
      {
        case 0:
          Canvas.SetLeft(sub, middleStartPoint.X + mainStartPoint.X + a1);
          Canvas.SetTop(sub, middleStartPoint.Y + mainStartPoint.Y + a2);
          break;
        case 1:
          Canvas.SetLeft(sub, middleStartPoint.X + mainStartPoint.X + a1);
          Canvas.SetTop(sub, middleStartPoint.Y + mainStartPoint.Y - model.appendGrid.Height + a2);
          break;
        case 2:
          Canvas.SetLeft(sub, middleStartPoint.X + mainStartPoint.X - model.appendGrid.Width + canvasSub.ActualWidth + a1);
          Canvas.SetTop(sub, middleStartPoint.Y + mainStartPoint.Y + a2);
          break;
        case 3:
          Canvas.SetLeft(sub, middleStartPoint.X + mainStartPoint.X - model.appendGrid.Width + canvasSub.ActualWidth + a1);
          Canvas.SetTop(sub, middleStartPoint.Y + mainStartPoint.Y - model.appendGrid.Height + a2);
          break;
        default: break;
      }
      // Saving the direction makes the next placement read its anchor from this layout.
      model.camIcon_direction = direction;
    }
    private double GetEdgeOffset(EmapIconLiveControl model, int dimension)
    {
      System.Windows.Controls.StackPanel panel = FindIconPanel(model);
      System.Windows.Controls.Grid mc = model.appendGrid;
      // Dimension 0 is the horizontal extent: the wider of the icon panel and appendGrid. The
      // other stored code adds their heights, because they are stacked.
      if (dimension == 0)
      {
        if (panel.ActualWidth >= mc.Width)
        {
          return panel.ActualWidth;
        } else
        {
          return mc.Width;
        }
      }
      else if (dimension == BlobReader.ReadInt32(16216))
      {
        return panel.ActualHeight + mc.Height;
      }
      // Any other dimension code gets a stored fallback value.
      return BlobReader.ReadDouble(16220);
    }
    private System.Windows.Controls.StackPanel FindIconPanel(EmapIconLiveControl model) 
    {
      // A cached panel is returned at once. A miss is not cached, so the lookup by camName runs
      // again on later calls.
      if (model.wpContain != null)
      {
        return model.wpContain;
      }
      var namePanel = FindPanelByName(model.camName);
      foreach (var o in namePanel.Children)
      {
        if (o is StackPanel)
        {
          model.wpContain = o as System.Windows.Controls.StackPanel;
          return model.wpContain;
        }
      }
      return null;
    }
    private void AlignPanelContent(System.Windows.Controls.StackPanel sub, EmapIconLiveControl model, System.Windows.Controls.StackPanel panel, int direction)
    {
      // Directions 0, 1 and 3 put the icon panel before appendGrid; 2 and 4 put appendGrid first.
      // The alignments are stored enum values cast to the WPF alignment types.
      switch (direction)
      {
        // Directions outside 0 to 4 add nothing to sub.
        default: return;
        case 0:
        case 1:
          int sw = sub.Children.Add(panel);
          int mw = sub.Children.Add(model.appendGrid);
          panel.HorizontalAlignment = (HorizontalAlignment)BlobReader.ReadInt32(16228);
          panel.VerticalAlignment = (VerticalAlignment)BlobReader.ReadInt32(16232);
          break;
        case 2:
          int sh = sub.Children.Add(model.appendGrid);
          int mh = sub.Children.Add(panel);
          panel.HorizontalAlignment = (HorizontalAlignment)BlobReader.ReadInt32(16236);
          panel.VerticalAlignment = (VerticalAlignment)BlobReader.ReadInt32(16240);
          break;
        case 3:
          int sw2 = sub.Children.Add(panel);
          int mw2 = sub.Children.Add(model.appendGrid);
          panel.HorizontalAlignment = (HorizontalAlignment)BlobReader.ReadInt32(16244);
          panel.VerticalAlignment = (VerticalAlignment)BlobReader.ReadInt32(16248);
          break;
        case 4:
          int sw3 = sub.Children.Add(model.appendGrid);
          int mw3 = sub.Children.Add(panel);
          panel.HorizontalAlignment = (HorizontalAlignment)BlobReader.ReadInt32(16252);
          panel.VerticalAlignment = (VerticalAlignment)BlobReader.ReadInt32(16256);
          break;
      }
    }
    private string FormatCoordinateText(string text)
    {
      double a = BlobReader.ReadDouble(16260);
      // The stored number is formatted with the current culture, so the branch chosen depends on
      // how that culture writes the number.
      var b = a.ToString();
      // If the formatted number contains the stored character, one pair of stored characters is
      // swapped in text; otherwise the other pair is.
      if (System.Linq.Enumerable.Contains<char>(b, (char)BlobReader.ReadInt32(16268)))
      {
        return text.Replace((char)BlobReader.ReadInt32(16272), (char)BlobReader.ReadInt32(16276));
      }
      return text.Replace((char)BlobReader.ReadInt32(16280), (char)BlobReader.ReadInt32(16284));
    }
  }
}
