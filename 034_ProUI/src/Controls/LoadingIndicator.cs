/*
 * Draws a looping animation of seven dots that slide along a horizontal line or circle the center.
 * A render-priority timer at about sixty ticks a second invalidates the element while it is
 * visible. Each OnRender adds the clock's restart value times Speed to an accumulated time that
 * places every dot. While hidden, each tick resets both, so the animation restarts when the
 * element is shown again.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Threading;
using Pro.Common.Mathematics;
using Pro.Common.Time;

namespace Pro.UI.Controls;

public class LoadingIndicator : FrameworkElement
{
    private static readonly TimeSlice UpdateTime = TimeSlice.FromSeconds(1.0 / 60.0);
    /// <summary>
    /// At Speed 1 each dot makes two full passes every four seconds.
    /// </summary>
    private static readonly TimeSlice LoopTime = TimeSlice.FromSeconds(4.0);
    
    private const int DotCount = 7;
    /// <summary>
    /// Phase lag between neighbouring dots, so they trail one another.
    /// </summary>
    private const double DotSpacing = 0.095;
    /// <summary>
    /// Bar dot radius per unit of height, giving a diameter of half the height.
    /// </summary>
    private const double BarDotScale = 0.25;
    /// <summary>
    /// Spinner dot radius per unit of half the smaller side.
    /// </summary>
    private const double SpinnerDotScale = 0.1;
    
    public enum IndicatorType
    {
        Bar,
        Spinner,
    }

    public static readonly DependencyProperty DisplayModeProperty = DependencyProperty.Register(
        nameof(DisplayMode),
        typeof(IndicatorType),
        typeof(LoadingIndicator),
        new FrameworkPropertyMetadata(IndicatorType.Bar)
    );
    
    public static readonly DependencyProperty FillProperty = DependencyProperty.Register(
        nameof(Fill),
        typeof(Brush),
        typeof(LoadingIndicator),
        new FrameworkPropertyMetadata(Brushes.DodgerBlue)
    );
    
    public static readonly DependencyProperty SpeedProperty = DependencyProperty.Register(
        nameof(Speed),
        typeof(double),
        typeof(LoadingIndicator),
        new FrameworkPropertyMetadata(1.0)
    );

    public IndicatorType DisplayMode
    {
        get => (IndicatorType)GetValue(DisplayModeProperty);
        set => SetValue(DisplayModeProperty, value);
    }
    
    public Brush Fill
    {
        get => (Brush)GetValue(FillProperty);
        set => SetValue(FillProperty, value);
    }
    
    public double Speed
    {
        get => (double)GetValue(SpeedProperty);
        set => SetValue(SpeedProperty, value);
    }

    private readonly Pro.Common.Time.Clock _clock = new(true);
    private TimeSlice _elapsed = TimeSlice.Zero;

    public LoadingIndicator()
    {
        // Created enabled, so ticks start even before Loaded.
        DispatcherTimer timer = new(DispatcherPriority.Render)
        {
            Interval = (TimeSpan)UpdateTime,
            IsEnabled = true,
        };
        
        
        Loaded += (s, e) => timer.Start();
        Unloaded += (s, e) => timer.Stop();
        timer.Tick += (s, e) =>
        {
            // Keep getting new frames
            if (Visibility == Visibility.Visible)
            {
                InvalidateVisual();
            }
            else
            {
                // Resetting here keeps the hidden time from being added as one jump when the
                // element is shown again.
                _clock.Restart();
                _elapsed = TimeSlice.Zero;
            }
        };
    }

    protected override void OnRender(DrawingContext drawingContext)
    {
        _elapsed += _clock.Restart() * Speed;
        
        Vector2<double> size = new(ActualWidth, ActualHeight);
        Vector2<double> center = size / 2;

        double t = _elapsed.TotalSeconds / LoopTime.TotalSeconds;

        double minLength = Math.Min(size.X, size.Y);
        double radius = minLength / 2;
        // Spinner orbit is 0.6 of half the smaller side, starting below the center.
        Vector2<double> orbitalCenter = center + new Vector2<double>(0.0, radius * 0.6);

        double dotSize = 0.0;
        switch (DisplayMode)
        {
            case IndicatorType.Bar:
                dotSize = size.Y * BarDotScale;
                break;
            case IndicatorType.Spinner:
                dotSize = radius * SpinnerDotScale;
                break;
        }
                
        // Offset the line so the dots start and end outside the visible area
        double doubleSize = dotSize * 2;
        // Width 200 and height 20 give a dot radius of 5 and a 220-long line spanning x from -10
        // to 210.
        Vector2<double> lineOffset = new(-doubleSize, center.Y);
        double lineLength = size.X + doubleSize * 2;
            
        // Hides dots beyond the line ends.
        drawingContext.PushClip(new RectangleGeometry(new Rect((Size)size)));
        
        for (int i = 1; i <= DotCount; ++i)
        {
            // t of 0.5 and i of 1 give a dt of 0.905 and a wave of about 0.99.
            double dt = MathHelper.Mod(t * 2 - i * DotSpacing, 2.0);
            double wave = Math.Sin(dt / 2.0 * Math.PI);
            // Negating the second half maps it to -1..0. Because wave 1 and wave -1 land on the
            // same spot, motion stays continuous and forward, slowest near dt 1.
            if (dt >= 1.0)
            {
                wave *= -1;
            }

            Vector2<double> pos = Vector2<double>.Zero;
            switch (DisplayMode)
            {
                case IndicatorType.Bar:
                    pos = lineOffset + new Vector2<double>(MathHelper.Mod(lineLength * wave + center.X, lineLength), 0.0);
                    break;
                case IndicatorType.Spinner:
                    // Each change of 1 in wave is one full turn about the center.
                    pos = orbitalCenter.Rotate(center, wave * 360);
                    break;
            }

            drawingContext.DrawEllipse(
                brush: Fill,
                pen: null,
                center: (Point)pos,
                radiusX: dotSize,
                radiusY: dotSize
            );
        }
    }
}
