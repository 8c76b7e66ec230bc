using Pro.Entity.Search;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.DO.Events
{
    /// <summary>
    /// LibraryPlaylistActiveItemUpdated is the event published when a request is made to update the 'Active'
    /// playlist item on the Library instance.
    /// </summary>
    [SearchOptions(false)]
    public record LibraryPlaylistActiveItemUpdated(OutputDestination Destination, ProPresenterCue PlaylistItem, Playlist<ProPresenterCue> Playlist, ProLayerIndex Layer, ProResourceState State) : IApplicationEvent;
}
