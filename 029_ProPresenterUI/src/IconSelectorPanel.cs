namespace ProPresenter.UI;

using System.Windows;
using System.Windows.Controls;

/// <summary>
/// Represents a layout panel that positions icons in a sequential, wrapping layout
/// based on the available width.
/// </summary>
public class IconSelectorPanel : WrapPanel
{
    /// <summary>
    /// Initializes a new instance of the <see cref="IconSelectorPanel"/> class.
    /// </summary>
    public IconSelectorPanel()
    {
        // Arrangement reads ActualWidth, so a resize must re-run it.
        this.SizeChanged += (s, e) =>
        {
            this.InvalidateArrange();
        };
    }

    /// <summary>
    /// Positions child elements within the available space, wrapping them to new lines as needed.
    /// </summary>
    /// <param name="finalSize">The final area within the parent that this object should use to arrange itself and its children.</param>
    /// <returns>The actual size that is used after the element is arranged in layout.</returns>
    protected override Size ArrangeOverride(Size finalSize)
    {
        double x = 0, y = 0;
        foreach (var c in this.Children)
        {
            if (c is FrameworkElement f)
            {
                // Wraps against ActualWidth. With width 200 and 64-wide items, items sit at x 0,
                // 64 and 128; the next would end at 256, so it starts a new row. Rows advance by
                // the wrapping item's height.
                if (x + f.DesiredSize.Width > this.ActualWidth)
                {
                    x = 0;
                    y += f.DesiredSize.Height;
                }
                f.Arrange(new Rect(x, y, f.DesiredSize.Width, f.DesiredSize.Height));
                x += f.DesiredSize.Width;
            }
        }
        return finalSize;
    }
}
