/*
 * Contract for an audio output destination tied to an output device. It exposes per-channel
 * levels, bus-to-device-channel routing and connection state, raises DataModified and property
 * changes, and converts to and from the DigitalAudio Device message.
 */
using System.ComponentModel;

using Pro.Common.Time;

using Pro.ssAPI.Devices;

namespace Pro.DO.Audio
{
  public interface IAudioDestination : INotifyPropertyChanged
  {
    event Action DataModified;
    IAudioOutputDevice AudioDevice { get; set; }
    int ChannelCount { get; }
    IEnumerable<IAudioChannelLevel> DeviceChannelLevels { get; }
    bool IsConnected { get; set; }
    string Name { get; }

    IAudioRouting<Bus, DeviceChannel> Routing { get; }
    string RenderID { get; }
    void Deserialize(SerializationInterop.RVProtoData.DigitalAudio.Types.Device protoAudioDevice, Func<SerializationInterop.RVProtoData.DigitalAudio.Types.Device, IAudioOutputDevice>? findDevice = null);

    SerializationInterop.RVProtoData.DigitalAudio.Types.Device Serialize();
  }
}
