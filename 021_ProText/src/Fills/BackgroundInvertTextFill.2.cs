/*
 * Describes a text fill that inverts what lies behind the text and carries no settings. Each
 * serialize overload gets a background-effect wrapper from the factory, places an empty
 * background-invert effect in it, and sets it on the fill or custom-attribute property. The
 * deserialize overloads do nothing. Having no state, OnEquals returns true whatever it is given,
 * and the hash depends only on the fill type.
 */
using System.Windows.Media;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.IGraphics.Types.IBackgroundEffect.Types;
using Pro.Entity.IGraphics.Types.IBackgroundEffect.Types.IEffectType.IBackgroundInvert;
using Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types;
using Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types;
using Pro.Entity.Properties;

namespace Pro.Text.Fills;

public class BackgroundInvertTextFill : TextFillBase {
	public override void SerializeToEntity (IEntityFactory entityFactory, IComplexObservableProperty<IFill> fill) {
		IFill.IBackgroundEffect iBackgroundEffect = entityFactory.Create<IFill.IBackgroundEffect>();
		IEffectType.IBackgroundInvert iBackgroundInvert = entityFactory.Create<IEffectType.IBackgroundInvert>();
		iBackgroundEffect.Value.EffectType.Set (iBackgroundInvert);
		fill.Set (iBackgroundEffect);
	}

	public override void SerializeToEntity (
		IEntityFactory entityFactory, IComplexObservableProperty<ICustomAttribute.Types.IAttribute> attributeProperty
	) {
		ICustomAttribute.Types.IAttribute.IBackgroundEffect iBackgroundEffect =
			entityFactory.Create<ICustomAttribute.Types.IAttribute.IBackgroundEffect>();
		IEffectType.IBackgroundInvert iBackgroundInvert = entityFactory.Create<IEffectType.IBackgroundInvert>();
		iBackgroundEffect.Value.EffectType.Set (iBackgroundInvert);
		attributeProperty.Set (iBackgroundEffect);
	}

	public override void DeserializeEntity (IFill attribute) {
	}

	public override void DeserializeEntity (ICustomAttribute.Types.IAttribute attribute) {
	}

	/// <summary>
	/// These fixed values match the blur and cut-out fills: opaque, white and a mask.
	/// </summary>
	public override bool IsTransparent => false;
	public override Color PrimaryColor => Colors.White;

	public override TextFillType TextFillType => TextFillType.BackgroundInvert;

	public override bool IsMask => true;

	public override int GetHashCode () {
		return HashCodeHelper.GenerateHashCode (this.TextFillType);
	}

	/// <summary>
	/// Returns true without inspecting other, because this fill has no fields to compare.
	/// </summary>
	protected override bool OnEquals (TextFillBase other) {
		return true;
	}

	/// <summary>
	/// A new instance is a complete copy because there is no state to carry over.
	/// </summary>
	public override TextFillBase Clone () {
		return new BackgroundInvertTextFill();
	}
}
