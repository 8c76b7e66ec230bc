using System.Globalization;
using System.Windows;
using System.Windows.Media;

namespace Pro.UI.Controls;

/// <summary>
/// A ruler along one side of a zoomable, scrollable surface: ticks and labels in surface units,
/// the surface's origin at Origin - (ScrollOffset - OriginOffset) and ZoomFactor pixels per unit.
/// </summary>
public class Ruler : FrameworkElement
{
    public static readonly DependencyProperty IsHorizontalProperty = Register(nameof(IsHorizontal), typeof(bool), true);
    public static readonly DependencyProperty OriginProperty = Register(nameof(Origin), typeof(double), 0.0);
    public static readonly DependencyProperty OriginOffsetProperty = Register(nameof(OriginOffset), typeof(double), 0.0);
    public static readonly DependencyProperty ScrollOffsetProperty = Register(nameof(ScrollOffset), typeof(double), 0.0);
    public static readonly DependencyProperty ZoomFactorProperty = Register(nameof(ZoomFactor), typeof(double), 1.0);

    public bool IsHorizontal { get => (bool)GetValue(IsHorizontalProperty); set => SetValue(IsHorizontalProperty, value); }
    public double Origin { get => (double)GetValue(OriginProperty); set => SetValue(OriginProperty, value); }
    public double OriginOffset { get => (double)GetValue(OriginOffsetProperty); set => SetValue(OriginOffsetProperty, value); }
    public double ScrollOffset { get => (double)GetValue(ScrollOffsetProperty); set => SetValue(ScrollOffsetProperty, value); }
    public double ZoomFactor { get => (double)GetValue(ZoomFactorProperty); set => SetValue(ZoomFactorProperty, value); }

    private static DependencyProperty Register(string name, Type type, object defaultValue) =>
        DependencyProperty.Register(name, type, typeof(Ruler), new FrameworkPropertyMetadata(defaultValue, FrameworkPropertyMetadataOptions.AffectsRender));

    /// <summary>
    /// The label of a major tick at this position in surface units.
    /// </summary>
    protected virtual string FormatLabel(double position) => position.ToString("0", CultureInfo.CurrentCulture);

    protected override void OnRender(DrawingContext dc)
    {
        var length = IsHorizontal ? ActualWidth : ActualHeight;
        var depth = IsHorizontal ? ActualHeight : ActualWidth;
        if (ZoomFactor <= 0 || length <= 0)
        {
            return;
        }
        var brush = SystemColors.ControlTextBrush;
        var pen = new Pen(brush, 1);
        pen.Freeze();
        var zero = Origin - (ScrollOffset - OriginOffset);
        // Major ticks at least 50 pixels apart, ten minor steps between them.
        var step = 1.0;
        while (step * ZoomFactor < 50)
        {
            step *= 10;
        }
        var minor = step / 10;
        var dpi = VisualTreeHelper.GetDpi(this).PixelsPerDip;
        for (var position = Math.Floor(-zero / ZoomFactor / minor) * minor; zero + position * ZoomFactor <= length; position += minor)
        {
            var at = zero + position * ZoomFactor;
            var isMajor = Math.Abs(Math.IEEERemainder(position, step)) < minor / 2;
            var tick = isMajor ? depth : depth / 4;
            dc.DrawLine(pen, Point(at, depth - tick), Point(at, depth));
            if (isMajor)
            {
                var label = new FormattedText(FormatLabel(position), CultureInfo.CurrentCulture, FlowDirection.LeftToRight, new Typeface("Segoe UI"), 9, brush, dpi);
                dc.DrawText(label, Point(at + 2, 0));
            }
        }
    }

    private Point Point(double along, double across) => IsHorizontal ? new Point(along, across) : new Point(across, along);
}
