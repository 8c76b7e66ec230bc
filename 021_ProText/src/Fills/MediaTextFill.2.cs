/*
 * Describes a text fill whose look comes from an optional media object. Serializing creates a
 * media-fill entity for either a fill or a custom attribute and, when Media is set, has the media
 * write itself into that entity's media value. Deserializing first checks that the entity is a
 * media fill and throws otherwise, then lets Media read from it. The constructor subscribes to the
 * media's property changes so that validity and preview-image changes are passed on as
 * notifications. Equality, hashing and cloning all defer to the media.
 */
using System.Windows.Media;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.IGraphics.Types;
using Pro.Entity.IGraphics.Types.IText.Types;
using Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types;
using Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types;
using Pro.Entity.Properties;

namespace Pro.Text.Fills;

public class MediaTextFill : TextFillBase {
	public override void SerializeToEntity (IEntityFactory entityFactory, IComplexObservableProperty<IFill> fill) {
		IFill.IMediaFill iMediaFill = entityFactory.Create<IFill.IMediaFill>();
		this.Media?.SerializeToEntity (entityFactory, iMediaFill.Value.Media.Value);
		fill.Set (iMediaFill);
	}

	public override void SerializeToEntity (
		IEntityFactory entityFactory, IComplexObservableProperty<ICustomAttribute.Types.IAttribute> attributeProperty
	) {
		ICustomAttribute.Types.IAttribute.IMediaFill iMediaFill =
			entityFactory.Create<ICustomAttribute.Types.IAttribute.IMediaFill>();
		this.Media?.SerializeToEntity (entityFactory, iMediaFill.Value.Media.Value);
		attributeProperty.Set (iMediaFill);
	}

	public override void DeserializeEntity (IFill attribute) {
		// A wrong entity type throws even when Media is null, before any read is attempted.
		IFill.IMediaFill iMediaFill = attribute as IFill.IMediaFill ??
		                              throw new InvalidOperationException (
			                              $"Type of {attribute} not valid in {nameof (DeserializeEntity)}");

		this.Media?.DeserializeEntity (iMediaFill.Value.Media.Value);
	}

	public override void DeserializeEntity (ICustomAttribute.Types.IAttribute attribute) {
		ICustomAttribute.Types.IAttribute.IMediaFill iMediaFill =
			attribute as ICustomAttribute.Types.IAttribute.IMediaFill ??
			throw new InvalidOperationException ($"Type of {attribute} not valid in {nameof (DeserializeEntity)}");

		this.Media?.DeserializeEntity (iMediaFill.Value.Media.Value);
	}

	public override TextFillType TextFillType => TextFillType.Media;

	public override Color PrimaryColor => Colors.White;

	public override bool IsTransparent => false;

	/// <summary>
	/// False when there is no media, so a fill built with the parameterless constructor is not
	/// valid.
	/// </summary>
	public bool IsValid => this.Media != null && this.Media.IsValid;

	public override bool IsMask => true;

	public virtual ITextFillMedia? Media { get; }

	public MediaTextFill () : this (null) {
	}

	public MediaTextFill (ITextFillMedia? media) {
		this.Media = media;

		if (this.Media != null) {
			// Forwards only IsValid and PreviewImage changes. An IsValid change raises
			// ValidityChanged first and then the appearance notification, while a preview change
			// raises only the appearance notification. The handler is a lambda, so this class has
			// no way to detach it.
			this.Media.PropertyChanged += (s, e) => {
				switch (e.PropertyName) {
					case nameof (ITextFillMedia.IsValid):
						this.ValidityChanged?.Invoke();
						this.OnFillAppearanceChanged();
						break;

					case nameof (ITextFillMedia.PreviewImage):
						this.OnFillAppearanceChanged();
						break;
				}
			};
		}
	}

	public override int GetHashCode () {
		return HashCodeHelper.GenerateHashCode (
			this.TextFillType,
			this.Media
		);
	}

	protected override bool OnEquals (TextFillBase? other) {
		if (this == other) {
			return true;
		}

		if (other is not MediaTextFill otherMediaTextFill) {
			return false;
		}

		// The reference check treats two null media as equal; after it, a null Media on this side
		// yields false.
		if (this.Media == otherMediaTextFill.Media) {
			return true;
		}

		return this.Media?.Equals (otherMediaTextFill.Media) ?? false;
	}

	public override TextFillBase Clone () {
		// The copy wraps its own media clone, so it subscribes to that clone rather than sharing
		// this fill's media.
		return new MediaTextFill (this.Media?.Clone());
	}

	public event Action? ValidityChanged;
}
