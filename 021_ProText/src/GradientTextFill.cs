using System.Collections.Immutable;
using System.Windows.Media;
using Pro.Common.Components;
using Pro.Common.Mathematics;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.Properties;
using IFill = Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IFill;
using IAttribute = Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute;
using IGradientFill = Pro.Entity.IGraphics.Types.IText.Types.IGradientFill;
using IColorStop = Pro.Entity.IGraphics.Types.IGradient.Types.IColorStop;
using Color = System.Windows.Media.Color;

namespace Pro.Text;

/// <summary>
/// A text fill whose colour runs through ordered stops along an angle, applied per glyph or across
/// the whole document. Instances are not modified; With returns a new fill.
/// </summary>
public class GradientTextFill : TextFillBase
{
    private static readonly Color DefaultStartColor = Color.FromArgb(0xFF, 0x02, 0x5B, 0xE9);
    private static readonly Color DefaultEndColor = Color.FromArgb(0xFF, 0x02, 0xC4, 0xFA);
    private static readonly Angle<double> DefaultAngle = new(315, isCartesian: true);

    #region Factory methods

    public override void SerializeToEntity(IEntityFactory entityFactory, IComplexObservableProperty<IFill> fill)
    {
        var fillColor = entityFactory.Create<IFill.ITextGradientFill>();
        SerializeToEntity(entityFactory, fillColor.Value);
        fill.Set(fillColor);
    }

    public override void SerializeToEntity(IEntityFactory entityFactory, IComplexObservableProperty<IAttribute> attributeProperty)
    {
        var fillColor = entityFactory.Create<IAttribute.ITextGradientFill>();
        SerializeToEntity(entityFactory, fillColor.Value);
        attributeProperty.Set(fillColor);
    }

    /// <summary>
    /// The angle is written in cartesian degrees and FromEntity reads it back with
    /// ToCartesianAngle, so both sides must use the same convention. Stops are added in their
    /// current order.
    /// </summary>
    private void SerializeToEntity(IEntityFactory entityFactory, IGradientFill gradient)
    {
        gradient.Gradient.Value.Angle.Set(Angle.ToCartesianDegrees());
        gradient.StretchToDocumentBounds.Set(StretchToDocumentBounds);
        foreach (var stop in Stops)
        {
            var entityStop = entityFactory.Create<IColorStop>();
            entityStop.Color.Set(stop.Color.ToEntityColor());
            entityStop.Position.Set(stop.Position);
            entityStop.BlendPoint.Set(stop.BlendPoint);
            gradient.Gradient.Value.Stops.Add(entityStop);
        }
    }

    /// <summary>
    /// Stored positions and blend points are kept as they are, not re-spaced evenly.
    /// </summary>
    public static GradientTextFill FromEntity(IGradientFill gradient)
    {
        return new GradientTextFill(
            stops: gradient.Gradient.Value.Stops.Items.Select(stop => new GradientColorStop(
                color: stop.Color.Value.ToColor(),
                position: stop.Position.Value,
                blendPoint: stop.BlendPoint.Value)),
            angle: gradient.Gradient.Value.Angle.Value.ToCartesianAngle(),
            stretchToDocumentBounds: gradient.StretchToDocumentBounds.Value);
    }

    public override void DeserializeEntity(IFill attribute)
    {
    }

    public override void DeserializeEntity(IAttribute attribute)
    {
    }

    #endregion

    #region TextFillBase overrides

    public override TextFillType TextFillType => TextFillType.Gradient;

    /// <summary>
    /// With no stops this is the default colour, since FirstOrDefault yields a default stop.
    /// </summary>
    public override Color PrimaryColor => StartColor;

    /// <summary>
    /// All returns true on an empty sequence, so a fill with no stops counts as transparent.
    /// </summary>
    public override bool IsTransparent => Stops.All(stop => stop.Color.A == 0);

    public override bool IsMask => false;

    #endregion

    #region Properties

    /// <summary>
    /// The color stops of the gradient.
    /// </summary>
    public ImmutableArray<GradientColorStop> Stops { get; }

    /// <summary>
    /// The colors of each stop in the text gradient fill.
    /// </summary>
    /// <remarks>
    /// Positions are assumed at a linear location based on the index of the color and total number of colors.
    /// </remarks>
    public ImmutableArray<Color> ColorStops => Stops.Select(stop => stop.Color).ToImmutableArray();

    /// <summary>
    /// A helper property to indicate the starting color of the gradient.
    /// </summary>
    public Color StartColor => Stops.FirstOrDefault().Color;

    /// <summary>
    /// A helper property to indicate the ending color of the gradient.
    /// </summary>
    public Color EndColor => Stops.LastOrDefault().Color;

    /// <summary>
    /// The angle of the gradient fill.
    /// </summary>
    public Angle<double> Angle { get; }

    /// <summary>
    /// Whether the text should apply the gradient over the entire document instead of the individual glyphs.
    /// </summary>
    public bool StretchToDocumentBounds { get; }

    #endregion

    #region Constructors

    /// <summary>
    /// Creates a new instance of the <see cref="GradientTextFill"/> class with the default gradient colors and direction.
    /// </summary>
    public GradientTextFill()
        : this(DefaultStartColor, DefaultEndColor, DefaultAngle, false)
    {
    }

    /// <summary>
    /// Creates a new instance of this object with the provided starting and ending colors.
    /// </summary>
    /// <param name="startColor">The starting color of the gradient.</param>
    /// <param name="endColor">The ending color of the gradient.</param>
    /// <param name="angle">The angle of the gradient.</param>
    /// <param name="stretchToDocumentBounds">Whether to apply the gradient over all text in the document instead of
    /// individual glyphs.</param>
    public GradientTextFill(Color startColor, Color endColor, Angle<double> angle, bool stretchToDocumentBounds)
        : this([startColor, endColor], angle, stretchToDocumentBounds)
    {
    }

    /// <summary>
    /// Creates a new instance of this object with the provided starting and ending colors.
    /// </summary>
    /// <param name="colorStops">The gradient color stops.</param>
    /// <param name="angle">The angle of the gradient.</param>
    /// <param name="stretchToDocumentBounds">Whether to apply the gradient over the entire document
    /// instead of the individual glyphs.</param>
    public GradientTextFill(IEnumerable<Color> colorStops, Angle<double> angle, bool stretchToDocumentBounds)
    {
        // Materialised once so Length is known for spacing and the source is enumerated only once.
        var colors = colorStops.ToImmutableArray();
        // Stops are spaced evenly from 0 to 1 by index: three colours give 0, 0.5 and 1, and a
        // single colour sits at 0. Each blend point sits midway.
        Stops = colors.Select((color, index) =>
            new GradientColorStop(
                color,
                position: colors.Length > 1 ? (double)index / (colors.Length - 1) : 0,
                blendPoint: 0.5)
        ).ToImmutableArray();
        Angle = angle;
        StretchToDocumentBounds = stretchToDocumentBounds;
    }

    /// <summary>
    /// Creates a new instance of this object with the provided gradient color stops.
    /// </summary>
    /// <param name="stops">The color stops of the gradient.</param>
    /// <param name="angle">The angle of the gradient.</param>
    /// <param name="stretchToDocumentBounds">Whether to apply the gradient over the entire document
    /// instead of the individual glyphs.</param>
    public GradientTextFill(IEnumerable<GradientColorStop> stops, Angle<double> angle, bool stretchToDocumentBounds)
    {
        // Stops are taken as given, without checking or sorting their positions.
        Stops = [..stops];
        Angle = angle;
        StretchToDocumentBounds = stretchToDocumentBounds;
    }

    #endregion

    /// <summary>
    /// Every stop is hashed in order, matching the order-sensitive SequenceEqual in OnEquals, so
    /// equal fills hash alike.
    /// </summary>
    public override int GetHashCode()
    {
        HashCode hash = new();
        hash.Add(TextFillType);
        hash.Add(Angle);
        hash.Add(StretchToDocumentBounds);
        foreach (var stop in Stops)
        {
            hash.Add(stop);
        }
        return hash.ToHashCode();
    }

    protected override bool OnEquals(TextFillBase other)
    {
        // The explicit cast throws InvalidCastException for any other fill type.
        var fill = (GradientTextFill)other;
        return Stops.SequenceEqual(fill.Stops) && Angle == fill.Angle && StretchToDocumentBounds == fill.StretchToDocumentBounds;
    }

    public override TextFillBase Clone() => new GradientTextFill(Stops, Angle, StretchToDocumentBounds);

    public GradientTextFill With(Color? startColor = null, Color? endColor = null, Angle<double>? angle = null, bool? stretchToDocumentBounds = null)
    {
        var stops = Stops;
        // With fewer than two stops, indexing the first and last would fail on an empty array or
        // hit the same stop twice. A two-stop gradient at 0 and 1 is built first from the current
        // start and end colours, so a single colour becomes both ends.
        if ((startColor != null || endColor != null) && stops.Length < 2)
        {
            stops = [new GradientColorStop(StartColor, 0.0, 0.5), new GradientColorStop(EndColor, 1.0, 0.5)];
        }

        if (startColor != null)
        {
            var stop = stops[0];
            stop.Color = (Color)startColor;
            // SetItem returns a new array; Stops itself stays unchanged.
            stops = stops.SetItem(0, stop);
        }
        if (endColor != null)
        {
            var stop = stops[stops.Length - 1];
            stop.Color = (Color)endColor;
            stops = stops.SetItem(stops.Length - 1, stop);
        }
        // Arguments left null keep the current value.
        return new GradientTextFill(stops, angle ?? Angle, stretchToDocumentBounds ?? StretchToDocumentBounds);
    }
}
