/*
 * Marks a presentation as the standard type with no extra data of its own: writing to and reading
 * from the proto both do nothing.
 */
using ProPresenter.DO.DependencyInjection;
using CommunityToolkit.Mvvm.ComponentModel;

using Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.Presentation {
    public sealed class DefaultPresentationExtension : ObservableObject, IPresentationExtension {
        public PresentationType PresentationType => PresentationType.Standard;

        /// <summary>
        /// Each read builds a new identifier, so repeated reads never return the same instance.
        /// </summary>
        public ICopyPresentationIdentifier CopyIdentifier => new CustomPresentationCopyIdentifier();

        public void SerializeInto( Pro.SerializationInterop.RVProtoData.Presentation proto ) { }
        public void DeserializeFrom( Pro.SerializationInterop.RVProtoData.Presentation proto ) { }

        /// <summary>
        /// With no state to copy, the clone is a fresh instance and the host goes unused.
        /// </summary>
        public IPresentationExtension Clone( IPresentationExtensionHost host ) => new DefaultPresentationExtension();
    }
}
