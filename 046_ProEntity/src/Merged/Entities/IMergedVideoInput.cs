/*
 * Video input seen as both its cloud and local halves, with Uuid and UserDescription redeclared as
 * observable properties and both halves reachable internally.
 */
using Pro.Entity.Properties;

namespace Pro.Entity.Merged.Entities;

public interface IMergedVideoInput : ICloudVideoInput, IVideoInput,
    IMergedEntity<IVideoInput, ICloudVideoInput>, IRebindableMergedEntity<ICloudVideoInput, IVideoInput>
{
    new IObservableProperty<Guid> Uuid { get; }
    new IObservableProperty<string> UserDescription { get; }
    internal ICloudVideoInput Remote { get; }
    internal IVideoInput Local { get; }
}
