using Pro.ssAPI.Devices;
using ProPresenter.UI;
using ProPresenter.UI.LiveVideo;
using System.Threading.Tasks;

namespace ProPresenter.ViewModels.Settings.Pages.Inputs;

public static class SelectVideoDeviceCommandParameterExtensions
{
    /// <summary>
    /// Returns false for a null parameter. An AirCast device can be selected only if the plugin
    /// availability check passes; all other devices can always be selected.
    /// </summary>
    public static async Task<bool> CanSelectVideoDeviceAsync(this SelectVideoDeviceCommandParameter? parameter, IAirCastPluginDownload airCastPluginDownload)
    {
        // if the command parameter is null, we have nothing to do, so just return false
        if (parameter is null)
        {
            return false;
        }

        // gotta check if the device is an aircast deivice
        if (parameter.VideoInputDevice is IAirCastVideoInputDevice)
        {
            // if it's a aircastdevice, we gotta make sure we check the availability first
            return await airCastPluginDownload.CheckAvailabilityAsync();
        }

        // the device we're selecting isn't an aircast device, so we can select it
        return true;
    }
}
