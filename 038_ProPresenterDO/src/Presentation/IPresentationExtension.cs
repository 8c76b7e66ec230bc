/*
 * Type-specific add-on to a presentation that writes into and reads from the proto Presentation.
 * It is cloned against a new host, and that host is itself an IPresentation.
 */
using System.ComponentModel;

using ProPresenter.DO.Workspaces;

namespace ProPresenter.DO.Presentation
{
	public interface IPresentationExtension : INotifyPropertyChanged
	{
		PresentationType PresentationType { get; }

		ICopyPresentationIdentifier CopyIdentifier { get; }

		void SerializeInto(Pro.SerializationInterop.RVProtoData.Presentation proto);
		void DeserializeFrom(Pro.SerializationInterop.RVProtoData.Presentation proto);
		IPresentationExtension Clone(IPresentationExtensionHost host);
	}
}
