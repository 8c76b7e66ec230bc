/*
 * Library event asking for the focused playlist; its callback takes the GetFocusedPlaylist type
 * from the playlist API response.
 */
using System;
using static Pro.SerializationInterop.RVProtoData.API_v1_Playlist_Response.Types;

namespace ProPresenter.DO.Events;

public record LibraryPlaylistFocusedProtoRequest( Action<GetFocusedPlaylist> Callback )
    : PlaylistProtoRequest<GetFocusedPlaylist>( Callback ), ILibraryPlaylistEvent;
