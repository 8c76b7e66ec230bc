/*
 * Converts between the API VideoDeviceType and the protobuf VideoDevice type enum, one case per
 * device kind in each direction. Both switches fall back to Generic for any value they do not
 * list, so such a value comes back as Generic after a round trip rather than being kept.
 */
using ProtoVideoDevice = Pro.SerializationInterop.RVProtoData.Media.Types.VideoDevice;

namespace Pro.ssAPI.Devices;

public static class VideoDeviceTypeExtensions
{
    /// <summary>
    /// Nine named cases map one to one; for example Aircast becomes the proto Aircast, while a
    /// value outside these, such as an integer cast to VideoDeviceType, becomes Generic instead of
    /// throwing.
    /// </summary>
    public static ProtoVideoDevice.Types.Type ToProtoVideoDeviceTypes(this VideoDeviceType type)
    {
        return type switch
        {
            VideoDeviceType.Generic => ProtoVideoDevice.Types.Type.Generic,
            VideoDeviceType.Directshow => ProtoVideoDevice.Types.Type.Directshow,
            VideoDeviceType.Blackmagic => ProtoVideoDevice.Types.Type.Blackmagic,
            VideoDeviceType.Aja => ProtoVideoDevice.Types.Type.Aja,
            VideoDeviceType.Av => ProtoVideoDevice.Types.Type.Av,
            VideoDeviceType.Syphon => ProtoVideoDevice.Types.Type.Syphon,
            VideoDeviceType.Ndi => ProtoVideoDevice.Types.Type.Ndi,
            VideoDeviceType.Bluefish => ProtoVideoDevice.Types.Type.Bluefish,
            VideoDeviceType.Aircast => ProtoVideoDevice.Types.Type.Aircast,
            _ => ProtoVideoDevice.Types.Type.Generic
        };
    }
    
    /// <summary>
    /// Inverse of ToProtoVideoDeviceTypes over the same nine cases, so each listed type survives a
    /// round trip unchanged.
    /// </summary>
    public static VideoDeviceType ToVideoDeviceTypes(this ProtoVideoDevice.Types.Type type)
    {
        return type switch
        {
            ProtoVideoDevice.Types.Type.Generic => VideoDeviceType.Generic,
            ProtoVideoDevice.Types.Type.Directshow => VideoDeviceType.Directshow,
            ProtoVideoDevice.Types.Type.Blackmagic => VideoDeviceType.Blackmagic,
            ProtoVideoDevice.Types.Type.Aja => VideoDeviceType.Aja,
            ProtoVideoDevice.Types.Type.Av => VideoDeviceType.Av,
            ProtoVideoDevice.Types.Type.Syphon => VideoDeviceType.Syphon,
            ProtoVideoDevice.Types.Type.Ndi => VideoDeviceType.Ndi,
            ProtoVideoDevice.Types.Type.Bluefish => VideoDeviceType.Bluefish,
            ProtoVideoDevice.Types.Type.Aircast => VideoDeviceType.Aircast,
            _ => VideoDeviceType.Generic
        };
    }
}
