/*
 * Draws a horizontal bar meter for any comparable value type: a background strip, a filled part
 * whose length follows Value, a thin peak mark that ends at PeakValue's position, and an optional
 * clip mark at the far right. Every dependency property is registered with AffectsRender, so
 * setting any of them triggers a new OnRender pass. That pass recomputes all geometry from
 * ActualWidth and ActualHeight. Values become pixels through ScaleValue, whose result OnRender
 * clamps to 0..1 and multiplies by the usable width.
 */
using System;
using System.Windows;
using System.Windows.Media;

using Pro.Common.Mathematics;
using Pro.Common.Operations;

namespace Pro.UI.Controls;

public class FillMeter<T>
    : FrameworkElement
    where T : IComparable<T>
{
    /// <summary>
    /// Widths are in device-independent pixels. The gap plus the clip mark width (6 in total) is
    /// reserved at the right end, and the fill never covers it.
    /// </summary>
    private const double PeakMarkThickness = 2;
    private const double ClipMarkGap = 2;
    private const double ClipMarkThickness = 4;

    public static readonly DependencyProperty MinimumProperty =
        DependencyProperty.Register(nameof(Minimum), typeof(T), typeof(FillMeter<T>),
            new FrameworkPropertyMetadata(Constants<T>.Zero,
                FrameworkPropertyMetadataOptions.AffectsRender));

    public T Minimum
    {
        get => (T)GetValue(MinimumProperty);
        set => SetValue(MinimumProperty, value);
    }

    public static readonly DependencyProperty MaximumProperty =
        DependencyProperty.Register(nameof(Maximum), typeof(T), typeof(FillMeter<T>),
            new FrameworkPropertyMetadata(Constants<T>.One,
                FrameworkPropertyMetadataOptions.AffectsRender));

    public T Maximum
    {
        get => (T)GetValue(MaximumProperty);
        set => SetValue(MaximumProperty, value);
    }

    public static readonly DependencyProperty ValueProperty
        = DependencyProperty.Register(nameof(Value), typeof(T), typeof(FillMeter<T>),
            new FrameworkPropertyMetadata(default(T),
                FrameworkPropertyMetadataOptions.AffectsRender));

    public T Value
    {
        get => (T)GetValue(ValueProperty);
        set => SetValue(ValueProperty, value);
    }

    public static readonly DependencyProperty PeakValueProperty
        = DependencyProperty.Register(nameof(PeakValue), typeof(T), typeof(FillMeter<T>),
            new FrameworkPropertyMetadata(default(T),
                FrameworkPropertyMetadataOptions.AffectsRender));

    public T PeakValue
    {
        get => (T)GetValue(PeakValueProperty);
        set => SetValue(PeakValueProperty, value);
    }

    public static readonly DependencyProperty ShowClipMarkProperty
        = DependencyProperty.Register(nameof(ShowClipMark), typeof(bool), typeof(FillMeter<T>),
            new FrameworkPropertyMetadata(true,
                FrameworkPropertyMetadataOptions.AffectsRender));

    public bool ShowClipMark
    {
        get => (bool)GetValue(ShowClipMarkProperty);
        set => SetValue(ShowClipMarkProperty, value);
    }

    public static readonly DependencyProperty MeterBackgroundProperty =
        DependencyProperty.Register(nameof(MeterBackground), typeof(Brush), typeof(FillMeter<T>),
            new FrameworkPropertyMetadata(Brushes.Gray,
                FrameworkPropertyMetadataOptions.AffectsRender));

    public Brush MeterBackground
    {
        get => (Brush)GetValue(MeterBackgroundProperty);
        set => SetValue(MeterBackgroundProperty, value);
    }

    public static readonly DependencyProperty MeterFillProperty =
        DependencyProperty.Register(nameof(MeterFill), typeof(Brush), typeof(FillMeter<T>),
            new FrameworkPropertyMetadata(Brushes.Blue,
                FrameworkPropertyMetadataOptions.AffectsRender));

    public Brush MeterFill
    {
        get => (Brush)GetValue(MeterFillProperty);
        set => SetValue(MeterFillProperty, value);
    }

    public static readonly DependencyProperty ClipMarkFillProperty =
        DependencyProperty.Register(nameof(ClipMarkFill), typeof(Brush), typeof(FillMeter<T>),
            new FrameworkPropertyMetadata(Brushes.Green,
                FrameworkPropertyMetadataOptions.AffectsRender));

    public Brush ClipMarkFill
    {
        get => (Brush)GetValue(ClipMarkFillProperty);
        set => SetValue(ClipMarkFillProperty, value);
    }

    /// <summary>
    /// Maps a value to a fraction of the bar through MathHelper.ToFeatureRange, using the current
    /// Minimum and Maximum. Overrides can change the mapping, and OnRender clamps whatever it
    /// returns to 0..1.
    /// </summary>
    protected virtual double ScaleValue(T value)
        => MathHelper.ToFeatureRange<T>(value, Minimum, Maximum).Cast<double, T>();

    protected override void OnRender(DrawingContext dc)
    {
        // Example: an ActualWidth of 206 leaves 200 for the meter, with a 2-pixel gap at 200..202
        // and the clip mark at 202..206.
        double ActualWidthSafe = ActualWidth - (ClipMarkGap + ClipMarkThickness);

        // The peak mark ends at the peak position rather than starting there, so a peak scaled to
        // 0.75 on a 200-wide meter gives a mark from 148 to 150.
        double PeakMarkStart = ActualWidthSafe * MathHelper.Clamp(ScaleValue(PeakValue), 0, 1) - PeakMarkThickness;

        Rect<double> BackgroundRect = new Rect<double>(Vector2<double>.Zero, new Vector2<double>(ActualWidthSafe, ActualHeight));

        // A Value scaled to 0.5 on a 200-wide meter gives a fill 100 wide starting at the left
        // edge, and out-of-range values pin to 0 or to the full width.
        Rect<double> FillRect = new Rect<double>(Vector2<double>.Zero,
            new Vector2<double>(ActualWidthSafe * MathHelper.Clamp(ScaleValue(Value), 0, 1), ActualHeight));

        Rect<double> PeakMark = new Rect<double>(
            new Vector2<double>(PeakMarkStart, 0),
            new Vector2<double>(PeakMarkThickness, ActualHeight));

        Rect<double> ClipMark = new Rect<double>(
            new Vector2<double>(ActualWidth - ClipMarkThickness, 0),
            new Vector2<double>(ClipMarkThickness, ActualHeight));

        dc.DrawRectangle(MeterBackground, null, BackgroundRect);

        // The fill brush is painted over the whole meter rectangle and clipped to the fill, so a
        // gradient or tiled brush is laid out across the full width and does not stretch as the
        // value changes. Each PushClip needs its matching Pop, or later drawing stays clipped.
        dc.PushClip(new RectangleGeometry(FillRect));
        dc.DrawRectangle(MeterFill, null, BackgroundRect);
        dc.Pop();

        // The peak mark uses the same clipping, so it shows the fill brush as it looks at that
        // exact position.
        dc.PushClip(new RectangleGeometry(PeakMark));
        dc.DrawRectangle(MeterFill, null, BackgroundRect);
        dc.Pop();

        if (ShowClipMark)
        {
            dc.DrawRectangle(ClipMarkFill, null, ClipMark);
        }
    }
}
