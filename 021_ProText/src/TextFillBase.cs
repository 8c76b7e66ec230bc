/*
 * Abstract base for text fills. Subclasses supply the fill type, primary colour, transparency and
 * mask flags, entity serialization in both directions, cloning, hashing and type-specific
 * comparison through OnEquals. Equality needs a matching TextFillType first, so OnEquals is only
 * reached for another fill of the same type. Subclasses raise the two change events through the
 * protected helpers.
 */
using System.Diagnostics;
using System.Windows.Media;
using Pro.Common.Components;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.Entity.Properties;
using IAttribute = Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute;
using IFill = Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IFill;
using Color = System.Windows.Media.Color;

namespace Pro.Text;

[DebuggerDisplay("{TextFillType}")]
public abstract class TextFillBase : IEquatable<TextFillBase>, ICloneable<TextFillBase>
{
    public event Action<TextFillBase> FillChanged;

    /// <summary>
    /// Subscribers to this event must invalidate their shape on receiving this notification.
    /// </summary>
    public event Action<TextFillBase> FillAppearanceChanged;

    public abstract TextFillType TextFillType { get; }

    public abstract Color PrimaryColor { get; }

    public abstract bool IsTransparent { get; }

    public abstract bool IsMask { get; }

    public override bool Equals(object? obj)
    {
        return obj is TextFillBase other && Equals(other);
    }

    public bool Equals(TextFillBase? other)
    {
        return other is not null && TextFillType == other.TextFillType && OnEquals(other);
    }

    /// <summary>
    /// Left abstract so each subclass hashes by the same state its OnEquals compares.
    /// </summary>
    public abstract override int GetHashCode();

    public abstract void SerializeToEntity(IEntityFactory entityFactory, IComplexObservableProperty<IFill> fill);

    public abstract void SerializeToEntity(IEntityFactory entityFactory, IComplexObservableProperty<IAttribute> attribute);

    public abstract void DeserializeEntity(IFill attribute);

    public abstract void DeserializeEntity(IAttribute attribute);

    protected abstract bool OnEquals(TextFillBase other);

    public abstract TextFillBase Clone();

    protected void OnFillChanged()
    {
        FillChanged?.Invoke(this);
    }

    protected void OnFillAppearanceChanged()
    {
        FillAppearanceChanged?.Invoke(this);
    }

    /// <summary>
    /// Both operators delegate to the NullableEquals extension instead of calling Equals on a
    /// possibly null left operand.
    /// </summary>
    public static bool operator ==(TextFillBase? lhs, TextFillBase? rhs)
    {
        return lhs.NullableEquals(rhs);
    }

    public static bool operator !=(TextFillBase? lhs, TextFillBase? rhs)
    {
        return !lhs.NullableEquals(rhs);
    }
}
