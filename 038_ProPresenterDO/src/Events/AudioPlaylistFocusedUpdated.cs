using Pro.Entity.Search;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;

namespace ProPresenter.DO.Events
{
    /// <summary>
    /// AudioPlaylistFocusedUpdated is the event published when a request is made to update the 'Focused'
    /// playlist on the Audio instance.
    /// </summary>
    [SearchOptions(false)]
    public record AudioPlaylistFocusedUpdated(Playlist<MediaCue> Playlist) : PlaylistUpdated<MediaCue>(null, Playlist),
        IAudioPlaylistEvent, IPlaylistFocusedEvent;
}
