using Pro.Entity.Search;
using Pro.SerializationInterop.RVProtoData;
using System;

namespace ProPresenter.DO.Events
{
    /// <summary>
    /// LibraryPlaylistFocusedProtoRequest is the proto API event published when a request is made for the 'Focused'
    /// playlist on the Library instance.
    /// </summary>
    [SearchOptions(false)]
    public record LibraryPlaylistFocusedProtoRequest(Action<API_v1_Playlist_Response.Types.GetFocusedPlaylist> Callback) : PlaylistProtoRequest<API_v1_Playlist_Response.Types.GetFocusedPlaylist>(Callback),
        ILibraryPlaylistEvent, IPlaylistFocusedEvent;
}
