using Pro.Entity.Collections;
using Pro.Entity.Properties;

namespace Pro.Entity;

/// <summary>
/// Public view of the per-machine state of a playlist node (PlaylistNodeLocal).
/// </summary>
public interface IPlaylistNodeLocal : IEntity
{
    IObservableProperty<System.Guid> Uuid { get; }
    IObservableProperty<bool> Expanded { get; }
    IKeyedCollection<System.Guid, IPlaylistItem> ShellItems { get; }
}
