/*
 * Exposes the static device registry and helpers on PhysicalDevice through the
 * IPhysicalDeviceProvider interface, so callers can depend on an instance instead of the static
 * class; every member forwards directly to the PhysicalDevice static member of the same name.
 */
using ProPresenter.DO.OutputConfiguration;
using Pro.Common.Collections;
using Pro.Entity;
using Pro.SerializationInterop.RVProtoData;
using Pro.ssAPI.Devices;
using System.Diagnostics.CodeAnalysis;


namespace ProPresenter.DO.OutputConfiguration;

public class PhysicalDeviceProvider : IPhysicalDeviceProvider
{
    public INotifyEnumerableChanged<PhysicalDevice> AttachedPhysicalDevices => PhysicalDevice.AttachedPhysicalDevices;

    public bool AnySDIDevicesAttached => PhysicalDevice.AnySDIDevicesAttached;

    public PhysicalDevice FromProtoOutputDisplay(OutputDisplay protoOutputDisplay)
    {
        return PhysicalDevice.FromProtoOutputDisplay(protoOutputDisplay);
    }

    public void TrackRenderEngineDevices(VideoOutputDeviceCollection videoOutputs)
    {
        PhysicalDevice.TrackRenderEngineDevices(videoOutputs);
    }

    /// <summary>
    /// Follows the Try pattern: device is only meaningful when the call returns true.
    /// </summary>
    public bool TryGetDevice(string deviceID, [MaybeNullWhen(false)] out PhysicalDevice device)
    {
        return PhysicalDevice.TryGetDevice(deviceID, out device);
    }
}
