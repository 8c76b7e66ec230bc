/*
 * Places the children of a wrap panel into the panel's four corners, choosing the corner from the
 * Position of each child's IScrimSource DataContext; children without one are skipped and never
 * arranged. Top-left items flow left to right and wrap to a new row when they would pass
 * ActualWidth. Top-right items stack leftward from the right edge along the top. Bottom-right and
 * bottom-left items line up along the bottom edge from their corners. GetScrimItem finds the
 * rendered element for a source by matching DataContext.
 */
using ProPresenter.DO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Pro.Common.Mathematics;
using Pro.UI.Utility;

namespace ProPresenter.UI.Thumbnails
{
    public class ScrimPanel : WrapPanel
    {
        public ScrimPanel()
        {
            // Positions come from ActualWidth and ActualHeight, so every resize needs a new
            // arrange pass.
            SizeChanged += (s, e) => InvalidateArrange();
        }

        // Again, ProPresenter code seldom aligns with MVVM. Don't look.
        public FrameworkElement GetScrimItem(IScrimSource scrimItem)
        {
            // Returns the first visual descendant whose DataContext is the same reference as
            // scrimItem, or null if none matches.
            return this.FindVisualChildren<FrameworkElement>()
                       .FirstOrDefault(b => b.DataContext == scrimItem);
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            // This will go, left to right, top to bottom
            var rightOffset = 0d;
            var bottomRightOffset = 0d;
            var bottomLeftOffset = 0d;
            var bottomOffset = 0d;
            var y = 0d;
            
            foreach (var elem in Children)
            {
                var child = elem as FrameworkElement;
                if (child is null) continue;

                if (child.DataContext is not IScrimSource source) continue;

                // Position the scrim based on its position
                switch (source.Position)
                {
                    case ScrimPosition.TopLeft:
                        // With ActualWidth 300 and items 120 wide, the third item gives 240 + 120
                        // > 300, so it restarts at x 0 and y grows by that item's own height.
                        if ((rightOffset + child.DesiredSize.Width) > ActualWidth)
                        {
                            rightOffset = 0;
                            y += child.DesiredSize.Height;
                        }
                        child.Arrange((Rect)new Rect<double>(new Vector2<double>(rightOffset, y), new Vector2<double>(child.DesiredSize.Width, child.DesiredSize.Height)));

                        rightOffset += child.DesiredSize.Width;
                        break;
                    case ScrimPosition.TopRight:
                        // The offset grows before arranging, so the first item's left edge is
                        // ActualWidth minus its width; widths 50 then 30 give x = W-50, then W-80.
                        bottomRightOffset += child.DesiredSize.Width;
                        child.Arrange((Rect)new Rect<double>(new Vector2<double>(ActualWidth - bottomRightOffset, 0), new Vector2<double>(child.DesiredSize.Width, child.DesiredSize.Height)));
                        break;
                    case ScrimPosition.BottomRight:
                        bottomLeftOffset += child.DesiredSize.Width;
                        child.Arrange((Rect)new Rect<double>(new Vector2<double>(ActualWidth - bottomLeftOffset, ActualHeight - child.DesiredSize.Height), new Vector2<double>(child.DesiredSize.Width, child.DesiredSize.Height)));
                        break;
                    case ScrimPosition.BottomLeft:
                        // Items grow rightward from x 0, so the offset is added only after
                        // arranging.
                        child.Arrange((Rect)new Rect<double>(new Vector2<double>(bottomOffset, ActualHeight - child.DesiredSize.Height), new Vector2<double>(child.DesiredSize.Width, child.DesiredSize.Height)));
                        bottomOffset += child.DesiredSize.Width;
                        break;
                }
            }
            return finalSize;
        }
    }
}
