/*
 * Holds the path type, fill, stroke, stroke thickness and geometry of a drawn path as dependency
 * properties, so XAML can set, style or bind them. The constructor only loads the markup, and no
 * code here reads the values back. Fill and Stroke default to black and StrokeThickness to 1.
 * PathType and Data have no metadata, so they start at the enum's default value and null.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Pro.UI.Controls;

public partial class PathControl : ContentControl
{
    public PathType PathType
    {
        get => (PathType)GetValue(PathTypeProperty);
        set => SetValue(PathTypeProperty, value);
    }

    public Brush? Fill
    {
        get => (Brush?)GetValue(FillProperty);
        set => SetValue(FillProperty, value);
    }

    public Brush? Stroke
    {
        get => (Brush?)GetValue(StrokeProperty);
        set => SetValue(StrokeProperty, value);
    }

    public double StrokeThickness
    {
        get => (double)GetValue(StrokeThicknessProperty);
        set => SetValue(StrokeThicknessProperty, value);
    }

    public Geometry? Data
    {
        get => (Geometry?)GetValue(DataProperty);
        set => SetValue(DataProperty, value);
    }

    public PathControl()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Registered without metadata, so an unset PathType reads as the enum's zero value.
    /// </summary>
    public static readonly DependencyProperty
        PathTypeProperty = DependencyProperty.Register(nameof(PathType), typeof(PathType), typeof(PathControl));

    public static readonly DependencyProperty FillProperty =
        DependencyProperty.Register(nameof(Fill), typeof(Brush), typeof(PathControl),
                                    new FrameworkPropertyMetadata(Brushes.Black));

    public static readonly DependencyProperty StrokeProperty
        = DependencyProperty.Register(nameof(Stroke), typeof(Brush), typeof(PathControl),
                                      new FrameworkPropertyMetadata(Brushes.Black));

    /// <summary>
    /// Has neither AffectsRender nor a change callback, so a new value shows only through whatever
    /// binds to it.
    /// </summary>
    public static readonly DependencyProperty StrokeThicknessProperty
        = DependencyProperty.Register(nameof(StrokeThickness), typeof(double), typeof(PathControl),
                                      new FrameworkPropertyMetadata(1.0));

    public static readonly DependencyProperty DataProperty = DependencyProperty.Register(nameof(Data),
        typeof(Geometry), typeof(PathControl));
}
