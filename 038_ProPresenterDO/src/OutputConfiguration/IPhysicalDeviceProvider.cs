/*
 * Tracks physical output devices from the render engine's video outputs, exposes the attached set
 * with change notifications, and finds devices by ID or rebuilds one from an OutputDisplay
 * message.
 */
using System.Diagnostics.CodeAnalysis;
using Pro.Common.Collections;
using Pro.ssAPI.Devices;
using Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.OutputConfiguration;

public interface IPhysicalDeviceProvider
{
    INotifyEnumerableChanged< PhysicalDevice > AttachedPhysicalDevices { get; }

	bool AnySDIDevicesAttached { get; }

    void TrackRenderEngineDevices ( VideoOutputDeviceCollection videoOutputs );

    PhysicalDevice FromProtoOutputDisplay ( OutputDisplay protoOutputDisplay );

    bool TryGetDevice ( string deviceID, [MaybeNullWhen ( false )] out PhysicalDevice device );
}
