/*
 * Configuration with change notification that holds an enable state, a device ID, an editable
 * service name and password, and a plugin path with an existence check.
 */
using System.ComponentModel;

using Pro.ssAPI.Devices;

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

    /// <summary>
    /// Video input devices are handed in from outside, and NotifyPluginInstalled is called after a
    /// plugin install.
    /// </summary>
    void SetDeviceInputs( IVideoInputDeviceCollection videoInputDevices );
    void NotifyPluginInstalled();
    bool GetShouldRequirePassword();
}
