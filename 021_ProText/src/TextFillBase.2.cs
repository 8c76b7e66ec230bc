/*
 * Abstract base for the fills that can be applied to text. Subclasses supply the fill type,
 * colors, hash, type-specific equality, cloning and conversion to and from entity attributes.
 * Equality first matches TextFillType and only then defers to the subclass. Subclasses raise the
 * two change events through the protected helpers.
 */
using Pro.Common.Components;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.Entity.Properties;
using System;
using System.Diagnostics;
using System.Windows.Media;
using MediaId = System.Guid;
using ITextFill = Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IFill;
using ITextCustomAttribute = Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute;

namespace Pro.Text
{
    [DebuggerDisplay("{TextFillType}")]
    public abstract class TextFillBase : IEquatable<TextFillBase>, ICloneable<TextFillBase> {
        #region EventHandlers
        /// <summary>
        /// <paramref name="Sender"/> is this <see cref="TextFillBase"/> instance
        /// </summary>
        public event Action<TextFillBase> FillChanged;
        /// <summary>
        /// <paramref name="Sender"/> is this <see cref="TextFillBase"/> instance
        /// </summary>
        public event Action<TextFillBase> FillAppearanceChanged;
        #endregion

        #region Properties
        public abstract TextFillType TextFillType { get; }

        public abstract Color PrimaryColor { get; }
        public abstract Boolean IsTransparent { get; }
        public abstract Boolean IsMask { get; }
        #endregion

        #region Methods
        /// <summary>
        /// Forced abstract so each subclass gives a hash consistent with its own OnEquals.
        /// </summary>
        public abstract override Int32 GetHashCode();
        protected abstract Boolean OnEquals(TextFillBase other);

        public override Boolean Equals(Object obj) { TextFillBase other = obj as TextFillBase; return other is not null && Equals(other); }
        /// <summary>
        /// OnEquals is reached only when both fills report the same TextFillType, so a subclass
        /// compares against a fill of its own type.
        /// </summary>
        public Boolean Equals(TextFillBase other) { return other is not null && TextFillType == other.TextFillType && OnEquals(other); }

        /// <summary>
        /// Kept separate from the appearance event so listeners can tell a general fill change from
        /// a change that affects only how the fill looks.
        /// </summary>
        protected void OnFillChanged() { FillChanged?.Invoke(this); }
        protected void OnFillAppearanceChanged() { FillAppearanceChanged?.Invoke(this); }


        #region IAbstractVideoFill
        public abstract void SerializeToEntity(IEntityFactory entityFactory, IComplexObservableProperty<ITextFill> fill);
        public abstract void SerializeToEntity(IEntityFactory entityFactory, IComplexObservableProperty<ITextCustomAttribute> attribute);

        public abstract void DeserializeEntity(ITextFill attribute);
        public abstract void DeserializeEntity(ITextCustomAttribute attribute);

        public abstract TextFillBase Clone();
        #endregion

        /// <summary>
        /// Both operators go through the NullableEquals helper rather than calling Equals on lhs
        /// directly.
        /// </summary>
        public static bool operator ==(TextFillBase lhs, TextFillBase rhs) { return lhs.NullableEquals(rhs); }
        public static bool operator !=(TextFillBase lhs, TextFillBase rhs) { return !lhs.NullableEquals(rhs); }
        #endregion
    }
}
