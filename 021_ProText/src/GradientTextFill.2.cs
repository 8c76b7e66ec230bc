/*
 * Defines an immutable text fill that blends from a start colour to an end colour at a given
 * angle, optionally stretched to the document bounds. Serialisation can target either a fill
 * property or an attribute property. Both paths create the matching gradient entity, fill it
 * through one shared private helper and then set it on the property. That helper writes the angle
 * in Cartesian degrees, the stretch flag and two colour stops. The deserialising overrides do
 * nothing. Equality, hashing and cloning all use the same four values.
 */
using System.Windows.Media;
using Pro.Common.Mathematics;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.IGraphics.Types.IText.Types;
using Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types;
using Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types;
using Pro.Entity.Properties;

using IColorStop = Pro.Entity.IGraphics.Types.IGradient.Types.IColorStop;

#nullable enable

namespace Pro.Text;

/// <summary>
/// Defines a fill consisting of a color gradient between two colors.
/// </summary>
public class GradientTextFill : TextFillBase
{
    #region Inner Types

    /// <summary>
    /// Preset values used only by the parameterless constructor: two colours and a Cartesian angle
    /// of 315 degrees.
    /// </summary>
    private static readonly Color DefaultStartColor = Color.FromArgb(255, 2, 91, 233);
    private static readonly Color DefaultEndColor = Color.FromArgb(255, 2, 196, 250);
    private static readonly Angle<double> DefaultAngle = new Angle<double>(315.0, isCartesian: true);

    #endregion

    #region Public Members

    public override void SerializeToEntity(IEntityFactory entityFactory, IComplexObservableProperty<IFill> fill)
    {
        IFill.ITextGradientFill gradientFill = entityFactory.Create<IFill.ITextGradientFill>();
        // The entity is filled before being set on the property, so the property receives it
        // already complete.
        SerializeToEntity(entityFactory, gradientFill.Value);
        fill.Set(gradientFill);
    }

    public override void SerializeToEntity(IEntityFactory entityFactory, IComplexObservableProperty<IAttribute> attributeProperty)
    {
        IAttribute.ITextGradientFill gradientFill = entityFactory.Create<IAttribute.ITextGradientFill>();
        SerializeToEntity(entityFactory, gradientFill.Value);
        attributeProperty.Set(gradientFill);
    }

    // We purposefully override these to do nothing as we need to merge the type information and gradient data into one; these are used past for separate values (TextFillType, Gradient)
    public override void DeserializeEntity(IFill attribute) { }
    public override void DeserializeEntity(IAttribute attribute) { }

    #endregion

    #region Implementation

    private void SerializeToEntity(IEntityFactory entityFactory, IGradientFill gradient)
    {
        // The angle is always written in Cartesian degrees, whatever form the Angle value holds.
        gradient.Gradient.Value.Angle.Set(Angle.ToCartesianDegrees());
        gradient.StretchToDocumentBounds.Set(StretchToDocumentBounds);

        IColorStop stop0 = entityFactory.Create<IColorStop>();
        stop0.Color.Set(StartColor.ToEntityColor());
        // Stops are added start first and end second, so their order records which colour the
        // gradient begins with.
        gradient.Gradient.Value.Stops.Add(stop0);

        IColorStop stop1 = entityFactory.Create<IColorStop>();
        stop1.Color.Set(EndColor.ToEntityColor());
        gradient.Gradient.Value.Stops.Add(stop1);
    }

    #endregion

    #region TextFillBase

    public override TextFillType TextFillType => TextFillType.Gradient;

    /// <summary>
    /// Callers that need a single colour get the start colour.
    /// </summary>
    public override Color PrimaryColor => StartColor;

    /// <summary>
    /// The fill counts as transparent only when both ends have zero alpha; one visible end still
    /// draws.
    /// </summary>
    public override bool IsTransparent => this.StartColor.A == 0 && this.EndColor.A == 0;

    public override bool IsMask => false;

    #endregion

    #region Overridden Implementations

    public override int GetHashCode()
    {
        // Includes TextFillType alongside the four values that OnEquals compares, keeping hashes
        // consistent with equality.
        return HashCodeHelper.GenerateHashCode(TextFillType, this.StartColor, this.EndColor, this.Angle, this.StretchToDocumentBounds);
    }

    protected override bool OnEquals(TextFillBase other)
    {
        GradientTextFill otherGradient = (GradientTextFill)other;
        return StartColor == otherGradient.StartColor &&
                EndColor == otherGradient.EndColor &&
                this.Angle == otherGradient.Angle &&
                StretchToDocumentBounds == otherGradient.StretchToDocumentBounds;
    }

    public override TextFillBase Clone()
    {
        // Builds a new instance from the same four values; because every property is read-only,
        // nothing else needs copying.
        return new GradientTextFill(StartColor, EndColor, this.Angle, StretchToDocumentBounds);
    }

    #endregion

    #region Properties

    public Color StartColor { get; }
    public Color EndColor { get; }
    public Angle<double> Angle { get; }
    public bool StretchToDocumentBounds { get; }

    #endregion

    #region Constructors
    public GradientTextFill() :
        this(GradientTextFill.DefaultStartColor, GradientTextFill.DefaultEndColor, GradientTextFill.DefaultAngle, false)
    {
    }

    public GradientTextFill(Color startColor, Color endColor, Angle<double> angle, bool stretchToDocumentBounds)
    {
        StartColor = startColor;
        EndColor = endColor;
        this.Angle = angle;
        StretchToDocumentBounds = stretchToDocumentBounds;
    }

    #endregion
}
