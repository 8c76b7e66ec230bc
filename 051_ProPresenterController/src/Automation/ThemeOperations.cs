/*
 * Exposes five automation commands over the theme library: creating a theme folder, deleting a
 * theme or folder, moving one between folders, and removing or reordering a slide inside one
 * theme. Each handler first refreshes the folder tree through Root() and resolves its identifiers
 * against it. It validates the arguments, and on a dry run it returns a preview payload without
 * changing anything. Otherwise folder work goes through the folder organizer and the resource
 * service, and slide edits run through AutomationChanges on the theme's undo stack. The static
 * helpers turn identifiers into tree nodes and tree nodes into the reference payloads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;
using ProPresenter.DO;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Themes;
using Pro.DO;
using Pro.Entity.Persistence;

namespace ProPresenter.Controller.Automation;

public sealed class ThemeOperations(AutomationChanges changes, IProPresenterResourceService resources, IWorkspacePathProvider workspacePaths, IThemeFolderOrganizer folders) : IAutomationOperations
{
    private readonly IThemeFolderOrganizer _folders = folders;
    private readonly AutomationChanges _changes = changes;
    private readonly IProPresenterResourceService _resources = resources;
    private readonly IWorkspacePathProvider _workspacePaths = workspacePaths;

    /// <summary>
    /// Adds the five handlers under their command names. Each handler calls Root() before resolving
    /// anything, so lookups run against a freshly refreshed projection and not a stale tree.
    /// </summary>
    public void Register(AutomationOperationRegistry registry)
    {
        registry.AddResult<ThemeFolderCreateArgs>("themes.folders.create", (args, context) =>
        {
            // An absent or empty parent means the tree root, because NativeThemeFolder returns
            // root for null or empty text.
            var parent = NativeThemeFolder(Root(), AutomationArguments.OptionalText(args.Parent));
            var name = LibraryHelper.CleanedFilename(AutomationArguments.RequireText(args.Name, "name"));
            if (LibraryHelper.InvalidManagedDocumentNameReason(name) is DocumentNameInvalidReason reason) { throw new AutomationException("invalid_arguments", $"The theme folder name is invalid ({reason})."); }
            // folderName is made distinct from the names of the parent's existing children and is
            // used only for the dry-run preview path.
            var folderName = ThemeFolderOrganizer.UniqueName(name, parent.Children.Select(child => child.Name));
            if (context.DryRun)
            {
                // Example: under parent components ["Sermons"] a folder named "Easter" previews as
                // "Sermons/Easter" with parent "Sermons"; under the root the parent is reported as
                // null.
                var path = string.Join("/", parent.PathComponents.Append(folderName));
                return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(new ThemeFolderCreatePreview(new ThemeFolderPreviewItem(path, folderName, parent.IsRoot ? null : string.Join("/", parent.PathComponents))))));
            }

            // A null from CreateFolder, or a created value that PickerTree cannot find as a
            // descendant, both surface as "unavailable".
            var created = _folders.CreateFolder(parent, name)
                          ?? throw new AutomationException("unavailable", "The theme folder could not be created.");
            var folder = _folders.PickerTree?.Descendant(created) ?? throw new AutomationException("unavailable", "The new theme folder is not in the theme catalog.");
            return AutomationResult.Success(AutomationPayload.Of(new ThemeFolderCreateResult(NativeThemeReference(folder))));
        });

        registry.AddResult<ThemeDeleteArgs>("themes.delete", async (args, context) =>
        {
            var root = Root();
            var item = NativeThemeItem(root, AutomationArguments.RequireText(args.Id, "id"));
            // Only a folder collects descendant themes; deleting a single theme leaves the array
            // empty, so it never needs include_contents.
            var themes = item.IsFolder ? item.DescendantThemes.ToArray() : [];
            // A missing include_contents counts as false, so a folder that holds themes is refused
            // unless the flag is true; an empty folder deletes without it.
            if (themes.Length > 0 && !(args.IncludeContents ?? false)) { throw new AutomationException("conflict", "This folder contains themes. Give include_contents: true to delete them too."); }
            // The result is built before any deletion, so both the preview and the real response
            // describe the item as it was. ThemesDeleted stays null when no themes are involved
            // and is then left out of the JSON.
            var result = new ThemeDeleteResult(NativeThemeReference(item), themes.Length > 0 ? themes.Select(NativeThemePath).ToArray() : null);
            if (context.DryRun) { return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(result))); }
            using var imports = new AutomationImportScope(_workspacePaths, context.CancellationToken);
            // The context is copied with the import scope's token, so the RequireWorkspace calls
            // below use the scope's cancellation.
            context = context with { CancellationToken = imports.CancellationToken };
            if (item.IsFolder)
            {
                var failed = await _folders.DeleteFolderAsync(item, imports.CancellationToken);
                // The failure payload lists every entry DeleteFolderAsync reported as failed,
                // tagged "best_effort".
                if (failed.Count > 0) { throw new AutomationException("unavailable", "Some themes could not be deleted. The other themes were attempted.", AutomationPayload.Of(new ThemeBatchFailureDetails([.. failed], "best_effort"))); }
            }
            else if (item.Theme is { } theme)
            {
                var parent
                    = item.PathComponents.SkipLast(1)
                        .ToArray(); // Removal prunes the theme's now-empty folder; remember where to keep it.
                // A false result from RemoveAsync stops the handler before KeepFolder runs.
                if (!await _resources.Themes.RemoveAsync(theme)) { throw new AutomationException("unavailable", "The theme could not be deleted."); }
                _changes.RequireWorkspace(context);
                _folders.KeepFolder(parent);
            }

            _changes.RequireWorkspace(context);
            // Both branches end here, so the resource service's theme tree is rebuilt after a
            // folder or a single theme is deleted.
            _resources.Themes.BuildTree();
            return AutomationResult.Success(AutomationPayload.Of(result));
        });

        registry.AddResult<ThemeMoveArgs>("themes.move", async (args, context) =>
        {
            var root = Root();
            var item = NativeThemeItem(root, AutomationArguments.RequireText(args.Id, "id"));
            var destination = NativeThemeFolder(root, AutomationArguments.OptionalText(args.Folder));
            // CanTransfer guards against a no-op move and against moving a folder into itself or
            // one of its descendants.
            if (!ThemeFolderOrganizer.CanTransfer(item, destination)) { throw new AutomationException("conflict", "The theme is already in that folder, or the folder would contain itself."); }
            var destinationName = ThemeFolderOrganizer.UniqueName(item.Name, destination.Children.Select(child => child.Name));
            // The target path is computed before the move, using a name made distinct from the
            // destination's children, so the moved node can be found again afterwards.
            var newPath = destination.PathComponents.Append(destinationName).ToArray();
            // FromFolder drops the item's last path component; for an item with a one-component
            // path it is the empty string.
            var result = new ThemeMoveResult(NativeThemeReference(item), string.Join("/", item.PathComponents.SkipLast(1)), string.Join("/", destination.PathComponents));
            if (context.DryRun) { return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(result))); }
            using var imports = new AutomationImportScope(_workspacePaths, context.CancellationToken);
            context = context with { CancellationToken = imports.CancellationToken };
            var failed = await _folders.TransferAsync(item, destination, ThemeTransfer.Move, imports.CancellationToken);
            if (failed.Count > 0) { throw new AutomationException("unavailable", "Some themes could not be moved. The other themes were attempted.", AutomationPayload.Of(new ThemeBatchFailureDetails([.. failed], "best_effort"))); }
            _changes.RequireWorkspace(context);
            // If nothing exists at the precomputed path after the move, the tree changed during
            // the transfer, and a conflict is raised instead of returning a wrong reference.
            var folder = _folders.PickerTree?.Descendant(newPath) ?? throw new AutomationException("conflict", "The destination changed while the themes were moving.");
            var reference = NativeThemeReference(folder);
            // Moved keeps the reference from before the move, and Theme carries the node at its
            // new location; on a dry run Theme stays null and is left out of the JSON.
            return AutomationResult.Success(AutomationPayload.Of(result with { Theme = reference }));
        });

        registry.AddResult<ThemeSlideRemoveArgs>("themes.slides.remove", (args, context) =>
        {
            var root = Root();
            var item = NativeThemeItem(root, AutomationArguments.RequireText(args.Id, "id"));
            var theme = item.Theme ?? throw new AutomationException("invalid_arguments", "Select a theme, not a folder.");
            var slide = AutomationArguments.Find(AutomationArguments.RequireText(args.ThemeSlide, "theme_slide"), theme, "theme slide");
            // A theme must keep at least one slide. This is checked here so a dry run also
            // refuses, and checked again in RemoveNativeThemeSlide.
            if (theme.Count <= 1) { throw new AutomationException("conflict", "A theme needs at least one slide. Delete it with themes.delete."); }
            // The index is captured before removal, so the response reports where the slide was.
            var reference = NativeThemeSlideReference(slide, theme.IndexOf(slide));
            if (context.DryRun) { return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(new ThemeSlideRemoveResult(NativeThemeReference(item), reference)))); }
            _changes.Change(theme.UndoStack, context, () => RemoveNativeThemeSlide(theme, slide));
            return AutomationResult.Success(AutomationPayload.Of(new ThemeSlideRemoveResult(NativeThemeReference(item), reference)));
        });

        registry.AddResult<ThemeSlideMoveArgs>("themes.slides.move", (args, context) =>
        {
            var root = Root();
            var item = NativeThemeItem(root, AutomationArguments.RequireText(args.Id, "id"));
            var theme = item.Theme ?? throw new AutomationException("invalid_arguments", "Select a theme, not a folder.");
            var slide = AutomationArguments.Find(AutomationArguments.RequireText(args.ThemeSlide, "theme_slide"), theme, "theme slide");
            var fromIndex = theme.IndexOf(slide);
            // A missing index is reported as required; otherwise DestinationIndex turns it into a
            // position using the theme's slide count.
            var destination = AutomationArguments.DestinationIndex(args.Index, theme.Count) ?? throw new AutomationException("invalid_arguments", "index is required.");
            var result = new ThemeSlideMoveResult(NativeThemeReference(item), NativeThemeSlideReference(slide, destination), fromIndex, destination);
            // A move to the slide's current position returns the plain result at once, so it is
            // never wrapped as a preview and never recorded as a change.
            if (fromIndex == destination) { return AutomationResult.Success(AutomationPayload.Of(result)); }
            if (context.DryRun) { return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(result))); }
            _changes.Change(theme.UndoStack, context, () => MoveNativeThemeSlide(theme, slide, destination));
            return AutomationResult.Success(AutomationPayload.Of(result));
        });
    }

    /// <summary>
    /// Resolves an identifier in two passes. First it looks the whole identifier up as a slash
    /// path. If that fails, it walks the components level by level, matching each against the
    /// current node's children by theme ID or by name. Folder children expose Guid.Empty as their
    /// ID, so at folder levels only the name can match. An identifier that splits into no
    /// components is rejected as not found.
    /// </summary>
    public static ThemeContainer NativeThemeItem(ThemeContainer root, string identifier)
    {
        var components = ThemeContainer.SplitPath(identifier);
        if (components.Count == 0) { throw new AutomationException("not_found", "Select a theme or a theme folder."); }
        // A path lookup that lands on the root is not accepted here; it falls through to the
        // component walk.
        if (root.Descendant(components) is { IsRoot: false } found) { return found; }

        var item = root;
        foreach (var component in components) { item = AutomationArguments.Find(component, item.Children, "theme or folder", child => child.Theme?.ID ?? Guid.Empty, child => child.Name, true); }
        return item;
    }

    /// <summary>
    /// Unlike NativeThemeItem, this resolves by path only, with no ID fallback. It accepts the root
    /// or a folder and rejects a theme.
    /// </summary>
    public static ThemeContainer NativeThemeFolder(ThemeContainer root, string? identifier)
    {
        if (string.IsNullOrEmpty(identifier)) { return root; }
        var folder = root.Descendant(ThemeContainer.SplitPath(identifier)) ?? throw new AutomationException("not_found", $"No theme folder matches {identifier}."); // ReSharper disable once MergeIntoPattern
        if (!folder.IsRoot && !folder.IsFolder) { throw new AutomationException("invalid_arguments", "The destination is a theme, not a folder."); }
        return folder;
    }

    /// <summary>
    /// Splits the theme's stored path and rejoins it with "/", so separators match the ids built
    /// from PathComponents.
    /// </summary>
    public static string NativeThemePath(Theme theme) => string.Join("/", ThemeContainer.SplitPath(theme.Path));
    public static AutomationThemeReference NativeThemeReference(ThemeContainer item)
    {
        var components = item.PathComponents;
        var theme = item.Theme;
        // Example: components ["A", "B"] give id "A/B" and parent "A"; a single component gives a
        // null parent. The folder count is set only for folders, and the slide count only for
        // themes. Size comes from the first slide's Slide size and is null for folders and for
        // themes without slides.
        return new(string.Join("/", components), item.Name, components.Count > 1 ? string.Join("/", components.SkipLast(1)) : null, item.IsFolder ? "folder" : "theme", item.IsFolder ? item.DescendantThemes.Count() : null, theme?.Count, theme?.FirstOrDefault()?.Slide is { } size ? new(size.Size.X, size.Size.Y) : null);
    }

    public static AutomationThemeSlideReference NativeThemeSlideReference(TemplateSlide slide, int index) => new(slide.ID.ToString(), slide.Name, index);
    /// <summary>
    /// Runs inside AutomationChanges.Change, so both checks are repeated against the theme as it is
    /// at that moment rather than as it was at lookup.
    /// </summary>
    public static void RemoveNativeThemeSlide(Theme theme, TemplateSlide slide)
    {
        var index = theme.IndexOf(slide);
        if (index < 0) { throw new AutomationException("conflict", "The slide is no longer in this theme."); }
        if (theme.Count <= 1) { throw new AutomationException("conflict", "A theme needs at least one slide."); }
        theme.Remove(slide, false);
        // The removal happens first, then it is committed: undo reinserts the slide at the index
        // captured before removal, and redo removes it again.
        theme.UndoStack.Commit(() => theme.InsertFromDocument(index, slide), () => theme.Remove(slide, false));
    }

    public static void MoveNativeThemeSlide(Theme theme, TemplateSlide slide, int index)
    {
        var source = theme.IndexOf(slide);
        if (source < 0) { throw new AutomationException("conflict", "The slide is no longer in this theme."); }
        if (index < 0 || index >= theme.Count) { throw new AutomationException("invalid_arguments", "The destination index is outside the theme."); }
        // MoveOffset turns the source and destination positions into the offset MoveTo expects;
        // equal positions skip the call.
        if (source != index) { theme.MoveTo([slide], AutomationArguments.MoveOffset(source, index)); }
    }

    /// <summary>
    ///     Bring the theme folder tree up to date with the model and return its root.
    /// </summary>
    private ThemeContainer Root() => _folders.RefreshProjection();

    /// <summary>
    /// All argument records take optional nullable values, so an absent field arrives as null and
    /// each handler enforces what it needs through RequireText or its own null checks.
    /// </summary>
    internal sealed record ThemeFolderCreateArgs
    {
        public ThemeFolderCreateArgs(string? Name = null, string? Parent = null)
        {
            this.Name = Name;
            this.Parent = Parent;
        }

        public string? Name { get; init; }

        public string? Parent { get; init; }
    }
    internal sealed record ThemeFolderPreviewItem(string Id, string Name, string? Parent);
    internal sealed record ThemeFolderCreatePreview(ThemeFolderPreviewItem Folder);
    internal sealed record ThemeFolderCreateResult(AutomationThemeReference Folder);
    internal sealed record ThemeDeleteArgs
    {
        public ThemeDeleteArgs(string? Id = null, bool? IncludeContents = null)
        {
            this.Id = Id;
            this.IncludeContents = IncludeContents;
        }

        public string? Id { get; init; }

        public bool? IncludeContents { get; init; }
    }
    /// <summary>
    /// ThemesDeleted is left out of the JSON when null, which happens whenever no folder contents
    /// were involved.
    /// </summary>
    internal sealed record ThemeDeleteResult(AutomationThemeReference Deleted, [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string[]? ThemesDeleted = null);
    internal sealed record ThemeMoveArgs
    {
        public ThemeMoveArgs(string? Id = null, string? Folder = null)
        {
            this.Id = Id;
            this.Folder = Folder;
        }

        public string? Id { get; init; }

        public string? Folder { get; init; }
    }
    internal sealed record ThemeMoveResult(AutomationThemeReference Moved, string FromFolder, string ToFolder, [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] AutomationThemeReference? Theme = null);
    internal sealed record ThemeSlideRemoveArgs
    {
        public ThemeSlideRemoveArgs(string? Id = null, string? ThemeSlide = null)
        {
            this.Id = Id;
            this.ThemeSlide = ThemeSlide;
        }

        public string? Id { get; init; }

        public string? ThemeSlide { get; init; }
    }
    internal sealed record ThemeSlideRemoveResult(AutomationThemeReference Theme, AutomationThemeSlideReference Removed);
    internal sealed record ThemeSlideMoveArgs
    {
        public ThemeSlideMoveArgs(string? Id = null, string? ThemeSlide = null, int? Index = null)
        {
            this.Id = Id;
            this.ThemeSlide = ThemeSlide;
            this.Index = Index;
        }

        public string? Id { get; init; }

        public string? ThemeSlide { get; init; }

        public int? Index { get; init; }
    }
    internal sealed record ThemeSlideMoveResult(AutomationThemeReference Theme, AutomationThemeSlideReference Slide, int FromIndex, int ToIndex);
    /// <summary>
    /// Carries the entries a batch folder operation reported as failed, together with the batch
    /// mode label the handlers send as "best_effort".
    /// </summary>
    internal sealed record ThemeBatchFailureDetails(string[] Failed, string Batch);
}
