/*
 * Where alpha key output goes: nowhere, this device, or another device.
 */
namespace ProPresenter.DO.OutputConfiguration;

public enum AlphaKeyOutputDevice
{
	None,
	Self,
	Other
}
