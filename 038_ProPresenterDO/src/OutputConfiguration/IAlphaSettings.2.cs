/*
 * Exposes the device-specific alpha key settings for hardware output.
 */
namespace ProPresenter.DO.OutputConfiguration;

public interface IAlphaSettings {

	IDeviceSpecificAlphaKeySettings HardwareSettings { get; }
}
