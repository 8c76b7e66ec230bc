/*
 * Carries a set of playlists, whose cues are ProPresenterCue or a subtype, as an application
 * event.
 */
namespace ProPresenter.DO.Events;

using System.Collections.Generic;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;

public class PlaylistCollectionUpdated<T> : IApplicationEvent, IPlaylistCollectionUpdatedEvent where T : ProPresenterCue
{
    public IEnumerable<IPlaylist<T>> Playlists { get; }

    public PlaylistCollectionUpdated(IEnumerable<IPlaylist<T>> playlists)
    {
        // Keeps the passed sequence itself without enumerating it here.
        Playlists = playlists;
    }
}
