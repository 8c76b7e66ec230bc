/*
 * Declares two library-playlist event types that hand their constructor arguments to generic
 * playlist base types and add interfaces marking them as library events.
 */
using System;
using System.Collections.Generic;
using Pro.SerializationInterop.RVProtoData;
using static Pro.SerializationInterop.RVProtoData.API_v1_Playlist_Response.Types;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;

using Google.Protobuf;
using Pro.Localization;

namespace ProPresenter.DO.Events;

#region Collection Updated
/// <summary>
/// Passes the playlists sequence to the base constructor unchanged and adds no members of its own.
/// </summary>
public class LibraryPlaylistCollectionUpdated(IEnumerable<IPlaylist<ProPresenterCue>> playlists) : PlaylistCollectionUpdated<ProPresenterCue>(playlists), ILibraryPlaylistEvent;
#endregion

#region Focused
/// <summary>
/// Hands Callback, which takes a GetFocusedPlaylist, to the base record and also implements
/// IPlaylistFocusedEvent.
/// </summary>
public record LibraryPlaylistFocusedProtoRequest(Action<GetFocusedPlaylist> Callback) : PlaylistProtoRequest<GetFocusedPlaylist>(Callback), ILibraryPlaylistEvent, IPlaylistFocusedEvent;
#endregion
