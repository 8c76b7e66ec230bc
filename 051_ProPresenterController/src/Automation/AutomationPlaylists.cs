/*
 * Turns identifier text into playlists and playlist items, and builds the reference records that
 * automation responses carry for playlists and cues. Playlist lookup first searches the whole
 * flattened tree, so a plain ID or name can match at any depth. It walks a slash path level by
 * level only when the text has a slash and no playlist has that exact name. Cue references are
 * built from the document, placeholder or media action the cue exposes, and placeholder-only
 * fields stay at their default so serialization leaves them out.
 */
namespace ProPresenter.Controller.Automation;

using Pro.DO.Triggering;
using Pro.CoreApplication.Automation;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Cues;

using System.Collections.Concurrent;

/// <summary>
///  Resolves identifiers to playlists.
/// </summary>
public static class AutomationPlaylists
{
    /// <summary>Resolves a playlist by ID, name, or slash-delimited name path.</summary>
    public static IPlaylist<T> ResolvePlaylist<T>(string identifier, IEnumerable<IPlaylist<T>> roots) where T : ProPresenterCue
    {
        var playlists = FlattenPlaylists(roots).ToArray();
        // A name that itself contains a slash, such as "A/B", is matched whole when some playlist
        // has that exact name (case-insensitive), so the path walk below runs only when no such
        // name exists.
        if (!identifier.Contains('/') || playlists.Any(item => string.Equals(item.Name, identifier, StringComparison.OrdinalIgnoreCase)))
            return AutomationArguments.Find(identifier, playlists, "playlist", item => item.ID, item => item.Name);

        IEnumerable<IPlaylist<T>> parent = roots;
        IPlaylist<T>? result = null;
        // Each segment is looked up only among the children of the previous match; empty segments
        // from leading, trailing or doubled slashes are dropped, so "/A//B/" walks A then B.
        foreach (var part in identifier.Split('/', StringSplitOptions.RemoveEmptyEntries))
        {
            result = AutomationArguments.Find(part, parent, "playlist", item => item.ID, item => item.Name);
            // A playlist with null Children yields an empty set, so any further segment finds
            // nothing there.
            parent = result.Children ?? Array.Empty<IPlaylist<T>>();
        }
        // result stays null only when splitting yields no segments, as with "/", which then
        // reports not_found.
        return result ?? throw new AutomationException("not_found", $"No playlist matches {identifier}.");
    }

    /// <summary>Flattens playlist parents and children.</summary>
    public static IEnumerable<IPlaylist<T>> FlattenPlaylists<T>(IEnumerable<IPlaylist<T>> roots) where T : ProPresenterCue =>
        roots.SelectMany(item => new[] { item }.Concat(FlattenPlaylists(item.Children ?? Array.Empty<IPlaylist<T>>())));

    /// <summary>Resolves a playlist item by ID or name.</summary>
    public static ProPresenterCue PlaylistItem(string itemId, IPlaylist<ProPresenterCue> playlist) =>
        AutomationArguments.Find(AutomationArguments.RequireText(itemId, "item_id"), playlist, "playlist item", item => item.ID, item => item.Name, false);

    /// <summary>Creates id and name for a playlist reference.</summary>
    public static AutomationReference PlaylistReference(IPlaylist<ProPresenterCue> playlist) =>
        AutomationArguments.Ref(playlist.ID, playlist.Name);

    /// <summary>
    /// Creates a linked-item reference from the resolved document or media action.
    /// </summary>
    public static AutomationLinkedItem? LinkedItemReference(ProPresenterCue cue)
    {
        // A document cue's own action comes first, then a placeholder's unresolved document
        // action; a presentation link takes precedence over media.
        var document = (cue as IDocumentCue)?.DocumentAction ?? (cue as PlaceholderCue)?.PlaceholderAction?.UnresolvedDocumentAction;
        if (document is not null) return new AutomationLinkedItem("presentation", PresentationId: document.Descriptor.ID.ToString(), Name: document.Descriptor.Name);
        // The media ID is marked present even when the action has no media, in which case the
        // argument is null.
        if ((cue as IMediaCue)?.MediaAction is { } media) return new AutomationLinkedItem("cue", null, media.Name, OptionalField<string>.Present(media.Media?.ID.ToString()));
        return null;
    }

    /// <summary>
    /// Creates a cue reference from a ProPresenter cue.
    /// </summary>
    public static AutomationCueReference CueReference(ProPresenterCue cue)
    {
        var document = (cue as IDocumentCue)?.DocumentAction;
        var placeholder = cue as PlaceholderCue;
        // Placeholder fields are set only for placeholders, so other cues keep default values and
        // are omitted. The arrangement reference exists only when an active arrangement ID is set,
        // with a missing name becoming empty.
        return new(cue.ID.ToString(),
                   cue.Name,
                   CueTypeName(cue),
                   PresentationId: document?.Descriptor.ID.ToString(),
                   Arrangement: document?.ActiveArrangementId is { } arrangementId ? AutomationArguments.Ref(arrangementId, document.ActiveArrangementName ?? string.Empty) : null,
                   PlaceholderName: placeholder is null ? default : OptionalField<string>.Present(placeholder.PlaceholderName),
                   Linked: placeholder is null ? default : OptionalField<AutomationLinkedItem>.Present(LinkedItemReference(placeholder)));
    }

    /// <summary>
    /// Cue types not listed fall back to "cue".
    /// </summary>
    private static string CueTypeName(ProPresenterCue cue) => cue.Type switch
    {
        CueType.Document => "presentation",
        CueType.PCO => "velrerel",
        CueType.Header => "header",
        CueType.Placeholder => "placeholder",
        _ => "cue"
    };

    /// <summary>
    /// Creates a document-item reference from the resolved document action and arrangement.
    /// Placeholders are rejected.
    /// </summary>
    public static AutomationCueReference DocumentItemReference(ProPresenterCue cue)
    {
        // Unlike CueReference, placeholders are refused here with an ArgumentException.
        if (cue is PlaceholderCue) throw new ArgumentException("A placeholder is not a document item.", nameof(cue));
        var document = (cue as IDocumentCue)?.DocumentAction;
        // The result never carries placeholder fields.
        return new(cue.ID.ToString(),
                   cue.Name,
                   CueTypeName(cue),
                   PresentationId: document?.Descriptor.ID.ToString(),
                   Arrangement: document?.ActiveArrangementId is { } arrangementId ? new AutomationReference(arrangementId.ToString(), document.ActiveArrangementName ?? string.Empty) : null);
    }
}
