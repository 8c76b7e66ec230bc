/*
 * Represents a single-colour text fill that is never a mask and is transparent only when its alpha
 * is zero. Only the fill entity is written, as a solid-fill entity holding the colour. The
 * custom-attribute overload and both reads do nothing.
 */
using System.Windows.Media;
using Color = System.Windows.Media.Color;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.Properties;
using IAttribute = Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute;
using IFill = Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IFill;

namespace Pro.Text;

/// <summary>
/// One colour over the whole glyph. Solid fills are not persisted as custom attributes, so the
/// attribute overloads write and read nothing.
/// </summary>
public class SolidTextFill : TextFillBase
{
    /// <summary>
    /// Without a colour, the fill is opaque black.
    /// </summary>
    public SolidTextFill() : this(Colors.Black) { }

    public SolidTextFill(Color color) => Color = color;

    public Color Color { get; }

    public override TextFillType TextFillType => TextFillType.SolidColor;

    public override Color PrimaryColor => Color;

    public override bool IsTransparent => Color.A == 0;

    public override bool IsMask => false;

    public override void SerializeToEntity(IEntityFactory entityFactory, IComplexObservableProperty<IFill> fill)
    {
        var solidFill = entityFactory.Create<IFill.ITextSolidFill>();
        solidFill.Set(Color.ToEntityColor());
        fill.Set(solidFill);
    }

    public override void SerializeToEntity(IEntityFactory entityFactory, IComplexObservableProperty<IAttribute> attribute) { }

    public override void DeserializeEntity(IFill attribute) { }

    public override void DeserializeEntity(IAttribute attribute) { }

    /// <summary>
    /// Hashes the fill type together with the colour, which matches what OnEquals compares.
    /// </summary>
    public override int GetHashCode() => HashCodeHelper.GenerateHashCode(TextFillType, Color);

    /// <summary>
    /// The cast requires other to be a SolidTextFill, and only the colours are compared.
    /// </summary>
    protected override bool OnEquals(TextFillBase other) => ((SolidTextFill)other).Color == Color;

    public override TextFillBase Clone() => new SolidTextFill(Color);
}
