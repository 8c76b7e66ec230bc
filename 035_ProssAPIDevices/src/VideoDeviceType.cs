/*
 * Lists the kinds of video input source, numbered from zero in the order declared, so Generic is
 * the default value.
 */
namespace Pro.ssAPI.Devices
{
    public enum VideoDeviceType
    {
        Generic,
        Directshow,
        Blackmagic,
        Aja,
        Av,
        Syphon,
        Ndi,
        Bluefish,
        Aircast,
        AirPlay,
        Camera,
    }
}
