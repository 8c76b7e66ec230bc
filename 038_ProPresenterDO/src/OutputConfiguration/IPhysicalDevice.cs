/*
 * An attached hardware output device, adding optional alpha key settings and its list of available
 * modes.
 */
using System.ComponentModel;
using Pro.Common.Collections;
using Pro.Common.Mathematics;

namespace ProPresenter.DO.OutputConfiguration;

public interface IPhysicalDevice : IDevice, INotifyPropertyChanged
{
	IDeviceSpecificAlphaKeySettings? HardwareSettings { get; }
	ImmutableObservableCollection< DeviceMode > AvailableModes { get; }
}
