using Pro.Entity.Collections;
using Pro.Entity.Properties;

namespace Pro.Entity;

/// <summary>
/// Public view of the per-machine state of a playlist (PlaylistLocal).
/// </summary>
public interface IPlaylistLocal : IEntity
{
    IObservableProperty<System.Guid> Uuid { get; }
    IObservableProperty<bool> Expanded { get; }
    IComplexCollection<IPlaylistLocal> Playlists { get; }
}
