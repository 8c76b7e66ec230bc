/*
 * Splits output kinds into hard ones, DVI and SDI, and soft ones, which are all the others,
 * including Unknown and Placeholder.
 */
namespace Pro.ssAPI.Devices
{
    public static class VideoOutputDeviceTypeExtensions
    {
        public static bool IsHardOutput(this VideoOutputDeviceType deviceType) => (deviceType == VideoOutputDeviceType.DVI || deviceType == VideoOutputDeviceType.SDI);

        public static bool IsSoftOutput(this VideoOutputDeviceType deviceType) => !deviceType.IsHardOutput();
    }
}
