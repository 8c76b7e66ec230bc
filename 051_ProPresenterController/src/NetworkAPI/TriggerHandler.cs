/*
 * Turns a network API trigger request into an action on the presentation engine and builds the
 * protobuf reply. Handle runs on the UI dispatcher and picks one handler from whichever request
 * field is set. Each handler resolves a slash-separated id path against the playlists, libraries
 * or active document it is given. It then calls the ITriggering service and returns either a
 * filled trigger response or a NotFound, BadRequest, Unauthorized or InternalError result from
 * Common. The updateActive flag lets callers also move the active playlist, item or library;
 * Handle leaves it at its default of false.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Pro;
using Pro.Common.Collections;
using Pro.DO;
using Pro.DO.Triggering;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Documents;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Librarian;
using ProPresenter.Controller.Triggering;

namespace ProPresenter.Controller.NetworkAPI;

public static class TriggerHandler
{
    /// <summary>
    /// The whole dispatch runs inside UiDispatcher.Invoke, and the value the lambda returns becomes
    /// the response. Handle passes no updateActive, so these calls never change the active
    /// playlist, item or library. TriggerPlaylist instead records the item in the non-focused index
    /// tracker.
    /// </summary>
    internal static NetworkAPI_v1 Handle(IAPIv1Service service, API_v1_Trigger_Request request) =>
        service.Dependencies.UiDispatcher.Invoke(() =>
        {
            // Arms are tested top to bottom, so if more than one field were set, the first listed
            // wins. A request with none of these fields set matches no arm, and the switch
            // expression throws SwitchExpressionException.
            return request switch
            {
                {
                    Cue: { } cueInfo
                } => TriggerCue(
                    service.Triggering,
                    service.Dependencies.DocumentLifecycle,
                    cueInfo.Index),
                {
                    Playlist: { } playlistInfo
                } => TriggerPlaylist(
                    service.LibraryPlaylists,
                    service.Triggering,
                    service.Dependencies.DocumentLifecycle,
                    service.LibraryPlaylistNonFocusedIndexTracker,
                    playlistInfo.Id),
                {
                    Media: { } mediaInfo
                } => TriggerMedia(
                    service.VisualPlaylists,
                    service.Triggering,
                    mediaInfo.Id),
                { MediaNext: not null } => TriggerMediaNext(service.Triggering),
                { MediaPrevious: not null } => TriggerMediaPrevious(service.Triggering),
                {
                    Audio: { } audioInfo
                } => TriggerAudio(
                    service.AudioPlaylists,
                    service.Triggering,
                    audioInfo.Id),
                { AudioNext: not null } => TriggerAudioNext(service.Triggering),
                { AudioPrevious: not null } => TriggerAudioPrevious(service.Triggering),
                {
                    VideoInput: { } videoInputInfo
                } => TriggerVideoInput(
                    service.LiveVideoPlaylist,
                    service.Triggering,
                    videoInputInfo.Id),
                {
                    Library: { } libraryInfo
                } => TriggerLibrary(
                    service.Libraries,
                    service.Triggering,
                    service.Dependencies.DocumentLifecycle,
                    libraryInfo.Id),
                { Next: not null } => TriggerNext(service.Triggering),
                { Previous: not null } => TriggerPrevious(service.Triggering),
            };
        });

    /// <summary>
    /// Triggers a slide by position within the active arrangement of the document behind the
    /// currently active playlist item. Every failure path that is not an early return falls to the
    /// NotFound response at the end. That includes a non-document active item, a missing
    /// arrangement and an out-of-range index.
    /// </summary>
    static NetworkAPI_v1 TriggerCue(ITriggering triggering, IDocumentLifecycleService lifecycle, uint cueIndex)
    {
        if (triggering.ActivePlaylistItem is IDocumentCue activeDocumentCue)
        {
            if (activeDocumentCue.DocumentAction is null)
                return Common.Build(v1 => Common.InternalError(v1.Action()));

            // The acquired document is disposed on every return inside this block, including the
            // early error returns.
            using (var document = DocumentResidency.AcquireResident(lifecycle, activeDocumentCue.DocumentAction))
            {
                if (document is null)
                    return Common.Build(v1 => Common.NotFound(v1.Action()));
                if (!document.Presentation.IsAvailable())
                    return Common.Build(v1 => Common.Unauthorized(v1.Action()));

                // The uint index is cast to int, so values above int.MaxValue become negative.
                // ElementAtOrDefault returns null for those, as it does for any index past the
                // last cue. For example, index 5 with three arranged cues falls through to
                // NotFound.
                if (document.Action.ActiveArrangement?.ArrangedCues.ElementAtOrDefault((int)cueIndex) is { } arrangedCue)
                {
                    triggering.TriggerSlide(arrangedCue);
                    return Common.Build(
                        v1 =>
                        {
                            v1.Action().TriggerResponse().Cue = new API_v1_Trigger_Response.Types.Cue();
                        });
                }
            }
        }

        return Common.Build(
            v1 =>
            {
                Common.NotFound(v1.Action());
            });
    }

    /// <summary>
    /// Splits idPath on '/' and resolves a playlist and then an item. The identifiers left after
    /// those lookups are handed to TriggerItemInPlaylist, which decides how the item is triggered.
    /// </summary>
    internal static NetworkAPI_v1 TriggerPlaylist(
        IEnumerable<IPlaylist<ProPresenterCue>>? playlists,
        ITriggering triggering,
        IDocumentLifecycleService lifecycle,
        PlaylistItemIndexTracker nonFocusedIndexTracker,
        string idPath,
        bool updateActive = false)
    {
        // Only the playlists and triggering arguments are checked here; lifecycle and
        // nonFocusedIndexTracker are passed on as given.
        if (playlists is null
            || triggering is null)
        {
            return Common.Build(
                v1 =>
                {
                    Common.InternalError(v1.Action());
                });
        }

        var identifiers = idPath.Split('/').AsEnumerable();
        // Both lookups take the identifier sequence by ref, so each can replace it with what
        // remains for the next step. The second lookup runs only when the first succeeds, because
        // of short-circuit evaluation.
        if (!Common.TryFindPlaylistFromIDPath(ref identifiers, playlists, out var playlist)
            || !Common.TryFindPlaylistItem(ref identifiers, playlist, out var item))
        {
            return Common.Build(
                v1 =>
                {
                    Common.NotFound(v1.Action());
                });
        }

        if (updateActive)
        {
            // The 'as' cast stores null when the found playlist is not a
            // Playlist<ProPresenterCue>.
            triggering.ActiveLibraryPlaylist = playlist as Playlist<ProPresenterCue>;
        }

        // The success response is built here, before any triggering happens. TriggerItemInPlaylist
        // returns it only on the branches that actually trigger something. The direct cast
        // requires the found playlist to be a Playlist<ProPresenterCue> at run time.
        return TriggerItemInPlaylist(
            item,
            (Playlist<ProPresenterCue>)playlist,
            identifiers,
            triggering,
            lifecycle,
            nonFocusedIndexTracker,
            Common.Build(
                v1 =>
                {
                    v1.Action().TriggerResponse().Playlist =
                        new API_v1_Trigger_Response.Types.Playlist();
                }),
            updateActive);
    }

    /// <summary>
    /// Records the item as active or in the non-focused tracker before deciding whether it can be
    /// triggered at all. That record happens even when the switch below ends in BadRequest or
    /// NotFound.
    /// </summary>
    internal static NetworkAPI_v1 TriggerItemInPlaylist(
        ProPresenterCue item,
        Playlist<ProPresenterCue> playlist,
        IEnumerable<string> identifiers,
        ITriggering triggering,
        IDocumentLifecycleService lifecycle,
        PlaylistItemIndexTracker nonFocusedIndexTracker,
        NetworkAPI_v1 successResponse,
        bool updateActive = false)
    {
        if (updateActive)
        {
            triggering.ActivePlaylistItem = item;
        }
        else
        {
            // The null-conditional call lets callers pass no tracker.
            nonFocusedIndexTracker?.Update(item, playlist);
        }

        // A cue with a non-null action triggers only when exactly one identifier is left. The
        // third arm matches any of the three cue kinds whose action is null, whatever the count,
        // and returns BadRequest. Everything else returns NotFound. For example, a media cue with
        // an action but two leftover identifiers reaches the last arm.
        return (item, identifiers.Count()) switch
        {
            (IMediaCue { MediaAction: { } mediaAction }, 1)
                => TriggerMediaCue(mediaAction),
            (IDocumentCue { DocumentAction: { } documentAction }, 1)
                => TriggerDocumentCue(documentAction),
            (IHeaderCue { HeaderAction: { } headerAction }, 1)
                => TriggerHeaderCue(headerAction),
            (IMediaCue { MediaAction: null }
             or IDocumentCue { DocumentAction: null }
             or IHeaderCue { HeaderAction: null }, _) => Common.Build(v1
                => Common.BadRequest(v1.Action())),
            (_, _) => Common.Build(
                v1 =>
                {
                    Common.NotFound(v1.Action());
                }),
        };

        // The local functions capture triggering, playlist, item, identifiers and successResponse
        // from the enclosing method.
        NetworkAPI_v1 TriggerMediaCue(MediaAction mediaAction)
        {
            // The media action is wrapped in a new MediaCue and triggered as a background in the
            // presentation location, tied to this playlist.
            triggering.TriggerBackground<ProPresenterCue>(new MediaCue(mediaAction, true), playlist, CueLocation.Presentation);
            return successResponse;
        }
        NetworkAPI_v1 TriggerDocumentCue(IDocumentAction documentAction)
        {
            using (var document = DocumentResidency.AcquireResident(lifecycle, documentAction))
            {
                if (document is null)
                    return Common.Build(v1 => Common.NotFound(v1.Action()));
                if (!document.Presentation.IsAvailable())
                    return Common.Build(v1 => Common.Unauthorized(v1.Action()));

                // The last identifier is read as a slide position when it parses as an int,
                // otherwise as a slide name. For example, "2" picks the third arranged cue, while
                // "Chorus" picks the first cue whose source Name equals "Chorus". "-1" parses but
                // yields null from ElementAtOrDefault, so it ends in NotFound.
                if ((int.TryParse(identifiers.Last(), out var parsedCueIndex)
                    ? document.Action.ActiveArrangement?.ArrangedCues.ElementAtOrDefault(parsedCueIndex)
                    : document.Action.ActiveArrangement?.ArrangedCues.FirstOrDefault(
                        a => ((Pro.DO.Triggering.Cue)a.Source).Name == identifiers.Last())) is { } arrangedCue)
                {
                    // Unlike TriggerCue and TriggerLibrary, the slide is triggered with both the
                    // playlist item and its playlist as options.
                    triggering.TriggerSlide(arrangedCue, new SlideTriggerOptions(cue: item, playlist: playlist));
                    return successResponse;
                }

                return Common.Build(v1 => Common.NotFound(v1.Action()));
            }
        }
        NetworkAPI_v1 TriggerHeaderCue(HeaderAction headerAction)
        {
            triggering.TriggerHeader(headerAction);
            return successResponse;
        }
    }

    /// <summary>
    /// Triggers a media bin item from a visual playlist.
    /// </summary>
    static NetworkAPI_v1 TriggerMedia(
        IEnumerable<IPlaylist<MediaCue>>? visualPlaylists,
        ITriggering triggering,
        string idPath,
        bool updateActive = false)
    {
        if (visualPlaylists is null)
        {
            return Common.Build(
                v1 =>
                {
                    Common.InternalError(v1.Action());
                });
        }

        var identifiers = idPath.Split('/').AsEnumerable();
        // Unlike the presentation playlist path, the media path must be fully consumed by the two
        // lookups. Any leftover identifier makes the request NotFound.
        if (!Common.TryFindPlaylistFromIDPath(ref identifiers, visualPlaylists, out var playlist)
            || !Common.TryFindPlaylistItem(ref identifiers, playlist, out var item)
            || !identifiers.Empty())
        {
            return Common.Build(
                v1 =>
                {
                    Common.NotFound(v1.Action());
                });
        }

        // The lookup works on the IPlaylist<MediaCue> interface. Triggering needs the concrete
        // VisualPlaylist, so any other implementation is reported as InternalError rather than
        // NotFound.
        if (playlist is not VisualPlaylist visualPlaylist)
        {
            return Common.Build(v1 => Common.InternalError(v1.Action()));
        }

        // The item is triggered before the active visual playlist is optionally updated.
        triggering.TriggerBackground(item, visualPlaylist, CueLocation.MediaBin);
        if (updateActive)
            triggering.ActiveVisualPlaylist = visualPlaylist;

        return Common.Build(v1 => v1
            .Action()
            .TriggerResponse()
            .Media = new API_v1_Trigger_Response.Types.Media());
    }

    /// <summary>
    /// Advances within the active visual playlist. With none set, it returns InternalError without
    /// triggering anything.
    /// </summary>
    static NetworkAPI_v1 TriggerMediaNext(ITriggering triggering)
    {
        if (triggering.ActiveVisualPlaylist is null)
        {
            return Common.Build(
                v1 =>
                {
                    Common.InternalError(v1.Action());
                });
        }

        triggering.TriggerNextBackground(triggering.ActiveVisualPlaylist);

        return Common.Build(v1 => v1.Action().TriggerResponse().MediaNext = new API_v1_Trigger_Response.Types.MediaNext());
    }

    /// <summary>
    /// Steps back within the active visual playlist. It needs the same active playlist as the next
    /// operation.
    /// </summary>
    static NetworkAPI_v1 TriggerMediaPrevious(ITriggering triggering)
    {
        if (triggering.ActiveVisualPlaylist is null)
        {
            return Common.Build(
                v1 =>
                {
                    Common.InternalError(v1.Action());
                });
        }

        triggering.TriggerPreviousBackground(triggering.ActiveVisualPlaylist);

        return Common.Build(v1 => v1
            .Action()
            .TriggerResponse()
            .MediaPrevious = new API_v1_Trigger_Response.Types.MediaPrevious());
    }

    /// <summary>
    /// Mirrors TriggerMedia for the audio bin. The path must be fully consumed, and the playlist
    /// must be a concrete AudioPlaylist.
    /// </summary>
    static NetworkAPI_v1 TriggerAudio(
        IEnumerable<IPlaylist<MediaCue>>? audioPlaylists,
        ITriggering triggering,
        string idPath,
        bool updateActive = false)
    {
        if (audioPlaylists is null)
        {
            return Common.Build(
                v1 =>
                {
                    Common.InternalError(v1.Action());
                });
        }

        var identifiers = idPath.Split('/').AsEnumerable();
        if (!Common.TryFindPlaylistFromIDPath(ref identifiers, audioPlaylists, out var playlist)
            || !Common.TryFindPlaylistItem(ref identifiers, playlist, out var item)
            || !identifiers.Empty())
        {
            return Common.Build(
                v1 =>
                {
                    Common.NotFound(v1.Action());
                });
        }

        if (playlist is not AudioPlaylist audioPlaylist)
        {
            return Common.Build(v1 => Common.InternalError(v1.Action()));
        }

        triggering.TriggerAudio(item, audioPlaylist, CueLocation.AudioBin);
        if (updateActive)
            triggering.ActiveAudioPlaylist = audioPlaylist;

        return Common.Build(v1 => v1
            .Action()
            .TriggerResponse()
            .Audio = new API_v1_Trigger_Response.Types.Audio());
    }

    /// <summary>
    /// Advances within the active audio playlist, or returns InternalError when no audio playlist
    /// is active.
    /// </summary>
    static NetworkAPI_v1 TriggerAudioNext(ITriggering triggering)
    {
        if (triggering.ActiveAudioPlaylist is null)
        {
            return Common.Build(
                v1 =>
                {
                    Common.InternalError(v1.Action());
                });
        }

        triggering.TriggerNextAudio(triggering.ActiveAudioPlaylist);

        return Common.Build(v1 => v1.Action().TriggerResponse().AudioNext = new API_v1_Trigger_Response.Types.AudioNext());
    }

    /// <summary>
    /// Steps back within the active audio playlist, or returns InternalError when no audio playlist
    /// is active.
    /// </summary>
    static NetworkAPI_v1 TriggerAudioPrevious(ITriggering triggering)
    {
        if (triggering.ActiveAudioPlaylist is null)
        {
            return Common.Build(
                v1 =>
                {
                    Common.InternalError(v1.Action());
                });
        }

        triggering.TriggerPreviousAudio(triggering.ActiveAudioPlaylist);

        return Common.Build(v1 => v1
            .Action()
            .TriggerResponse()
            .MediaPrevious = new API_v1_Trigger_Response.Types.MediaPrevious());
    }

    /// <summary>
    /// The video input id is a single identifier looked up directly in the live video playlist,
    /// with no path splitting.
    /// </summary>
    static NetworkAPI_v1 TriggerVideoInput(
        LiveVideoPlaylist? liveVideoPlaylist,
        ITriggering triggering,
        string stringID,
        bool updateActive = false)
    {
        if (liveVideoPlaylist is null)
        {
            return Common.Build(
                v1 =>
                {
                    Common.InternalError(v1.Action());
                });
        }

        if (Common.TryFindItem(liveVideoPlaylist, stringID, out var videoInput))
        {
            // A video input is triggered as a background in the media bin. When updateActive is
            // set, the live video playlist also becomes the active visual playlist.
            triggering.TriggerBackground(videoInput.Item, liveVideoPlaylist, CueLocation.MediaBin);
            if (updateActive)
                triggering.ActiveVisualPlaylist = liveVideoPlaylist;

            return Common.Build(v1 => v1
                .Action()
                .TriggerResponse()
                .VideoInput = new API_v1_Trigger_Response.Types.VideoInput());
        }
        else
        {
            return Common.Build(
                v1 =>
                {
                    Common.NotFound(v1.Action());
                });
        }
    }

    /// <summary>
    /// Resolves a path of exactly three segments: library, cue in that library, and slide. For
    /// example, "Main/Song/2" finds library "Main", cue "Song", then the third slide of the cue's
    /// active arrangement.
    /// </summary>
    static NetworkAPI_v1 TriggerLibrary(
        LibraryCollection? libraries,
        ITriggering triggering,
        IDocumentLifecycleService lifecycle,
        string idPath,
        bool updateActive = false)
    {
        if (libraries is null)
        {
            return Common.Build(
                v1 =>
                {
                    Common.InternalError(v1.Action());
                });
        }

        var identifiers = idPath.Split('/').AsEnumerable();
        // Count() enumerates the split array; any other segment count is NotFound before any
        // lookup runs.
        if (identifiers.Count() != 3)
        {
            return Common.Build(
                v1 =>
                {
                    Common.NotFound(v1.Action());
                });
        }

        if (!Common.TryFindItem(
                libraries,
                identifiers.ElementAt(0),
                out var library))
        {
            return Common.Build(
                v1 =>
                {
                    Common.NotFound(v1.Action());
                });
        }

        if (!Common.TryFindItem(
                library.Item,
                identifiers.ElementAt(1),
                out var cue))
        {
            return Common.Build(
                v1 =>
                {
                    Common.NotFound(v1.Action());
                });
        }

        // A library cue must carry a document action. A cue without one is reported as
        // InternalError, not NotFound.
        if (cue.Item.DocumentAction is not { } documentAction)
        {
            return Common.Build(
                v1 =>
                {
                    Common.InternalError(v1.Action());
                });
        }

        using (var document = DocumentResidency.AcquireResident(lifecycle, documentAction))
        {
            if (document is null)
                return Common.Build(v1 => Common.NotFound(v1.Action()));
            if (!document.Presentation.IsAvailable())
                return Common.Build(v1 => Common.Unauthorized(v1.Action()));

            // The slide segment is parsed from ElementAt(2), while the name match uses Last().
            // Because the count was checked to be three, both refer to the same segment.
            if ((int.TryParse(identifiers.ElementAt(2), out var parsedCueIndex)
                ? document.Action.ActiveArrangement?.ArrangedCues.ElementAtOrDefault(parsedCueIndex)
                : document.Action.ActiveArrangement?.ArrangedCues.FirstOrDefault(
                    a => ((Pro.DO.Triggering.Cue)a.Source).Name == identifiers.Last())) is { } arrangedCue)
            {
                // Only the cue is passed as a trigger option, because a library slide has no
                // playlist.
                triggering.TriggerSlide(arrangedCue, new SlideTriggerOptions(cue: cue.Item));
                // Active library and item are updated only after the slide has been triggered.
                if (updateActive)
                {
                    triggering.ActiveLibrary = library.Item;
                    triggering.ActivePlaylistItem = cue.Item;
                }

                return Common.Build(
                    v1 =>
                    {
                        v1.Action().TriggerResponse().Library =
                            new API_v1_Trigger_Response.Types.Library();
                    });
            }

            return Common.Build(
                v1 =>
                {
                    Common.NotFound(v1.Action());
                });
        }
    }

    /// <summary>
    /// Asks the triggering service for the next slide with no precondition check, so the reply
    /// always reports success.
    /// </summary>
    static NetworkAPI_v1 TriggerNext(ITriggering triggering)
    {
        triggering.TriggerNextSlide();

        return Common.Build(v1 => v1
                                  .Action()
                                  .TriggerResponse()
                                  .Next = new API_v1_Trigger_Response.Types.Next());
    }

    /// <summary>
    /// Asks the triggering service for the previous slide with no precondition check, so the reply
    /// always reports success.
    /// </summary>
    static NetworkAPI_v1 TriggerPrevious(ITriggering triggering)
    {
        triggering.TriggerPreviousSlide();

        return Common.Build(v1 => v1
                                  .Action()
                                  .TriggerResponse()
                                  .Previous = new API_v1_Trigger_Response.Types.Previous());
    }

    /// <summary>
    /// Creates the action's trigger response on first use and stores it through ??=. Later calls on
    /// the same action therefore return that same instance instead of replacing it.
    /// </summary>
    static API_v1_Trigger_Response TriggerResponse(this NetworkAPI_v1.Types.Action action)
    {
        var actionBeingConfigured = action;
        return actionBeingConfigured.TriggerResponse ??= new API_v1_Trigger_Response();
    }

    /// <summary>
    /// Maps each API identifier to a string and drops null results through NonNull.
    /// </summary>
    public static IEnumerable<string> ParseIdentifiers(this IEnumerable<API_v1_Identifier> identifiers)
    {
        return identifiers.Select(i => i.ParseIdentifier()).NonNull();
    }

    /// <summary>
    /// A non-empty name takes priority. A null or empty name falls back to the numeric index as
    /// text; for example, Index 4 with an empty Name gives "4". That form parses as a slide
    /// position in the handlers above.
    /// </summary>
    public static string ParseIdentifier(this API_v1_Identifier identifier)
    {
        if (string.IsNullOrEmpty(identifier.Name))
            return identifier.Index.ToString();
        return identifier.Name;
    }
}
