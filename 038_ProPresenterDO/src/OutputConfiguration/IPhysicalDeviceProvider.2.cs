/*
 * Tracks attached physical devices in a change-notifying collection fed from a render engine
 * VideoOutputDeviceCollection, and finds devices by ID or from an OutputDisplay proto object.
 */
using System.Diagnostics.CodeAnalysis;

using Pro.Common.Collections;
using Pro.Entity.Merged.Entities;
using Pro.SerializationInterop.RVProtoData;
using Pro.ssAPI.Devices;

namespace ProPresenter.DO.OutputConfiguration;

public interface IPhysicalDeviceProvider {

	INotifyEnumerableChanged<PhysicalDevice> AttachedPhysicalDevices { get; }

	bool AnySDIDevicesAttached { get; }

	void TrackRenderEngineDevices(VideoOutputDeviceCollection videoOutputs);

	PhysicalDevice FromProtoOutputDisplay(OutputDisplay protoOutputDisplay);

	/// <summary>
	/// When this returns false, device may be null, as MaybeNullWhen(false) states.
	/// </summary>
	bool TryGetDevice(string deviceID, [MaybeNullWhen(false)] out PhysicalDevice device);
}
