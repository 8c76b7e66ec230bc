/*
 * Describes a masking text fill that inverts what lies behind the text and has no settings of its
 * own. Serializing writes a background-effect entity whose effect type is an invert entity, into
 * either a fill property or a custom attribute property. Deserializing reads nothing.
 */
using Pro.Common.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.Properties;
using IAttribute = Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute;
using IFill = Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IFill;

namespace Pro.Text.Fills {
	public class BackgroundInvertTextFill : TextFillBase {
		public override void SerializeToEntity(IEntityFactory entityFactory, IComplexObservableProperty<IFill> fill) {
			var attribute = entityFactory.Create<IFill.IBackgroundEffect>();
			var blur = entityFactory.Create<Entity.IGraphics.Types.IBackgroundEffect.Types.IEffectType.IBackgroundInvert>();
			attribute.Value.EffectType.Set(blur);
			fill.Set(attribute);
		}

		public override void SerializeToEntity(IEntityFactory entityFactory, IComplexObservableProperty<IAttribute> attributeProperty) {
			var attribute = entityFactory.Create<IAttribute.IBackgroundEffect>();
			var background = entityFactory.Create<Entity.IGraphics.Types.IBackgroundEffect.Types.IEffectType.IBackgroundInvert>();
			attribute.Value.EffectType.Set(background);
			attributeProperty.Set(attribute);
		}

		public override void DeserializeEntity(IFill attribute) {}

		public override void DeserializeEntity(IAttribute attribute) {}

		public override bool IsTransparent => false;

		public override System.Windows.Media.Color PrimaryColor => System.Windows.Media.Colors.White;

		public override TextFillType TextFillType => TextFillType.BackgroundInvert;
		public override bool IsMask => true;

		public override int GetHashCode() {
			return HashCodeHelper.GenerateHashCode(this.TextFillType);
		}

		/// <summary>
		/// Returns true for whatever fill it is given, since there is nothing to compare; the hash
		/// likewise depends only on the fill type.
		/// </summary>
		protected override bool OnEquals(TextFillBase other) {
			return true;
		}

		public override TextFillBase Clone() {
			return new BackgroundInvertTextFill();
		}
	}
}
