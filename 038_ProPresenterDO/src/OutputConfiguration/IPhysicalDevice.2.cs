/*
 * An IDevice that also exposes hardware alpha key settings and an immutable observable list of
 * available DeviceMode values.
 */
using Pro.Common.Collections;
using Pro.Common.ObjectBinding;
using Pro.Entity;
using Pro.SerializationInterop.RVProtoData;
using System.ComponentModel;

namespace ProPresenter.DO.OutputConfiguration;

public interface IPhysicalDevice : IDevice, INotifyPropertyChanged {

	IDeviceSpecificAlphaKeySettings HardwareSettings { get; }

	ImmutableObservableCollection<DeviceMode> AvailableModes { get; }
}
