using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using Pro.Common.Mathematics;
using Pro.UI.Controls;

namespace Pro.UI.DragDropHelper;

public static class DragHelper
{
    /// <summary>
    /// True once the pointer has moved from start further than the system drag distance.
    /// </summary>
    public static bool CanDrag(this MouseEventArgs e, IInputElement relativeTo, Vector2<double> start)
    {
        var position = e.GetPosition(relativeTo);
        return Math.Abs(position.X - start.X) > SystemParameters.MinimumHorizontalDragDistance
            || Math.Abs(position.Y - start.Y) > SystemParameters.MinimumVerticalDragDistance;
    }

    /// <summary>
    /// A picture of the element, at its size or the given one, showing how many items are dragged.
    /// </summary>
    public static DragVisual ToDragVisual(this FrameworkElement element, int count, Vector2<double>? size = null) => new()
    {
        Count = count,
        Visual = new Rectangle
        {
            Width = size?.X ?? element.ActualWidth,
            Height = size?.Y ?? element.ActualHeight,
            Fill = new VisualBrush(element) { Stretch = Stretch.None, AlignmentX = AlignmentX.Left, AlignmentY = AlignmentY.Top }
        }
    };
}
