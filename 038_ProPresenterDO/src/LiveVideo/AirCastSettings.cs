using Pro.ssAPI.Devices;
using ProtoVideoDevice = Pro.SerializationInterop.RVProtoData.Media.Types.VideoDevice.Types;

namespace ProPresenter.DO.LiveVideo;

/// <summary>
/// AirCast service settings read from a stored video input while no AirCast device is attached yet.
/// </summary>
public record AirCastSettings(string ServiceName, string Password, bool PasswordEnabled);

public static class AirCastSettingsExtensions
{
    /// <summary>
    /// Gives the device the stored service settings and the input's render ID.
    /// </summary>
    public static void ApplyStoredSettings(this IAirCastVideoInputDevice device, AirCastSettings settings, string deviceRenderID)
        => device.Deserialize(new ProtoVideoDevice.AirCast
        {
            ServiceName = settings.ServiceName,
            Password = settings.Password,
            PasswordEnabled = settings.PasswordEnabled,
        }, deviceRenderID);
}
