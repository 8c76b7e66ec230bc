/*
 * Draws a translucent selection rectangle as an adorner over the timeline items control. Callers
 * push new bounds through UpdateBounds, which stores them and asks WPF to render again.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using Pro.Common.Mathematics;
using Pro.UI.Themes;

namespace ProPresenter.UI.PresentationView.PresentationTimeline;

public class TimelineSelectionBox : Adorner
{
    private Rect<double> _bounds = Rect<double>.Empty;

    public TimelineSelectionBox(ItemsControl timelineControl) : base(timelineControl)
    {
    }

    public void UpdateBounds(Rect<double> bounds)
    {
        _bounds = bounds;

        // Without this call the old rectangle stays on screen until some other pass renders the
        // adorner again.
        InvalidateVisual();
    }

    protected override void OnRender(DrawingContext drawingContext)
    {
        drawingContext.DrawRectangle(
            new SolidColorBrush(Colors.AliceBlue) {Opacity = 0.25},
            new Pen(
                new SolidColorBrush(Colors.LightBlue) {Opacity = 0.5}, 0.5),
            _bounds);

        base.OnRender(drawingContext);
    }
}
