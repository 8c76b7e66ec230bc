/*
 * Serves two automation requests on playlist items: reading one item's description, and updating
 * its name, header color and header timer or, for an item linked to a presentation, its
 * arrangement, music key and output destination. The update first validates the request, then
 * turns each requested value into a recorded change plus a deferred edit. On a dry run it returns
 * a preview; otherwise it runs every edit as one change on the playlist's undo stack. Either
 * request may open the linked presentation for a while to read its arrangements, and it releases
 * it in a finally block. PlaylistItemDetails builds the item description that both requests
 * return.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using System.Windows.Media;
using ProPresenter.Automation;
using ProPresenter.Controller.Automation;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Chords;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Documents;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Timer;
using CoreAutomation = Pro.CoreApplication.Automation;

namespace ProPresenter.Automation;

/// <summary>
/// Holds no state of its own; each request resolves its playlist and item again through the lookup,
/// so nothing carries over between calls.
/// </summary>
public sealed class PlaylistItemOperations(AutomationBehaviors behaviors,
    AutomationChanges changes, IDocumentLifecycleService lifecycle,
    AutomationResourceLookup lookup, IProPresenterResourceService resources) : IAutomationOperations {
    /// <summary>
    /// Binds the two request names to their handlers; the update reports an AutomationResult
    /// directly so it can return either a preview or the applied result.
    /// </summary>
    public void Register(AutomationOperationRegistry registry) {
        registry.Add<PlaylistItemGetArgs, PlaylistItemGetResult>("playlists.items.get", GetPlaylistItemAsync);
        registry.AddResult<PlaylistItemUpdateArgs>("playlists.items.update", UpdatePlaylistItemAsync);
    }

    /// <summary>
    /// Opens the presentation only for an item backed by a document. An open that yields null is
    /// not an error here: the item is still described, with Problem explaining why arrangements are
    /// missing.
    /// </summary>
    private async Task<PlaylistItemGetResult> GetPlaylistItemAsync(PlaylistItemGetArgs args,
        AutomationNativeContext context) {
        var playlist = lookup.ReadableItemPlaylist(args.PlaylistId);
        var item = AutomationPlaylists.PlaylistItem(args.ItemId, playlist);
        ResidentDocument resident = null;
        string problem = null;
        try {
            if (item is IDocumentCue { DocumentAction: { } document }) {
                resident = await DocumentResidency.AcquireResidentAsync(lifecycle, document, context.CancellationToken);
                // Runs after the await, so whatever it checks about the item and its presentation
                // is checked against the state once opening has finished.
                lookup.RequirePlaylistItem(playlist, item, document, context);
                if (resident == null) {
                    problem = "The presentation could not be opened; its arrangements are unavailable.";
                }
            }
            // The index comes from the playlist as a list; List.IndexOf gives -1 if the item is
            // not found there.
            return new PlaylistItemGetResult(AutomationPlaylists.PlaylistReference(playlist),
                PlaylistItemDetails(item), playlist.ToList().IndexOf(item), problem);
        } finally {
            // Releases the opened presentation on every path, including when the lookup above
            // throws.
            resident?.Dispose();
        }
    }

    private async Task<AutomationResult> UpdatePlaylistItemAsync(PlaylistItemUpdateArgs args,
        AutomationNativeContext context) {
        var playlist = lookup.ReadableItemPlaylist(args.PlaylistId);
        var item = AutomationPlaylists.PlaylistItem(args.ItemId, playlist);
        // Validation comes before any value is resolved, so a field the item cannot take is
        // reported as a conflict before its value is parsed.
        ValidatePlaylistItemFields(args, playlist.Type, item);
        string nameChange = null;
        string colorChange = null;
        var timerChange = new CoreAutomation.OptionalField<PlaylistItemTimerDescription>();
        var arrangementChange = new CoreAutomation.OptionalField<AutomationReference>();
        var musicKeyChange = new CoreAutomation.OptionalField<string>();
        string destinationChange = null;
        // Edits are held as closures and run only after every argument has resolved and the
        // dry-run check has passed, so an error partway through leaves the item untouched.
        var edits = new List<Action>();
        if (args.Name is { IsSpecified: true } name) {
            nameChange = AutomationArguments.RequireText(name.Value, "name");
            edits.Add(() => item.Name = nameChange);
        }
        // The color value is passed whether or not it was given, and OptionalColorAsync decides
        // whether a color results; it is applied only to a header, which validation already
        // requires when a color is given.
        if (await behaviors.OptionalColorAsync(args.Color.Value, context) is { } color) {
            if (item is HeaderCue header) {
                colorChange = AutomationArguments.Hex(color);
                edits.Add(() => header.HeaderAction.Color = color);
            }
        }
        // A null timer value clears the header's timer; without an operation the default is
        // reset_and_start.
        if (args.Timer.IsSpecified && item is HeaderCue timedHeader) {
            var timer = args.Timer.Value == null ? null : AutomationArguments.Find(
                AutomationArguments.RequireText(args.Timer.Value.Target, "target"), resources.Timers, "timer");
            var operation = AutomationActionBuilder.TimerOperation(
                AutomationArguments.OptionalText(args.Timer.Value?.Operation) ?? "reset_and_start");
            // Rejected even when clearing, because the operation is parsed before the target is
            // known to be null.
            if (operation == TimerActionType.Increment) {
                throw new AutomationException("invalid_arguments", "A header cannot increment a timer.");
            }
            timerChange = CoreAutomation.OptionalField<PlaylistItemTimerDescription>.Present(timer == null
                ? null
                : new PlaylistItemTimerDescription(timer.ID.ToString(), timer.Name, TimerOperationName(operation)));
            // Clearing a timer that is already empty returns early, so the stored name and
            // operation stay as they were. Otherwise clearing writes Guid.Empty and an empty name
            // together with the operation.
            edits.Add(() => {
                var action = timedHeader.HeaderAction.Timer;
                if (timer == null && action.TimerID == Guid.Empty) {
                    return;
                }
                action.TimerID = timer?.ID ?? Guid.Empty;
                action.TimerName = timer?.Name ?? string.Empty;
                action.TimerActionType = operation;
                action.SetConfiguration = false;
            });
        }
        // Null for an item that does not link to a presentation or whose action is not the
        // concrete DocumentAction.
        var document = (item as IDocumentCue)?.DocumentAction as DocumentAction;
        var asksPresentationState = args.Arrangement.IsSpecified || args.MusicKey.IsSpecified || args.Destination.IsSpecified;
        ResidentDocument resident = null;
        try {
            var documentEdits = new List<Action>();
            // Validation has already rejected these fields for an item without a DocumentAction,
            // so in practice a non-null document is present whenever they are asked for.
            if (asksPresentationState && document != null) {
                if (!document.CanOverridePresentationProperties) {
                    throw new AutomationException("conflict",
                        "This item cannot override its presentation's properties.");
                }
                if (args.Arrangement.IsSpecified) {
                    IArrangement arrangement = null;
                    var id = AutomationArguments.OptionalText(args.Arrangement.Value);
                    // An empty or missing id selects no arrangement and clears the active one
                    // without opening the presentation.
                    if (id != null) {
                        // Opening is needed only to look up the named arrangement; if it cannot be
                        // opened the request fails as unavailable and nothing is changed.
                        resident = await DocumentResidency.AcquireResidentAsync(lifecycle, document, context.CancellationToken)
                            ?? throw new AutomationException("unavailable", "The presentation could not be opened.");
                        lookup.RequirePlaylistItem(playlist, item, document, context);
                        arrangement = AutomationArguments.Find(id, resident.Presentation.Arrangements,
                            "arrangement", value => value.ID, value => value.Name, true);
                    }
                    arrangementChange = CoreAutomation.OptionalField<AutomationReference>.Present(arrangement == null
                        ? null
                        : AutomationArguments.Ref(arrangement.ID, arrangement.Name));
                    documentEdits.Add(() => document.ActiveArrangement = arrangement);
                }
                if (args.MusicKey.IsSpecified) {
                    // A null value is read as empty, which yields a null key, meaning the
                    // presentation's own key.
                    var key = ParseMusicKey(args.MusicKey.Value ?? string.Empty);
                    musicKeyChange = CoreAutomation.OptionalField<string>.Present(key?.ToString());
                    documentEdits.Add(() => document.TargetKey = key);
                }
                if (args.Destination.IsSpecified) {
                    var destination = AutomationArguments.RequireText(args.Destination.Value, "destination") switch {
                        "presentation" => OutputDestination.Presentation,
                        "announcements" => OutputDestination.Announcement,
                        _ => throw new AutomationException("invalid_arguments",
                            "destination must be presentation or announcements.")
                    };
                    // Must stay the inverse of the mapping above and match PlaylistItemDetails:
                    // Announcement is announcements and Presentation is presentation.
                    destinationChange = destination == OutputDestination.Announcement ? "announcements" : "presentation";
                    documentEdits.Add(() => document.Destination = destination);
                }
            }
            // Checked again here because the await above may have run, and also for items that
            // needed no presentation state.
            lookup.RequirePlaylistItem(playlist, item, document, context);
            // A request whose resolved changes are all empty fails, for example one that only
            // gives a color that OptionalColorAsync resolves to nothing.
            if (nameChange == null && colorChange == null && !timerChange.IsSpecified &&
                !arrangementChange.IsSpecified && !musicKeyChange.IsSpecified && destinationChange == null) {
                throw new AutomationException("invalid_arguments",
                    "Give name, color, timer, arrangement, music_key, or destination.");
            }
            var changed = new PlaylistItemUpdateChanges(nameChange, colorChange, timerChange, arrangementChange,
                musicKeyChange, destinationChange);
            // A dry run returns before the undo stack is required and before any edit runs.
            if (context.DryRun) {
                return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(
                    new PlaylistItemUpdatePreview(AutomationPlaylists.PlaylistReference(playlist),
                        AutomationPlaylists.CueReference(item), changed))));
            }
            // Without a loaded undo history the update fails rather than making a change that
            // cannot be undone.
            var stack = playlist.UndoStack ?? throw new AutomationException("unavailable",
                "The playlist's undo history has not loaded.");
            // Item edits run first, then the presentation overrides through the document's own
            // override path on the same stack, so one undo reverts the whole request.
            changes.Change(stack, context, () => {
                edits.ForEach(edit => edit());
                if (document != null && documentEdits.Count > 0) {
                    document.EditPlaylistOverrides(stack, item, () => documentEdits.ForEach(edit => edit()));
                }
            });
            // The returned details are read after the edits, so they show the item's new state.
            return AutomationResult.Success(AutomationPayload.Of(new PlaylistItemUpdateResult(
                AutomationPlaylists.PlaylistReference(playlist), PlaylistItemDetails(item),
                playlist.ToList().IndexOf(item), changed)));
        } finally {
            // The presentation stays open through the edits because the arrangement edit uses an
            // arrangement taken from it.
            resident?.Dispose();
        }
    }

    /// The rules a request must follow as written: a PCO playlist
    /// owns its items' name, color, and timer; a linked item shows its
    /// presentation's name, so renaming goes to the presentation; only a
    /// header has a color or timer; and only an item linked to a presentation
    /// takes the presentation's properties.
    public static void ValidatePlaylistItemFields(PlaylistItemUpdateArgs args, PlaylistType playlistType,
        ProPresenter.DO.Cues.ProPresenterCue item) {
        // On a PCO playlist only presentation properties can change, so it fails as soon as any of
        // the three item-level fields is given.
        if (playlistType == PlaylistType.PCO &&
            (args.Name.IsSpecified || args.Color.IsSpecified || args.Timer.IsSpecified)) {
            throw new AutomationException("conflict",
                "VelreRel owns this item's name, color, and timer.");
        }
        // A name is allowed on a header, a media item, or a placeholder that is unlinked and needs
        // no resolving; a linked placeholder or a presentation item is rejected.
        if (args.Name.IsSpecified && (item is not (HeaderCue or MediaCue or PlaceholderCue) ||
            (item is PlaceholderCue { PlaceholderAction: { } placeholder } &&
             (placeholder.State != LinkState.Unlinked || placeholder.NeedsResolve())))) {
            throw new AutomationException("conflict",
                "A linked item shows its presentation's name. Use presentations.rename to rename the presentation.");
        }
        if (item is not HeaderCue && (args.Color.IsSpecified || args.Timer.IsSpecified)) {
            throw new AutomationException("conflict", "Only a header has a color or timer.");
        }
        // The DocumentAction pattern requires the concrete type, matching the cast that the update
        // uses.
        if ((args.Arrangement.IsSpecified || args.MusicKey.IsSpecified || args.Destination.IsSpecified) &&
            (item is not IDocumentCue { DocumentAction: DocumentAction })) {
            throw new AutomationException("conflict", "This item does not link to a presentation.");
        }
    }

    internal sealed record PlaylistItemGetArgs(string PlaylistId = null, string ItemId = null);
    internal sealed record PlaylistItemGetResult(AutomationReference Playlist, PlaylistItemDetailsModel Item,
        int Index, [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string Problem = null);

    /// A key as the program spells it, such as G, Bb, F#, or Em; ♯ and ♭ are
    /// read as # and b. An empty value returns null, the presentation's own
    /// key; anything else must read back in the letters the program writes.
    public static Key ParseMusicKey(string value, string field = "music_key") {
        // Trimming and symbol replacement come first, so "  F♯ " becomes "F#".
        var text = value.Trim().Replace("♯", "#", StringComparison.Ordinal)
            .Replace("♭", "b", StringComparison.Ordinal);
        if (text.Length == 0) {
            return null;
        }
        // Only the first letter is uppercased, so "bb" becomes "Bb" and "em" becomes "Em".
        text = char.ToUpperInvariant(text[0]) + text[1..];
        // The round trip through ToRawString rejects any spelling that parses but is written back
        // differently.
        if (!Key.TryParse(text, out var key) || key.ToRawString() != text) {
            // The hint about an empty value appears only for music_key, since callers passing
            // another field name may not treat empty that way.
            var empty = field == "music_key" ? "; empty uses the presentation's own key" : string.Empty;
            throw new AutomationException("invalid_arguments",
                $"{field} must be a key such as G, Bb, F#, or Em{empty}.");
        }
        return key;
    }

    /// The description of a playlist item that both item requests return.
    public static PlaylistItemDetailsModel PlaylistItemDetails(ProPresenter.DO.Cues.ProPresenterCue item) {
        var cue = AutomationPlaylists.CueReference(item);
        var color = new CoreAutomation.OptionalField<string>();
        var timer = new CoreAutomation.OptionalField<PlaylistItemTimerDescription>();
        // Color and timer are present only for a header; a header without a timer gets a present
        // null, not an absent field.
        if (item is IHeaderCue header) {
            color = CoreAutomation.OptionalField<string>.Present(AutomationArguments.Hex(header.HeaderAction.Color));
            timer = CoreAutomation.OptionalField<PlaylistItemTimerDescription>.Present(
                TimerDescription(header.HeaderAction.Timer));
        }
        // Each media action is described together with its position in the item's action list.
        var actions = item is MediaCue mediaCue
            ? mediaCue.Actions.Select((action, index) => AutomationActionBuilder.ActionDescription(action, index)).ToArray()
            : null;
        var linkedItem = item is PlaceholderCue
            ? CoreAutomation.OptionalField<AutomationLinkedItem>.Present(AutomationPlaylists.LinkedItemReference(item))
            : default;
        var musicKey = new CoreAutomation.OptionalField<string>();
        bool? overridesMusicKey = null;
        string destination = null;
        AutomationReference[] arrangements = null;
        if (item is IDocumentCue { DocumentAction: { } document }) {
            // A user-set music key on a concrete DocumentAction takes precedence over the target
            // key.
            musicKey = CoreAutomation.OptionalField<string>.Present(
                ((document as DocumentAction)?.UserMusicKey ?? document.TargetKey)?.ToString());
            // False for a document action that is not the concrete type; null only for an item
            // with no document at all.
            overridesMusicKey = (document as DocumentAction)?.UserMusicKey != null;
            destination = document.Destination == OutputDestination.Announcement ? "announcements" : "presentation";
            // Null when the presentation is not loaded, which is why the get request opens it
            // first.
            arrangements = document.Presentation?.Arrangements
                .Select(value => AutomationArguments.Ref(value.ID, value.Name)).ToArray();
        }
        // The model carries a disabled flag, so IsEnabled is inverted here.
        return new PlaylistItemDetailsModel(cue.Id, cue.Name, cue.Type, cue.PresentationId, cue.Arrangement,
            cue.PlaceholderName, cue.Linked, !item.IsEnabled, color, timer, actions, linkedItem,
            musicKey, overridesMusicKey, destination, arrangements);
    }

    internal sealed record PlaylistItemUpdatePreview(AutomationReference Playlist, AutomationCueReference Item,
        PlaylistItemUpdateChanges Changes);
    internal sealed record PlaylistItemUpdateResult(AutomationReference Playlist, PlaylistItemDetailsModel Item,
        int Index, PlaylistItemUpdateChanges Changed);
    /// playlists.items.update's changed set, by name: the change that was
    /// made, not to act on.
    internal sealed record PlaylistItemUpdateChanges(
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string Name = null,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string Color = null,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] CoreAutomation.OptionalField<PlaylistItemTimerDescription> Timer = default,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] CoreAutomation.OptionalField<AutomationReference> Arrangement = default,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] CoreAutomation.OptionalField<string> MusicKey = default,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string Destination = null);

    /// <summary>
    /// ResetAndStop is spelled stop_and_reset, and any value not listed becomes unknown.
    /// </summary>
    private static string TimerOperationName(TimerActionType value) => value switch {
        TimerActionType.Start => "start",
        TimerActionType.Stop => "stop",
        TimerActionType.Reset => "reset",
        TimerActionType.ResetAndStart => "reset_and_start",
        TimerActionType.ResetAndStop => "stop_and_reset",
        TimerActionType.Increment => "increment",
        _ => "unknown"
    };

    /// <summary>
    /// A header with no timer is described as null rather than as an empty description.
    /// </summary>
    private static PlaylistItemTimerDescription TimerDescription(TimerAction action) =>
        action.TimerID == Guid.Empty ? null : new PlaylistItemTimerDescription(action.TimerID.ToString(),
            action.TimerName, TimerOperationName(action.TimerActionType));
}
