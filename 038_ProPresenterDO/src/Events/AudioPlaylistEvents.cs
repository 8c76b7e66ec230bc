/*
 * Declares the audio-playlist events sent through the application event publisher, each marked
 * with IAudioPlaylistEvent and with the active or focused playlist interface. Request records
 * carry a callback that takes the active or focused playlist, either as a Playlist of MediaCue or
 * as an audio API response type. Update records carry a changed active item and playlist, or a
 * changed focused playlist.
 */
using System;
using System.Collections.Generic;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;

namespace ProPresenter.DO.Events;

public interface IAudioPlaylistEvent : IApplicationEvent
{
}

public class AudioPlaylistCollectionUpdated : PlaylistCollectionUpdated<MediaCue>, IAudioPlaylistEvent
{
    public AudioPlaylistCollectionUpdated(IEnumerable<IPlaylist<MediaCue>> playlists) : base(playlists)
    {
    }
}

public record AudioPlaylistActiveRequest(Action<Playlist<MediaCue>> Callback) : PlaylistRequest<Playlist<MediaCue>>(Callback), IAudioPlaylistEvent, IPlaylistActiveEvent;

public record AudioPlaylistActiveProtoRequest(Action<API_v1_Audio_Response.Types.ActivePlaylist> Callback) : PlaylistProtoRequest<API_v1_Audio_Response.Types.ActivePlaylist>(Callback), IAudioPlaylistEvent, IPlaylistActiveEvent;

public record AudioPlaylistActiveUpdated(MediaCue Item, Playlist<MediaCue> Playlist) : PlaylistUpdated<MediaCue>(Item, Playlist), IAudioPlaylistEvent, IPlaylistActiveEvent;
public record AudioPlaylistFocusedProtoRequest(Action<API_v1_Audio_Response.Types.FocusedPlaylist> Callback) : PlaylistProtoRequest<API_v1_Audio_Response.Types.FocusedPlaylist>(Callback), IAudioPlaylistEvent, IPlaylistFocusedEvent;
/// <summary>
/// A focus change has no item, so null is passed to the base for it.
/// </summary>
public record AudioPlaylistFocusedUpdated(Playlist<MediaCue> Playlist) : PlaylistUpdated<MediaCue>(null, Playlist), IAudioPlaylistEvent, IPlaylistFocusedEvent;
