/*
 * Carries out automation commands that edit playlists. They add presentation, header, placeholder
 * and cue items, and move, remove or duplicate items. They also rename, delete, duplicate and move
 * library playlists and link or unlink placeholders. Register maps each command name to a handler.
 * Each handler resolves its targets through the lookup, validates its arguments and builds a
 * result; on a dry run it returns that result wrapped as a preview without editing anything.
 * Otherwise the edit runs as a closure passed to _changes.Change with an undo stack, and
 * references to newly created items are captured inside that closure for the final result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;
using ProPresenter.Controller.Automation;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Actions.PCO;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Cues.PCO;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Librarian;
using Pro.DO.Triggering;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.Library.Cue;

namespace ProPresenter.Automation;

/// <summary>
/// Stateless apart from the injected services, so each command is handled independently from its
/// arguments and context.
/// </summary>
public sealed class PlaylistOperations : IAutomationOperations
{
    /// <summary>
    /// Every non-dry-run edit in this class is handed to this object together with an undo stack
    /// and the command context rather than being applied directly.
    /// </summary>
    private readonly AutomationChanges _changes;
    private readonly AutomationResourceLookup _lookup;
    private readonly IProPresenterResourceService _resources;
    private readonly IProPresenterCueFactory _cues;
    /// <summary>
    /// Used only to read and clear the library's active cue when the cue it points at is being
    /// removed, directly or with a deleted playlist.
    /// </summary>
    private readonly IMainLayoutVM _layout;

    public PlaylistOperations(
        AutomationChanges changes,
        IProPresenterCueFactory cues,
        IMainLayoutVM layout,
        AutomationResourceLookup lookup,
        IProPresenterResourceService resources)
    {
        _changes = changes;
        _cues = cues;
        _layout = layout;
        _lookup = lookup;
        _resources = resources;
    }

    /// <summary>
    /// Header, placeholder and cue creation share one handler distinguished by a type string, and
    /// link and unlink share one handler distinguished by the link flag.
    /// </summary>
    public void Register(AutomationOperationRegistry registry)
    {
        registry.AddResult<PlaylistItemAddArgs>("playlists.items.add", AddPlaylistPresentation);
        registry.AddResult<PlaylistNamedItemAddArgs>("playlists.headers.add",
            (args, context) => AddPlaylistItem(args, context, "header"));
        registry.AddResult<PlaylistNamedItemAddArgs>("playlists.placeholders.add",
            (args, context) => AddPlaylistItem(args, context, "placeholder"));
        registry.AddResult<PlaylistNamedItemAddArgs>("playlists.cues.add",
            (args, context) => AddPlaylistItem(args, context, "cue"));
        registry.AddResult<PlaylistItemMoveArgs>("playlists.items.move", MovePlaylistItem);
        registry.AddResult<PlaylistItemIdArgs>("playlists.items.remove", RemovePlaylistItem);
        registry.AddResult<PlaylistItemIdArgs>("playlists.items.duplicate", DuplicatePlaylistItem);
        registry.AddResult<PlaylistRenameArgs>("playlists.rename", RenamePlaylist);
        registry.AddResult<PlaylistIdArgs>("playlists.delete", DeletePlaylist);
        registry.AddResult<PlaylistIdArgs>("playlists.duplicate", DuplicatePlaylist);
        registry.AddResult<PlaceholderLinkArgs>("playlists.placeholders.link",
            (args, context) => SetPlaceholderLink(args, context, link: true));
        registry.AddResult<PlaceholderLinkArgs>("playlists.placeholders.unlink",
            (args, context) => SetPlaceholderLink(args, context, link: false));
        registry.AddResult<PlaylistMoveArgs>("playlists.move", MovePlaylist);
    }

    /// <summary>
    /// The presentation is located first and a new cue is built from its document action, so the
    /// playlist gets its own item rather than the library item itself.
    /// </summary>
    private AutomationResult AddPlaylistPresentation(PlaylistItemAddArgs args, AutomationNativeContext context)
    {
        var playlist = _lookup.EditablePlaylist(args.PlaylistId);
        var (_, source) = _lookup.LocatedPresentation(args.PresentationId);
        // The bound passed is playlist.Count before insertion, the number of items the new one
        // will be placed among.
        var index = AutomationArguments.InsertionIndex(args.Index, playlist.Count);
        var playlistReference = AutomationPlaylists.PlaylistReference(playlist);
        var presentation = AutomationPlaylists.CueReference(source);

        if (context.DryRun)
        {
            return AutomationResult.Success(AutomationPayload.Of(
                AutomationArguments.PreviewOf(new PlaylistItemAddResult(playlistReference, presentation, index))));
        }

        // Stays null on a dry run, and the result's Item property is then left out of the JSON
        // because of its WhenWritingNull attribute.
        AutomationCueReference? itemReference = null;
        _changes.Change(playlist.UndoStack!, context, () =>
        {
            var item = _cues.CreateDocumentCue(source.DocumentAction, true);
            playlist.AddPresentationItem(item, index);
            itemReference = AutomationPlaylists.CueReference(item);
        });

        return AutomationResult.Success(AutomationPayload.Of(
            new PlaylistItemAddResult(playlistReference, presentation, index, itemReference)));
    }

    private AutomationResult AddPlaylistItem(PlaylistNamedItemAddArgs args, AutomationNativeContext context, string type)
    {
        var playlist = _lookup.EditablePlaylist(args.PlaylistId);
        var name = AutomationArguments.RequireText(args.Name, "name");
        var index = AutomationArguments.InsertionIndex(args.Index, playlist.Count);
        var playlistReference = AutomationPlaylists.PlaylistReference(playlist);

        if (context.DryRun)
        {
            return AutomationResult.Success(AutomationPayload.Of(
                AutomationArguments.PreviewOf(new PlaylistNamedItemAddResult(playlistReference, name, index))));
        }

        AutomationCueReference? itemReference = null;
        _changes.Change(playlist.UndoStack!, context, () =>
        {
            // Any type string other than "header" or "placeholder" falls through to a cue item;
            // Register only ever passes "cue" for that case.
            var item = type switch
            {
                "header" => playlist.AddHeaderPlaylistItem(name, index),
                "placeholder" => playlist.AddPlaceholderPlaylistItem(name, index),
                _ => playlist.AddCuePlaylistItem(name, index)
            };
            itemReference = AutomationPlaylists.CueReference(item);
        });

        return AutomationResult.Success(AutomationPayload.Of(
            new PlaylistNamedItemAddResult(playlistReference, name, index, itemReference)));
    }

    /// <summary>
    /// Unlike the add handlers, a missing index is rejected here instead of being passed on to
    /// InsertionIndex.
    /// </summary>
    private AutomationResult MovePlaylistItem(PlaylistItemMoveArgs args, AutomationNativeContext context)
    {
        var playlist = _lookup.EditablePlaylist(args.PlaylistId);
        var item = AutomationPlaylists.PlaylistItem(args.ItemId, playlist);
        if (!args.Index.HasValue)
            throw new AutomationException("invalid_arguments", "index is required.");
        // The bound is Count - 1 because the item is already in the list: in a playlist of 5 items
        // the destination is resolved against 4, the positions left once the item is taken out.
        var destination = AutomationArguments.InsertionIndex(args.Index, playlist.Count - 1);
        // The source position is read from a list snapshot before any change and is reported as
        // From in the result.
        var source = playlist.ToList().IndexOf(item);
        var result = new PlaylistItemMoveResult(
            AutomationPlaylists.PlaylistReference(playlist),
            AutomationPlaylists.CueReference(item),
            source,
            destination);

        if (context.DryRun)
            return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(result)));

        // When the item is already at the destination, Change is not called, so no edit is
        // recorded, but the result is still returned with equal From and To.
        if (source != destination)
        {
            _changes.Change(playlist.UndoStack!, context, () =>
                playlist.MoveItemsTo(playlist, [item], destination));
        }

        return AutomationResult.Success(AutomationPayload.Of(result));
    }

    private AutomationResult RemovePlaylistItem(PlaylistItemIdArgs args, AutomationNativeContext context)
    {
        var playlist = _lookup.EditablePlaylist(args.PlaylistId);
        var item = AutomationPlaylists.PlaylistItem(args.ItemId, playlist);
        // The index is captured before removal so the result can report where the item was.
        var result = new PlaylistItemRemoveResult(
            AutomationPlaylists.PlaylistReference(playlist),
            AutomationPlaylists.CueReference(item),
            playlist.ToList().IndexOf(item));

        if (context.DryRun)
            return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(result)));

        _changes.Change(playlist.UndoStack!, context, () =>
        {
            // The active cue is cleared inside the same change and before removal when it is the
            // item being removed.
            if (_layout.LibraryVM.ActiveCue?.Cue == item)
                _layout.LibraryVM.ActiveCue = null;
            playlist.RemoveItems([item], true);
        });

        return AutomationResult.Success(AutomationPayload.Of(result));
    }

    private AutomationResult DuplicatePlaylistItem(PlaylistItemIdArgs args, AutomationNativeContext context)
    {
        var playlist = _lookup.EditablePlaylist(args.PlaylistId);
        var source = AutomationPlaylists.PlaylistItem(args.ItemId, playlist);
        // The copy goes directly after its source: a source at index 2 gives a copy at index 3.
        var index = playlist.ToList().IndexOf(source) + 1;
        var playlistReference = AutomationPlaylists.PlaylistReference(playlist);
        var sourceReference = AutomationPlaylists.CueReference(source);

        if (context.DryRun)
        {
            return AutomationResult.Success(AutomationPayload.Of(
                AutomationArguments.PreviewOf(new PlaylistItemDuplicateResult(playlistReference, sourceReference, index))));
        }

        AutomationCueReference? itemReference = null;
        _changes.Change(playlist.UndoStack!, context, () =>
        {
            // The clone is inserted and the source item is left where it was.
            var item = (ProPresenterCue)source.Clone();
            playlist.InsertItemsAt([item], index);
            itemReference = AutomationPlaylists.CueReference(item);
        });

        return AutomationResult.Success(AutomationPayload.Of(
            new PlaylistItemDuplicateResult(playlistReference, sourceReference, index, itemReference)));
    }

    /// <summary>
    /// This is the type string reported in results. Every playlist type other than Group and
    /// PCO is reported as "playlist".
    /// </summary>
    private static string LibraryPlaylistType(IPlaylist<ProPresenterCue> playlist)
        => playlist.Type switch
        {
            PlaylistType.Group => "folder",
            PlaylistType.PCO => "velrerel",
            _ => "playlist"
        };

    /// <summary>
    /// Uses LibraryPlaylist rather than EditablePlaylist, so folders can be renamed too, which is
    /// why the group check below exists.
    /// </summary>
    private AutomationResult RenamePlaylist(PlaylistRenameArgs args, AutomationNativeContext context)
    {
        var playlist = _lookup.LibraryPlaylist(args.PlaylistId);
        var name = AutomationArguments.RequireText(args.Name, "name");
        var previous = playlist.Name;
        if (context.DryRun)
        {
            return AutomationResult.Success(AutomationPayload.Of(
                AutomationArguments.PreviewOf(new PlaylistRenameResult(
                    AutomationPlaylists.PlaylistReference(playlist), previous, name))));
        }
        // Ordinal comparison means a change of case alone counts as a rename; an identical name
        // skips Change but still returns a result with both names.
        if (!string.Equals(previous, name, StringComparison.Ordinal))
        {
            _changes.Change(playlist.UndoStack!, context, () =>
            {
                playlist.Name = name;
                // For folders an extra step is committed whose undo restores the previous name and
                // whose redo reapplies the new one.
                if (playlist is GroupPlaylist<ProPresenterCue>)
                {
                    playlist.UndoStack?.Commit(new Pro.Common.Components.Reversibility.CallbackStep(
                        () => playlist.Name = previous, () => playlist.Name = name, playlist));
                }
            });
        }
        return AutomationResult.Success(AutomationPayload.Of(new PlaylistRenameResult(
            AutomationPlaylists.PlaylistReference(playlist), previous, name)));
    }

    private AutomationResult DeletePlaylist(PlaylistIdArgs args, AutomationNativeContext context)
    {
        var playlist = _lookup.LibraryPlaylist(args.PlaylistId);
        // The flattened tree includes the playlist itself, hence Length - 1 for contained
        // playlists. Only Playlist entries add items, so folders contribute none. If the tree is a
        // folder plus two playlists of 3 and 4 items, the result reports 2 playlists and 7 items.
        var tree = AutomationPlaylists.FlattenPlaylists([playlist]).ToArray();
        var result = new PlaylistDeleteResult(
            AutomationPlaylists.PlaylistReference(playlist),
            LibraryPlaylistType(playlist),
            tree.Length - 1,
            tree.OfType<Playlist<ProPresenterCue>>().Sum(item => item.Count));
        if (context.DryRun)
            return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(result)));
        _changes.Change(playlist.UndoStack!, context, () =>
        {
            var cue = _layout.LibraryVM.ActiveCue?.Cue;
            // The active cue is cleared when any playlist in the deleted tree contains it.
            if (cue is not null && tree.Any(item => item.Contains(cue)))
                _layout.LibraryVM.ActiveCue = null;
            // A nested playlist is removed through its parent folder; anything without a folder
            // parent is removed from the library root.
            if (playlist.Parent is GroupPlaylist<ProPresenterCue> parent)
                parent.RemoveChild(playlist, true);
            else
                _resources.LibraryPlaylists.RemovePlaylist(playlist, true);
        });
        return AutomationResult.Success(AutomationPayload.Of(result));
    }

    private AutomationResult DuplicatePlaylist(PlaylistIdArgs args, AutomationNativeContext context)
    {
        var playlist = _lookup.LibraryPlaylist(args.PlaylistId);
        var source = AutomationPlaylists.PlaylistReference(playlist);
        var type = LibraryPlaylistType(playlist);
        if (context.DryRun)
        {
            return AutomationResult.Success(AutomationPayload.Of(
                AutomationArguments.PreviewOf(new PlaylistDuplicateResult(source, type))));
        }
        // Assigned inside the change closure; if it is still null afterwards the command fails
        // with an internal error.
        IPlaylist<ProPresenterCue>? duplicate = null;
        _changes.Change(playlist.UndoStack!, context, () =>
            duplicate = PlaylistHelper.DuplicateWithResult(_resources.LibraryPlaylists, [playlist]).Single());
        var result = duplicate ?? throw new AutomationException("internal", "The playlist was not duplicated.");
        // The type is taken from the new playlist here, whereas the dry run reports the source's
        // type.
        return AutomationResult.Success(AutomationPayload.Of(new PlaylistDuplicateResult(
            source,
            LibraryPlaylistType(result),
            AutomationPlaylists.PlaylistReference(result))));
    }

    /// <summary>
    /// A null parent means the library root, both as a destination and as the reported previous
    /// parent.
    /// </summary>
    private AutomationResult MovePlaylist(PlaylistMoveArgs args, AutomationNativeContext context)
    {
        var playlist = _lookup.LibraryPlaylist(args.PlaylistId);
        var root = _resources.LibraryPlaylists;
        var parentId = AutomationArguments.OptionalText(args.ParentId);
        // A missing or blank parent_id moves to the root. An id that does not resolve to a folder
        // is refused with a conflict, because the as-cast yields null for any other playlist type.
        var parent = parentId is null
            ? null
            : AutomationPlaylists.ResolvePlaylist(parentId, root) as GroupPlaylist<ProPresenterCue>
                ?? throw new AutomationException("conflict", "parent_id must name a playlist folder.");
        // The tree of the moved playlist includes the playlist itself, so moving a folder into
        // itself or into any folder beneath it is refused.
        if (parent is not null && AutomationPlaylists.FlattenPlaylists([playlist]).Contains(parent))
        {
            throw new AutomationException(
                "conflict",
                "A folder cannot move into itself or one of its descendants.");
        }
        var previousParent = playlist.Parent as GroupPlaylist<ProPresenterCue>;
        // The bound is the destination's entry count, minus one when the playlist stays under the
        // same parent and is already counted. Reordering inside a folder of 4 children gives 3;
        // moving in from elsewhere gives 4. Two null parents count as the same root.
        var destinationCount = ((IEnumerable<IPlaylist<ProPresenterCue>>?)parent?.Children ?? root).Count() - (ReferenceEquals(previousParent, parent) ? 1 : 0);
        var index = AutomationArguments.InsertionIndex(args.Index, destinationCount);
        var result = new PlaylistMoveResult(
            AutomationPlaylists.PlaylistReference(playlist),
            parent is null ? null : AutomationPlaylists.PlaylistReference(parent),
            previousParent is null ? null : AutomationPlaylists.PlaylistReference(previousParent),
            index);
        if (context.DryRun)
            return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(result)));
        // The move is recorded on the root's undo stack, not the moved playlist's own.
        _changes.Change(root.UndoStack!, context, () =>
            root.MovePlaylistTo(playlist, parent, index));
        return AutomationResult.Success(AutomationPayload.Of(result));
    }

    /// <summary>
    /// Works on two kinds of item: placeholder cues and non-header items of the PCO type that carry
    /// a PCOAction. The two kinds use different link and restore calls.
    /// </summary>
    private AutomationResult SetPlaceholderLink(
        PlaceholderLinkArgs args,
        AutomationNativeContext context,
        bool link)
    {
        var playlist = _lookup.LibraryPlaylist(args.PlaylistId);
        // Linking is only offered in Custom and PCO playlists. Folders and any other
        // type are refused.
        switch (playlist.Type)
        {
            case PlaylistType.Custom:
            case PlaylistType.PCO:
                break;
            default:
                throw new AutomationException(
                    "conflict",
                    "Choose a regular or VelreRel playlist.");
        }

        var item = AutomationPlaylists.PlaylistItem(args.ItemId, playlist);
        var placeholder = (item as PlaceholderCue)?.PlaceholderAction;
        var pco = item as PCOCueBase;
        if (placeholder is null && (pco?.PCOAction is null || pco is PCOHeaderCue))
            throw new AutomationException("conflict", "This item is not a linkable placeholder.");
        // A placeholder counts as linked when its state is anything but Unlinked or when it still
        // needs resolving; other items use IsLinked.
        var linked = placeholder is null
            ? pco?.IsLinked == true
            : placeholder.State != LinkState.Unlinked || placeholder.NeedsResolve();
        // Unlinking requires an existing link, while linking is allowed either way and then
        // replaces the current link.
        if (!link && !linked)
            throw new AutomationException("conflict", "This placeholder is not linked.");
        // The presentation is looked up only when linking; when unlinking, source stays null, and
        // that null selects the unlink result below.
        var source = link ? _lookup.LocatedPresentation(args.PresentationId).Item2 : null;
        var playlistReference = AutomationPlaylists.PlaylistReference(playlist);
        // Captured before any change so the result can describe the link being replaced or
        // removed.
        var replacedReference = linked ? AutomationPlaylists.LinkedItemReference(item) : null;

        if (context.DryRun)
        {
            var itemReference = AutomationPlaylists.CueReference(item);
            return AutomationResult.Success(source is not null
                ? AutomationPayload.Of(AutomationArguments.PreviewOf(new LinkPlaceholderResult(
                    playlistReference, itemReference, replacedReference, AutomationPlaylists.CueReference(source))))
                : AutomationPayload.Of(AutomationArguments.PreviewOf(new UnlinkPlaceholderResult(
                    playlistReference, itemReference, replacedReference))));
        }

        _changes.Change(playlist.UndoStack!, context, () =>
        {
            // The before-state is captured first; for items of the PCO type a missing restore
            // aborts with a conflict inside the change.
            var restore = placeholder is null
                ? (pco?.CaptureLinkRestore()
                    ?? throw new AutomationException("conflict", "The placeholder is no longer available."))
                : placeholder.CaptureLinkRestore();
            // The finally block commits an undo step pairing the before-state with the
            // after-state, even when the link calls throw partway.
            try
            {
                if (placeholder is not null)
                {
                    if (source is not null)
                        placeholder.LinkDocument(source.DocumentAction);
                    else
                        placeholder.Unlink();
                }
                else if (pco is not null)
                {
                    // An item of the PCO type is always unlinked first and, when linking, then
                    // linked to a fresh document action.
                    pco.UnlinkItem();
                    if (source is not null)
                    {
                        // A new DocumentAction is built from the source's descriptor ID and path
                        // and resolved from the source, instead of reusing the source's action
                        // object.
                        var document = new DocumentAction(
                            source.DocumentAction.Descriptor.ID,
                            source.DocumentAction.Descriptor.Path,
                            true);
                        document.EnsureResolved(source.DocumentAction);
                        pco.PCOAction?.LinkDocument(document);
                    }
                }
            }
            finally
            {
                // The after-state is captured once the link calls have run; no step is committed
                // if it is null.
                var commitRestore = placeholder is not null ? placeholder.CaptureLinkRestore() : pco?.CaptureLinkRestore();
                if (commitRestore is not null)
                {
                    playlist.UndoStack?.Commit(new Pro.Common.Components.Reversibility.CallbackStep(
                        restore,
                        commitRestore,
                        item));
                }
            }
        });

        // The item reference is read after the change has run.
        var resultItemReference = AutomationPlaylists.CueReference(item);
        return AutomationResult.Success(source is not null
            ? AutomationPayload.Of(new LinkPlaceholderResult(
                playlistReference, resultItemReference, replacedReference, AutomationPlaylists.CueReference(source)))
            : AutomationPayload.Of(new UnlinkPlaceholderResult(
                playlistReference, resultItemReference, replacedReference)));
    }

    /// <summary>
    /// All arguments are optional at the record level; handlers enforce what each command requires
    /// and throw AutomationException otherwise.
    /// </summary>
    internal sealed record PlaylistItemAddArgs(string? PlaylistId = null, string? PresentationId = null, int? Index = null);
    /// <summary>
    /// Item is omitted from JSON when null, as it is in dry-run previews.
    /// </summary>
    internal sealed record PlaylistItemAddResult(AutomationReference Playlist, AutomationCueReference Presentation, int Index, [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] AutomationCueReference? Item = null);
    internal sealed record PlaylistNamedItemAddArgs(string? PlaylistId = null, string? Name = null, int? Index = null);
    internal sealed record PlaylistNamedItemAddResult(AutomationReference Playlist, string Name, int Index, [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] AutomationCueReference? Item = null);
    internal sealed record PlaylistItemMoveArgs(string? PlaylistId = null, string? ItemId = null, int? Index = null);
    /// <summary>
    /// From is the item's index before the move and To the resolved destination index.
    /// </summary>
    internal sealed record PlaylistItemMoveResult(AutomationReference Playlist, AutomationCueReference Item, int From, int To);
    internal sealed record PlaylistItemIdArgs(string? PlaylistId = null, string? ItemId = null);
    internal sealed record PlaylistItemRemoveResult(AutomationReference Playlist, AutomationCueReference Removed, int Index);
    internal sealed record PlaylistItemDuplicateResult(AutomationReference Playlist, AutomationCueReference Source, int Index, [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] AutomationCueReference? Item = null);
    internal sealed record PlaylistRenameArgs(string? PlaylistId = null, string? Name = null);
    internal sealed record PlaylistRenameResult(AutomationReference Playlist, string PreviousName, string Name);
    internal sealed record PlaylistIdArgs(string? PlaylistId = null);
    /// <summary>
    /// ContainsPlaylists excludes the playlist itself, and RemovesItems sums items across every
    /// plain playlist in the deleted tree.
    /// </summary>
    internal sealed record PlaylistDeleteResult(AutomationReference Playlist, string Type, int ContainsPlaylists, int RemovesItems);
    /// <summary>
    /// Playlist, the new copy, is omitted from JSON on a dry run.
    /// </summary>
    internal sealed record PlaylistDuplicateResult(
        AutomationReference Source,
        string Type,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] AutomationReference? Playlist = null);
    internal sealed record PlaylistMoveArgs(string? PlaylistId = null, string? ParentId = null, int? Index = null);
    /// <summary>
    /// Parent and PreviousParent are null for the library root.
    /// </summary>
    internal sealed record PlaylistMoveResult(
        AutomationReference Playlist,
        AutomationReference? Parent,
        AutomationReference? PreviousParent,
        int Index);
    internal sealed record PlaceholderLinkArgs(string? PlaylistId = null, string? ItemId = null, string? PresentationId = null);
    /// <summary>
    /// Replaced is null when the item was not linked before linking.
    /// </summary>
    internal sealed record LinkPlaceholderResult(
        AutomationReference Playlist,
        AutomationCueReference Item,
        AutomationLinkedItem? Replaced,
        AutomationCueReference Presentation);
    /// <summary>
    /// Unlinked carries the reference to the link that was captured before unlinking.
    /// </summary>
    internal sealed record UnlinkPlaceholderResult(
        AutomationReference Playlist,
        AutomationCueReference Item,
        AutomationLinkedItem? Unlinked);
}
