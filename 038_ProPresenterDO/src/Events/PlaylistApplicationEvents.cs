/*
 * The two request records each hold an Action<T> callback, the update record pairs a cue with its
 * Playlist<T>, and none of them implement IApplicationEvent.
 */
using System;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;

namespace ProPresenter.DO.Events;

public record PlaylistProtoRequest<T>(Action<T> Callback);
public record PlaylistRequest<T>(Action<T> Callback);
public record PlaylistUpdated<T>(T Item, Playlist<T> Playlist) where T : ProPresenterCue;
