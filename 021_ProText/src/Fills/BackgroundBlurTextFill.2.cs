/*
 * Describes a text fill that blurs and changes the saturation of what lies behind the text, and
 * writes it into entity objects. Both SerializeToEntity overloads get a background-effect wrapper
 * from the entity factory, put a background-blur effect carrying Blur and Saturation inside it,
 * and set it on the given property. One overload targets a fill and the other a custom attribute.
 * The DeserializeEntity overloads read nothing, so an instance keeps its constructor values.
 * Equality, hashing and cloning all use the two numbers, and the fill reports itself as an opaque
 * mask whose primary color is white.
 */
using System.Windows.Media;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.IGraphics.Types;
using Pro.Entity.IGraphics.Types.IBackgroundEffect.Types;
using Pro.Entity.IGraphics.Types.IBackgroundEffect.Types.IEffectType.IBackgroundBlur;
using Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types;
using Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types;
using Pro.Entity.Properties;

namespace Pro.Text.Fills;

public class BackgroundBlurTextFill : TextFillBase {
	public override void SerializeToEntity (IEntityFactory entityFactory, IComplexObservableProperty<IFill> fill) {
		IFill.IBackgroundEffect iBackgroundEffect = entityFactory.Create<IFill.IBackgroundEffect>();
		IEffectType.IBackgroundBlur iBackgroundBlur = entityFactory.Create<IEffectType.IBackgroundBlur>();
		iBackgroundBlur.Value.BlurAmount.Set (Blur);
		iBackgroundBlur.Value.Saturation.Set (Saturation);
		iBackgroundEffect.Value.EffectType.Set (iBackgroundBlur);
		fill.Set (iBackgroundEffect);
	}

	public override void SerializeToEntity (
		IEntityFactory entityFactory, IComplexObservableProperty<ICustomAttribute.Types.IAttribute> attributeProperty
	) {
		ICustomAttribute.Types.IAttribute.IBackgroundEffect iBackgroundEffect =
			entityFactory.Create<ICustomAttribute.Types.IAttribute.IBackgroundEffect>();
		IEffectType.IBackgroundBlur iBackgroundBlur = entityFactory.Create<IEffectType.IBackgroundBlur>();
		iBackgroundBlur.Value.BlurAmount.Set (Blur);
		iBackgroundBlur.Value.Saturation.Set (Saturation);
		iBackgroundEffect.Value.EffectType.Set (iBackgroundBlur);
		attributeProperty.Set (iBackgroundEffect);
	}

	public override void DeserializeEntity (IFill attribute) {
	}

	public override void DeserializeEntity (ICustomAttribute.Types.IAttribute attribute) {
	}

	/// <summary>
	/// Defaults to zero saturation and a blur of 0.5; the chained constructor takes saturation
	/// first, then blur.
	/// </summary>
	public BackgroundBlurTextFill () : this (0.0, 0.5) {
	}

	public BackgroundBlurTextFill (double saturation, double blur) {
		Saturation = saturation;
		Blur = blur;
	}

	public double Blur { get; }

	public override bool IsTransparent => false;

	public override Color PrimaryColor => Colors.White;

	public double Saturation { get; }

	public override TextFillType TextFillType => TextFillType.BackgroundBlur;

	public override bool IsMask => true;

	/// <summary>
	/// Mixes the fill type in with the same two values that OnEquals compares.
	/// </summary>
	public override int GetHashCode () {
		return HashCodeHelper.GenerateHashCode (
			TextFillType,
			Blur,
			Saturation);
	}

	protected override bool OnEquals (TextFillBase? other) {
		BackgroundBlurTextFill? backgroundBlurTextFill = other as BackgroundBlurTextFill;
		if (backgroundBlurTextFill == null) {
			return false;
		}

		// Comparing against double.Epsilon means only bit-identical values, or values one smallest
		// step apart, count as equal; 0.5 and 0.5000001 are different.
		return Math.Abs (Saturation - backgroundBlurTextFill.Saturation) < double.Epsilon &&
		       Math.Abs (Blur - backgroundBlurTextFill.Blur) < double.Epsilon;
	}

	public override TextFillBase Clone () {
		// Passes Saturation before Blur to match the constructor's parameter order.
		return new BackgroundBlurTextFill (Saturation, Blur);
	}
}
