/*
 * Thumbnail frame control whose XAML content goes into the Child property, with a bindable image,
 * corner radius, aspect ratio, active-state brush and size. On each render it writes its own
 * rendered size, cast to integers, into ThumbnailSize. Bindings can therefore follow the control's
 * actual on-screen size rather than a size supplied from outside.
 */
using System.Windows;
using System.Windows.Markup;
using System.Windows.Media;
using Pro.Common.Mathematics;
using Pro.UI.Dependency;

namespace ProPresenter.UI.Props;

/// <summary>
/// Interaction logic for PropsThumbnailView.xaml
/// </summary>
[ContentProperty(nameof(Child))]
public partial class PropsThumbnailView
{
    public static readonly DependencyProperty ThumbnailProperty =
        DependencyProperty.Register(
            nameof(Thumbnail),
            typeof(ImageSource),
            typeof(PropsThumbnailView));

    /// <summary>
    /// Corner radius defaults to 8 and, below, aspect ratio defaults to 1.
    /// </summary>
    public static readonly DependencyProperty CornerRadiusProperty =
        DependencyProperty.Register(
            nameof(CornerRadius),
            typeof(double),
            typeof(PropsThumbnailView),
            new PropertyMetadata((double)8f));

    public static readonly DependencyProperty AspectRatioProperty =
        DependencyProperty.Register(
            nameof(AspectRatio),
            typeof(double),
            typeof(PropsThumbnailView),
            new PropertyMetadata(1d));

    /// <summary>
    /// AffectsRender makes a changed ThumbnailSize request another render. Because OnRender writes
    /// this value, a size change costs one extra pass, which writes the same value and raises no
    /// further change.
    /// </summary>
    public static readonly DependencyProperty ThumbnailSizeProperty =
        DependencyProperty.Register(
            nameof(ThumbnailSize),
            typeof(Vector2<int>),
            typeof(PropsThumbnailView),
            new FrameworkPropertyMetadata(Vector2<int>.Zero, FrameworkPropertyMetadataOptions.AffectsRender));

    /// <summary>
    /// Defaults to a transparent brush, so the active highlight is invisible until a brush is
    /// supplied.
    /// </summary>
    public static readonly DependencyProperty IsActiveBrushProperty =
        DependencyProperty.Register(
            nameof(IsActiveBrush),
            typeof(Brush),
            typeof(PropsThumbnailView),
            new PropertyMetadata(Brushes.Transparent));

    /// <summary>
    /// Has no metadata, so Child stays null until content is set.
    /// </summary>
    public static readonly DependencyProperty ChildProperty =
        DependencyProperty.Register(
            nameof(Child),
            typeof(UIElement),
            typeof(PropsThumbnailView));

    public ImageSource Thumbnail
    {
        get => (ImageSource)GetValue(ThumbnailProperty);
        set => SetValue(ThumbnailProperty, value);
    }
    public double CornerRadius
    {
        get => (double)GetValue(CornerRadiusProperty);
        set => SetValue(CornerRadiusProperty, value);
    }
    public double AspectRatio
    {
        get => (double)GetValue(AspectRatioProperty);
        set => SetValue(AspectRatioProperty, value);
    }
    public Vector2<int> ThumbnailSize
    {
        get => (Vector2<int>)GetValue(ThumbnailSizeProperty);
        set => SetValue(ThumbnailSizeProperty, value);
    }
    public Brush IsActiveBrush
    {
        get => (Brush)GetValue(IsActiveBrushProperty);
        set => SetValue(IsActiveBrushProperty, value);
    }
    public UIElement Child
    {
        get => (UIElement)GetValue(ChildProperty);
        set => SetValue(ChildProperty, value);
    }

    public PropsThumbnailView()
    {
        InitializeComponent();
    }

    protected override void OnRender(DrawingContext drawingContext)
    {
        // SetCurrentValue updates the size without replacing a binding or local value set on
        // ThumbnailSize. RenderSize is converted to Vector2<double> before the integer cast.
        SetCurrentValue(ThumbnailSizeProperty, ((Vector2<double>)RenderSize).Cast<int>());
        base.OnRender(drawingContext);
    }
}
