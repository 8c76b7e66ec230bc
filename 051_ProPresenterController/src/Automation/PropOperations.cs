/*
 * Registers four prop commands (create, duplicate, rename and move) with the automation registry,
 * and each one can return a preview in dry run without changing anything. Create and duplicate do
 * slow media work inside a per-operation import scope: create imports a file, and duplicate copies
 * the backing files. After each wait they check again that the target collection is unchanged, and
 * only then insert through the undoable change helper. A failure after insertion becomes an
 * "unavailable" error that carries the inserted prop's description. Otherwise the unused prop
 * actions are disposed and the prepared or copied media is released or rolled back.
 */
using System.IO;
namespace ProPresenter.Controller.Automation;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Media;
using ProPresenter.DO.Props;
using ProPresenter.DO.Settings;
using Pro.Common.Components;
using Pro.Common.FileSystem;
using Pro.Common.Mathematics;
using Pro.DO.Triggering;
using Pro.Localization;

/// <summary>
/// The primary constructor parameters are copied into the readonly fields below, and the operations
/// use only those fields.
/// </summary>
public sealed class PropOperations(IApp app, AutomationChanges changes, IProPresenterDOFactoryProvider factory,
        AutomationResourceLookup lookup, IMediaFactory mediaFactory, AutomationMediaImporter mediaImporter,
        ProPresenter.DO.IProPresenterResourceService resources, Pro.DO.Transitions.ITransitionDescriptionCollection transitionDescriptions,
        Pro.DO.IWorkspacePathProvider workspacePaths)
    : IAutomationOperations
{
    readonly IApp _app = app;
    readonly AutomationChanges _changes = changes;
    readonly IProPresenterDOFactoryProvider _factory = factory;
    readonly AutomationResourceLookup _lookup = lookup;
    readonly IMediaFactory _mediaFactory = mediaFactory;
    readonly AutomationMediaImporter _mediaImporter = mediaImporter;
    readonly ProPresenter.DO.IProPresenterResourceService _resources = resources;
    readonly Pro.DO.Transitions.ITransitionDescriptionCollection _transitionDescriptions = transitionDescriptions;
    readonly Pro.DO.IWorkspacePathProvider _workspacePaths = workspacePaths;

    /// <summary>
    /// The path is validated and the destination resolved before the dry-run check, so a preview
    /// reports the same errors and values a real run would.
    /// </summary>
    async Task<AutomationResult> CreateNativePropAsync(PropCreateRequest args, AutomationNativeContext context)
    {
        // Resolve quickly in dry run without importing media.
        var collection = AutomationArguments.OptionalText(args.CollectionId) is { } id
            ? AutomationArguments.Find(id, _resources.PropGroupCollection, "prop collection")
            : _resources.PropGroupCollection.FirstOrDefault()
            ?? throw new AutomationException("not_found", "There are no prop collections.");
        var index = AutomationArguments.InsertionIndex(args.Index, collection.Count);
        var name = AutomationArguments.NewName(AutomationArguments.OptionalText(args.Name), LocalizedStrings.Get("PROPS_WINDOW_NEW_PROP_name"), collection.Select(prop => prop.Name), "prop");
        string? path = AutomationArguments.OptionalText(args.Path);
        if (path is not null)
        {
            // Relative paths, network paths and embedded NUL characters are rejected before
            // Path.GetFullPath normalizes the path, so later checks and the import only ever see a
            // normalized absolute local path.
            if (!AutomationArguments.IsLocalAbsolutePath(path) || path.Contains('\0'))
                throw new AutomationException("invalid_arguments", "Every path must be absolute on the computer running ProPresenter, not a network path.");
            // Resolve the full path and validate it before anything uses it.
            path = Path.GetFullPath(path);
            PlaylistMediaOperations.ValidatePlaylistMediaPaths([path]);
            if (!path.IsImageFile() && !path.IsVideoFile())
                throw new AutomationException("invalid_arguments", "A prop shows an image or a video; path is neither.");
        }
        // A dry run returns here, before any import scope exists or any media is touched.
        if (context.DryRun)
            return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(new PropCreatePreview(AutomationArguments.Ref(collection), name, index, path))));
        // Import in a per-operation scope.
        using var importScope = new AutomationImportScope(_workspacePaths, context.CancellationToken);
        // From here on, every wait and validation uses the scope's token instead of the caller's.
        context = context with { CancellationToken = importScope.CancellationToken };
        // The snapshot keeps the props in their current order. ValidateNativePropDestination
        // compares the live collection against it to detect changes made while this method awaits.
        var expected = collection.ToArray();
        AutomationMediaImporter.PreparedBinCue? prepared = null;
        PropCue? created = null;
        try
        {
            if (path is not null)
            {
                prepared = await _mediaImporter.PrepareBinCueAsync(path, false, false, context);
                // The destination is checked again after each await, because the collection can
                // change while the import or the metadata wait is running.
                ValidateNativePropDestination(collection, expected, name, context);
                var media = prepared.Cue.MediaAction?.VisualMedia
                    ?? throw new AutomationException("unavailable", "The imported file has no visual media.");
                await BinImportOperations.WaitForImportedBinMetadataAsync(media, context.CancellationToken);
                ValidateNativePropDestination(collection, expected, name, context);
                PlaylistMediaOperations.ConfigurePlaylistMedia(prepared.Cue, "foreground");
            }
            var prop = new PropCue(_app, _factory, _transitionDescriptions, null)
            {
                Name = name
            };
            created = prop;
            // The slide size read at the next step comes from the prop after this resize.
            prop.ChangeSize(new Vector2<double>(1920, 1080));
            if (prepared?.Cue.MediaAction?.VisualMedia is { } importedMedia)
            {
                if (prop.SlideAction.Slide is not ProPresenter.DO.Slide.Custom.CustomSlide slide)
                    throw new AutomationException("unavailable", "The new prop has no editable slide.");
                // For example, a 640x360 image on a 1920x1080 slide becomes a rectangle at
                // (640,360) of size 640x360. A full-HD or larger video fills the slide.
                var (position, size) = NativePropMediaBounds(slide.Size, importedMedia.Drawing.NaturalSize.Cast<double>());
                var element = new ProPresenter.DO.Slide.Custom.Elements.Shapes.RectangleShape(_factory)
                {
                    Position = position,
                    Size = size,
                    Fill = new ProPresenter.DO.Slide.Custom.Elements.Fills.MediaFill(_mediaFactory)
                    {
                        Media = importedMedia
                    }
                };
                slide.AddElement(element);
            }
            // This is the last check before insertion, because building the prop above ran after
            // the final await.
            ValidateNativePropDestination(collection, expected, name, context);
            // The insertion goes through the change helper on the collection's own undo stack, so
            // it can be undone as one step.
            _changes.Change(collection.UndoStack, context, () => collection.InsertProp(prop, index));
            return AutomationResult.Success(AutomationPayload.Of(new PropResult(PropDescription(collection, prop))));
        }
        catch (Exception error) when (created is not null && collection.Contains(created))
        {
            throw new AutomationException("unavailable", "The prop was created, but the operation could not finish: " + error.Message,
                AutomationPayload.Of(new PropResult(PropDescription(collection, created))));
        }
        finally
        {
            // This runs on success and on failure alike. Whether the prop was inserted decides
            // whether its actions are disposed and whether the prepared import is released.
            bool inserted = created is not null && collection.Contains(created);
            if (!inserted && created is not null)
            {
                foreach (var action in created.Actions)
                    (action as IDisposable)?.Dispose();
            }
            if (prepared is not null)
            {
                // The prepared cue's media action is disposed in both outcomes, while the prepared
                // import itself is released only when nothing was inserted.
                prepared.Cue.MediaAction?.Dispose();
                if (!inserted)
                    await _mediaImporter.ReleasePreparedBinCueAsync(prepared);
            }
        }
    }
    /// <summary>
    /// The duplicate is placed directly after its source, and it takes the source's name unless a
    /// name is given.
    /// </summary>
    async Task<AutomationResult> DuplicateNativePropAsync(PropDuplicateRequest args, AutomationNativeContext context)
    {
        var (collection, source) = _lookup.FindProp(args.Id);
        var name = AutomationArguments.NewName(AutomationArguments.OptionalText(args.Name), source.Name, collection.Select(item => item.Name), "prop");
        var index = collection.ToList().IndexOf(source) + 1;
        if (context.DryRun)
            return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(new PropDuplicatePreview(PropDescription(collection, source), name, index))));
        using var importScope = new AutomationImportScope(_workspacePaths, context.CancellationToken);
        context = context with { CancellationToken = importScope.CancellationToken };
        var expected = collection.ToArray();
        // The clone is renamed before its files are gathered, so the copied media and later
        // descriptions refer to the renamed copy.
        var copy = source.Clone();
        copy.Name = name;
        var media = new AutomationCopiedMedia(AutomationCopiedMedia.Files(copy));
        try
        {
            // Copy the backing files, checking the destination again before inserting.
            await media.PrepareAsync(() => ValidateNativePropDestination(collection, expected, name, context), context.CancellationToken);
            ValidateNativePropDestination(collection, expected, name, context);
            _changes.Change(collection.UndoStack, context, () => collection.InsertProp(copy, index));
            // The copied files are kept only after the insert has gone through the undo helper
            // without throwing.
            media.Retain();
        }
        catch (Exception error)
        {
            // If the copy is already in the collection, its files are retained and its actions
            // stay alive. Otherwise the copy's disposable actions are released. RollbackAsync then
            // receives the error in both cases.
            bool inserted = collection.Contains(copy);
            if (inserted)
            {
                media.Retain();
            }
            else
            {
                foreach (var action in copy.Actions)
                    (action as IDisposable)?.Dispose();
            }
            await media.RollbackAsync(error);
            if (inserted)
                throw new AutomationException("unavailable", "The prop was copied, but the operation could not finish: " + error.Message,
                    AutomationPayload.Of(new PropResult(PropDescription(collection, copy))));
            // A bare throw rethrows the original exception with its stack intact when nothing was
            // inserted.
            throw;
        }
        return AutomationResult.Success(AutomationPayload.Of(new PropDuplicateResult(PropDescription(collection, copy), PropDescription(collection, source))));
    }
    /// <summary>
    /// The workspace must still be available, and the collection must still be registered and hold
    /// exactly the snapshot's props in the same order. The name must also be unique without regard
    /// to case, so "Logo" conflicts with an existing "logo".
    /// </summary>
    void ValidateNativePropDestination(IPropGroup collection, IPropCue[] expected, string name, AutomationNativeContext context)
    {
        _changes.RequireWorkspace(context);
        if (!_resources.PropGroupCollection.Contains(collection) || !collection.SequenceEqual(expected))
            throw new AutomationException("conflict", "The prop collection changed during media preparation.");
        AutomationArguments.RequireUnique(name, collection.Select(prop => prop.Name),
            "prop", StringComparison.OrdinalIgnoreCase);
    }
    // Media smaller than the slide keeps its natural size and is centered; otherwise it fills the slide.
    public static (Vector2<double> Position, Vector2<double> Size) NativePropMediaBounds(Vector2<double> slide, Vector2<double> media)
    {
        // The media must be strictly smaller on both axes and must have positive sizes. Media of
        // 1920x1080 on a 1920x1080 slide, or media with a zero size, yields position zero and the
        // full slide size.
        if (media is { X: > 0, Y: > 0 } && media.X < slide.X && media.Y < slide.Y)
            return ((slide - media) / 2, media);
        return (Vector2<double>.Zero, slide);
    }
    public void Register(AutomationOperationRegistry registry)
    {
        registry.AddResult<PropCreateRequest>("props.create", CreateNativePropAsync);
        registry.AddResult<PropDuplicateRequest>("props.duplicate", DuplicateNativePropAsync);
        // The renamed prop is left out of the uniqueness check, so a change of case only, such as
        // "logo" to "Logo", is allowed.
        registry.AddResult<PropRenameRequest>("props.rename", (args, context) =>
        {
            var (collection, prop) = _lookup.FindProp(args.Id);
            var name = AutomationArguments.RequireText(args.Name, "name");
            AutomationArguments.RequireUnique(name, collection.Where(item => item != prop).Select(item => item.Name), "prop", StringComparison.OrdinalIgnoreCase);
            var difference = AutomationArguments.DifferenceOf(prop.Name, name);
            if (context.DryRun)
                return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(new PropRenameResult(PropDescription(collection, prop), difference))));
            _changes.Change(collection.UndoStack, context, () => prop.Name = name);
            return AutomationResult.Success(AutomationPayload.Of(new PropRenameResult(PropDescription(collection, prop), difference)));
        });

        registry.AddResult<PropMoveRequest>("props.move", (args, context) =>
        {
            var (source, prop) = _lookup.FindProp(args.Id);
            var destinationId = AutomationArguments.OptionalText(args.CollectionId);
            // Without a collection id, the prop stays in its own collection, and then an index
            // becomes mandatory.
            var destination = destinationId is null ? source : AutomationArguments.Find(destinationId, _resources.PropGroupCollection, "prop collection");
            var from = source.ToList().IndexOf(prop);
            // Within one collection, DestinationIndex may return null, which is reported as
            // missing arguments. A move to another collection uses an insertion index into the
            // destination instead.
            var index = source == destination
                ? AutomationArguments.DestinationIndex(args.Index, source.Count) ?? throw new AutomationException("invalid_arguments", "Give an index or collection_id.")
                : AutomationArguments.InsertionIndex(args.Index, destination.Count);
            var difference = AutomationArguments.DifferenceOf(new PropLocation(AutomationArguments.Ref(source), from), new PropLocation(AutomationArguments.Ref(destination), index));
            if (context.DryRun)
                return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(new PropMoveResult(PropDescription(source, prop), difference))));
            // The top-level collection's undo stack records the move, because a move across
            // collections changes two groups and the prop's parent fields.
            _changes.Change(_resources.PropGroupCollection.UndoStack, context, () =>
            {
                if (source == destination)
                {
                    // Moving to the current position is skipped. MoveOffset turns the source and
                    // target positions into the offset that MoveTo takes.
                    if (from != index)
                        source.MoveTo([prop], AutomationArguments.MoveOffset(from, index));
                    return;
                }
                var previousId = prop.ParentCollectionID;
                var previousName = prop.ParentCollectionName;
                // The first closure restores the prop's previous parent id and name, and the
                // second applies the destination's. Both are committed before the remove and
                // insert below.
                _resources.PropGroupCollection.UndoStack.Commit(() =>
                {
                    prop.ParentCollectionID = previousId;
                    prop.ParentCollectionName = previousName;
                }, () =>
                {
                    prop.ParentCollectionID = destination.ID;
                    prop.ParentCollectionName = destination.Name;
                });
                source.RemoveProp(prop);
                destination.InsertProp(prop, index);
            });
            // The result describes the prop in the destination, so its index is its new position.
            return AutomationResult.Success(AutomationPayload.Of(new PropMoveResult(PropDescription(destination, prop), difference)));
        });
    }
    /// <summary>
    /// The index comes from List.IndexOf, so it is -1 if the prop is not in the given group.
    /// </summary>
    public static AutomationPropDescription PropDescription(IPropGroup group, IPropCue prop)
        => new(prop.ID.ToString(), prop.Name, AutomationArguments.Ref(group), group.ToList().IndexOf(prop));
    /// <summary>
    /// The request members default to null so that any of them may be omitted. The operations turn
    /// missing values into defaults or errors.
    /// </summary>
    internal sealed record PropCreateRequest(string? CollectionId = null, int? Index = null, string? Name = null, string? Path = null);
    internal sealed record PropCreatePreview(AutomationReference Collection, string Name, int Index, string? Path);
    internal sealed record PropResult(AutomationPropDescription Prop);
    internal sealed record PropDuplicateRequest(string? Id = null, string? Name = null);
    internal sealed record PropDuplicatePreview(AutomationPropDescription Source, string Name, int Index);
    internal sealed record PropDuplicateResult(AutomationPropDescription Prop, AutomationPropDescription Source);
    internal sealed record PropRenameRequest(string? Id = null, string? Name = null);
    internal sealed record PropRenameResult(AutomationPropDescription Prop, AutomationDifference<string> Name);
    internal sealed record PropMoveRequest(string? Id = null, string? CollectionId = null, int? Index = null);
    internal sealed record PropLocation(AutomationReference Collection, int Index);
    internal sealed record PropMoveResult(AutomationPropDescription Prop, AutomationDifference<PropLocation> Move);
}
