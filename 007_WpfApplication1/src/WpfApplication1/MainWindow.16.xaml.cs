using App.Holders;
using System.Windows;
using System.Windows.Controls;

namespace WpfApplication1
{
  public partial class MainWindow : global::System.Windows.Window, global::System.Windows.Markup.IComponentConnector
  {

    private void PositionIconInPanel(EmapIconLiveControl model, System.Windows.Controls.StackPanel sub)
    {
      // Each branch below moves the panel at most once. If no condition holds, PlaceIconSlot is
      // not called, so the panel keeps its current side and no new side is stored.
      var gridSize = InstanceHolder74.Invoke(ContentGrid);
      var canvasSizeX = SingletonHolder0692.Invoke(ContentGrid);
      var mainSizeX = SingletonHolder1092.Apply(sub) + (InstanceHolder74.Invoke(IconScroller) - GridWidthGetter.Invoke(IconCanvas)) / BlobReader.ReadDouble(16052);
      var mainSizeY = StackPanelYAccessor.Apply(sub);
      var subSizeX = GetEdgeOffset(model, BlobReader.ReadInt32(16060));
      var subSizeY = GetEdgeOffset(model, BlobReader.ReadInt32(16064));
      // UrnHolder is read again for each comparison. A value that matches no branch leaves the
      // panel where it is.
      if (UrnHolder.Invoke(model) == 0 || UrnHolder.Invoke(model) == BlobReader.ReadInt32(16068))
      {
        if (mainSizeX + subSizeX >= gridSize)
        {
          PlaceIconSlot(model, sub, BlobReader.ReadInt32(16072));
        }
        else if (mainSizeY + subSizeY >= canvasSizeX)
        {
          PlaceIconSlot(model, sub, BlobReader.ReadInt32(16076));
        }
      }
      else if (UrnHolder.Invoke(model) == BlobReader.ReadInt32(16080))
      {
        // Within each branch the first test wins. The second side is only tried when the first
        // test fails.
        if (mainSizeY <= BlobReader.ReadDouble(16084))
        {
          PlaceIconSlot(model, sub, BlobReader.ReadInt32(16092));
        }
        else if (mainSizeX + subSizeX >= gridSize)
        {
          PlaceIconSlot(model, sub, BlobReader.ReadInt32(16096));
        }
      }
      else if (UrnHolder.Invoke(model) == BlobReader.ReadInt32(16100))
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
      else if (UrnHolder.Invoke(model) == BlobReader.ReadInt32(16120))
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
      StackPanel canvasSub = null;
      // Only the first StackPanel child is used; any later ones are ignored.
      foreach (var o in SingletonHolder058.Invoke(sub))
      {
        if (o is StackPanel)
        {
          canvasSub = o as StackPanel;
          break;
        }
      }
      // With no StackPanel child the method returns before anything is moved, aligned or stored.
      if (canvasSub == null)
      {
        return;
      }
      var mainStartPoint = default(Point);
      var middleStartPoint = default(Point);
      NimbusHolder.Apply(ref mainStartPoint, BlobReader.ReadDouble(16148), BlobReader.ReadDouble(16156));
      NimbusHolder.Apply(ref middleStartPoint, BlobReader.ReadDouble(16164), BlobReader.ReadDouble(16172));
      var mainSizeX = SingletonHolder1092.Apply(sub);
      var mainSizeY = StackPanelYAccessor.Apply(sub);
      var subOffsetX = BlobReader.ReadDouble(16180);
      var subOffsetY = BlobReader.ReadDouble(16188);
      var subS = FindIconPanel(model);


      // middleStartPoint is computed from the side the panel is on now, before the new direction
      // is applied. Cases 0 and 1 share the same start point. Any other value keeps the point set
      // just above.
      switch (UrnHolder.Invoke(model))
      {
        case 0:
        case 1:
          NimbusHolder.Apply(ref middleStartPoint, mainSizeX, mainSizeY);
          break;
        case 2:
          NimbusHolder.Apply(ref middleStartPoint, mainSizeX + subOffsetX, mainSizeY + SingletonHolder0872.Invoke(InstanceHolder59.Invoke(model)) - subOffsetY);
          break;
        case 3:
          NimbusHolder.Apply(ref middleStartPoint, mainSizeX + GridWidthGetter.Invoke(InstanceHolder59.Invoke(model)) - InstanceHolder74.Invoke(subS) - subOffsetX, mainSizeY + subOffsetY);
          break;
        case 4:
          NimbusHolder.Apply(ref middleStartPoint, mainSizeX + GridWidthGetter.Invoke(InstanceHolder59.Invoke(model)) - InstanceHolder74.Invoke(subS) - subOffsetX, mainSizeY + SingletonHolder0872.Invoke(InstanceHolder59.Invoke(model)) - subOffsetY);
          break;
        default:
          break;
      }
      CollectionHolder.Invoke(SingletonHolder058.Invoke(sub));

      var a1 = BlobReader.ReadDouble(16196);
      var a2 = BlobReader.ReadDouble(16204);
      // Alignment is applied before the panel is positioned. AlignPanelContent switches on the raw
      // direction, but the switch below switches on direction minus a stored offset, so the two
      // are keyed differently.
      AlignPanelContent(sub, model, canvasSub, direction);
      // A difference outside 0 to 3 leaves the panel's position unchanged.
      switch (direction - BlobReader.ReadInt32(16212))
      {
        case 0:
          SingletonHolder133.Apply(sub, PointX.Apply(ref middleStartPoint) + PointX.Apply(ref mainStartPoint) + a1);
          HolderA028.Apply(sub, InstanceHolder031.Apply(ref middleStartPoint) + InstanceHolder031.Apply(ref mainStartPoint) + a2);
          break;
        case 1:
          SingletonHolder133.Apply(sub, PointX.Apply(ref middleStartPoint) + PointX.Apply(ref mainStartPoint) + a1);
          HolderA028.Apply(sub, InstanceHolder031.Apply(ref middleStartPoint) + InstanceHolder031.Apply(ref mainStartPoint) - SingletonHolder0872.Invoke(InstanceHolder59.Invoke(model)) + a2);
          break;
        case 2:
          SingletonHolder133.Apply(sub, PointX.Apply(ref middleStartPoint) + PointX.Apply(ref mainStartPoint) - GridWidthGetter.Invoke(InstanceHolder59.Invoke(model)) + InstanceHolder74.Invoke(canvasSub) + a1);
          HolderA028.Apply(sub, InstanceHolder031.Apply(ref middleStartPoint) + InstanceHolder031.Apply(ref mainStartPoint) + a2);
          break;
        case 3:
          SingletonHolder133.Apply(sub, PointX.Apply(ref middleStartPoint) + PointX.Apply(ref mainStartPoint) - GridWidthGetter.Invoke(InstanceHolder59.Invoke(model)) + InstanceHolder74.Invoke(canvasSub) + a1);
          HolderA028.Apply(sub, InstanceHolder031.Apply(ref middleStartPoint) + InstanceHolder031.Apply(ref mainStartPoint) - SingletonHolder0872.Invoke(InstanceHolder59.Invoke(model)) + a2);
          break;
        default: break;
      }
      // The direction is stored even when neither switch matched it.
      DriftHolder.Invoke(model, direction);
    }
    /// <summary>
    /// Dimension 0 returns the larger of the two values, for example 120 and 80 give 120. The
    /// second dimension returns the sum of the two values, for example 30 and 80 give 110. Any
    /// other dimension returns a fixed fallback.
    /// </summary>
    private double GetEdgeOffset(EmapIconLiveControl model, int dimension)
    {
      System.Windows.Controls.StackPanel panel = FindIconPanel(model);
      System.Windows.Controls.Grid mc = InstanceHolder59.Invoke(model);
      if (dimension == 0)
      {
        if (InstanceHolder74.Invoke(panel) >= GridWidthGetter.Invoke(mc))
        {
          return InstanceHolder74.Invoke(panel);
        } else
        {
          return GridWidthGetter.Invoke(mc);
        }
      }
      else if (dimension == BlobReader.ReadInt32(16216))
      {
        return SingletonHolder0692.Invoke(panel) + SingletonHolder0872.Invoke(mc);
      }
      return BlobReader.ReadDouble(16220);
    }
    /// <summary>
    /// The first StackPanel found is cached on the model, so later calls return it without
    /// searching again. The method returns null when no StackPanel child exists.
    /// </summary>
    private System.Windows.Controls.StackPanel FindIconPanel(EmapIconLiveControl model) 
    {
      if (SingletonHolder026.Invoke(model) != null)
      {
        return SingletonHolder026.Invoke(model);
      }
      var namePanel = FindPanelByName(InstanceHolder1153.Invoke(model));
      foreach (var o in SingletonHolder058.Invoke(namePanel))
      {
        if (o is StackPanel)
        {
          InstanceHolder0352.Invoke(model, o as System.Windows.Controls.StackPanel);
          return SingletonHolder026.Invoke(model);
        }
      }
      return null;
    }
    private void AlignPanelContent(System.Windows.Controls.StackPanel sub, EmapIconLiveControl model, System.Windows.Controls.StackPanel panel, int direction)
    {
      switch (direction)
      {
        // Directions outside 0 to 4 leave the panel's alignment as it was.
        default: return;
        case 0:
        case 1:
          int sw = HolderA124.Invoke(SingletonHolder058.Invoke(sub), panel);
          int mw = HolderA124.Invoke(SingletonHolder058.Invoke(sub), InstanceHolder59.Invoke(model));
          SingletonHolder41.Invoke(panel, (HorizontalAlignment)BlobReader.ReadInt32(16228));
          SingletonHolder02.Invoke(panel, (VerticalAlignment)BlobReader.ReadInt32(16232));
          break;
        case 2:
          int sh = HolderA124.Invoke(SingletonHolder058.Invoke(sub), InstanceHolder59.Invoke(model));
          int mh = HolderA124.Invoke(SingletonHolder058.Invoke(sub), panel);
          SingletonHolder41.Invoke(panel, (HorizontalAlignment)BlobReader.ReadInt32(16236));
          SingletonHolder02.Invoke(panel, (VerticalAlignment)BlobReader.ReadInt32(16240));
          break;
        case 3:
          int sw2 = HolderA124.Invoke(SingletonHolder058.Invoke(sub), panel);
          int mw2 = HolderA124.Invoke(SingletonHolder058.Invoke(sub), InstanceHolder59.Invoke(model));
          SingletonHolder41.Invoke(panel, (HorizontalAlignment)BlobReader.ReadInt32(16244));
          SingletonHolder02.Invoke(panel, (VerticalAlignment)BlobReader.ReadInt32(16248));
          break;
        case 4:
          int sw3 = HolderA124.Invoke(SingletonHolder058.Invoke(sub), InstanceHolder59.Invoke(model));
          int mw3 = HolderA124.Invoke(SingletonHolder058.Invoke(sub), panel);
          SingletonHolder41.Invoke(panel, (HorizontalAlignment)BlobReader.ReadInt32(16252));
          SingletonHolder02.Invoke(panel, (VerticalAlignment)BlobReader.ReadInt32(16256));
          break;
      }
    }
    /// <summary>
    /// A fixed number is formatted under the current culture on every call. Which replacement is
    /// applied depends on whether a given character appears in that result, so the output can
    /// differ between cultures.
    /// </summary>
    private string FormatCoordinateText(string text)
    {
      double a = BlobReader.ReadDouble(16260);
      var b = SingletonHolder1083.Apply(ref a);
      if (System.Linq.Enumerable.Contains<char>(b, (char)BlobReader.ReadInt32(16268)))
      {
        return ReplaceHolder.Invoke(text, (char)BlobReader.ReadInt32(16272), (char)BlobReader.ReadInt32(16276));
      }
      return ReplaceHolder.Invoke(text, (char)BlobReader.ReadInt32(16280), (char)BlobReader.ReadInt32(16284));
    }
  }
}
