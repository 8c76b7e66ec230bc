/*
 * Registers the automation operations that list, add and remove the actions of a macro, a
 * presentation slide or a playlist cue. Each handler first resolves a NativeActionOwner, a record
 * of delegates that reads the owner's actions, adds or removes one and rechecks that the owner
 * still exists, together with the undo stack and the reference to report. The shared list, remove
 * and add methods work only through those delegates, so one code path serves all three owner
 * kinds. Adding turns a request into an action from an imported media file, protobuf JSON or a
 * typed description, checks it and applies its delay and name. It then previews the action on a
 * dry run or applies it through the owner's undo stack. An action or imported media that ends up
 * not attached is disposed or released before any caught exception is rethrown.
 */
using System.Text.Json.Serialization;
using Google.Protobuf;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Cues.PCO;
using ProPresenter.DO.Documents;
using ProPresenter.DO.Macros;
using ProPresenter.DO.MacroGroups;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Presentation;
using Pro.Common.Components.Reversibility;
using Pro.Common.FileSystem;
using Pro.CoreApplication.Automation;
using Pro.DO;
using Pro.DO.Triggering;
using ProPresenter.DO;
using Pro.SerializationInterop.RVProtoData;
using System.IO;
using Action = Pro.SerializationInterop.RVProtoData.Action;

namespace ProPresenter.Controller.Automation;

/// <summary>Lists, adds and removes the actions of macros, presentation slides and playlist cues.</summary>
public sealed partial class ActionOperations(
    AutomationActionBuilder actionBuilder, IActionFactoryService actions, AutomationChanges changes,
    IFileFilterProvider fileFilters, AutomationResourceLookup lookup, AutomationMediaImporter mediaImporter,
    IProPresenterResourceService resources, IWorkspacePathProvider workspacePaths)
    : IAutomationOperations
{
    /// <summary>Names a macro.</summary>
    internal sealed record MacroActionRequest(string? Id = null);
    /// <summary>Names a macro and one of its actions.</summary>
    internal sealed record MacroActionRemoveRequest(string? Id = null, string? ActionId = null);
    /// <summary>Adds one prepared action to a macro.</summary>
    internal sealed record MacroActionAddRequest(string? Id = null, NativeActionSpec? Action = null);

    /// <summary>Names a presentation slide.</summary>
    internal sealed record SlideActionRequest(string? PresentationId = null, string? SlideId = null);
    /// <summary>A presentation slide action identity.</summary>
    internal sealed record SlideActionRemoveRequest(string? PresentationId = null, string? SlideId = null, string? ActionId = null);
    /// <summary>Adds one prepared action to a presentation slide.</summary>
    internal sealed record SlideActionAddRequest(string? PresentationId = null, string? SlideId = null, NativeActionSpec? Action = null);

    /// <summary>A playlist cue's actions.</summary>
    internal sealed record PlaylistItemActionRequest(string? PlaylistId = null, string? ItemId = null);
    /// <summary>A cue action identity in its own playlist.</summary>
    internal sealed record PlaylistItemActionRemoveRequest(string? PlaylistId = null, string? ItemId = null, string? ActionId = null);
    /// <summary>Adds one prepared action to the playlist's cue.</summary>
    internal sealed record PlaylistItemActionAddRequest(string? PlaylistId = null, string? ItemId = null, NativeActionSpec? Action = null);

    /// <summary>The media a preview action would hold when given a file.</summary>
    internal sealed record MediaActionPreview(string Type, string Path);

    /// <summary>The native owner of actions after a change, and what one changed.</summary>
    internal sealed record ActionOperationResult(
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] AutomationReference? Macro = null,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] AutomationReference? Presentation = null,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string? SlideId = null,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] AutomationReference? Playlist = null,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string? ItemId = null,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] NativeActionDescription[]? Actions = null,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] NativeActionDescription? Action = null,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] NativeActionDescription? Removed = null,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] NativeActionDescription[]? Replaces = null,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] NativeActionDescription[]? Replaced = null);
    /// <summary>A preview that an action to add is a media action.</summary>
    internal sealed record MediaActionPreviewResult(
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] AutomationReference? Macro = null,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] AutomationReference? Presentation = null,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string? SlideId = null,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] AutomationReference? Playlist = null,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string? ItemId = null,
        MediaActionPreview? Action = null);

    /// <summary>The actions of one owner, with the means to change them.</summary>
    private sealed record NativeActionOwner(Func<IAction[]> Actions, Action<IAction> Remove, Func<bool> IsAttached, IUndoStack Stack, ActionOperationResult Reference, Action<IAction> Add, Guid? MacroId = null, IDisposable? Lease = null) : IDisposable
    {
        /// <summary>
        /// Only slide owners set a Lease (the presentation's document), so disposing a macro or cue
        /// owner does nothing.
        /// </summary>
        public void Dispose() => Lease?.Dispose();
        /// <summary>Describes a media action to be added to this owner.</summary>
        public MediaActionPreviewResult MediaPreview(string path) => new(Reference.Macro, Reference.Presentation, Reference.SlideId, Reference.Playlist, Reference.ItemId, new MediaActionPreview("media", path));
    }

    /// <summary>
    /// For each owner kind, registers a list, a remove and an add operation under its own name.
    /// Slide listing asks for the presentation with edit false, while slide remove and add pass
    /// true.
    /// </summary>
    public void Register(AutomationOperationRegistry registry)
    {
        registry.Add<MacroActionRequest, ActionOperationResult>("macros.actions.list", (args, _) =>
        {
            // The using disposes the owner once the handler has its result.
            using var owner = MacroActionOwner(args.Id);
            return ListNativeActions(owner);
        });
        registry.AddResult<MacroActionRemoveRequest>("macros.actions.remove", (args, context) =>
        {
            using var owner = MacroActionOwner(args.Id);
            return RemoveNativeAction(args.ActionId, context, owner);
        });
        registry.AddResult<MacroActionAddRequest>("macros.actions.add", async (args, context) =>
        {
            using var owner = MacroActionOwner(args.Id);
            // Awaiting inside the using keeps the owner undisposed until the add has finished.
            return await AddNativeActionAsync(args.Action, context, owner);
        });

        registry.Add<SlideActionRequest, ActionOperationResult>("presentations.slides.actions.list", async (args, context) =>
        {
            // Listing only reads, so it passes false where remove and add pass true.
            using var owner = await SlideActionOwnerAsync(args.PresentationId, args.SlideId, context, false);
            return ListNativeActions(owner);
        });
        registry.AddResult<SlideActionRemoveRequest>("presentations.slides.actions.remove", async (args, context) =>
        {
            // The owner, and with it the document lease, stays open until the removal returns.
            using var owner = await SlideActionOwnerAsync(args.PresentationId, args.SlideId, context, true);
            return RemoveNativeAction(args.ActionId, context, owner);
        });
        registry.AddResult<SlideActionAddRequest>("presentations.slides.actions.add", async (args, context) =>
        {
            using var owner = await SlideActionOwnerAsync(args.PresentationId, args.SlideId, context, true);
            // Awaiting here matters: returning the task unawaited would dispose the document lease
            // while the add was still running.
            return await AddNativeActionAsync(args.Action, context, owner);
        });

        // Cue owners carry no lease, so they are passed straight in without a using.
        registry.Add<PlaylistItemActionRequest, ActionOperationResult>("playlists.items.actions.list", (args, _) =>
            ListNativeActions(PlaylistCueActionOwner(args.PlaylistId, args.ItemId)));
        registry.AddResult<PlaylistItemActionRemoveRequest>("playlists.items.actions.remove", (args, context) =>
            RemoveNativeAction(args.ActionId, context, PlaylistCueActionOwner(args.PlaylistId, args.ItemId)));
        // The task is returned unawaited, which is harmless because a cue owner has nothing to
        // dispose.
        registry.AddResult<PlaylistItemActionAddRequest>("playlists.items.actions.add", (args, context) =>
            AddNativeActionAsync(args.Action, context, PlaylistCueActionOwner(args.PlaylistId, args.ItemId)));
    }

    /// <summary>The actions of a macro in any collection, changed through the macro's undo stack.</summary>
    private NativeActionOwner MacroActionOwner(string? id)
    {
        // The id is required, then looked up among the macros of every macro group, flattened into
        // one sequence.
        var macro = AutomationArguments.Find(AutomationArguments.RequireText(id, "id"), resources.MacroGroups.SelectMany(group => group), "macro");
        // The delegates capture the macro found here. IsAttached searches the groups again when
        // called, so a macro taken out of all groups after this lookup is caught before a change.
        // MacroId lets ValidateNativeActionOwner refuse an action that triggers this same macro.
        return new(
            () => macro.Actions.ToArray(),
            macro.RemoveAction,
            () => resources.MacroGroups.Any(group => group.Contains(macro)),
            macro.UndoStack, new ActionOperationResult(AutomationArguments.Ref(macro)),
            action => macro.AddAction(action, false),
            MacroId: macro.ID);
    }

    private NativeActionOwner PlaylistCueActionOwner(string? playlistId, string? itemId)
    {
        // Resolves the playlist, then the item inside it, and hands both on.
        var playlist = lookup.ReadableItemPlaylist(playlistId);
        var item = AutomationPlaylists.PlaylistItem(itemId, playlist);
        return NativePlaylistCueActionOwner(playlist, item);
    }

    /// <summary>The actions of a playlist's cue, without its slide actions, changed through the playlist's undo stack.</summary>
    private static NativeActionOwner NativePlaylistCueActionOwner(IPlaylist<ProPresenterCue> playlist, ProPresenterCue item)
    {
        // NativeActionCue throws for any item that is not a media cue, so no owner is built for
        // such items.
        var cue = NativeActionCue(item);
        // Slide actions are filtered out, so list indices and removal positions count only the
        // remaining actions. For example, with [SlideAction, A, B], position 0 is A. IsAttached
        // checks that the item is still in the playlist, and the reference fills only the Playlist
        // and ItemId slots.
        return new(
            () => cue.Actions.Where(action => action is not SlideAction).ToArray(),
            cue.RemoveAction,
            () => Enumerable.Contains(playlist, item),
            playlist.UndoStack, new ActionOperationResult(null, null, null, AutomationPlaylists.PlaylistReference(playlist), item.ID.ToString()),
            action => cue.AddAction(action, false));
    }

    /// <summary>The media cue whose actions an item holds. A linked placeholder or PCO cue, and any other item, is refused.</summary>
    public static MediaCue NativeActionCue(ProPresenterCue item) => item switch
    {
        MediaCue cue => cue,
        PlaceholderCue { PlaceholderAction.State: not LinkState.Unlinked } =>
            throw new AutomationException("not_supported", $"{item.Name} is linked to a cue, but Windows keeps only that cue's media, not its other actions. Edit the actions of the cue in a regular playlist instead."),
        PCOCueBase { IsLinked: true, MediaAction: not null } =>
            throw new AutomationException("not_supported", $"{item.Name} is linked to a cue, but Windows keeps only that cue's media, not its other actions. Edit the actions of the cue in a regular playlist instead."),
        _ => throw new AutomationException("conflict", $"{item.Name} is a {AutomationPlaylists.CueReference(item).Type}, not a cue: only cues hold actions here. Use presentations.slides.actions for a presentation's slides.")
    };

    /// <summary>The actions of a presentation slide, holding the presentation's document until the owner is disposed.</summary>
    private async Task<NativeActionOwner> SlideActionOwnerAsync(string? presentationId, string? slideId, AutomationNativeContext context, bool edit)
    {
        // The document returned here is disposable, and it is either handed to the owner as its
        // Lease or disposed below.
        var document = await lookup.PresentationTargetAsync(presentationId, context, edit);
        // If finding the presentation or slide throws, the catch disposes the document. On
        // success, ownership passes to the owner, which releases it on Dispose.
        try
        {
            var presentation = AutomationPresentations.EditablePresentation(document);
            var cue = AutomationPresentations.FindSlide(slideId, presentation);
            // Like a cue owner, this filters out slide actions and uses the presentation's undo
            // stack. The reference names the presentation and this slide.
            return new(
                () => cue.Actions.Where(action => action is not SlideAction).ToArray(),
                cue.RemoveAction,
                () => AutomationPresentations.PresentationCues(presentation).Contains(cue),
                presentation.UndoStack,
                new(null, AutomationPresentations.TargetReference(document), cue.ID.ToString()),
                action => cue.AddAction(action, false),
                Lease: document);
        }
        catch
        {
            // The document is released before rethrowing, since no owner took it over.
            document.Dispose();
            throw;
        }
    }

    /// <summary>
    /// Describes every action with its index in the filtered list, which is the same position
    /// RemoveNativeAction accepts as an action_id.
    /// </summary>
    private static ActionOperationResult ListNativeActions(NativeActionOwner owner)
    {
        var actions = owner.Actions();
        return owner.Reference with { Actions = actions.Select((action, index) => AutomationActionBuilder.ActionDescription(action, index)).ToArray() };
    }

    /// <summary>Removes the action matched by ID or by position, or reports that no action matches. A dry run describes the action without removing it.</summary>
    private AutomationResult RemoveNativeAction(string? actionId, AutomationNativeContext context, NativeActionOwner owner)
    {
        // The list is read before parsing the id, so a position refers to this snapshot.
        var actions = owner.Actions();
        var required = AutomationArguments.RequireText(actionId, "action_id");
        // Text that parses as a GUID is matched only by ID and gives -1 if no action has it. Other
        // text must be an integer in range. With 3 actions, "2" selects index 2, while "3" or "-1"
        // gives -1.
        var index = Guid.TryParse(required, out var id) ? Array.FindIndex(actions, action => action.ID == id)
            : int.TryParse(required, out var position) && position >= 0 && position < actions.Length ? position : -1;
        if (index < 0) throw new AutomationException("not_found", $"It has no action {required}.");
        var action = actions[index];
        var description = AutomationActionBuilder.ActionDescription(action, index);
        // A dry run returns here, before the attachment check, and changes nothing.
        if (context.DryRun) return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(owner.Reference with { Action = description })));
        // Rechecks the owner after the lookup, so an owner removed in the meantime is not changed.
        if (!owner.IsAttached()) throw new AutomationException("conflict", "The action's owner was removed.");
        // The removal runs through changes.Change with the owner's undo stack and the request
        // context.
        changes.Change(owner.Stack, context, () => owner.Remove.Invoke(action));
        // Reads the actions again: if the action is still there, the owner refused the removal,
        // and this is reported as a conflict rather than a success.
        if (owner.Actions().Contains(action)) throw new AutomationException("conflict", "The action cannot be removed from this owner.");
        return AutomationResult.Success(AutomationPayload.Of(owner.Reference with { Removed = description }));
    }

    /// <summary>Adds an action built from a media path, a protobuf action, or a typed description. Imported media is released if the action is not kept.</summary>
    private async Task<AutomationResult> AddNativeActionAsync(NativeActionSpec? spec, AutomationNativeContext context, NativeActionOwner owner)
    {
        if (spec is null) throw new AutomationException("invalid_arguments", "action must describe the action to add.");
        // The result is discarded. This call only makes a bad delay fail before any import or
        // parsing, and ApplyNativeActionSettings reads the settings again later.
        _ = NativeActionCommonSettings(spec);
        // A media path is used only when there is no usable proto and the type is "media"; a
        // non-empty proto always wins.
        var mediaPath = spec.Proto is not { IsEmpty: false, IsNull: false } && AutomationArguments.OptionalText(spec.Type) == "media" ? NativeActionMediaPath(spec) : null;
        // A media dry run returns the path preview here, so nothing is imported.
        if (mediaPath is not null && context.DryRun) return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(owner.MediaPreview(mediaPath))));

        // An import scope exists only for media. Its token replaces the context's token, so later
        // calls observe it.
        using var importScope = mediaPath is null ? null : new AutomationImportScope(workspacePaths, context.CancellationToken);
        if (importScope is not null) context = context with { CancellationToken = importScope.CancellationToken };
        // These locals record what was prepared, so the cleanup after the try knows what to
        // dispose or release.
        AutomationMediaImporter.PreparedBinCue? prepared = null;
        ProPresenter.DO.Media.FileMediaBase? file = null;
        IAction? action = null;
        var attached = false;
        // A caught exception is kept here instead of propagating, so the cleanup below, including
        // its awaits, runs first.
        object? exception = null;
        AutomationResult result;
        try
        {
            if (mediaPath is not null)
            {
                // Imports the file into a prepared bin cue, passing whether the path is an audio
                // file.
                prepared = await mediaImporter.PrepareBinCueAsync(mediaPath, mediaPath.IsAudioFile(), false, context, false);
                // The workspace is required again after the import await.
                changes.RequireWorkspace(context);
                action = prepared.Cue.MediaAction ?? throw new AutomationException("unavailable", "The import produced no media action.");
                // The file media is kept so that, on failure, only this file reference needs
                // releasing.
                file = ((MediaAction)action).FileMedia;
            }
            else
            {
                // A non-empty, non-null proto is parsed; otherwise the action is built from the
                // typed description.
                action = spec.Proto is { } value && !value.IsEmpty && !value.IsNull ? ParseNativeProtoAction(value, actions) : actionBuilder.BuildNativeTypedAction(spec);
            }

            ValidateNativeActionOwner(action, owner.MacroId);
            ApplyNativeActionSettings(spec, action);
            // Checked again because preparing the action may have taken time.
            changes.RequireWorkspace(context);
            if (!owner.IsAttached()) throw new AutomationException("conflict", "The action's owner was removed during preparation.");
            // This snapshot feeds both the dry-run index and the later diff that finds replaced
            // actions.
            var before = owner.Actions();
            IEnumerable<IAction> replaced = null!;
            // A gateway over the current actions reports which existing actions the incoming one
            // would replace. Only the dry-run preview uses that list.
            var replacementGateway = new ProPresenter.DO.Actions.ActionGateway(before, null);
            replacementGateway.HandleIncoming(action, out replaced);
            if (context.DryRun)
            {
                // The preview gives the action index before.Length, the position it takes if
                // appended; with 2 existing actions that is 2. Replaced actions get a null index.
                var reference = owner.Reference with { Action = AutomationActionBuilder.ActionDescription(action, before.Length), Replaces = replaced.Select(value => AutomationActionBuilder.ActionDescription(value, null)).ToArray() };
                result = AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(reference)));
            }
            else
            {
                // Takes the action out of the prepared bin cue's actions before the owner receives
                // it.
                prepared?.Cue.Actions.Remove(action);
                changes.Change(owner.Stack, context, () => owner.Add(action));
                var after = owner.Actions();
                // The action counts as attached only if it now appears in the owner's list.
                var index = Array.IndexOf(after, action);
                attached = index >= 0;
                if (!attached) throw new AutomationException("conflict", "This owner did not accept the action.");
                // Replaced lists the actions that were present before the add and are missing
                // after it.
                var reference = owner.Reference with { Action = AutomationActionBuilder.ActionDescription(action, index), Replaced = before.Where(previous => !after.Contains(previous)).Select(value => AutomationActionBuilder.ActionDescription(value, null)).ToArray() };
                result = AutomationResult.Success(AutomationPayload.Of(reference));
            }
        }
        catch (Exception caught)
        {
            exception = caught;
            // The result is never used in this case, because the stored exception is rethrown
            // below.
            result = default!;
        }
        // If the action was not marked attached, the owner's list is checked once more. An action
        // that did land there, for example when a later step failed, is kept; otherwise it is
        // disposed.
        if (!attached && action is not null && !(attached = owner.Actions().Contains(action))) ((IDisposable)action).Dispose();
        // Unattached imported media is released: only the file reference when the file was read,
        // otherwise the whole prepared cue.
        if (!attached && prepared is not null)
        {
            if (file is not null) await mediaImporter.ReleaseBinReferenceAsync(file, prepared.Workspace, prepared.OwnsImportedAsset);
            else await mediaImporter.ReleasePreparedBinCueAsync(prepared);
        }
        // ExceptionDispatchInfo rethrows the original exception with its original stack trace.
        if (exception is Exception failure) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
        return result;
    }

    /// <summary>Refuses a macro action that would trigger the macro that holds it.</summary>
    public static void ValidateNativeActionOwner(IAction action, Guid? macroId)
    {
        // Compares a macro action's target with the id of the macro being edited.
        if (action is MacroAction macroAction && macroId == macroAction.MacroID)
            throw new AutomationException("conflict", "A macro cannot trigger itself.");
    }

    /// <summary>Resolves a request's media path to an existing local image, video or audio file.</summary>
    private string NativeActionMediaPath(NativeActionSpec spec)
    {
        // The path is required. A file URI is first converted to its local path.
        var path = AutomationArguments.RequireText(spec.Path, "path");
        if (Uri.TryCreate(path, UriKind.Absolute, out var uri) && uri.IsFile) path = uri.LocalPath;
        // A leading "~/" or "~\" is expanded against the user profile, so "~/Videos/a.mp4" becomes
        // the profile folder combined with "Videos/a.mp4".
        if (path.StartsWith("~\\", StringComparison.Ordinal) || path.StartsWith("~/", StringComparison.Ordinal))
            path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), path.Substring(2));
        // Blank paths, paths that are not local and absolute, and paths containing a NUL character
        // are refused before any file access.
        if (string.IsNullOrWhiteSpace(path) || !AutomationArguments.IsLocalAbsolutePath(path) || path.Contains('\0'))
            throw new AutomationException("invalid_arguments", "Every path must be absolute on the computer running ProPresenter, not a network path.");
        // GetFullPath normalizes segments such as "..", and the existence and type checks then use
        // the normalized path.
        path = Path.GetFullPath(path);
        if (!File.Exists(path)) throw new AutomationException("not_found", $"No file exists at {path}.");
        // An audio file is accepted as is; any other file must pass the importable visual media
        // filter.
        if (!path.IsAudioFile() && !fileFilters.IsImportableVisualMediaFile(path))
            throw new AutomationException("invalid_arguments", "path must be an image, video, or audio file.");
        return path;
    }

    /// <summary>Reads an action's delay, which must be zero or more seconds, and its name.</summary>
    private static (double? Delay, string? Name) NativeActionCommonSettings(NativeActionSpec spec)
    {
        // When no delay is given, delay is null and the lifted comparison null < 0 is false, so an
        // absent delay passes.
        var delay = AutomationActionBuilder.FiniteNumber(spec.Delay, "delay");
        if (delay < 0) throw new AutomationException("invalid_arguments", "delay must be a finite number of seconds, zero or more.");
        return (delay, spec.Name);
    }

    /// <summary>Builds an action from protobuf JSON with a new ID. Media, slide and document actions, and actions that are not valid, are refused.</summary>
    public static IAction ParseNativeProtoAction(AutomationRawJson value, IActionFactoryService factory)
    {
        // The value must be a JSON object before any protobuf parsing.
        if (value.IsEmpty || value.IsNull || !AutomationJson.IsJsonObject(value.Utf8.Span)) throw new AutomationException("invalid_arguments", "proto must be a protobuf Action JSON object.");
        Action proto;
        // The Google.Protobuf JSON parser's format and protocol errors become invalid_arguments
        // errors carrying the parser message.
        try { proto = JsonParser.Default.Parse<Action>(value.ToJsonString()); }
        catch (Exception caught) when (caught is InvalidJsonException or InvalidProtocolBufferException) { throw new AutomationException("invalid_arguments", $"proto is not an Action: {caught.Message}"); }
        if (proto.Type == Action.Types.ActionType.None) throw new AutomationException("invalid_arguments", "proto needs an action type.");
        // Media, presentation, timer playlist and audio types are refused here; media must come in
        // by path instead.
        if (proto.Type is Action.Types.ActionType.MediaService or Action.Types.ActionType.Presentation or Action.Types.ActionType.TimerPlaylist or Action.Types.ActionType.Media or Action.Types.ActionType.Audio) throw new AutomationException("invalid_arguments", "proto cannot add media, slide, or document content. Import media by path.");

        // A fresh UUID overwrites any uuid in the JSON, so adding the same JSON twice yields two
        // actions with different IDs.
        proto.Uuid = new() { String = Guid.NewGuid().ToString() };
        IAction action;
        // The factory builds the action from the converted type and the proto. Its failure
        // exceptions are reported as an unreadable action.
        try { action = factory.ConstructAction(proto.Type.ToActionType(), proto); }
        catch (Exception caught) when (caught is NotSupportedException or ArgumentException or InvalidOperationException) { throw new AutomationException("invalid_arguments", "ProPresenter cannot read that action. Check that its settings match its type."); }
        // Checks the constructed action's class as well as its type, and disposes the refused
        // action because it is never returned.
        if (action is SlideAction or MediaAction or DocumentAction || !action.IsValid) { ((IDisposable)action).Dispose(); throw new AutomationException("invalid_arguments", $"The action is unsupported, incomplete, or refers to something ProPresenter cannot find."); }
        return action;
    }

    /// <summary>Applies the delay and name that a request gives for an action.</summary>
    public static void ApplyNativeActionSettings(NativeActionSpec spec, IAction action)
    {
        // Reads the settings again, with the same validation as the early check.
        var (delay, name) = NativeActionCommonSettings(spec);
        // An absent delay leaves the action's delay unchanged, and a given value is converted from
        // seconds.
        if (delay is { } value) action.DelayTime = Pro.Common.Time.TimeSlice.FromSeconds(value);
        // Only a null name is skipped; an empty string is applied as the name.
        if (name is not null) action.Name = name;
    }
}
