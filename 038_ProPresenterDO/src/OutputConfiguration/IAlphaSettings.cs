/*
 * Exposes device-specific alpha key settings, which may be null.
 */
using Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.OutputConfiguration;

public interface IAlphaSettings
{
	IDeviceSpecificAlphaKeySettings? HardwareSettings { get; }
}
