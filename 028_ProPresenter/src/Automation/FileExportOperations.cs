/*
 * Registers three automation operations that export presentations, themes or the whole workspace
 * to disk. Each handler checks its arguments, resolves a destination through AutomationExportPaths
 * and refuses name clashes or existing targets. On a dry run it returns a preview and writes
 * nothing. Otherwise the work runs inside AutomationFileJobRunner: output goes into an
 * AutomationExportStage and is then published to the destination, with _changes.RequireWorkspace
 * called after each awaited step. Core bundle exports have their manifest checked and are zipped.
 * Multi-file publishing is best effort, collecting failures and reporting them together once every
 * item has been tried.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Abstractions;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Pro.CoreApplication.Workspace;
using ProPresenter.Controller.Automation;
using ProPresenter.DO.Documents;
using ProPresenter.DO.Export;
using static ProPresenter.Controller.Automation.AutomationArguments;
using AutomationJson = Pro.CoreApplication.Automation.AutomationJson;
using AutomationRawJson = Pro.CoreApplication.Automation.AutomationRawJson;

namespace ProPresenter.Automation;

/// <summary>
/// The handlers are private and reached only through the operation names added in Register.
/// </summary>
public sealed class FileExportOperations : IAutomationOperations
{
    /// <summary>
    /// Argument records bind the caller's optional inputs; the Request, Preview and Result records
    /// are the payload shapes returned to the caller.
    /// </summary>
    internal sealed record ExportPresentationsArgs(string? Format = null, string[]? PresentationIds = null, string? Destination = null, string? ImageFormat = null, bool? IncludeMediaCues = null);
    internal sealed record PresentationExportRequest(string Format, AutomationReference[] Presentations, string Destination);
    internal sealed record PresentationExportPreview(string Format, AutomationReference[] Presentations, string Destination, string[] Files);
    /// <summary>
    /// FileCount carries the full number of files, while callers cap Files at 200 entries.
    /// </summary>
    internal sealed record PresentationExportResult(string Format, AutomationReference[] Presentations, string Destination, int FileCount, string[] Files, List<string> Warnings);
    internal sealed record ExportThemesArgs(string[]? ThemeIds = null, string? Destination = null);
    internal sealed record ThemeExportRequest(AutomationThemeReference[] Themes, string Destination);
    internal sealed record ThemeExportPreview(AutomationThemeReference[] Themes, string Destination, string[] Files);
    internal sealed record ThemeExportResult(AutomationThemeReference[] Themes, string Destination, int FileCount, string[] Files, List<string> Warnings);
    internal sealed record ExportWorkspaceArgs(string? Destination = null);
    internal sealed record WorkspaceExportRequest(string Destination);
    internal sealed record WorkspaceExportMissingMedia(string Name, string Kind, string Reason);
    internal sealed record WorkspaceExportMissingDocument(string Path, string Kind, string Reason);
    internal sealed record WorkspaceExportResult(string Destination, string Manifest, WorkspaceExportMissingMedia[] MissingMedia, WorkspaceExportMissingDocument[] MissingDocuments, List<string> Warnings);
    internal sealed record ExportFailure(string Path, string Message);
    /// <summary>
    /// Batch is always "best_effort" here, and Written and Failed list the targets that succeeded
    /// and those that failed.
    /// </summary>
    internal sealed record ExportBatchFailureDetails(string Batch, List<string> Written, List<ExportFailure> Failed);

    private readonly AutomationChanges _changes;
    private readonly ICloudWorkspaceService _cloudWorkspaces;
    private readonly AutomationExportPaths _exportPaths;
    private readonly IExportProcessFactory _exportProcesses;
    private readonly AutomationFileJobRunner _fileJobRunner;
    private readonly IFileSystem _fileSystem;
    private readonly IDocumentLifecycleService _lifecycle;
    private readonly AutomationResourceLookup _lookup;
    private readonly ProPresenter.DO.Themes.IThemeFolderOrganizer _themeFolders;

    public FileExportOperations(
        AutomationChanges changes,
        Pro.CoreApplication.Workspace.ICloudWorkspaceService cloudWorkspaces, AutomationExportPaths exportPaths,
        ProPresenter.DO.Export.IExportProcessFactory exportProcesses,
        AutomationFileJobRunner fileJobRunner,
        IFileSystem fileSystem, ProPresenter.DO.Documents.IDocumentLifecycleService lifecycle,
        AutomationResourceLookup lookup,
        ProPresenter.DO.Themes.IThemeFolderOrganizer themeFolders)
    { _changes = changes; _cloudWorkspaces = cloudWorkspaces; _exportPaths = exportPaths; _exportProcesses = exportProcesses; _fileJobRunner = fileJobRunner; _fileSystem = fileSystem; _lifecycle = lifecycle; _lookup = lookup; _themeFolders = themeFolders; }

    /// <summary>
    /// Each name maps to one handler with its own argument record.
    /// </summary>
    public void Register(AutomationOperationRegistry registry)
    {
        registry.AddResult<ExportPresentationsArgs>("files.export.presentations", ExportNativePresentationsAsync);
        registry.AddResult<ExportThemesArgs>("files.export.themes", ExportNativeThemesAsync);
        registry.AddResult<ExportWorkspaceArgs>("files.export.workspace", ExportNativeWorkspaceAsync);
    }

    /// <summary>
    /// Checks the format, builds the list of expected output paths, and returns a preview on dry
    /// run; otherwise it exports through core bundles, image rendering, or per-document export.
    /// </summary>
    private async Task<AutomationResult> ExportNativePresentationsAsync(ExportPresentationsArgs args, AutomationNativeContext context)
    {
        var format = AutomationArguments.RequireText(args.Format, "format");
        // Only these four exact lowercase values are accepted.
        if (format is not ("bundle" or "document" or "text" or "images"))
            throw new AutomationException("invalid_arguments", "format must be bundle, document, text, or images.");
        var items = _lookup.NativeExportPresentations(args.PresentationIds);
        // A single presentation names the output after itself, for example "Easter"; several
        // presentations share the name "Presentations".
        var name = items.Length == 1 ? items[0].Name : "Presentations";
        var requestedDestination = _exportPaths.Destination(args.Destination.OptionalText());
        // Bundle produces one .proBundle file; the other formats produce a directory, and the
        // images flag is passed only for image export.
        var destination = format == "bundle"
            ? _exportPaths.FileDestination(requestedDestination, name, "proBundle")
            : _exportPaths.DirectoryDestination(requestedDestination, name, format == "images");
        // Bundle expects just the destination, and document or text expects one file per item, for
        // example item "Easter" as document gives destination/Easter.pro. Images expects nothing
        // yet, because image file names are only known after rendering.
        var expected = format == "bundle"
            ? [destination]
            : format is "document" or "text"
                ? items.Select(item =>
                        Path.Combine(destination, AutomationExportPaths.FileName(item.Name) + (format == "document" ? ".pro" : ".txt")))
                    .ToArray()
                : [];
        // The comparison ignores case, so "Hymn" and "hymn" would clash even on a case-sensitive
        // disk.
        if (expected.Distinct(StringComparer.OrdinalIgnoreCase).Count() != expected.Length)
            throw new AutomationException("conflict", "Two presentations would have the same export filename; export them separately.");
        // Image export writes folders, not per-item files, so clashes are checked on the names
        // themselves.
        if (format == "images") RefuseSharedImageFolders(items.Select(item => item.Name));
        // For images, expected is empty, so no existing path is checked here.
        foreach (var path in expected) _exportPaths.RefuseExisting(path);
        var request = new PresentationExportRequest(format, [.. items.Select(AutomationPresentations.PresentationReference)], destination);
        // The dry run returns before any job starts, so nothing is staged or written.
        if (context.DryRun) return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(new PresentationExportPreview(format, request.Presentations, destination, expected))));
        var payload = await _fileJobRunner.RunNativeFileJobAsync("export.presentations", request, context, async owned =>
        {
            var warnings = new List<string>();
            string[] files;
            // All output goes into the stage first; leaving this block disposes the stage whether
            // the export succeeded or failed.
            using (var stage = new AutomationExportStage(_fileSystem, destination, warnings))
            {
                if (format == "bundle")
                {
                    // Core writes the bundle contents into a "payload" folder under the stage
                    // root.
                    var exported = await _cloudWorkspaces.ExportLegacyPresentationBundleAsync(
                        Path.Combine(stage.Root, "payload"),
                        [.. items.Select(x => x.DocumentAction.Descriptor.ID)]);
                    _changes.RequireWorkspace(owned);
                    // Distinct IDs are counted, so selecting the same presentation twice expects a
                    // single exported document.
                    if ((long)exported.DocumentCount != items.Select(y => y.DocumentAction.Descriptor.ID).Distinct().LongCount())
                        throw new AutomationException("unavailable", "Core could not export every selected presentation.");
                    NativeExportShortfall(exported, warnings);
                    // The payload is zipped inside the stage, and only the finished archive is
                    // published to the destination.
                    var archive = await ArchiveNativeExportAsync(exported.TargetPath, stage.Root, owned);
                    stage.PublishFile(archive, destination);
                    files = expected;
                }
                else
                {
                    // Every document acquired so far is disposed in the finally block, including
                    // when a later acquisition throws.
                    var residents = new List<ResidentDocument>();
                    try
                    {
                        foreach (var item in items)
                        {
                            // A null result from acquisition means the presentation could not be
                            // opened, and the whole export stops.
                            residents.Add(await DocumentResidency.AcquireResidentAsync(_lifecycle, item.DocumentAction, owned.CancellationToken) ?? throw new AutomationException("unavailable", item.Name + " could not be opened for export."));
                            _changes.RequireWorkspace(owned);
                        }
                        if (format == "images")
                        {
                            // Cues from all arrangement groups of all presentations are flattened,
                            // and their count is what the rendered image count must match.
                            var slides = residents.SelectMany(resident => resident.Presentation.ArrangementGroups).SelectMany(group => group.Cues).ToArray();
                            // A cue with no slide action also fails this test, because the null
                            // pattern is not a CustomSlide.
                            if (slides.Any(cue => cue.SlideAction?.Slide is not ProPresenter.DO.Slide.Custom.CustomSlide)) throw new AutomationException("not_supported", "A selected presentation contains slides this image exporter cannot render.");
                            // Only the exact text "png" selects PNG; anything else, including no
                            // value, selects JPG. Media cues are included only when
                            // IncludeMediaCues is true, not when it is null.
                            var settings = new NativeImageExportSettings(args.ImageFormat.OptionalText() == "png" ? ImageExportExtension.PNG : ImageExportExtension.JPG, stage.Root, "images", args.IncludeMediaCues == true);
                            await _exportProcesses.Create(residents.Select(resident => resident.Presentation), settings).ExecuteAsync(owned.CancellationToken);
                            _changes.RequireWorkspace(owned);
                            var images = Path.Combine(stage.Root, "images");
                            var produced = _fileSystem.Directory.GetFiles(images, "*", SearchOption.AllDirectories);
                            // Zero images always fails, even when there are no slides, and any
                            // mismatch fails too; for example, 12 slides and 11 files gives
                            // "rendered 11 of 12".
                            if (produced.Length == 0 || produced.Length != slides.Length)
                                throw new AutomationException("unavailable", $"The exporter rendered {produced.Length} of {slides.Length} slide images.");
                            _exportPaths.DirectoryDestination(destination, name, true);
                            // If the destination folder already exists, files are published one by
                            // one into it; otherwise the whole rendered folder is moved in a
                            // single step.
                            if (_fileSystem.Directory.Exists(destination))
                                PublishNativeFiles(stage, produced.Select(source => (source, Path.Combine(destination, Path.GetRelativePath(images, source)))), owned);
                            else
                                _fileSystem.Directory.Move(images, destination);
                            // Reported paths keep each image's subfolder path relative to the
                            // rendered "images" folder.
                            files = produced.Select(path => Path.Combine(destination, Path.GetRelativePath(images, path))).ToArray();
                        }
                        else
                        {
                            // Each presentation exports into its own numbered subfolder (0, 1,
                            // 2...) so their outputs cannot mix.
                            for (var index = 0; index < residents.Count; index++)
                            {
                                var output = Path.Combine(stage.Root, index.ToString(CultureInfo.InvariantCulture));
                                _fileSystem.Directory.CreateDirectory(output);
                                // Text export is given a file path, while document export is given
                                // the folder and names its file itself.
                                var path = format == "text" ? Path.Combine(output, "export.txt") : output;
                                await _exportProcesses.Create(new[] { residents[index].Presentation }, format == "text" ? DocumentExportOption.PlainText : DocumentExportOption.Document, path).ExecuteAsync(owned.CancellationToken);
                                _changes.RequireWorkspace(owned);
                            }
                            // Each subfolder must hold exactly one file. The results stay in item
                            // order, so zipping them with expected pairs each output with its
                            // planned name.
                            string[] produced = [.. Enumerable.Range(0, residents.Count).Select(index =>
                            {
                                var output = Path.Combine(stage.Root, index.ToString(CultureInfo.InvariantCulture));
                                var outputs = _fileSystem.Directory.GetFiles(output);
                                if (outputs.Length != 1)
                                    throw new AutomationException("unavailable", "The exporter did not produce " + items[index].Name + ".");
                                return outputs[0];
                            })];
                            PublishNativeFiles(stage, produced.Zip(expected), owned);
                            files = expected;
                        }
                    }
                    finally
                    {
                        foreach (var resident in residents) resident.Dispose();
                    }
                }
            }
            // Only the first 200 paths are returned, but FileCount reports the full total.
            return AutomationRawJson.FromValue(new PresentationExportResult(request.Format, request.Presentations, request.Destination, files.Length, files.Take(200).ToArray(), warnings));
        });
        return AutomationResult.Success(AutomationPayload.Raw(payload));
    }

    /// <summary>
    /// Throws a conflict when two names differ only by case or are identical; a single name can
    /// never conflict.
    /// </summary>
    public static void RefuseSharedImageFolders(IEnumerable<string> names)
    {
        var values = names as string[] ?? names.ToArray();
        if (values.Length > 1 && values.Distinct(StringComparer.OrdinalIgnoreCase).Count() != values.Length)
            throw new AutomationException("conflict", "Two presentations would have the same export folder; export them separately.");
    }

    /// <summary>
    /// The exporter writes into Directory, and ExportName "images" matches the subfolder the caller
    /// reads back after rendering.
    /// </summary>
    private sealed record NativeImageExportSettings(ImageExportExtension ImageExportExtension, string Directory, string ExportName, bool IncludeMedia) : IExportImageSettings;

    /// <summary>
    /// Exports each theme to its own .proTheme archive; one failing theme does not stop the others.
    /// </summary>
    private async Task<AutomationResult> ExportNativeThemesAsync(ExportThemesArgs args, AutomationNativeContext context)
    {
        // Theme IDs are resolved against the freshly refreshed folder projection.
        var root = _themeFolders.RefreshProjection();
        var themes = AutomationResourceLookup.NativeExportIdentifiers(args.ThemeIds, "theme_ids")
            .Select(id => ThemeOperations.NativeThemeItem(root, id)).ToArray();
        // Items resolved to folders have no Theme, and exporting them is refused.
        if (themes.Any(item => item.Theme is null))
            throw new AutomationException("invalid_arguments", "Choose themes, not theme folders.");
        var selected = args.Destination.OptionalText();
        var destination = _exportPaths.Destination(selected);
        // A given destination counts as a folder when several themes are chosen or it does not end
        // in .proTheme. For example, "/out" with themes A and B gives /out/A.proTheme and
        // /out/B.proTheme, while a single theme with "/out/x.proTheme" uses that path as is.
        var targets = themes.Select(item => _exportPaths.FileDestination(destination is not null && (themes.Length > 1 || !destination.EndsWith(".proTheme", StringComparison.OrdinalIgnoreCase)) ? Path.Combine(destination, AutomationExportPaths.FileName(item.Name) + ".proTheme") : destination, item.Name, "proTheme"))
            .ToArray();
        if (targets.Distinct(StringComparer.OrdinalIgnoreCase).Count() != targets.Length)
            throw new AutomationException("conflict", "Two themes would have the same export filename; export them separately.");
        // With no destination given, the reported destination is the folder of the first target.
        var request = new ThemeExportRequest([.. themes.Select(ThemeOperations.NativeThemeReference)], destination ?? Path.GetDirectoryName(targets[0])!);
        if (context.DryRun) return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(new ThemeExportPreview(request.Themes, request.Destination, targets))));
        var payload = await _fileJobRunner.RunNativeFileJobAsync("export.themes", request, context, async owned =>
        {
            var warnings = new List<string>();
            var written = new List<string>();
            var failures = new List<ExportFailure>();
            // Each theme gets its own stage, core export and archive, so a failure affects only
            // that theme.
            for (var index = 0; index < themes.Length; index++)
            {
                _changes.RequireWorkspace(owned);
                try
                {
                    // A theme missing here is recorded as a failure for that target instead of
                    // ending the loop.
                    var theme = themes[index].Theme ?? throw new AutomationException("not_found", "The theme was removed.");
                    using var stage = new AutomationExportStage(_fileSystem, targets[index], warnings);
                    var exported = await _cloudWorkspaces.ExportLegacyThemeBundleAsync(Path.Combine(stage.Root, "payload"), [theme.ID]);
                    _changes.RequireWorkspace(owned);
                    // Exactly one exported document is required for a single theme ID.
                    if (exported.DocumentCount != 1) throw new AutomationException("unavailable", "Core could not export the selected theme.");
                    NativeExportShortfall(exported, warnings);
                    var archive = await ArchiveNativeExportAsync(exported.TargetPath, stage.Root, owned);
                    stage.PublishFile(archive, targets[index]);
                    written.Add(targets[index]);
                }
                catch (Exception exception) when (exception is not OperationCanceledException)
                {
                    _changes.RequireWorkspace(owned);
                    failures.Add(new ExportFailure(targets[index], exception.Message));
                }
            }
            // Runs only after every theme has been tried, and throws if any of them failed.
            RequireNativeFilesPublished(written, failures);
            return AutomationRawJson.FromValue(new ThemeExportResult(request.Themes, request.Destination, written.Count, written.Take(200).ToArray(), warnings));
        });
        return AutomationResult.Success(AutomationPayload.Raw(payload));
    }

    /// <summary>
    /// Exports the open core workspace as a folder and reports the manifest path along with the
    /// media and documents core could not include.
    /// </summary>
    private async Task<AutomationResult> ExportNativeWorkspaceAsync(ExportWorkspaceArgs args, AutomationNativeContext context)
    {
        // Without core snapshot persistence, there is no workspace to export.
        if (!_cloudWorkspaces.UsesCoreSnapshotPersistence) throw new AutomationException("unavailable", "Core has no open workspace to export.");
        var selected = args.Destination.OptionalText();
        // With no destination given, a free path based on "ProPresenter Workspace" is chosen.
        var destination = _exportPaths.Destination(selected) ?? _exportPaths.Available("ProPresenter Workspace", null);
        // This check runs now for the preview and again just before the move, because the job runs
        // later and the path may have appeared in the meantime.
        _exportPaths.RefuseExisting(destination);
        var request = new WorkspaceExportRequest(destination);
        if (context.DryRun) return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(request)));
        var payload = await _fileJobRunner.RunNativeFileJobAsync("export.workspace", request, context, async owned =>
        {
            var warnings = new List<string>();
            LegacyWorkspaceExport exported; LegacyWorkspaceExportShortfall shortfall;
            using (var stage = new AutomationExportStage(_fileSystem, destination, warnings))
            {
                exported = await _cloudWorkspaces.ExportLegacyWorkspaceAsync(Path.Combine(stage.Root, "workspace"));
                _changes.RequireWorkspace(owned);
                shortfall = NativeExportShortfall(exported, warnings);
                _exportPaths.RefuseExisting(destination); _fileSystem.Directory.Move(exported.TargetPath, destination);
            }
            // The manifest path is rebuilt relative to the moved folder, since the staged path no
            // longer exists after the move.
            return AutomationRawJson.FromValue(new WorkspaceExportResult(destination, Path.Combine(destination, Path.GetRelativePath(exported.TargetPath, exported.ManifestPath)), [.. shortfall.Media.Select(media => new WorkspaceExportMissingMedia(media.DisplayName, media.Kind, media.Reason))], [.. shortfall.Documents.Select(document => new WorkspaceExportMissingDocument(document.CorePath, document.Kind, document.Reason))], warnings));
        });
        return AutomationResult.Success(AutomationPayload.Raw(payload));
    }

    /// <summary>
    /// Zips a core payload folder into export.zip under the stage root and returns the archive
    /// path.
    /// </summary>
    private async Task<string> ArchiveNativeExportAsync(string payload, string stage, AutomationNativeContext context)
    {
        // The ".procore" folder is deleted before zipping so it is not part of the archive.
        var reserved = Path.Combine(payload, ".procore");
        if (_fileSystem.Directory.Exists(reserved)) _fileSystem.Directory.Delete(reserved, true);
        var archive = Path.Combine(stage, "export.zip");
        // The zip runs on the thread pool. The token only prevents the task from starting; it does
        // not interrupt a zip already in progress.
        await Task.Run(() => System.IO.Compression.ZipFile.CreateFromDirectory(payload, archive), context.CancellationToken);
        _changes.RequireWorkspace(context);
        return archive;
    }

    /// <summary>
    /// Rejects a manifest that is not a JSON object, then turns each missing medium, each missing
    /// document and any compatibility warning count into a warning text.
    /// </summary>
    private LegacyWorkspaceExportShortfall NativeExportShortfall(LegacyWorkspaceExport report, List<string> warnings)
    {
        if (!AutomationJson.IsJsonObject(Encoding.UTF8.GetBytes(_fileSystem.File.ReadAllText(report.ManifestPath))))
            throw new InvalidDataException("Core did not produce a valid export manifest.");
        var shortfall = LegacyWorkspaceExportShortfall.Read(_fileSystem, report.ManifestPath);
        foreach (var media in shortfall.Media) warnings.Add(media.DisplayName + ": " + media.Reason);
        foreach (var document in shortfall.Documents) warnings.Add(document.CorePath + ": " + document.Reason);
        if (report.CompatibilityWarningCount > 0) warnings.Add($"Core reported {report.CompatibilityWarningCount} legacy compatibility warning(s).");
        return shortfall;
    }

    /// <summary>
    /// Publishes each staged file to its target, checking the workspace before each one and
    /// continuing past failures.
    /// </summary>
    private void PublishNativeFiles(AutomationExportStage stage, IEnumerable<(string Source, string Target)> files, AutomationNativeContext context)
    {
        var written = new List<string>();
        var failures = new List<ExportFailure>();
        foreach (var (source, target) in files)
        {
            _changes.RequireWorkspace(context);
            try
            {
                stage.PublishFile(source, target);
                written.Add(target);
            }
            catch (Exception exception) when (exception is AutomationException or IOException or UnauthorizedAccessException)
            {
                failures.Add(new ExportFailure(target, exception.Message));
            }
        }
        RequireNativeFilesPublished(written, failures);
    }

    /// <summary>
    /// Does nothing when there are no failures; otherwise it throws with the written and failed
    /// lists attached as the error payload.
    /// </summary>
    private static void RequireNativeFilesPublished(List<string> written, List<ExportFailure> failures)
    {
        if (failures.Count == 0) return;
        throw new AutomationException("unavailable", "Some exports failed. The remaining files were attempted; inspect written and failed.", AutomationPayload.Of(new ExportBatchFailureDetails("best_effort", written, failures)));
    }
}
