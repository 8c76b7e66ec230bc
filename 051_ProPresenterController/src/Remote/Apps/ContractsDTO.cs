/*
 * JSON contract records for the remote app HTTP API: request bodies received from the client and
 * the responses sent back. Records give value equality and positional constructors, and #nullable
 * enable marks which strings may be absent. Code in this namespace resolves Playlist and
 * PlaylistItem to these records ahead of any same-named type that a using directive imports.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

#nullable enable

// ReSharper disable InconsistentNaming

namespace ProPresenter.Controller.Remote.Apps
{
    // Raw request body from client
    public record AllPlaylistRequestPostBody(string LibraryPlaylistId);

    /// <summary>
    /// The slide-info and trigger-info requests carry the same two identifiers but remain separate
    /// types.
    /// </summary>
    public record PlaylistItemPresentationSlideInfo(string LibraryPlaylistId, string PlaylistItemId);
    public record PlaylistItemPresentationTriggerInfo(string LibraryPlaylistId, string PlaylistItemId);

    // Responses to client
    public record AllPlaylistResponse(IEnumerable<Playlist> Playlists);

    /// <summary>
    /// Carries the touch display settings along with flags for showing notes and audio.
    /// </summary>
    public record CurrentSlideResponse(TouchSettings TouchSettings, bool ShowNotes, bool ShowAudio);

    public record GetPlaylistItemPresentationSlideIndexResponse(int Index);

    public record GetPlaylistItemPresentationSlideResponse(TouchSlideResponse Response);

    public record GetPresentationSlideInfoResponse(CurrentSlideResponse Response);

    public record GetPresentationSlideResponse(TouchSlideResponse Response);

    public record GetThumbnailForPresentationTriggerInfoResponse(string Thumbnail);

    public record LibraryResponse(IEnumerable<Library> Library);

    public record Playlist(string Id, string Name);

    public record PlaylistItem(string BaseColor, string Id, bool IsActive, string LibraryPlaylistId, bool MatchesTrigger, string Thumbnail, string Title);

    public record PlaylistItemCountResponse(int Count);

    public record PlaylistResponse(IEnumerable<PlaylistItem> Items);

    public record PresentationSlideIndexResponse(int Index);
    public record PresentationSlideResponse(TouchSlideResponse Response);
    /// <summary>
    /// Current and next slide text are nullable, while RemainingSlides is a required sequence.
    /// </summary>
    public record PresentationSlideTextResponse(string? CurrentSlide, string? NextSlide, IEnumerable<string> RemainingSlides);

    /// <summary>
    /// FontSize is a long here but a nullable string in TouchSlideResponse, so moving a value
    /// between them requires a conversion.
    /// </summary>
    public record TouchSettings(bool[] ConfiguredLayers, string FontFamily, long FontSize);

    public record TouchSlideResponse(string FullHtml, string? FontFamily, string? FontSize, string? TextColor, string? BackgroundColor, string? OutlineColor, string? FlashColor);

    /// <summary>
    /// Only Message is required; Amount and Initial are nullable strings, not numbers.
    /// </summary>
    public record TriggerHTTPRequestBodyContent(string Message, string? Amount, string? Initial);

    /// <summary>
    /// Type is the only required field, and Content holds the nested message payload.
    /// </summary>
    public record TriggerHTTPRequestBody(string Type, string? Text, string? Instance, TriggerHTTPRequestBodyContent? Content);
}
