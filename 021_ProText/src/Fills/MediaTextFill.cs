/*
 * Describes a masking text fill drawn from an ITextFillMedia, which may be null. The constructor
 * subscribes to the media's property changes and turns them into ValidityChanged and appearance
 * notifications. Serializing creates a media-fill entity and lets the media write into its nested
 * media value; deserializing checks the entity type and lets the media read from it. Equality and
 * the hash rest on the media, and Clone copies the fill with a cloned media.
 */
using System;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.Properties;
using Pro.Localization;
using IAttribute = Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute;
using IFill = Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IFill;

namespace Pro.Text.Fills {
	public class MediaTextFill : TextFillBase {
		public MediaTextFill() : this(null) {}

		/// <summary>
		/// With null media no handler is attached, and IsValid stays false.
		/// </summary>
		public MediaTextFill(ITextFillMedia media) {
			this.Media = media;
			if (this.Media != null) {
				// An IsValid change raises ValidityChanged before the appearance notification; a
				// PreviewImage change raises only the appearance notification, and other property
				// names are ignored.
				this.Media.PropertyChanged += (s, e) => {
					switch (e.PropertyName) {
						case nameof(this.Media.IsValid):
							this.ValidityChanged?.Invoke();
							OnFillAppearanceChanged();
							break;
						case nameof(this.Media.PreviewImage):
							OnFillAppearanceChanged();
							break;
					}
				};
			}
		}

		public override void SerializeToEntity(IEntityFactory entityFactory, IComplexObservableProperty<IFill> fill) {
			var attribute = entityFactory.Create<IFill.IMediaFill>();
			// With null media the media-fill entity is still set, with its nested media left as
			// the factory made it.
			this.Media?.SerializeToEntity(entityFactory, attribute.Value.Media.Value);
			fill.Set(attribute);
		}

		public override void SerializeToEntity(IEntityFactory entityFactory, IComplexObservableProperty<IAttribute> attributeProperty) {
			var attribute = entityFactory.Create<IAttribute.IMediaFill>();
			this.Media?.SerializeToEntity(entityFactory, attribute.Value.Media.Value);
			attributeProperty.Set(attribute);
		}

		/// <summary>
		/// Throws InvalidOperationException unless the entity is a media fill; when the type
		/// matches but Media is null, nothing is read.
		/// </summary>
		public override void DeserializeEntity(IFill attribute) {
			var mediaFill = attribute as IFill.IMediaFill;
			if (mediaFill == null) {
				throw new InvalidOperationException($"Type of {attribute} not valid in {nameof(DeserializeEntity)}");
			}
			this.Media?.DeserializeEntity(mediaFill.Value.Media.Value);
		}

		public override void DeserializeEntity(IAttribute attribute) {
			var mediaFill = attribute as IAttribute.IMediaFill;
			if (mediaFill == null) {
				throw new InvalidOperationException($"Type of {attribute} not valid in {nameof(DeserializeEntity)}");
			}
			this.Media?.DeserializeEntity(mediaFill.Value.Media.Value);
		}

		public override TextFillType TextFillType => TextFillType.Media;

		public override System.Windows.Media.Color PrimaryColor => System.Windows.Media.Colors.White;

		public override bool IsTransparent => false;

		/// <summary>
		/// Null media yields false, because null == true is false.
		/// </summary>
		public bool IsValid => this.Media?.IsValid == true;

		/// <summary>
		/// The document keeps no stretch setting for a media fill (only gradients have one), so the
		/// media covers the text itself.
		/// </summary>
		public bool StretchToDocumentBounds => false;

		public override bool IsMask => true;

		public virtual ITextFillMedia Media { get; }

		public event Action ValidityChanged;

		public override int GetHashCode() {
			return HashCodeHelper.GenerateHashCode(this.TextFillType, this.Media);
		}

		/// <summary>
		/// Fills that share one Media reference, including both null, are equal; otherwise
		/// Media.Equals decides, and null media on this side gives false.
		/// </summary>
		protected override bool OnEquals(TextFillBase other) {
			if (ReferenceEquals(this, other)) {
				return true;
			}
			var backgroundBlur = other as MediaTextFill;
			if (backgroundBlur == null) {
				return false;
			}
			if (ReferenceEquals(this.Media, backgroundBlur.Media)) {
				return true;
			}

			return this.Media?.Equals(backgroundBlur.Media) == true;
		}

		/// <summary>
		/// If Media is null, or its Clone result is not an ITextFillMedia, the new fill gets null
		/// media.
		/// </summary>
		public override TextFillBase Clone() {
			return new MediaTextFill(this.Media?.Clone() as ITextFillMedia);
		}
	}
}
