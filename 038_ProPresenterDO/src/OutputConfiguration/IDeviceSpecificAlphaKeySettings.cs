/*
 * Hardware-specific alpha key settings read from and written into a caller-supplied OutputDisplay
 * message, raising DataModified and bindable to the display's hardware sub-entity.
 */
using System;
using System.ComponentModel;
using Pro.Common.ObjectBinding;
using Pro.Entity;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;

namespace ProPresenter.DO.OutputConfiguration;

public interface IDeviceSpecificAlphaKeySettings : INotifyPropertyChanged
{
	event Action? DataModified;

	void Deserialize(OutputDisplay settings);

	void Serialize(OutputDisplay settings);

	ObjectBinder<IDeviceSpecificAlphaKeySettings, IOutputDisplay.Types.IBlackmagic> Bind(IOutputDisplay.Types.IBlackmagic entity);
}
