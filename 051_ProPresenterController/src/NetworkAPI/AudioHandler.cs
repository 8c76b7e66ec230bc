/*
 * Maps each audio playlist request from the v1 network API to a handler that reads playlists,
 * moves the focused playlist or triggers audio cues, and wraps the outcome in a NetworkAPI_v1
 * message built through Common. Handle picks the handler from whichever sub-message of the request
 * is set. Read-only state (focused or active playlist) is obtained by publishing a request event
 * on the application event publisher with a callback that stores the answer in a local. Focus
 * changes write service.Triggering.ActiveAudioPlaylist, which the "focused" handlers later read,
 * while the "active" handlers ask the publisher each time. Internal builders turn playlist lists
 * and focus or active state into streaming messages, and helpers create and compare those state
 * protos.
 */
using Google.Protobuf.Collections;
using Pro.Common.Utility;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.Controller.Triggering;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Events;
using ProPresenter.DO.Playlists;
using System;
using System.Collections.Generic;

using API_v1_Audio_Update = Pro.SerializationInterop.RVProtoData.API_v1_Audio_Response.Types.PlaylistUpdate;
using API_v1_Audio_Playlist = Pro.SerializationInterop.RVProtoData.API_v1_Audio_Request.Types.Playlist;
using API_v1_Audio_PlaylistUpdates = Pro.SerializationInterop.RVProtoData.API_v1_Audio_Request.Types.PlaylistUpdates;
using API_v1_Audio_IdentifierMessage = Pro.SerializationInterop.RVProtoData.API_v1_Audio_Request.Types.IdentifierMessage;
using API_v1_Audio_Playlists = Pro.SerializationInterop.RVProtoData.API_v1_Audio_Response.Types.Playlists;
using API_v1_Audio_EmptyMessage = Pro.SerializationInterop.RVProtoData.API_v1_Audio_Response.Types.EmptyMessage;
using API_v1_Audio_ActivePlaylist = Pro.SerializationInterop.RVProtoData.API_v1_Audio_Response.Types.ActivePlaylist;
using API_v1_Audio_FocusedPlaylist = Pro.SerializationInterop.RVProtoData.API_v1_Audio_Response.Types.FocusedPlaylist;

namespace ProPresenter.Controller.NetworkAPI;

internal static class AudioHandler
{
    /// <summary>
    /// Arms are tested top to bottom and the first match wins. A typed property pattern such as
    /// `Playlist: API_v1_Audio_Playlist playlist` matches only when that field is non-null, so it
    /// behaves like the `not null` arms while also binding the value. A request with none of these
    /// fields set falls through to `_` and yields null rather than an error response. Start is cast
    /// to int before it reaches GetPlaylist.
    /// </summary>
    internal static NetworkAPI_v1 Handle(IAPIv1Service service, API_v1_Audio_Request r) => r switch
    {
        {
            Playlist: API_v1_Audio_Playlist playlist
        } => GetPlaylist(service.AudioPlaylists, playlist.Id, (int)playlist.Start),

        {
            Playlists: not null
        } => GetPlaylists(service.AudioPlaylists),

        {
            PlaylistUpdates: API_v1_Audio_PlaylistUpdates updates
        } => GetPlaylistUpdates(service.AudioPlaylists, updates.Id),

        {
            PlaylistFocused: not null
        } => GetPlaylistFocused(service),

        {
            PlaylistActive: not null
        } => GetPlaylistActive(service),

        {
            PlaylistNextFocus: not null
        } => FocusNextPlaylist(service),

        {
            PlaylistPreviousFocus: not null
        } => FocusPreviousPlaylist(service),

        {
            PlaylistActiveFocus: not null
        } => FocusActivePlaylist(service),

        {
            PlaylistIdFocus: API_v1_Audio_IdentifierMessage message
        } => FocusPlaylistID(service, message.Id),

        {
            PlaylistFocusedTrigger: not null
        } => TriggerFocusedPlaylist(service),

        {
            PlaylistActiveTrigger: not null
        } => TriggerActivePlaylist(service),

        {
            PlaylistIdTrigger: API_v1_Audio_IdentifierMessage trigger
        } => TriggerPlaylistID(service, trigger.Id),

        {
            PlaylistFocusedNextTrigger: not null
        } => TriggerNextFocused(service),

        {
            PlaylistFocusedPreviousTrigger: not null
        } => TriggerPreviousFocused(service),

        {
            PlaylistFocusedIdTrigger: API_v1_Audio_IdentifierMessage trigger
        } => TriggerFocusedItemID(service, trigger.Id),

        {
            PlaylistActiveNextTrigger: not null
        } => TriggerNextActive(service),

        {
            PlaylistActivePreviousTrigger: not null
        } => TriggerPreviousActive(service),

        {
            PlaylistActiveIdTrigger: API_v1_Audio_IdentifierMessage trigger
        } => TriggerActiveItemID(service, trigger.Id),

        {
            PlaylistIdNextTrigger: API_v1_Audio_IdentifierMessage trigger
        } => TriggerNextItemInPlaylistWithID(service, trigger.Id),

        {
            PlaylistIdPreviousTrigger: API_v1_Audio_IdentifierMessage trigger
        } => TriggerPreviousItemInPlaylistWithID(service, trigger.Id),

        _ => null
    };

    /// <summary>
    /// Builds a streaming message whose path embeds the playlist GUID, for example
    /// "/v1/audio/playlist/{id}/updates". Its Update identifier is assembled by Common.ID from the
    /// GUID, the display name and the index.
    /// </summary>
    internal static NetworkAPI_v1 PlaylistUpdate(Guid id, string name, uint index) =>
        Common.Build(v1 => AudioResponse(Common.StreamingAction(v1, $"/v1/audio/playlist/{id}/updates")).Update = new API_v1_Audio_Update()
        {
            Id = Common.ID(id, name, index)
        });

    /// <summary>
    /// Resolves idPath to a playlist first, so the streaming path carries the resolved playlist's
    /// ID rather than the text the client sent. No audio response body is attached; only the
    /// streaming action is set. When the lookup fails, the result is whatever TryFindPlaylistAndDo
    /// returns for a miss.
    /// </summary>
    private static NetworkAPI_v1 GetPlaylistUpdates(AudioPlaylistCollection audioPlaylists, string idPath) =>
        Common.TryFindPlaylistAndDo<MediaCue>(audioPlaylists, idPath, playlist => Common.Build(v1 => { Common.StreamingAction(v1, $"/v1/audio/playlist/{playlist.ID}/updates"); }));

    /// <summary>
    /// A direct request for all playlists returns exactly the message UpdatePlaylists builds, so
    /// both produce the same shape.
    /// </summary>
    private static NetworkAPI_v1 GetPlaylists(IEnumerable<IPlaylist<MediaCue>> playlists) => UpdatePlaylists(playlists);

    /// <summary>
    /// Streams on "/v1/audio/playlists". The list is converted by Common.GetPlaylists and added to
    /// the audio response through the Playlists extension below.
    /// </summary>
    internal static NetworkAPI_v1 UpdatePlaylists(IEnumerable<IPlaylist<MediaCue>> playlists) =>
        Common.Build(v1 => Playlists(AudioResponse(Common.StreamingAction(v1, $"/v1/audio/playlists")), Common.GetPlaylists(playlists)));

    /// <summary>
    /// Unlike the list and update handlers, this uses a plain Common.Action rather than a streaming
    /// one. The start offset and the whole collection are passed on to
    /// Common.MediaPlaylistResponseProto, which builds the ID and item list.
    /// </summary>
    private static NetworkAPI_v1 GetPlaylist(AudioPlaylistCollection audioPlaylists, string idPath, int start) =>
        Common.TryFindPlaylistAndDo<MediaCue>(audioPlaylists, idPath, playlist => Common.Build(v1 => Playlist(AudioResponse(Common.Action(v1)), Common.MediaPlaylistResponseProto<MediaCue>(playlist, start, audioPlaylists))));

    /// <summary>
    /// Replaces any existing Playlists message on the response. The collection initializer adds
    /// every element of the sequence to the repeated Playlists_ field. The assignment expression's
    /// value, the new message, is returned.
    /// </summary>
    private static API_v1_Audio_Playlists Playlists(this API_v1_Audio_Response response, IEnumerable<API_v1_Playlist> playlists)
        => response.Playlists = new() { Playlists_ = { playlists } };
    /// <summary>
    /// Copies the resolved ID and all items from the intermediate proto into a fresh Playlist
    /// message on the response.
    /// </summary>
    private static void Playlist(this API_v1_Audio_Response response, Common.ProtoMediaPlaylistResponse proto)
        => response.Playlist = new()
        {
            Id = proto.ID,
            Items = { proto.Items }
        };

    // MARK: Focused Playlist

    private static NetworkAPI_v1 GetPlaylistFocused(IAPIv1Service service)
    {
        // Stays null unless a subscriber invokes the callback before Publish returns. In that case
        // FocusedPlaylistUpdated is called with null.
        API_v1_Audio_FocusedPlaylist current = null;
        service.Dependencies.ApplicationEventPublisher.Publish(new AudioPlaylistFocusedProtoRequest(v => { current = v; }));
        return FocusedPlaylistUpdated(current);
    }

    /// <summary>
    /// Streams on "/v1/audio/playlist/focused". The same builder serves both the direct query and
    /// any caller holding a new focused-playlist proto.
    /// </summary>
    internal static NetworkAPI_v1 FocusedPlaylistUpdated(API_v1_Audio_FocusedPlaylist focused) =>
        Common.Build(v1 => { AudioResponse(Common.StreamingAction(v1, "/v1/audio/playlist/focused")).PlaylistFocused = focused; });

    // MARK: Active Playlist

    private static NetworkAPI_v1 GetPlaylistActive(IAPIv1Service service)
    {
        // As with the focused query, the value is only filled if the publisher answers
        // synchronously through the callback.
        API_v1_Audio_ActivePlaylist current = null;
        service.Dependencies.ApplicationEventPublisher.Publish(new AudioPlaylistActiveProtoRequest(v => { current = v; }));
        return ActivePlaylistUpdated(current);
    }

    /// <summary>
    /// Streams on "/v1/audio/playlist/active" with the active-playlist proto, which may be null.
    /// </summary>
    internal static NetworkAPI_v1 ActivePlaylistUpdated(API_v1_Audio_ActivePlaylist active) =>
        Common.Build(v1 => { AudioResponse(Common.StreamingAction(v1, "/v1/audio/playlist/active")).PlaylistActive = active; });

    // MARK: Next Playlist

    private static NetworkAPI_v1 FocusNextPlaylist(IAPIv1Service service)
    {
        // Without a playlist collection there is nothing to step through, so an internal-error
        // action is returned and the focus is left unchanged. In this file the triggering property
        // ActiveAudioPlaylist holds the focused playlist; the active one comes from
        // GetActivePlaylist.
        if (service.AudioPlaylists == null) return Common.Build(v1 => { Common.InternalError(Common.Action(v1)); });
        // Offset +1 asks Common.GetProximalPlaylist for the neighbour after the currently focused
        // playlist. How it behaves at the end of the collection or with no current focus is
        // decided there.
        service.Triggering.ActiveAudioPlaylist = Common.GetProximalPlaylist(service.Triggering.ActiveAudioPlaylist, service.AudioPlaylists, 1);
        return Common.Build(v1 => { AudioResponse(Common.Action(v1)).PlaylistNextFocus = new(); });
    }

    private static NetworkAPI_v1 FocusPreviousPlaylist(IAPIv1Service service)
    {
        // Same guard as FocusNextPlaylist: a null collection yields an internal error and no focus
        // change.
        if (service.AudioPlaylists == null) return Common.Build(v1 => { Common.InternalError(Common.Action(v1)); });
        // Offset -1 selects the neighbour before the current focus.
        service.Triggering.ActiveAudioPlaylist = Common.GetProximalPlaylist(service.Triggering.ActiveAudioPlaylist, service.AudioPlaylists, -1);
        return Common.Build(v1 => { AudioResponse(Common.Action(v1)).PlaylistPreviousFocus = new(); });
    }

    private static NetworkAPI_v1 FocusActivePlaylist(IAPIv1Service service)
    {
        // Looks up the active playlist through the event publisher.
        var activePlaylist = GetActivePlaylist(service);
        // Focus is only overwritten when an AudioPlaylist came back. The success reply below is
        // sent even when nothing changed.
        if (activePlaylist != null) service.Triggering.ActiveAudioPlaylist = activePlaylist;
        return Common.Build(v1 => { AudioResponse(Common.Action(v1)).PlaylistActiveFocus = new(); });
    }

    /// <summary>
    /// The found playlist is handed over as a general playlist, hence the cast when storing it as
    /// the focus.
    /// </summary>
    private static NetworkAPI_v1 FocusPlaylistID(IAPIv1Service service, string idPath) =>
        Common.TryFindPlaylistAndDo(service.AudioPlaylists, idPath,
                                    playlist =>
                                    {
                                        // `as` yields null for a playlist that is not an
                                        // AudioPlaylist, and that null is then stored as the
                                        // focus.
                                        service.Triggering.ActiveAudioPlaylist = playlist as AudioPlaylist;
                                        return Common.Build(v1 => { AudioResponse(Common.Action(v1)).PlaylistIdFocus = new(); });
                                    },
                                    service.Triggering);

    /// <summary>
    /// The success response is built before any triggering happens. It is returned only if
    /// Common.TriggerPlaylistItemID resolves the first item and calls back; otherwise its own
    /// result is returned.
    /// </summary>
    private static NetworkAPI_v1 TriggerFocusedPlaylist(IAPIv1Service service) => TriggerFirstItemInPlaylist(service,
                                                                                                              service.Triggering.ActiveAudioPlaylist,
                                                                                                              Common.Build(v1 => { AudioResponse(Common.Action(v1)).PlaylistFocusedTrigger = new(); }));

    /// <summary>
    /// Same as TriggerFocusedPlaylist, but the target playlist is fetched from the publisher at
    /// call time instead of read from the focus.
    /// </summary>
    private static NetworkAPI_v1 TriggerActivePlaylist(IAPIv1Service service) => TriggerFirstItemInPlaylist(service,
                                                                                                            GetActivePlaylist(service),
                                                                                                            Common.Build(v1 => { AudioResponse(Common.Action(v1)).PlaylistActiveTrigger = new(); }));

    /// <summary>
    /// Returns null when no subscriber answers synchronously, or when the answer is not an
    /// AudioPlaylist, because of the `as` cast.
    /// </summary>
    private static AudioPlaylist GetActivePlaylist(IAPIv1Service service)
    {
        AudioPlaylist activePlaylist = null;
        service.Dependencies.ApplicationEventPublisher.Publish(new AudioPlaylistActiveRequest(v => { activePlaylist = v as AudioPlaylist; }));
        return activePlaylist;
    }

    /// <summary>
    /// The item id "0" is passed as text, so Common.TriggerPlaylistItemID resolves the first item
    /// the same way it resolves client-supplied item ids. A null playlist is passed on unchanged
    /// for that method to handle.
    /// </summary>
    private static NetworkAPI_v1 TriggerFirstItemInPlaylist(IAPIv1Service service, AudioPlaylist p, NetworkAPI_v1 successResponse) =>
        Common.TriggerPlaylistItemID(service.Triggering,
                                     p,
                                     "0",
                                     (firstItem, playlist) =>
                                     {
                                         // Cues are always fired with CueLocation.AudioBin as
                                         // their location.
                                         service.Triggering.TriggerAudio(firstItem, playlist, CueLocation.AudioBin);
                                         return successResponse;
                                     });

    /// <summary>
    /// Common.TriggerPlaylistID resolves both playlist and item from idPath across all audio
    /// playlists. The generic arguments fix the cue type to MediaCue and the playlist type to
    /// AudioPlaylist.
    /// </summary>
    private static NetworkAPI_v1 TriggerPlaylistID(IAPIv1Service service, string idPath) => Common.TriggerPlaylistID<MediaCue, AudioPlaylist>(service.Triggering,
                                                                                                                    service.AudioPlaylists,
                                                                                                                    idPath,
                                                                                                                    (item, playlist) =>
                                                                                                                    {
                                                                                                                        // Fires the resolved cue from its resolved playlist,
                                                                                                                        // then reports success with the PlaylistIdTrigger
                                                                                                                        // acknowledgement.
                                                                                                                        service.Triggering.TriggerAudio(item, playlist, CueLocation.AudioBin);
                                                                                                                        return Common.Build(v1 => { AudioResponse(Common.Action(v1)).PlaylistIdTrigger = new(); });
                                                                                                                    });

    /// <summary>
    /// Common.TriggerProximal receives the focused playlist and calls back with it when it can be
    /// used. Stepping to the next cue is left to Triggering.TriggerNextAudio.
    /// </summary>
    private static NetworkAPI_v1 TriggerNextFocused(IAPIv1Service service) => Common.TriggerProximal(service.Triggering,
                                                                                                      service.Triggering.ActiveAudioPlaylist,
                                                                                                      activePlaylist =>
                                                                                                      {
                                                                                                          // Moves to and fires the cue after the current one
                                                                                                          // in the focused playlist.
                                                                                                          service.Triggering.TriggerNextAudio(activePlaylist);
                                                                                                          return Common.Build(v1 => { AudioResponse(Common.Action(v1)).PlaylistFocusedNextTrigger = new(); });
                                                                                                      });

    /// <summary>
    /// Mirror of TriggerNextFocused that steps backwards within the focused playlist.
    /// </summary>
    private static NetworkAPI_v1 TriggerPreviousFocused(IAPIv1Service service) => Common.TriggerProximal(service.Triggering,
                                                                                                          service.Triggering.ActiveAudioPlaylist,
                                                                                                          activePlaylist =>
                                                                                                          {
                                                                                                              // Moves to and fires the cue before the current one
                                                                                                              // in the focused playlist.
                                                                                                              service.Triggering.TriggerPreviousAudio(activePlaylist);
                                                                                                              return Common.Build(v1 => { AudioResponse(Common.Action(v1)).PlaylistFocusedPreviousTrigger = new(); });
                                                                                                          });

    /// <summary>
    /// The client-supplied item id is resolved within the focused playlist, not within the active
    /// one.
    /// </summary>
    private static NetworkAPI_v1 TriggerFocusedItemID(IAPIv1Service service, string id) => Common.TriggerPlaylistItemID(service.Triggering,
                                                                                                                        service.Triggering.ActiveAudioPlaylist,
                                                                                                                        id,
                                                                                                                        (item, playlist) =>
                                                                                                                        {
                                                                                                                            // Fires the matched cue in the focused playlist with
                                                                                                                            // the AudioBin location.
                                                                                                                            service.Triggering.TriggerAudio(item, playlist, CueLocation.AudioBin);
                                                                                                                            return Common.Build(v1 => { AudioResponse(Common.Action(v1)).PlaylistFocusedIdTrigger = new(); });
                                                                                                                        });
    /// <summary>
    /// GetActivePlaylist is called on every request, so these "active" variants follow the
    /// publisher's current answer rather than the stored focus.
    /// </summary>
    private static NetworkAPI_v1 TriggerNextActive(IAPIv1Service service) => Common.TriggerProximal(service.Triggering,
                                                                                                    GetActivePlaylist(service),
                                                                                                    activePlaylist =>
                                                                                                    {
                                                                                                        // Advances within the playlist currently reported as
                                                                                                        // active.
                                                                                                        service.Triggering.TriggerNextAudio(activePlaylist);
                                                                                                        return Common.Build(v1 => { AudioResponse(Common.Action(v1)).PlaylistActiveNextTrigger = new(); });
                                                                                                    });

    /// <summary>
    /// Same as TriggerNextActive, but steps to the previous cue.
    /// </summary>
    private static NetworkAPI_v1 TriggerPreviousActive(IAPIv1Service service) => Common.TriggerProximal(service.Triggering,
                                                                                                        GetActivePlaylist(service),
                                                                                                        activePlaylist =>
                                                                                                        {
                                                                                                            // Steps back within the playlist currently reported
                                                                                                            // as active.
                                                                                                            service.Triggering.TriggerPreviousAudio(activePlaylist);
                                                                                                            return Common.Build(v1 => { AudioResponse(Common.Action(v1)).PlaylistActivePreviousTrigger = new(); });
                                                                                                        });

    /// <summary>
    /// Resolves the item id inside the active playlist looked up at call time.
    /// </summary>
    private static NetworkAPI_v1 TriggerActiveItemID(IAPIv1Service service, string id) => Common.TriggerPlaylistItemID(service.Triggering,
                                                                                                                        GetActivePlaylist(service),
                                                                                                                        id,
                                                                                                                        (item, playlist) =>
                                                                                                                        {
                                                                                                                            // Fires the matched cue in the active playlist with
                                                                                                                            // the AudioBin location.
                                                                                                                            service.Triggering.TriggerAudio(item, playlist, CueLocation.AudioBin);
                                                                                                                            return Common.Build(v1 => { AudioResponse(Common.Action(v1)).PlaylistActiveIdTrigger = new(); });
                                                                                                                        });

    /// <summary>
    /// Looks up the playlist by idPath and steps to its next cue, without touching the stored
    /// focus.
    /// </summary>
    private static NetworkAPI_v1 TriggerNextItemInPlaylistWithID(IAPIv1Service service, string idPath) =>
        Common.TryFindPlaylistAndDo(service.AudioPlaylists,
                                    idPath,
                                    playlist =>
                                    {
                                        // A direct cast is used here, so a found playlist that is
                                        // not an AudioPlaylist throws InvalidCastException instead
                                        // of becoming null as in FocusPlaylistID.
                                        service.Triggering.TriggerNextAudio((AudioPlaylist)playlist);
                                        return Common.Build(v1 => { AudioResponse(Common.Action(v1)).PlaylistIdNextTrigger = new(); });
                                    },
                                    service.Triggering);

    /// <summary>
    /// Looks up the playlist by idPath and steps to its previous cue; the stored focus is left
    /// untouched.
    /// </summary>
    private static NetworkAPI_v1 TriggerPreviousItemInPlaylistWithID(IAPIv1Service service, string idPath) =>
        Common.TryFindPlaylistAndDo(service.AudioPlaylists,
                                    idPath,
                                    playlist =>
                                    {
                                        // Same direct cast as the next-item handler, with the same
                                        // InvalidCastException for non-audio playlists.
                                        service.Triggering.TriggerPreviousAudio((AudioPlaylist)playlist);
                                        return Common.Build(v1 => { AudioResponse(Common.Action(v1)).PlaylistIdPreviousTrigger = new(); });
                                    },
                                    service.Triggering);

    /// <summary>
    /// `??=` creates the audio response only on first use and returns the existing one afterwards.
    /// Several setters on the same action therefore fill one shared response instead of replacing
    /// each other.
    /// </summary>
    private static API_v1_Audio_Response AudioResponse(this NetworkAPI_v1.Types.Action action) => action.AudioResponse ??= new();

    /// <summary>
    /// Only the playlist identifier is stored. The second identifier and the playlist item are
    /// accepted but ignored.
    /// </summary>
    internal static API_v1_Audio_FocusedPlaylist CreateFocusedPlaylistProto(API_v1_Identifier playlistID,
                                                                            API_v1_Identifier _1,
                                                                            API_v1_PlaylistItem _2) =>
        new()
        {
            Id = playlistID
        };

    /// <summary>
    /// Unlike the focused proto, the active proto records both the playlist and the current item
    /// identifiers.
    /// </summary>
    internal static API_v1_Audio_ActivePlaylist CreateActivePlaylistProto(API_v1_Identifier playlistID, API_v1_Identifier itemID) => new()
    {
        Playlist = playlistID,
        Item = itemID
    };

    /// <summary>
    /// Both comparisons defer entirely to IEquatableExtensions.NullableEquals, so how null
    /// arguments compare is decided there.
    /// </summary>
    internal static bool FocusedPlaylistProtoEqual(API_v1_Audio_FocusedPlaylist a, API_v1_Audio_FocusedPlaylist b) => IEquatableExtensions.NullableEquals(a, b);

    internal static bool ActivePlaylistProtoEqual(API_v1_Audio_ActivePlaylist a, API_v1_Audio_ActivePlaylist b) => IEquatableExtensions.NullableEquals(a, b);
}
