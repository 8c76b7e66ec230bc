/*
 * Exposes PhysicalDevice's static device registry through the IPhysicalDeviceProvider interface.
 * Every member forwards unchanged to the PhysicalDevice static member of the same name, so all
 * provider instances share the same state.
 */
using System.Diagnostics.CodeAnalysis;

using Pro.Common.Collections;
using Pro.ssAPI.Devices;
using Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.OutputConfiguration;

public class PhysicalDeviceProvider : IPhysicalDeviceProvider
{
    public INotifyEnumerableChanged<PhysicalDevice> AttachedPhysicalDevices => PhysicalDevice.AttachedPhysicalDevices;

    public bool AnySDIDevicesAttached => PhysicalDevice.AnySDIDevicesAttached;

    public PhysicalDevice FromProtoOutputDisplay(OutputDisplay protoOutputDisplay) => PhysicalDevice.FromProtoOutputDisplay(protoOutputDisplay);

    public void TrackRenderEngineDevices(VideoOutputDeviceCollection videoOutputs) => PhysicalDevice.TrackRenderEngineDevices(videoOutputs);

    /// <summary>
    /// The out device is meaningful only when the call returns true.
    /// </summary>
    public bool TryGetDevice(string deviceID, [MaybeNullWhen(false)] out PhysicalDevice device) => PhysicalDevice.TryGetDevice(deviceID, out device);
}
