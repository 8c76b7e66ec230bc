using System.ComponentModel;

using Pro.Common.Components;
using Pro.Entity;
using Pro.SerializationInterop.RVProtoData;
using Pro.ssAPI;
using ScaleBehavior = Pro.Text.Fills.TextFillScaleBehavior;

namespace Pro.Text;

/// <summary>
/// Contains concrete implementation-specific data for a given <see cref="TextFillType.Media"/> text fill instance.
/// </summary>
public interface ITextFillMedia : INotifyPropertyChanged, ICloneable<ITextFillMedia>, IEquatable<ITextFillMedia>
{
	/// <summary>
	/// The preview image that represents how the overall media object will render.
	/// </summary>
	System.Windows.Media.Imaging.BitmapSource PreviewImage { get; }

	/// <summary>
	/// Determines how the media object will be sampled during text rendering.
	/// </summary>
	ScaleBehavior ScaleBehavior { get; }

	/// <summary>
	/// Fires when the media object's settings were modified.
	/// </summary>
	event Action<ITextFillMedia> TextFillDataModified;

	/// <summary>
	/// Indicates whether the media filling this <see cref="ITextFillMedia"/> is valid.
	/// </summary>
	bool IsValid { get; }

	/// <summary>Serializes this object to a Protobuf-compatible <see cref="Media"/> message.</summary>
	Media Serialize();

	/// <summary>Deserializes the media associated with this object from the given protobuf data.</summary>
	void Deserialize(Media media);

	/// <summary>
	/// Determines whether the media is valid and sets the <see cref="IsValid"/> property appropriately.
	/// </summary>
	void UpdateValidity();

	/// <summary>
	/// Writes this media into the supplied entity, which is created through the given factory;
	/// DeserializeEntity reads it back from the same kind of entity.
	/// </summary>
	void SerializeToEntity( IEntityFactory entityFactory, IMedia value );
	void DeserializeEntity( IMedia value );
}
