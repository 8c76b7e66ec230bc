/*
 * Draws a rounded rectangle that fills the element, with its fill, stroke and corner radius set
 * through dependency properties. Each property is registered with AffectsRender, so changing any
 * of them redraws the element through OnRender. The outline is clipped to the shape itself, so the
 * stroke falls only inside the bounds.
 */
using System.Windows;
using System.Windows.Media;
using Pro.Common.Mathematics;

namespace Pro.UI.Controls;

public class Pill : FrameworkElement
{
    public static readonly DependencyProperty FillProperty =
        DependencyProperty.Register(nameof(Fill), typeof(Brush), typeof(Pill),
                                    new FrameworkPropertyMetadata(Brushes.Black,
                                                                  FrameworkPropertyMetadataOptions
                                                                      .AffectsRender));

    public static readonly DependencyProperty StrokeProperty =
        DependencyProperty.Register(nameof(Stroke), typeof(Brush), typeof(Pill),
                                    new FrameworkPropertyMetadata(Brushes.Black,
                                                                  FrameworkPropertyMetadataOptions
                                                                      .AffectsRender));

    public static readonly DependencyProperty StrokeThicknessProperty =
        DependencyProperty.Register(nameof(StrokeThickness), typeof(double), typeof(Pill),
                                    new FrameworkPropertyMetadata(1.0,
                                                                  FrameworkPropertyMetadataOptions
                                                                      .AffectsRender));

    /// <summary>
    /// Used as both the horizontal and the vertical radius, so corners stay circular. The default
    /// of 1 gives nearly square corners.
    /// </summary>
    public static readonly DependencyProperty CornerRadiusProperty =
        DependencyProperty.Register(nameof(CornerRadius), typeof(double), typeof(Pill),
                                    new FrameworkPropertyMetadata(1.0,
                                                                  FrameworkPropertyMetadataOptions
                                                                      .AffectsRender));

    public Brush Fill
    {
        get => (Brush)GetValue(FillProperty);
        set => SetValue(FillProperty, value);
    }

    public Brush Stroke
    {
        get => (Brush)GetValue(StrokeProperty);
        set => SetValue(StrokeProperty, value);
    }

    public double StrokeThickness
    {
        get => (double)GetValue(StrokeThicknessProperty);
        set => SetValue(StrokeThicknessProperty, value);
    }

    public double CornerRadius
    {
        get => (double)GetValue(CornerRadiusProperty);
        set => SetValue(CornerRadiusProperty, value);
    }

    protected override void OnRender(DrawingContext drawingContext)
    {
        // The same geometry serves as the clip and as the drawn shape, so the clip edge matches
        // the outline exactly.
        var rectangleGeometry = new RectangleGeometry
        {
            RadiusX = CornerRadius,
            RadiusY = CornerRadius,
            Rect = (Rect)(Rect<double>)RenderSize
        };
        drawingContext.PushClip(rectangleGeometry);
        // A pen is centred on the outline and the clip cuts away its outer half, so doubling the
        // width leaves StrokeThickness visible. For example, thickness 1 gives a pen of 2, of
        // which 1 unit shows inside.
        drawingContext.DrawGeometry(Fill, new Pen(Stroke, StrokeThickness * 2), rectangleGeometry);
        // Pops the clip pushed above, keeping pushes and pops balanced in the drawing context.
        drawingContext.Pop();
    }
}
