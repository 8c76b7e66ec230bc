/*
 * Declares an AirCast video input with a service name and password settings, a DataModified event,
 * and calls that load it from protobuf AirCast data or refresh it from a native input device.
 */
using System;
using static Pro.SerializationInterop.RVProtoData.Media.Types;
using ProtoVideoDevice = Pro.SerializationInterop.RVProtoData.Media.Types.VideoDevice.Types;
using ProPresenterCore.ProCore.Interop;

namespace Pro.ssAPI.Devices
{
    public interface IAirCastVideoInputDevice : IVideoInputDevice
    {
        string ServiceName { get; set; }

        string Password { get; set; }

        bool PasswordEnabled { get; set; }

        event Action DataModified;

        void Deserialize(ProtoVideoDevice.AirCast protoAirCast, string deviceRenderID);

        void Update(ProVideoInputDevice device);
    }
}
