using Pro.ssAPI.Devices;
using Pro.Common.Collections;
using Pro.Common.Nullability;

namespace Pro.DO.Audio
{
  public class AudioMapRecallService<I, O> : IAudioMapRecallService<I, O>
    where I : IChannel, new()
    where O : IChannel, new()
  {
    private readonly Dictionary<IDevice, IAudioMap<I, O>> _audioDeviceToRoutingMap =
      new Dictionary<IDevice, IAudioMap<I, O>>();

    private readonly Func<ChannelSet<I>, ChannelSet<O>, IAudioMap<I, O>> _createAudiMap;

    public AudioMapRecallService(Func<ChannelSet<I>, ChannelSet<O>, IAudioMap<I, O>> createAudiMap)
    {
      _createAudiMap = createAudiMap;
    }

    /// <summary>
    /// If the selectedDevice already has a AudioMap stored, RecallMap it into map.
    /// If not present in the map, the AudioMap will be AutoMapped.
    /// </summary>
    public void RecallAudioMap(IDevice selectedDevice, IAudioMap<I, O> targetMap)
    {
      // Keyed on the device instance, so lookups depend on how IDevice defines equality.
      if (_audioDeviceToRoutingMap.TryGetValue(selectedDevice, out IAudioMap<I, O> sourceMap))
      {
        RecallMap(targetMap, sourceMap);
      }
      else
      {
        // ClearMap raises IsCustomMapChanged(true) before AutoMap sets it back to false.
        targetMap.ClearMap();
        targetMap.AutoMap();
        // A copy of targetMap's channel counts is stored, and its grid comes from AutoMap in the
        // factory map's constructor rather than from targetMap.
        StoreAudioMap(selectedDevice, targetMap);
      }
    }

    /// <summary>
    /// Creates an entry in the audio map with the supplied selectedDevice, and stores the supplied audio map.
    /// </summary>
    public void AddOrUpdateAudioMap(IDevice selectedDevice, IAudioMap<I, O> map)
    {
      // When the device is already stored, its stored map is overwritten with the contents of map.
      if (!_audioDeviceToRoutingMap.NullableTryGetValue(selectedDevice, out IAudioMap<I, O> target))
      {
        target = StoreAudioMap(selectedDevice, map);
      }
      // The copy runs before the resize; if the target grows, it regenerates or pads its grid
      // after the copy.
      RecallMap(target, map, true);
    }

    private void RecallMap(IAudioMap<I, O> target, IAudioMap<I, O> source, bool resizeTarget = false)
    {
      target.CopyFrom(source);
      if (resizeTarget)
      {
        // The stored map only grows; it never shrinks to fit a smaller source.
        if (source.InputSet.ChannelCount > target.InputSet.ChannelCount)
        {
          target.InputSet.Resize(source.InputSet.ChannelCount);
        }
        if (source.OutputSet.ChannelCount > target.OutputSet.ChannelCount)
        {
          target.OutputSet.Resize(source.OutputSet.ChannelCount);
        }
      }
    }

    /// <summary>
    /// Stores the supplied audio map for the selected device.
    /// </summary>
    private IAudioMap<I, O> StoreAudioMap(IDevice selectedDevice, IAudioMap<I, O> map)
    {
      // New channel sets, so the stored map shares no channel objects with the live map.
      var inputSet = new ChannelSet<I>();
      inputSet.Resize(map.InputSet.ChannelCount);
      var outputSet = new ChannelSet<O>();
      outputSet.Resize(map.OutputSet.ChannelCount);

      var audiomap = _createAudiMap(inputSet, outputSet);

      _audioDeviceToRoutingMap[selectedDevice] = audiomap;
      return audiomap;
    }
  }
}
