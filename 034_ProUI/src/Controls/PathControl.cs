/*
 * Shows one glyph, picked by PathType or given as an explicit Data geometry, inside a single Path
 * child whose brushes and thickness follow the control's own properties. The geometry of every
 * glyph is read once from Paths.xaml into an array indexed by the enum value, frozen and shared by
 * all instances. Some glyph types reuse another glyph's geometry and add a shared, frozen rotation
 * about the centre. OnPropertyChanged forwards each change to the Path, and UpdateGlyph reruns
 * whenever PathType or Data changes.
 */
using System;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Shapes;

namespace Pro.UI.Controls;

/// <summary>Shows a glyph from <c>Paths.xaml</c>.</summary>
public class PathControl : ContentControl
{
    public static readonly DependencyProperty PathTypeProperty =
        DependencyProperty.Register(nameof(PathType), typeof(PathType), typeof(PathControl));

    public static readonly DependencyProperty FillProperty =
        DependencyProperty.Register(nameof(Fill), typeof(Brush), typeof(PathControl),
            new FrameworkPropertyMetadata(Brushes.Black));

    public static readonly DependencyProperty StrokeProperty =
        DependencyProperty.Register(nameof(Stroke), typeof(Brush), typeof(PathControl),
            new FrameworkPropertyMetadata(Brushes.Black));

    public static readonly DependencyProperty StrokeThicknessProperty =
        DependencyProperty.Register(nameof(StrokeThickness), typeof(double), typeof(PathControl),
            new FrameworkPropertyMetadata(1d));

    public static readonly DependencyProperty DataProperty =
        DependencyProperty.Register(nameof(Data), typeof(Geometry), typeof(PathControl));

    /// <summary>
    /// "Paths.xaml" holds every glyph's geometry in one dictionary; keep them all in memory
    /// (the geometries are shared by every instance that uses them), but only once,
    /// and only as soon as the first instance needs one.
    /// </summary>
    private static readonly Lazy<Geometry[]> Glyphs = new(LoadGlyphs, LazyThreadSafetyMode.PublicationOnly);

    // the rotations of the glyphs that show another glyph turned; shared by every instance
    private static readonly RotateTransform Turn45 = Frozen(45);
    private static readonly RotateTransform Turn135 = Frozen(135);
    private static readonly RotateTransform Turn180 = Frozen(180);
    private static readonly RotateTransform Turn225 = Frozen(225);
    private static readonly RotateTransform Turn315 = Frozen(315);

    /// <summary>
    /// The only content of the control, created once; every later change is written into it rather
    /// than replacing it.
    /// </summary>
    private readonly Path _path;

    public PathType PathType
    {
        get => (PathType)GetValue(PathTypeProperty);
        set => SetValue(PathTypeProperty, value);
    }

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

    /// <summary>An explicit geometry overrides the one by <see cref="PathType"/>.</summary>
    public Geometry Data
    {
        get => (Geometry)GetValue(DataProperty);
        set => SetValue(DataProperty, value);
    }

    public PathControl()
    {
        // A null Style keeps any implicit Path style from applying, Uniform scales the glyph to
        // fit while keeping its aspect ratio, and the black brushes match the Fill and Stroke
        // defaults, so the two agree until those properties are set.
        _path = new Path
        {
            Style = null,
            Stretch = Stretch.Uniform,
            Fill = Brushes.Black,
            Stroke = Brushes.Black
        };
        // OnPropertyChanged does not run for default values, so without this call a control whose
        // PathType is never set would show nothing instead of glyph 0.
        UpdateGlyph();
        Content = _path;
    }

    protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
    {
        base.OnPropertyChanged(e);

        // PathType and Data together decide both the geometry and the rotation, so a change to
        // either reruns UpdateGlyph; each other branch copies a single value, including
        // SnapsToDevicePixels inherited from the base element.
        if (e.Property == PathTypeProperty || e.Property == DataProperty)
            UpdateGlyph();
        else if (e.Property == FillProperty)
            _path.Fill = (Brush) e.NewValue;
        else if (e.Property == StrokeProperty)
            _path.Stroke = (Brush) e.NewValue;
        else if (e.Property == StrokeThicknessProperty)
            _path.StrokeThickness = (double) e.NewValue;
        else if (e.Property == SnapsToDevicePixelsProperty)
            _path.SnapsToDevicePixels = (bool) e.NewValue;
    }

    private void UpdateGlyph()
    {
        var type = PathType;
        // The first access loads the dictionary; LoadGlyphs throws if a key is missing, and under
        // PublicationOnly a failed load is not cached, so the next access tries again.
        var glyphs = Glyphs.Value;

        // Data wins when set; otherwise the glyph is taken by enum value, and a value outside the
        // array, such as a cast of an undefined number, yields null, so the Path draws nothing.
        _path.Data = Data ?? (type >= 0 && (int) type < glyphs.Length ? glyphs[(int) type] : null);

        // The rotation depends only on PathType, so it also applies to an explicit Data geometry;
        // for example, Backward shows the Forward geometry turned 180°.
        if (TurnOf(type) is { } turn)
        {
            _path.RenderTransform = turn;
            // An origin of 0.5, 0.5 rotates about the Path's centre, so the turned glyph stays in
            // its place.
            _path.RenderTransformOrigin = new Point(0.5, 0.5);
        }
        else
        {
            // Clearing both values lets a control switched from a turned glyph to a plain one,
            // such as Backward to Forward, lose the old rotation.
            _path.ClearValue(RenderTransformProperty);
            _path.ClearValue(RenderTransformOriginProperty);
        }
    }

    /// <summary>Loads the resource dictionary "Paths.xaml" and freezes the geometry of every glyph.</summary>
    private static Geometry[] LoadGlyphs()
    {
        var dictionary = (ResourceDictionary) Application.LoadComponent(
            new Uri("/Pro.UI;component/Controls/Paths/Paths.xaml", UriKind.Relative));
        // The array has one slot per enum value and is indexed by (int)type, so PathType values
        // must run from 0 to count - 1.
        var types = Enum.GetValues<PathType>();
        var geometries = new Geometry[types.Length];

        foreach (var type in types)
        {
            if (dictionary[GlyphKeyOf(type)] is not Geometry geometry)
                throw new InvalidOperationException($"Missing geometry for {type} in Paths.xaml.");

            // Freezing makes the geometry unmodifiable, so one instance can be shared by every
            // control that shows this glyph.
            geometry.Freeze();
            geometries[(int) type] = geometry;
        }

        return geometries;
    }

    /// <summary>The rotated glyphs have no geometry of their own: they show the natural one,
    /// just rotated.</summary>
    private static string GlyphKeyOf(PathType type) => type switch
    {
        PathType.NorthWestArrow or PathType.NorthEastArrow or PathType.SouthEastArrow
            or PathType.SouthWestArrow => nameof(PathType.DownArrow),
        PathType.Backward => nameof(PathType.Forward),
        PathType.Beginning => nameof(PathType.End),
        _ => type.ToString()
    };

    /// <summary>
    /// For example, NorthWestArrow loads the DownArrow geometry through GlyphKeyOf and is drawn
    /// turned by 135°.
    /// </summary>
    private static RotateTransform? TurnOf(PathType type) => type switch
    {
        PathType.NorthWestArrow => Turn135,
        PathType.NorthEastArrow => Turn225,
        PathType.SouthEastArrow => Turn315,
        PathType.SouthWestArrow => Turn45,
        PathType.Backward or PathType.Beginning => Turn180,
        _ => null
    };

    /// <summary>
    /// A frozen transform can be assigned to many Paths at once, which is how the five static
    /// rotations serve every instance.
    /// </summary>
    private static RotateTransform Frozen(double angle)
    {
        var turn = new RotateTransform(angle);
        turn.Freeze();
        return turn;
    }
}
