/*
 * Describes a masking text fill that blurs what lies behind the text, set by a blur amount and a
 * saturation. The parameterless constructor uses saturation 0.0 and blur 0.5, and both values are
 * fixed once built. The two SerializeToEntity overloads write the same background-effect entity,
 * holding a background-blur effect type, into either a fill property or a custom attribute
 * property. DeserializeEntity reads nothing back, so the values come only from a constructor.
 */
using System;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.Properties;
using IAttribute = Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute;
using IFill = Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IFill;

namespace Pro.Text.Fills {
	public class BackgroundBlurTextFill : TextFillBase {
		public BackgroundBlurTextFill() : this(0.0, 0.5) {}

		/// <summary>
		/// Neither value is range-checked; each is stored as given.
		/// </summary>
		public BackgroundBlurTextFill(double saturation, double blur) {
			this.Saturation = saturation;
			this.Blur = blur;
		}

		public double Blur { get; }
		public override bool IsTransparent => false;

		public override System.Windows.Media.Color PrimaryColor => System.Windows.Media.Colors.White;

		public double Saturation { get; }
		public override TextFillType TextFillType => TextFillType.BackgroundBlur;
		public override bool IsMask => true;

		/// <summary>
		/// The blur entity gets both values before it goes into the effect, and the finished effect
		/// is set on the property last.
		/// </summary>
		public override void SerializeToEntity(IEntityFactory entityFactory, IComplexObservableProperty<IFill> fill) {
			var attribute = entityFactory.Create<IFill.IBackgroundEffect>();
			var background = entityFactory.Create<Entity.IGraphics.Types.IBackgroundEffect.Types.IEffectType.IBackgroundBlur>();
			background.Value.BlurAmount.Set(this.Blur);
			background.Value.Saturation.Set(this.Saturation);
			attribute.Value.EffectType.Set(background);
			fill.Set(attribute);
		}

		public override void SerializeToEntity(IEntityFactory entityFactory, IComplexObservableProperty<IAttribute> attributeProperty) {
			var attribute = entityFactory.Create<IAttribute.IBackgroundEffect>();
			var background = entityFactory.Create<Entity.IGraphics.Types.IBackgroundEffect.Types.IEffectType.IBackgroundBlur>();
			background.Value.BlurAmount.Set(this.Blur);
			background.Value.Saturation.Set(this.Saturation);
			attribute.Value.EffectType.Set(background);
			attributeProperty.Set(attribute);
		}

		public override void DeserializeEntity(IFill attribute) {}

		public override void DeserializeEntity(IAttribute attribute) {}

		public override int GetHashCode() {
			return HashCodeHelper.GenerateHashCode(this.TextFillType, this.Blur, this.Saturation);
		}

		/// <summary>
		/// A difference below double.Epsilon holds only when the values are equal, so 0.5 and
		/// 0.5000001 count as different; GetHashCode uses the same two values plus the fill type.
		/// </summary>
		protected override bool OnEquals(TextFillBase other) {
			var backgroundBlur = other as BackgroundBlurTextFill;
			if (backgroundBlur == null) {
				return false;
			}
			// Verify all properties
			return Math.Abs(this.Saturation - backgroundBlur.Saturation) < double.Epsilon &&
					Math.Abs(this.Blur - backgroundBlur.Blur) < double.Epsilon;
		}

		public override TextFillBase Clone() {
			return new BackgroundBlurTextFill(this.Saturation, this.Blur);
		}
	}
}
