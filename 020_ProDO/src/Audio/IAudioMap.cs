/*
 * Contract for a toggleable map between an input and an output channel set, with mute and solo
 * flags, auto-mapping, clearing and copying from another map. The inputToOutput flag sets the
 * direction in which Map entries are written and read. IsCustomMapChanged reports changes to the
 * custom state.
 */
using System;
using System.Collections.Generic;

namespace Pro.DO.Audio
{
  public interface IAudioMap<I, O> where I : IChannel, new() where O : IChannel, new()
  {
    event Action MapInvalidated;
    event Action<bool> IsCustomMapChanged;

    ChannelSet<I> InputSet { get; }
    bool IsCustomMap { get; }
    bool MuteActive { get; set; }
    ChannelSet<O> OutputSet { get; }
    bool SoloActive { get; set; }

    void AutoMap();
    void ClearMap();
    void CopyFrom(IAudioMap<I, O> sourceMap);
    void Deserialize(IEnumerable<SerializationInterop.RVProtoData.DigitalAudio.Types.Device.Types.Map> protoMaps, bool isCustomMap, bool inputToOutput);
    bool IsMapped(I input, O output);
    IEnumerable<SerializationInterop.RVProtoData.DigitalAudio.Types.Device.Types.Map> Serialize(bool inputToOutput);
    void Toggle(I input, O output);
    void ToggleOff(I input, O output);
    void ToggleOn(I input, O output);
  }
}
