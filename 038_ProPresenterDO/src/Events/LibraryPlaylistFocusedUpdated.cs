using Pro.Entity.Search;
using ProPresenter.DO.Cues;

namespace ProPresenter.DO.Events
{
    /// <summary>
    /// LibraryPlaylistFocusedUpdated is the event published when a request is made to update the 'Focused'
    /// playlist on the Library instance.
    /// </summary>
    [SearchOptions(false)]
    public record LibraryPlaylistFocusedUpdated(ProPresenterCue Item, Playlists.Playlist<ProPresenterCue> Playlist) : PlaylistUpdated<ProPresenterCue>(Item, Playlist),
       ILibraryPlaylistEvent, IPlaylistFocusedEvent;
}
