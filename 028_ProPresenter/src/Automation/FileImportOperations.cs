/*
 * Runs the "files.import" automation operation, which imports 1 to 50 local files into a library
 * and an optional playlist. Each path is checked and given a kind from its file name before any
 * work starts, and a dry run returns only the request preview. A real run goes through the file
 * job runner and imports the files one at a time. Text files are split into slides and published
 * as new presentations, and every other kind goes through the app's unattended import process.
 * That process's new presentations, themes and playlists are found by comparing snapshots taken
 * before and after it runs.
 */
using System.Reactive.Linq;
using System.Text.Json.Serialization;
using Pro.Common.FileSystem;
using Pro.CoreApplication.Automation;
using ProPresenter.Controller.Automation;
using ProPresenter.DO;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Import;
using ProPresenter.DO.Import.AdditionalInfo;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.PowerPoint;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Themes;
using ProPresenter.DO.Workspaces;

namespace ProPresenter.Automation;

public sealed class FileImportOperations(AutomationChanges changes,
    IProPresenterCueFactory cues,
    AutomationFileJobRunner fileJobRunner,
    IImportProcessFactory importProcesses,
    IPresentationFactory presentationFactory,
    AutomationPresentationPublisher publisher,
    IProPresenterResourceService resources,
    IThemeFolderOrganizer themeFolders,
    IWorkspaceGenerationProvider workspace) : IAutomationOperations
{
    /// <summary>
    /// These are the only accepted powerpoint_mode values. NativeImportFileFor checks the mode for
    /// every path, so an unknown mode fails the call even when no file in the batch is a PowerPoint
    /// file.
    /// </summary>
    private static readonly string[] NativePowerPointModes = ["native", "native_without_backgrounds", "images", "text", "text_and_images"];

    public void Register(AutomationOperationRegistry registry)
    {
        registry.AddResult<ImportFilesArgs>("files.import", ImportNativeFilesAsync);
    }

    private async Task<AutomationResult> ImportNativeFilesAsync(ImportFilesArgs args, AutomationNativeContext context)
    {
        // A null array becomes empty, and null entries become empty strings so they fail the
        // blank-path check in NativeImportFileFor. The count is checked before any file system
        // access.
        var paths = (args.Paths ?? []).Select(value => value ?? string.Empty).ToArray();
        if (paths.Length is 0 or > 50)
        {
            throw new AutomationException("invalid_arguments", "paths must name 1 to 50 files.");
        }
        var mode = AutomationArguments.OptionalText(args.PowerPointMode) ?? "native";
        // Every path is validated before anything is imported, so a single bad path rejects the
        // whole call. The existence and PowerPoint checks are passed in as delegates, and here
        // they are the real file system and installation checks.
        var files = paths.Select(path => NativeImportFileFor(path, mode, File.Exists, Directory.Exists,
            PowerPointHelper.IsPowerPointInstalled)).ToArray();

        var library = publisher.ImportLibrary(args.LibraryId);
        var playlist = publisher.ImportPlaylist(args.PlaylistId);
        // The mode is echoed only when at least one file is PowerPoint. Otherwise it is null, and
        // JsonIgnore drops it from the serialized request and result.
        var request = new ImportFilesRequest(files, AutomationArguments.Ref(library),
            playlist is null ? null : AutomationPlaylists.PlaylistReference(playlist),
            files.Any(file => file.Kind is "powerpoint") ? mode : null);
        // A dry run stops after validation and destination lookup, without touching the library or
        // playlist.
        if (context.DryRun)
        {
            return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(request)));
        }

        var destination = new NativeImportDestination(library, playlist, mode);
        return AutomationResult.Success(AutomationPayload.Raw((await fileJobRunner.RunNativeFileJobAsync(
            "import", request, context, async owned =>
        {
            List<ImportFileOutcome> results = [];
            foreach (var file in files)
            {
                // Cancellation is checked before each file, so files after a cancel are never
                // started.
                owned.CancellationToken.ThrowIfCancellationRequested();
                results.Add(await ImportNativeFileAsync(file, destination, owned));
            }
            // The batch throws only when every file failed. A mix of outcomes, or all files
            // skipped, still returns success with per-file results; all skipped gives
            // ImportedCount 0.
            if (results.All(result => result.Status == "failed"))
            {
                throw new AutomationException("internal", "Nothing was imported: " + string.Join("; ",
                    results.Select(result => result.Error).OfType<string>()));
            }

            return AutomationRawJson.FromValue(new ImportFilesResult(request.Files, request.Library, request.Playlist,
                request.PowerPointMode, results.Select(result => result.Payload).ToArray(),
                results.Count(result => result.Status == "imported"), "best_effort"));
        }))));
    }

    public static NativeImportFile NativeImportFileFor(string path, string powerPointMode,
        Func<string, bool> fileExists, Func<string, bool> directoryExists, Func<bool> powerPointInstalled)
    {
        // The path must be non-blank, free of NUL characters and accepted by IsLocalAbsolutePath
        // before it is normalized.
        if (string.IsNullOrWhiteSpace(path) || path.Contains('\0') || !AutomationArguments.IsLocalAbsolutePath(path))
        {
            throw new AutomationException("invalid_arguments", "paths must be absolute on this computer, not " + path);
        }
        if (!NativePowerPointModes.Contains(powerPointMode))
        {
            throw new AutomationException("invalid_arguments", "powerpoint_mode must be native, native_without_backgrounds, images, text, or text_and_images");
        }
        // The normalized full path is used for the existence checks and is stored in
        // NativeImportFile, so all later steps and results use it.
        var full = Path.GetFullPath(path);
        var name = Path.GetFileName(full);
        // The folder check runs before the file check so a directory gets its own message instead
        // of "not found".
        if (directoryExists(full))
        {
            throw new AutomationException("invalid_arguments", full + " is a folder; name a file to import.");
        }

        if (!fileExists(full))
        {
            throw new AutomationException("not_found", "No file is at " + full);
        }

        // The kind comes from the file name alone, and the first test that matches wins. Legacy
        // template files and unknown types throw here instead of getting a kind.
        var kind = name.IsDocumentBundleFile() ? "presentation_bundle"
            : name.IsProDocumentFile() ? "presentation"
            : name.IsProThemeFile() ? "theme"
            : name.IsPlaylistBundleFile() ? "playlist_bundle"
            : name.IsTextFile() || name.IsRTFFile() || name.IsWordXMLFile() ? "text"
            : name.IsPowerPointFile() ? "powerpoint"
            : name.IsPro4TemplateFile() || name.IsPro5TemplateFile() || name.IsPro6TemplateFile()
                || name.IsPro4TemplateBundleFile() || name.IsPro5TemplateBundleFile()
                || name.IsPro6TemplateBundleFile()
                ? throw new AutomationException("invalid_arguments", name + " is a legacy ProPresenter theme; import it with File > Import, which converts it")
                : throw new AutomationException("invalid_arguments", "ProPresenter cannot import " + name);
        // For PowerPoint files the two native modes need an Open XML file and the text modes are
        // refused. Images mode needs PowerPoint installed. For example, native with a .pptx
        // matches no case and passes, while native_without_backgrounds with an older binary deck
        // throws.
        if (kind is "powerpoint")
        {
            switch (powerPointMode)
            {
                case "native" or "native_without_backgrounds" when !name.IsOpenXmlPowerPointFile():
                    throw new AutomationException("invalid_arguments", "The native importer reads only .pptx files; import " + name + " with powerpoint_mode images");
                case "text" or "text_and_images":
                    throw new AutomationException("not_supported", "powerpoint_mode " + powerPointMode + " is not available on Windows; use native or images");
                case "images" when !powerPointInstalled():
                    throw new AutomationException("unavailable", "That powerpoint_mode needs Microsoft PowerPoint, which is not installed; use native for .pptx files");
            }
        }

        return new NativeImportFile(full, kind);
    }

    private async Task<ImportFileOutcome> ImportNativeFileAsync(NativeImportFile file,
        NativeImportDestination destination, AutomationNativeContext context)
    {
        // Text files are imported in-process. Any error becomes a failed outcome so the batch
        // continues. An OperationCanceledException is rethrown only when the job's own token was
        // cancelled; any other one is recorded as a failure.
        if (file.Kind is "text")
        {
            try
            {
                return new ImportFileOutcome("imported", null, AutomationRawJson.FromValue(
                    new TextImportFileResult(file.Path, file.Kind, "imported",
                        [await ImportNativeTextFileAsync(file.Path, destination, context)])));
            }
            catch (OperationCanceledException) when(context.CancellationToken.IsCancellationRequested)
            {
                throw;
            }
            catch (Exception error)
            {
                return new ImportFileOutcome("failed", error.Message, AutomationRawJson.FromValue(
                    new FailedImportFileResult(file.Path, file.Kind, "failed", error.Message)));
            }
        }

        // The process path has no per-file catch. An exception there, such as the "conflict" for a
        // removed library, ends the whole job.
        return await RunNativeImportProcessAsync(file, destination, context);
    }

    private async Task<ImportFileOutcome> RunNativeImportProcessAsync(NativeImportFile file,
        NativeImportDestination destination, AutomationNativeContext context)
    {
        // The workspace is checked here and again after the await, because the import can take
        // long enough for it to change.
        changes.RequireWorkspace(context);
        var library = destination.Library;
        if (!resources.LibraryCollection.Contains(library))
        {
            throw new AutomationException("conflict", "The destination library was removed.");
        }

        // IDs are snapshotted before the import. Afterwards, any theme or playlist whose ID is not
        // in these sets is reported as imported by this file.
        var themesBefore = ImportedThemeCandidates().Select(item => item.Theme?.ID).ToHashSet();
        var playlistsBefore = PlaylistHelper.GetPlaylists(resources.LibraryPlaylists, _ => true)
            .Select(item => item.ID).ToHashSet();
        var names = new List<string>();
        var errors = new List<string>();
        var warnings = new List<string>();
        // The callback records the name of each presentation the process imports. The process
        // itself does not add items to a playlist; that is done below through
        // AddImportedToPlaylist.
        var request = new FileImportRequest(file.Path, item =>
        {
            if (item is ImportedPresentation presentation)
            {
                names.Add(presentation.Name);
            }
        })
        {
            ShouldAddItemToPlaylist = false
        };
        // Each failure the process reports is kept as "name: reason" and later becomes a warning
        // or the file's error.
        var process = importProcesses.CreateUnattended([request], (name, reason) => errors.Add(name + ": " + reason));
        process.SelectedLibrary = library;
        if (file.Kind is "powerpoint")
        {
            // The first flag is true only for images mode and the second only for
            // native_without_backgrounds. The slide size comes from the publisher, as for text
            // imports.
            process.PowerPointInfo = new PowerPointInfo(destination.PowerPointMode is "images",
                destination.PowerPointMode is "native_without_backgrounds")
            {
                UnattendedSize = publisher.ImportSize()
            };
        }

        // The missing-fonts event exists only on the concrete ImportProcess, so other
        // implementations produce no font warnings.
        var native = process as ImportProcess;
        Action<IImportProcess, IEnumerable<MissingFontInfo>> fontsMissing = (_, missing) => warnings.AddRange(
            missing.Select(font => font.PresentationOrThemeName + " uses " + font.OriginalFont.DisplayFamilyName +
                ", which is not installed; the font was kept."));
        if (native is not null)
        {
            native.MissingFontsDetected += fontsMissing;
        }

        // The linked source fires when the job token cancels or when the workspace stops being
        // ready. Either way the registration below calls CancelImport on the process.
        using var cancelled = CancellationTokenSource.CreateLinkedTokenSource(context.CancellationToken);
        using var tokenRegistration = workspace.WhenReadyChanged.Where(value => !value).Subscribe(_ => cancelled.Cancel());
        // ImportComplete is subscribed before StartImport, so a completion raised during
        // StartImport still completes the task. RunContinuationsAsynchronously keeps the rest of
        // this method off the thread that raises the event.
        var completion = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
        Action<IImportProcess> completed = _ => completion.TrySetResult();
        process.ImportComplete += completed;
        using var registration = cancelled.Token.Register(process.CancelImport);
        try
        {
            // If cancellation already happened, the process is never started.
            cancelled.Token.ThrowIfCancellationRequested();
            process.StartImport();
            await completion.Task;
        }
        finally
        {
            // The handlers are detached in the finally block so the process cannot add to this
            // call's lists after it returns or throws.
            process.ImportComplete -= completed;
            if (native is not null)
            {
                native.MissingFontsDetected -= fontsMissing;
            }
        }
        changes.RequireWorkspace(context);
        // Either cancellation flag is turned into an OperationCanceledException, which
        // ImportNativeFileAsync does not catch.
        if (process.WasCancelled || process.ImportCanceled)
        {
            throw new OperationCanceledException(cancelled.Token);
        }

        var presentations = new List<ImportedPresentationReference>();
        var imported = new List<DocumentCue>();
        // Names are deduplicated case-insensitively and each one is matched to the first library
        // cue with that name. A name with no matching cue is still reported, with a default Id
        // that JSON leaves out.
        foreach (var name in names.Distinct(StringComparer.OrdinalIgnoreCase))
        {
            var cue = library.FirstOrDefault(cue => string.Equals(cue.Name, name, StringComparison.OrdinalIgnoreCase));
            if (cue is not null)
            {
                imported.Add(cue);
                var reference = AutomationPresentations.PresentationReference(cue);
                presentations.Add(new(OptionalField<string>.Present(reference.Id), reference.Name));
            }
            else
            {
                presentations.Add(new(default, name));
            }
        }

        // A new theme is any theme container in the refreshed tree whose theme ID was not in the
        // earlier snapshot.
        var themes = ImportedThemeCandidates().Where(item => !themesBefore.Contains(item.Theme?.ID))
            .Select(ThemeOperations.NativeThemeReference).ToArray();
        var playlists = PlaylistHelper.GetPlaylists(resources.LibraryPlaylists, _ => true)
            .Where(item => !playlistsBefore.Contains(item.ID))
            .Select(AutomationPlaylists.PlaylistReference).ToArray();
        AutomationCueReference[] playlistItems = null;
        // Cues are added to the playlist only when there is a destination playlist, at least one
        // imported name matched a library cue, and the file is not a playlist bundle. A playlist
        // removed during the import becomes an error, not an exception.
        if (destination.Playlist is { } playlist && imported.Count > 0 && file.Kind is not "playlist_bundle")
        {
            if (!PlaylistHelper.GetPlaylists(resources.LibraryPlaylists, _ => true).Contains(playlist))
            {
                errors.Add("The destination playlist was removed, so the imported presentations were not added to it.");
            }
            else
            {
                playlistItems = AddImportedToPlaylist(changes, cues, playlist, imported, context, errors);
            }
        }

        // Empty collections become null so that WhenWritingNull leaves them out of the per-file
        // JSON.
        var importedPresentations = presentations.Count > 0 ? presentations.ToArray() : null;
        var importedPlaylists = playlists.Length > 0 ? playlists : null;
        var importedThemes = themes.Length > 0 ? themes : null;
        List<string> detailed = null;
        string detail = null;
        string status;
        // Finding anything new makes the file "imported", and any process errors are then reported
        // as warnings. For example, one reported error plus one new theme gives status imported
        // with that error under Warnings. With nothing new, errors make the file "failed";
        // otherwise it is "skipped".
        if (presentations.Count + playlists.Length + themes.Length > 0)
        {
            status = "imported";
            warnings.AddRange(errors);
            if (warnings.Count > 0)
            {
                detailed = warnings;
            }
        }
        else
        {
            status = errors.Count > 0 ? "failed" : "skipped";
            detail = errors.Count > 0 ? string.Join("; ", errors) : "ProPresenter imported nothing from the file and reported no error";
        }
        return new(status, detail, AutomationRawJson.FromValue(new ProcessImportFileResult(file.Path, file.Kind,
            playlistItems, importedPresentations, importedPlaylists, importedThemes, status, detailed, detail)));
    }

    private ThemeContainer[] ImportedThemeCandidates()
    {
        // The walk is depth-first. It keeps only containers that hold a theme but still descends
        // into the children of every container.
        static IEnumerable<ThemeContainer> flatten(ThemeContainer item)
            => (item.Theme is null ? [] : new[] { item }).Concat(item.Children.SelectMany(flatten));
        return flatten(themeFolders.RefreshProjection()).ToArray();
    }

    public static AutomationCueReference[] AddImportedToPlaylist(AutomationChanges changes, IProPresenterCueFactory cueFactory,
        GeneralPlaylist playlist, IReadOnlyList<DocumentCue> cues, AutomationNativeContext context, ICollection<string> errors)
    {
        // Without an undo stack, nothing is added; the reason goes into errors and null is
        // returned, so PlaylistItems is omitted.
        if (playlist.UndoStack is not { } undo)
        {
            errors.Add("The destination playlist has not loaded its undo history, so the imported presentations were not added to it.");
            return null;
        }
        List<AutomationCueReference> items = [];
        // All additions happen inside one change on the playlist's undo stack. Each new cue is
        // appended at the end, in the order of the input cues.
        changes.Change(undo, context, () =>
        {
            foreach (var cue in cues)
            {
                var item = cueFactory.CreateDocumentCue(cue.DocumentAction, true);
                playlist.AddPresentationItem(item, playlist.Count);
                items.Add(AutomationPlaylists.CueReference(item));
            }
        });
        return items.ToArray();
    }

    private async Task<ImportedPresentationReference> ImportNativeTextFileAsync(string path, NativeImportDestination destination,
        AutomationNativeContext context)
    {
        // A file that yields no slides throws here, and ImportNativeFileAsync turns that into a
        // failed outcome.
        var slides = NativeImportTextSlides(ReadNativeImportText(path));
        if (slides.Length is 0)
        {
            throw new AutomationException("invalid_arguments", Path.GetFileName(path) + " has no text");
        }

        // The presentation is built before it is published. If building throws, its undo history
        // is cleared and the exception is rethrown.
        var presentation = presentationFactory.CreateCustom(null);
        PresentationPublication published;
        try
        {
            presentation.Name = LibraryHelper.CleanedFilename(Path.GetFileNameWithoutExtension(path));
            presentation.ChangeSize(publisher.ImportSize());
            foreach (var slide in slides)
            {
                // Each slide gets a new cue with a text element whose plain text is replaced by
                // that slide's text.
                var text = AutomationPresentations.TextElement(presentation.AddCue(), null);
                AutomationPresentations.ReplacePlainText(text.Text, slide);
            }
        }
        catch
        {
            presentation.UndoStack.Clear();
            throw;
        }

        // The callback describes a publication that only partly finished: its title, library,
        // playlist, slide count and groups, plus id and name once an id exists.
        published = await publisher.PublishAsync(presentation, destination.Library, destination.Playlist,
            new PresentationPublishRequest(null, false, false), context, (partial, error) => AutomationPresentationPublisher.PublishedButUnfinished(
                error, AutomationPayload.Of(new TextImportFailureDetails(partial.Title, AutomationArguments.Ref(partial.Library),
                    partial.Playlist is { } playlist ? AutomationArguments.Ref(playlist.ID, playlist.Name) : null,
                    partial.Slides, partial.Groups, partial.Id, partial.Id is null ? null : partial.Name))));
        // The Id is always marked present, even when it is null. The name is given only with an
        // id, and a playlist item reference is given only when publishing created one.
        return new ImportedPresentationReference(OptionalField<string>.Present(published.Id),
            published.Id is null ? null : published.Name,
            published.Item is { } item ? AutomationPlaylists.CueReference(item) : null);
    }

    /// <summary>
    /// RTF goes through the RTF plain-text reader, and files that are neither RTF nor Word XML are
    /// read as they are. Word XML is read with the Open XML SDK.
    /// </summary>
    private static string ReadNativeImportText(string path)
    {
        var name = Path.GetFileName(path);
        if (name.IsRTFFile())
        {
            return new Pro.Text.RTF.PlainTextReader().ReadText(File.ReadAllText(path));
        }

        if (!name.IsWordXMLFile())
        {
            return File.ReadAllText(path);
        }

        using var document = DocumentFormat.OpenXml.Packaging.WordprocessingDocument.Open(path, false);
        // A document with no main part, document or body throws InvalidDataException, which
        // becomes a failed outcome for that file.
        var body = document.MainDocumentPart?.Document?.Body ?? throw new InvalidDataException(name + " has no body.");
        // Paragraphs are joined by a single newline, so Word paragraphs start separate slides only
        // when an empty paragraph lies between them. For example, paragraphs "A", "" and "B" give
        // "A\n\nB", which is two slides. Tabs map to "\t", breaks and carriage returns map to
        // "\n", and all other elements are dropped.
        return string.Join("\n", body.Descendants<DocumentFormat.OpenXml.Wordprocessing.Paragraph>().Select(paragraph =>
            string.Concat(paragraph.Descendants().Select(element => element switch
            {
                DocumentFormat.OpenXml.Wordprocessing.Text text => text.Text,
                DocumentFormat.OpenXml.Wordprocessing.TabChar => "\t",
                DocumentFormat.OpenXml.Wordprocessing.Break or DocumentFormat.OpenXml.Wordprocessing.CarriageReturn => "\n",
                _ => string.Empty
            }))));
    }

    /// <summary>
    /// Line endings are normalized and the text is split at blank lines. For example,
    /// "Verse\r\nline\r\n\r\n\r\nChorus" becomes "Verse\nline\n\n\nChorus", which splits into
    /// "Verse\nline" and "\nChorus" and is trimmed to two slides. A line holding only spaces does
    /// not separate slides.
    /// </summary>
    public static string[] NativeImportTextSlides(string text) =>
        text.Replace("\r\n", "\n").Replace("\r", "\n").Trim()
            .Split("\n\n", StringSplitOptions.RemoveEmptyEntries)
            .Select(segment => segment.Trim('\n', ' ', '\t'))
            .Where(segment => segment.Length > 0).ToArray();

    /// <summary>
    /// Path is the normalized full path, and Kind is one of the strings chosen in
    /// NativeImportFileFor.
    /// </summary>
    public sealed record NativeImportFile(string Path, string Kind);
    /// <summary>
    /// One destination is shared by every file in the batch.
    /// </summary>
    private sealed record NativeImportDestination(ILibrary Library, GeneralPlaylist Playlist, string PowerPointMode);
    internal sealed record ImportFilesArgs(string[] Paths = null,
        [property: JsonPropertyName("powerpoint_mode")] string PowerPointMode = null,
        string LibraryId = null, string PlaylistId = null);
    internal sealed record ImportFilesRequest(NativeImportFile[] Files, AutomationReference Library,
        AutomationReference Playlist, [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
        [property: JsonPropertyName("powerpoint_mode")] string PowerPointMode = null);
    internal sealed record ImportFilesResult(NativeImportFile[] Files, AutomationReference Library,
        AutomationReference Playlist, [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
        [property: JsonPropertyName("powerpoint_mode")] string PowerPointMode, AutomationRawJson[] Results,
        int ImportedCount, string Batch);
    /// <summary>
    /// A default Id means the name did not match a library cue, and JSON then leaves the field out.
    /// </summary>
    internal sealed record ImportedPresentationReference(
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] OptionalField<string> Id,
        string Name, [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] AutomationCueReference PlaylistItem = null);
    internal sealed record TextImportFileResult(string Path, string Kind, string Status,
        ImportedPresentationReference[] Presentations);
    internal sealed record FailedImportFileResult(string Path, string Kind, string Status, string Error);
    internal sealed record ProcessImportFileResult(string Path, string Kind,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
        AutomationCueReference[] PlaylistItems,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
        ImportedPresentationReference[] Presentations,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
        AutomationReference[] Playlists,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
        AutomationThemeReference[] Themes, string Status,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] List<string> Warnings = null,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string Error = null);
    /// <summary>
    /// Status and Error drive the batch's all-failed check and its imported count, and Payload is
    /// the file's JSON result.
    /// </summary>
    private sealed record ImportFileOutcome(string Status, string Error, AutomationRawJson Payload);
    internal sealed record TextImportFailureDetails(string Title, AutomationReference Library,
        AutomationReference Playlist, int Slides, string[] Groups,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string Id = null,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string Name = null);
}
