/*
 * Registers two automation operations that import files from disk into bin playlists, one for
 * audio bins and one for media bins. BinPaths checks the requested paths and makes them absolute.
 * InspectImportPathsAsync then splits them on a worker thread into accepted files and per-path
 * failures. A dry run returns that plan unchanged; otherwise each file is prepared as a cue, file
 * media waits for its metadata, and every cue that succeeded is inserted in one change. Prepared
 * cues that never reach the playlist are released in the finally block.
 */
using System.IO;
using Pro.DO;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;
using ProPresenter.DO.Workspaces;

namespace ProPresenter.Controller.Automation;

public sealed partial class BinImportOperations(AutomationChanges changes,
                                                AutomationResourceLookup lookup,
                                                AutomationMediaImporter mediaImporter,
                                                IWorkspaceGenerationProvider workspace,
                                                IWorkspacePathProvider workspacePaths) :
    IAutomationOperations
{
    /// <summary>
    /// Folder expansion walks all subfolders and skips entries it cannot access, along with hidden
    /// or system files.
    /// </summary>
    private static readonly EnumerationOptions FolderFiles = new()
    {
        RecurseSubdirectories = true,
        IgnoreInaccessible = true,
        AttributesToSkip = FileAttributes.Hidden | FileAttributes.System,
    };
    private readonly AutomationChanges _changes = changes;
    private readonly AutomationResourceLookup _lookup = lookup;
    private readonly AutomationMediaImporter _mediaImporter = mediaImporter;
    private readonly IWorkspaceGenerationProvider _workspace = workspace;
    private readonly IWorkspacePathProvider _workspacePaths = workspacePaths;

    public void Register(AutomationOperationRegistry registry)
    {
        // The boolean picks audio rather than media bins for playlist lookup, file acceptance and
        // cue preparation.
        registry.AddResult<ImportBinItemsArgs>(
            "audio.items.add",
            (args, context) => ImportBinItemsAsync(args, context, true));
        registry.AddResult<ImportBinItemsArgs>(
            "media.items.add",
            (args, context) => ImportBinItemsAsync(args, context, false));
    }

    /// <summary>
    /// Imports the files found at the paths into a regular bin playlist at index (appended
    /// without one). Paths that give no importable file are reported as failed beside the added
    /// items.
    /// </summary>
    private async Task<AutomationResult> ImportBinItemsAsync(ImportBinItemsArgs args,
                                                             AutomationNativeContext context,
                                                             bool audio)
    {
        var playlist = BinOperations.BinItemPlaylist(_lookup.BinPlaylist(args.PlaylistId, audio));
        var inspection = await InspectImportPathsAsync(BinPaths(args.Paths),
            path => _mediaImporter.AcceptsBinFile(path, audio), context.CancellationToken);
        // The index is computed against the count before any import, so the dry-run preview
        // reports the same position a real run would use.
        var index = AutomationArguments.InsertionIndex(args.Index, playlist.Count);
        var reference = BinOperations.BinReference(playlist);
        if (context.DryRun)
            return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(
                new BinImportPlan(inspection.Files, inspection.Failed, reference, index))));

        using AutomationImportScope importScope = new(_workspacePaths, context.CancellationToken);
        context = context with { CancellationToken = importScope.CancellationToken };
        // Snapshot of item IDs taken before any await; it is handed to RequireBinMembership so
        // each check compares against the playlist as first seen.
        Guid[] order = [.. playlist.Select(item => item.ID)];
        // Starts with the inspection failures, and preparation failures are appended, so the
        // result reports both kinds together.
        List<BinImportFailureModel> failed = [.. inspection.Failed];
        List<AutomationMediaImporter.PreparedBinCue> prepared = [];
        List<MediaCue> ready = [];
        try
        {
            foreach (var file in inspection.Files)
            {
                // Rechecked before every file because the awaits below let other work touch the
                // playlist meanwhile; an exception here is outside the inner try, so it aborts the
                // whole import.
                _mediaImporter.RequireBinMembership(playlist, order, audio, context);
                try
                {
                    var cue = await _mediaImporter.PrepareBinCueAsync(file, audio, false, context);
                    prepared.Add(cue);
                    // Only cues backed by file media wait for metadata; any other cue is counted
                    // ready at once.
                    if (cue.Cue.MediaAction?.FileMedia is { } media)
                        await WaitForImportedBinMetadataAsync(media, context.CancellationToken);
                    ready.Add(cue.Cue);
                }
                catch (AutomationException error)
                {
                    // Only AutomationException marks a single file failed; cancellation and other
                    // errors leave the loop, and the finally block releases what was prepared.
                    failed.Add(BinImportFailure(file, error.Message));
                }
            }

            _mediaImporter.RequireBinMembership(playlist, order, audio, context);
            var cues = ready.ToArray();
            // All ready cues go in through one InsertItemsAt call, recorded through the playlist's
            // own undo stack.
            _changes.Change(playlist.UndoStack, context, () => playlist.InsertItemsAt(cues, index));
            return AutomationResult.Success(AutomationPayload.Of(new BinImportResult(reference,
                [.. cues.Select(cue => BinOperations.BinItemSettings(cue, playlist))], failed)));
        }
        finally
        {
            // Prepared cues that did not reach the playlist are released.
            foreach (var unused in prepared.Where(item => !playlist.Contains(item.Cue)))
                await _mediaImporter.ReleasePreparedBinCueAsync(unused);
        }
    }

    /// <summary>
    /// One bad entry rejects the whole call. Null, empty, blank, non-local or NUL-containing paths
    /// throw. GetFullPath normalises the rest, so C:\Media\..\Songs becomes C:\Songs.
    /// </summary>
    public static string[] BinPaths(string[] paths)
    {
        if (paths is null || paths.Length <= 0)
        {
            throw new AutomationException(
                "invalid_arguments",
                "paths must list at least one file or folder.");
        }
        return paths.Select(path =>
        {
            if (string.IsNullOrWhiteSpace(path) ||
                !AutomationArguments.IsLocalAbsolutePath(path) ||
                path.Contains('\0'))
            {
                throw new AutomationException(
                    "invalid_arguments",
                    "Every path must be absolute on the computer running ProPresenter, not a network path.");
            }
            return Path.GetFullPath(path);
        }).ToArray();
    }

    /// <summary>
    /// Runs on the thread pool so disk walking does not block the caller. A folder contributes its
    /// accepted files, or one failure if it has none; a file is accepted or reported unsupported. A
    /// missing path raises FileNotFoundException, which the IOException filter records as a failure
    /// for that path.
    /// </summary>
    public static async Task<BinImportInspection> InspectImportPathsAsync(
        IEnumerable<string> paths,
        Func<string, bool> accepts,
        CancellationToken cancellationToken)
    {
        return await Task.Run(() =>
        {
            List<string> files = [];
            List<BinImportFailureModel> failed = [];
            foreach (string path in paths)
            {
                cancellationToken.ThrowIfCancellationRequested();
                try
                {
                    string[] candidates;
                    if (Directory.Exists(path))
                    {
                        // Files the filter rejects inside a folder are dropped silently, so the
                        // later accepts check only ever rejects a directly named file.
                        candidates = Directory.EnumerateFiles(path, "*", FolderFiles).Where(accepts).ToArray();
                    }
                    else if (File.Exists(path))
                    {
                        candidates = new[] { path };
                    }
                    else
                    {
                        throw new FileNotFoundException("The file or folder does not exist.", path);
                    }
                    // Only a folder can yield zero candidates, since a plain file always gives
                    // one.
                    if (candidates.Length == 0)
                    {
                        failed.Add(BinImportFailure(path, "The folder contains no supported media."));
                    }
                    foreach (string file in candidates)
                    {
                        cancellationToken.ThrowIfCancellationRequested();
                        if (accepts(file))
                        {
                            files.Add(file);
                        }
                        else
                        {
                            failed.Add(BinImportFailure(file, "This media type is not supported here."));
                        }
                    }
                }
                catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
                {
                    // An IO or access error records one failure for that path and moves on;
                    // cancellation is not caught and ends the whole inspection.
                    failed.Add(BinImportFailure(path, ex.Message));
                }
            }
            return new BinImportInspection(files.ToArray(), failed.ToArray());
        }, cancellationToken);
    }

    public static BinImportFailureModel BinImportFailure(string path, string reason)
    {
        return new BinImportFailureModel(path, reason);
    }

    /// <summary>
    /// Resolves once the media reports valid, loaded metadata. It fails on an invalid state or a
    /// load-failure event, or after 30 seconds.
    /// </summary>
    public static async Task WaitForImportedBinMetadataAsync(FileMediaBase media,
                                                             CancellationToken cancellationToken)
    {
        // Continuations run asynchronously so the thread raising a media event does not run the
        // awaiting import inline.
        TaskCompletionSource completion = new(TaskCreationOptions.RunContinuationsAsynchronously);
        void handleLoaded(FileMediaBase value)
        {
            if (!value.IsValid)
            {
                handleFailed(value);
                return;
            }
            if (value.MetadataLoaded)
            {
                // TrySet calls make repeated or late events harmless once the task has settled.
                completion.TrySetResult();
            }
        }
        void handleFailed(FileMediaBase value)
        {
            completion.TrySetException(new AutomationException(
                "unavailable",
                "ProPresenter could not load metadata for " + value.SourceFile.Name + "."));
        }
        // Always re-reads the awaited media rather than the sender, for either of the two property
        // names.
        void handleChanged(object? _, System.ComponentModel.PropertyChangedEventArgs args)
        {
            if (args.PropertyName is "IsValid" or "MetadataLoaded")
            {
                handleLoaded(media);
            }
        }
        media.MetadataLoadSuccessful += handleLoaded;
        media.MetadataLoadFailed += handleFailed;
        media.PropertyChanged += handleChanged;
        try
        {
            // Checked after subscribing, so a load that finished before the handlers were attached
            // is still seen and not waited on.
            handleLoaded(media);
            await completion.Task.WaitAsync(TimeSpan.FromSeconds(30), cancellationToken);
        }
        catch (TimeoutException)
        {
            // Only the timeout is translated; cancellation of the token propagates as an
            // OperationCanceledException.
            throw new AutomationException(
                "unavailable",
                "Metadata for " + media.SourceFile.Name + " did not become available.");
        }
        finally
        {
            // Handlers are detached on every exit path so the media keeps no reference to this
            // wait.
            media.MetadataLoadSuccessful -= handleLoaded;
            media.MetadataLoadFailed -= handleFailed;
            media.PropertyChanged -= handleChanged;
        }
    }

    /// <summary>
    /// PlaylistId and Index may be null; a null Paths is rejected by BinPaths.
    /// </summary>
    internal sealed record ImportBinItemsArgs(string? PlaylistId = null,
                                              string[]? Paths = null,
                                              int? Index = null);
    /// <summary>
    /// Preview returned by a dry run: the accepted files, early failures, target playlist and
    /// insertion index.
    /// </summary>
    internal sealed record BinImportPlan(string[] Files,
                                         BinImportFailureModel[] Failed,
                                         AutomationReference Playlist,
                                         int Index);
    /// <summary>
    /// Outcome of a real import: settings for each inserted cue plus every inspection and
    /// preparation failure.
    /// </summary>
    internal sealed record BinImportResult(AutomationReference Playlist,
                                           List<BinItemSettingsModel> Added,
                                           List<BinImportFailureModel> Failed);
}
