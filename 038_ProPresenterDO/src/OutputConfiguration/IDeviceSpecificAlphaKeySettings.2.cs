/*
 * Per-device alpha key settings that load from and store into an OutputDisplay proto object, raise
 * DataModified, and bind to an IOutputDisplay Blackmagic entity.
 */
using System;
using System.ComponentModel;
using Pro.Common.ObjectBinding;
using Pro.Entity;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;

namespace ProPresenter.DO.OutputConfiguration;

public interface IDeviceSpecificAlphaKeySettings : INotifyPropertyChanged {

	event Action DataModified;

	void Deserialize(OutputDisplay settings);
	/// <summary>
	/// Fills the given settings object instead of returning a new one.
	/// </summary>
	void Serialize(OutputDisplay settings);
	ObjectBinder<IDeviceSpecificAlphaKeySettings, IOutputDisplay.Types.IBlackmagic> Bind(IOutputDisplay.Types.IBlackmagic entity);
}
