/*
 * Contract for storing an audio map per device and restoring it into a target map.
 */
namespace Pro.DO.Audio
{
  public interface IAudioMapRecallService<I, O> where I : IChannel, new()
    where O : IChannel, new()
  {
    void RecallAudioMap(ssAPI.Devices.IDevice selectedDevice, IAudioMap<I, O> targetMap);

    void AddOrUpdateAudioMap(ssAPI.Devices.IDevice selectedDevice, IAudioMap<I, O> map);
  }
}
