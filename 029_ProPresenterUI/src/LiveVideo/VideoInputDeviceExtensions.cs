using Pro.ssAPI.Devices;
namespace ProPresenter.UI.LiveVideo;
/// <summary>
/// Extensions for <see cref="IVideoInputDevice"/>.
/// </summary>
internal static class VideoInputDeviceExtensions
{
    /// <summary>
    /// Whether the <see cref="IVideoInputDevice"/> should display its modes.
    /// </summary>
    /// <param name="device"> The <see cref="IVideoInputDevice"/> to check. </param>
    public static bool ShouldDisplayMode(this IVideoInputDevice device)
        => !device.SupportsAutoModeSelection && !(device.Modes?.Count < 1);
}
