using System.Linq;
using Pro.Common.Collections;
using ProPresenterCore.ProCore.Interop;

namespace Pro.ssAPI.Devices;

public class AudioOutputDeviceCollection : DeviceCollection<IAudioOutputDevice>, IAudioOutputDeviceCollection
{
    /// <summary>
    /// Adds an <see cref="AudioOutputDevice"/> to the collection.
    /// </summary>
    /// <param name="device">The native backing object for the <see cref="AudioOutputDevice"/>.</param>
    internal void AddDevice(ProAudioDevice device)
    {
        AudioOutputDevice audioDevice = new(device);
        Collection.Add(audioDevice);
    }
    
    /// <summary>
    /// If a device is represented in this collection with the same UUID as the specified <see cref="ProAudioDevice"/> this
    /// collection's version of that device is updated with the configuration of the <see cref="ProAudioDevice"/>.
    /// </summary>
    /// <param name="device">The native backing object for an existing <see cref="AudioOutputDevice"/>.</param>
    internal void UpdateDevice(ProAudioDevice device)
    {
        // Unknown UUIDs are ignored here; unlike the input collection there is no update-or-add
        // helper.
        if (Collection.FirstOrDefault(d => d.UUID == device.DeviceID) is AudioOutputDevice audioDevice)
        {
            audioDevice.ChannelCount = (int)device.ChannelCount;
        }
    }
}
