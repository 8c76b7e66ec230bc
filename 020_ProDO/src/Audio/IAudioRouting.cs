using System;
using System.ComponentModel;

namespace Pro.DO.Audio
{
  /// <summary>
  /// Device routing built from a channel set, a master channel and a channel map.
  /// </summary>
  public interface IAudioRouting<I, O> where I : IChannel, new()
    where O : IChannel, new()
  {
    event Action DataModified;

    bool InputToOutput { get; }

    int ChannelCount { get; }

    ChannelSet<DeviceChannel> ChannelSet { get; }

    DeviceChannel MasterChannel { get; }

    AudioMap<I, O> ChannelMap { get; }

    SerializationInterop.RVProtoData.DigitalAudio.Types.Device.Types.Routing Serialize();

    void Deserialize(SerializationInterop.RVProtoData.DigitalAudio.Types.Device.Types.Routing protoAudioRouting);

    event PropertyChangedEventHandler PropertyChanged;
  }
}
