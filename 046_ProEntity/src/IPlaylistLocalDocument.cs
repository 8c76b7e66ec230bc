using Pro.Entity.Collections;
using Pro.Entity.Properties;

namespace Pro.Entity;

/// <summary>
/// Public view of the per-machine playlist document (PlaylistLocalDocument): the state of each
/// playlist node, keyed by the node's id.
/// </summary>
public interface IPlaylistLocalDocument : IEntity
{
    IObservableProperty<IPlaylistDocument.Types.Type> Type { get; }
    IKeyedCollection<System.Guid, IPlaylistNodeLocal> NodeStates { get; }
}
