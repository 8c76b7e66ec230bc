using System.Linq;
using Pro.Common.Collections;
using ProPresenterCore.ProCore.Interop;

namespace Pro.ssAPI.Devices;

public class AudioInputDeviceCollection : DeviceCollection<IAudioInputDevice>, IAudioInputDeviceCollection
{
    /// <summary>
    /// Adds an <see cref="AudioInputDevice"/> to the collection.
    /// </summary>
    /// <param name="device">The native backing object for the <see cref="AudioInputDevice"/>.</param>
    internal AudioInputDevice AddDevice(ProAudioDevice device)
    {
        AudioInputDevice newDevice = new(device);
        Collection.Add(newDevice);

        return newDevice;
    }

    /// <summary>
    /// If a device is represented in this collection with the same UUID as the specified <see cref="ProAudioDevice"/> this
    /// collection's version of that device is updated with the configuration of the <see cref="ProAudioDevice"/>.
    /// </summary>
    /// <param name="device">The native backing object for an existing <see cref="AudioInputDevice"/>.</param>
    /// <returns>The <see cref="AudioInputDevice"/> that has been updated, or <c>null</c> if that device is not in the
    /// collection.</returns>
    internal AudioInputDevice UpdateDevice(ProAudioDevice device)
    {
        if (Collection.FirstOrDefault(d => d.UUID == device.DeviceID) is AudioInputDevice audioDevice)
        {
            // Only the channel count is refreshed; name and type stay as they were when the device
            // was first added.
            audioDevice.ChannelCount = (int)device.ChannelCount;
            return audioDevice;
        }
        
        return null;
    }

    /// <summary>
    /// If a device is represented in this collection with the same UUID as the specified <see cref="ProAudioDevice"/> this
    /// collection's version of that device is updated with the configuration of the <see cref="ProAudioDevice"/>,
    /// otherwise a new device is added to the collection with that back configuration.
    /// </summary>
    /// <param name="device">The native backing object for an existing <see cref="AudioInputDevice"/>.</param>
    /// <returns>The <see cref="AudioInputDevice"/> that has been updated or added.</returns>
    internal AudioInputDevice UpdateOrAddDevice(ProAudioDevice device)
    {
        // Update is tried first so a known UUID never produces a second entry.
        return UpdateDevice(device) ?? AddDevice(device);
    }
}
