/*
 * Audio input seen as both its cloud and local halves, with Uuid and UserDescription redeclared as
 * observable properties and both halves reachable internally.
 */
using Pro.Entity.Properties;

namespace Pro.Entity.Merged.Entities;

public interface IMergedAudioInput : ICloudAudioInput, IAudioInput,
    IMergedEntity<IAudioInput, ICloudAudioInput>, IRebindableMergedEntity<ICloudAudioInput, IAudioInput>
{
    new IObservableProperty<Guid> Uuid { get; }
    new IObservableProperty<string> UserDescription { get; }
    internal ICloudAudioInput Remote { get; }
    internal IAudioInput Local { get; }
}
