using ProPresenter.DO.CloudOnboarding.Model;

using System.ComponentModel;

namespace ProPresenter.DO.Presentation;

/// <summary>
/// This interface provides a way for extension to a <see cref="IPresentation"/> to extend serialization, deserialization and allows a native way for components
/// that know the extension concretely to request a copy under its copy operation.
/// </summary>
/// <remarks>
/// An extension will decide on whether to <see cref="Clone"/> or just store a reference to the host object under <see cref="Clone"/>. This decision is required
/// in cases where the host object itself is still immutable and will be duplicated when modified. In these cases, given this extension will re clone on
/// modification. Cloning under extension is default.
/// If however, the host object is always mutated where it is stored in the <see cref="IPresentationExtensionHost"/>, it is safe to merely reference the same
/// extension object.
/// </remarks>
public interface IPresentationExtension : INotifyPropertyChanged
{
    /// <summary>
    /// Returns the appropriate presentation type for this extension.
    /// </summary>
    PresentationType PresentationType { get; }

    /// <summary>
    /// Copy identifier for this extension.
    /// </summary>
    ICopyPresentationIdentifier CopyIdentifier { get; }

    /// <summary>
    /// Serializes any extension specific data into the given presentation data.
    /// </summary>
    /// <param name="proto">The destination data object.</param>
    void SerializeInto(Pro.SerializationInterop.RVProtoData.Presentation proto);

    /// <summary>
    /// Deserializes any extension specific data from the given presentation data.
    /// </summary>
    /// <param name="proto">The source data object that contains a more detailed type information.</param>
    void DeserializeFrom(Pro.SerializationInterop.RVProtoData.Presentation proto);

    /// <summary>
    /// Clones this extension while providing it with the new presentation host. An extension should implement any synchronisation logic in here to successfully
    /// synchronize any operations issued to any of the copies.
    /// </summary>
    /// <param name="host">The new host object for this extension. This extension should subscribe to any operations it may need from this host here to allow
    /// proper synchronisations. </param>
    IPresentationExtension Clone(IPresentationExtensionHost host);
}
