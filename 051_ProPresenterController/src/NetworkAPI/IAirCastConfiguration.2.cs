/*
 * AirCast configuration with change notification, covering enablement, device ID, service name,
 * password options and plugin state.
 */
using Pro.ssAPI.Devices;
using System.ComponentModel;

namespace ProPresenter.Controller.NetworkAPI;

public interface IAirCastConfiguration : INotifyPropertyChanged
{
	bool Enabled { get; }

	string DeviceID { get; }

	string ServiceName { get; set; }

	string Password { get; set; }

	string PluginPath { get; }

	bool PluginExists { get; }

	bool PasswordEnabled { get; set; }

	void SetDeviceInputs(IVideoInputDeviceCollection videoInputDevices);

	void NotifyPluginInstalled();

	/// <summary>
	/// Whether a password is required comes from this method, separate from the settable
	/// PasswordEnabled.
	/// </summary>
	bool GetShouldRequirePassword();
}
