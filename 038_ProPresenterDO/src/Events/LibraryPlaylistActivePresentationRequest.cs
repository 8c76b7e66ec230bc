using Pro.Entity.Search;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;
using System;

namespace ProPresenter.DO.Events
{
    /// <summary>
    /// LibraryPlaylistActivePresentationRequest is the event published when a request is made to gather the 'Presentation'
    /// playlist on the Library instance.
    /// </summary>
    [SearchOptions(false)]
    public record LibraryPlaylistActivePresentationRequest(Action<Playlist<ProPresenterCue>, ProPresenterCue> Callback) : IApplicationEvent;
}
