/*
 * Library event wrapping a sequence of ProPresenter-cue playlists, passed directly to the generic
 * collection-updated base.
 */
using System.Collections.Generic;

namespace ProPresenter.DO.Events;

public class LibraryPlaylistCollectionUpdated
   ( IEnumerable<Playlists.IPlaylist<Cues.ProPresenterCue>> playlists )
    : PlaylistCollectionUpdated<Cues.ProPresenterCue>( playlists ), ILibraryPlaylistEvent;
