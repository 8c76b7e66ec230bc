/*
 * Describes a masking text fill of the cut-out type with no settings. Serializing sets a new
 * cut-out entity on either a fill property or a custom attribute property, and deserializing reads
 * nothing.
 */
using Pro.Common.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.Properties;
using IAttribute = Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute;
using IFill = Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IFill;

namespace Pro.Text.Fills {
	public class CutOutTextFill : TextFillBase {
		public override void SerializeToEntity(IEntityFactory entityFactory, IComplexObservableProperty<IFill> fill) {
			var attribute = entityFactory.Create<IFill.ICutOutFill>();
			fill.Set(attribute);
		}

		public override void SerializeToEntity(IEntityFactory entityFactory, IComplexObservableProperty<IAttribute> attributeProperty) {
			var attribute = entityFactory.Create<IAttribute.ICutOutFill>();
			attributeProperty.Set(attribute);
		}

		public override void DeserializeEntity(IFill attribute) {}

		public override void DeserializeEntity(IAttribute attribute) {}

		public override bool IsTransparent => false;

		public override System.Windows.Media.Color PrimaryColor => System.Windows.Media.Colors.White;

		public override TextFillType TextFillType => TextFillType.CutOut;
		public override bool IsMask => true;

		public override int GetHashCode() {
			return HashCodeHelper.GenerateHashCode(this.TextFillType);
		}

		/// <summary>
		/// Returns true for any fill passed in; with no fields, the hash depends only on the fill
		/// type.
		/// </summary>
		protected override bool OnEquals(TextFillBase other) {
			return true;
		}

		public override TextFillBase Clone() {
			return new CutOutTextFill();
		}
	}
}
