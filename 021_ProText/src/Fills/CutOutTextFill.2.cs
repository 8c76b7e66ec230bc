/*
 * Describes a cut-out text fill with no settings. SerializeToEntity creates an empty cut-out
 * entity from the factory and sets it on either a fill or a custom-attribute property, and
 * deserializing reads nothing. OnEquals returns true for any argument, the hash uses only the fill
 * type, and Clone just builds a new instance.
 */
using System.Windows.Media;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types;
using Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types;
using Pro.Entity.Properties;

namespace Pro.Text.Fills;

public class CutOutTextFill : TextFillBase {
	public override void SerializeToEntity (IEntityFactory entityFactory, IComplexObservableProperty<IFill> fill) {
		IFill.ICutOutFill iCutOutFill = entityFactory.Create<IFill.ICutOutFill>();
		fill.Set (iCutOutFill);
	}

	public override void SerializeToEntity (
		IEntityFactory entityFactory, IComplexObservableProperty<ICustomAttribute.Types.IAttribute> attributeProperty
	) {
		ICustomAttribute.Types.IAttribute.ICutOutFill iCutOutFill =
			entityFactory.Create<ICustomAttribute.Types.IAttribute.ICutOutFill>();
		attributeProperty.Set (iCutOutFill);
	}

	public override void DeserializeEntity (IFill attribute) {
	}

	public override void DeserializeEntity (ICustomAttribute.Types.IAttribute attribute) {
	}

	/// <summary>
	/// Reports opaque, white and a mask, the same fixed values as the invert and blur fills.
	/// </summary>
	public override bool IsTransparent => false;
	public override Color PrimaryColor => Colors.White;

	public override TextFillType TextFillType => TextFillType.CutOut;

	public override bool IsMask => true;

	public override int GetHashCode () {
		return HashCodeHelper.GenerateHashCode (this.TextFillType);
	}

	protected override bool OnEquals (TextFillBase other) {
		return true;
	}

	public override TextFillBase Clone () {
		return new CutOutTextFill();
	}
}
