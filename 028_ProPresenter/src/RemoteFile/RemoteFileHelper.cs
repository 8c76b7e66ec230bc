/*
 * Builds reactive streams and UI commands around a list of media actions or media cues whose media
 * may be missing. Actions are paired with download-manager items whose remote properties match
 * them, and those pairs drive combined download progress, one aggregated invalid-media kind, and
 * the enabling of the download and cancel commands. Separate validity streams re-emit the whole
 * list whenever one item reports an IsValid change, and they enable the relink, materialize and
 * reconnect commands. When a command runs, its handler reads the current list again through the
 * supplied function. Relinking either starts a client-side import or, when the workspace uses core
 * snapshot persistence, relinks through the cloud workspace service and reports failures in one
 * alert.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Pro.Common.Components;
using Pro.Common.Downloads;
using Pro.Common.Dispatcher;
using Pro.Common.FileSystem;
using Pro.Common.Logging;
using Pro.CoreApplication.Document;
using Pro.CoreApplication.Workspace;
using Pro.DO.Triggering;
using Pro.UI.DialogService;
using Pro.UI.Utility;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Import;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Media;
using ProPresenter.DO.Media.Properties.File;
using ProPresenter.UI.ViewModels.Thumbnails;
using Reactive.Bindings;

namespace ProPresenter.RemoteFile;

public static class RemoteFileHelper
{
    /// <summary>
    /// CombineLatest waits until both the action list and the download-manager items have emitted
    /// at least once. After that, a change on either side rebuilds the whole match list from
    /// scratch through GetMatchingDownloadItems.
    /// </summary>
    public static IObservable<IReadOnlyList<ActionDownloadItemMatch>> WhenActionDownloadItemMapChanges(
        this IDownloadManager downloadManager, IObservable<IEnumerable<MediaAction>> whenMediaActionListChanges)
    {
        return Observable.Select(
            whenMediaActionListChanges
                .CombineLatest(downloadManager.WhenDownloadItemsChanged), GetMatchingDownloadItems);
    }

    /// <summary>
    /// Each match list becomes one combined-progress stream. Switch drops the subscriptions to the
    /// previous list's download streams when a new list arrives, so only the latest actions'
    /// downloads are reported.
    /// </summary>
    public static IObservable<DownloadProgress> WhenOverallDownloadProgressChanges(
        this IObservable<IReadOnlyList<ActionDownloadItemMatch>> whenActionDownloadItemMapChanges)
    {
        return whenActionDownloadItemMapChanges
            .Select(GetOverallProgress)
            .DistinctUntilChanged()
            .Switch();
    }

    /// <summary>
    /// Switch replaces the previous list's validity stream on every new list. Disposing the old
    /// FromEventPattern subscriptions removes their PropertyChanged handlers from the old media.
    /// </summary>
    public static IObservable<IList<MediaAction>> WhenMediaValidityUpdates(
        this IObservable<IEnumerable<MediaAction>> whenMediaActionListChanges)
    {
        return whenMediaActionListChanges.Select(WhenMediaValidityUpdates).Switch();
    }

    /// <summary>
    /// Works like the action overload, but watches the cues themselves rather than their media.
    /// </summary>
    public static IObservable<IList<MediaCue>> WhenMediaValidityUpdates(
        this IObservable<IEnumerable<MediaCue>> whenMediaCueListChanges)
    {
        return whenMediaCueListChanges.Select(WhenMediaCueValidityUpdates).Switch();
    }

    public static IObservable<InvalidMediaType> WhenInvalidMediaTypeChanges(
        this IObservable<IReadOnlyList<ActionDownloadItemMatch>> whenActionDownloadItemMapChanges)
    {
        // The kind is recomputed only when a new match list is emitted, not when one action's
        // IsValid flips on its own. DistinctUntilChanged passes on changes of the aggregated kind
        // only.
        return whenActionDownloadItemMapChanges.Select(CalculateInvalidMediaType).DistinctUntilChanged();
    }

    public static ICommand ToDownloadCommand(
        this IObservable<IReadOnlyList<ActionDownloadItemMatch>> whenActionDownloadItemMapChanges,
        Func<IEnumerable<MediaAction>> getActionList, IRemoteFileLoader remoteFileLoader, IUiScheduler uiScheduler)
    {
        // Can-execute comes from the latest match list's per-action download checks, switched like
        // the progress stream. It is observed on the UI scheduler so the command's enablement
        // changes on that thread. The handler acts on the list from getActionList at execution
        // time, not on the match list.
        return new AsyncReactiveCommand(
                whenActionDownloadItemMapChanges.Select(CanDownload).Switch().DistinctUntilChanged()
                .ObserveOn(uiScheduler.Scheduler))
            .WithSubscribe(() => DownloadAsync(getActionList, remoteFileLoader));
    }

    public static ICommand ToRelinkCommand(
        this IObservable<IList<MediaAction>> whenMediaValidityUpdates,
        Func<IEnumerable<MediaAction>> getActionList,
        IFileSelectorService fileSelector,
        IImportProcessFactory importProcessFactory)
    {
        // The initial value false keeps the command disabled until the validity stream first
        // emits.
        return new ReactiveCommand(
                whenMediaValidityUpdates.Select(CanRelink).DistinctUntilChanged(), false)
            .WithSubscribe(() => Relink(getActionList, fileSelector, importProcessFactory));
    }

    public static ICommand ToRelinkCommand(
        this IObservable<IList<MediaAction>> whenMediaValidityUpdates,
        Func<IEnumerable<MediaAction>> getActionList,
        IFileSelectorService fileSelector,
        IImportProcessFactory importProcessFactory,
        ICloudWorkspaceService workspaceService,
        IDocumentService documentService,
        IMessageDialogService messageDialogService)
    {
        // Cloud-aware variant. Its handler awaits RelinkAsync, which falls back to a client import
        // when the workspace does not use core snapshot persistence.
        return new AsyncReactiveCommand(
                whenMediaValidityUpdates.Select(CanRelink).DistinctUntilChanged())
            .WithSubscribe(() => RelinkAsync(
                getActionList, fileSelector, importProcessFactory, workspaceService, documentService,
                messageDialogService));
    }

    public static ICommand ToMaterializeCommand(
        this IObservable<IList<MediaAction>> whenMediaValidityUpdates,
        Func<IEnumerable<MediaAction>> getActionList,
        ICloudWorkspaceService workspaceService,
        IDocumentService documentService,
        IMessageDialogService messageDialogService,
        IUiDispatcher uiDispatcher)
    {
        // UsesCoreSnapshotPersistence is read only when the validity stream emits, so a change of
        // that flag alone does not re-evaluate the command.
        return new AsyncReactiveCommand(
                whenMediaValidityUpdates
                .Select(actions => workspaceService.UsesCoreSnapshotPersistence && CanMaterialize(actions))
                .DistinctUntilChanged())
            .WithSubscribe(() => MaterializeAsync(
                getActionList, workspaceService, documentService, messageDialogService, uiDispatcher));
    }

    public static ICommand ToRelinkCommand(
        this IObservable<IList<MediaCue>> whenMediaValidityUpdates,
        Func<IEnumerable<MediaCue>> getMediaCues,
        IFileSelectorService fileSelector,
        IImportProcessFactory importProcessFactory)
    {
        // Same as the action overload; CanRelink here looks at each cue's action media instead.
        return new ReactiveCommand(
                whenMediaValidityUpdates.Select(CanRelink).DistinctUntilChanged(), false)
            .WithSubscribe(() => Relink(getMediaCues, fileSelector, importProcessFactory));
    }

    public static ICommand ToRelinkCommand(
        this IObservable<IList<MediaCue>> whenMediaValidityUpdates,
        Func<IEnumerable<MediaCue>> getMediaCues,
        IFileSelectorService fileSelector,
        IImportProcessFactory importProcessFactory,
        ICloudWorkspaceService workspaceService,
        IDocumentService documentService,
        IMessageDialogService messageDialogService)
    {
        return new AsyncReactiveCommand(
                whenMediaValidityUpdates.Select(CanRelink).DistinctUntilChanged())
            .WithSubscribe(() => RelinkAsync(
                getMediaCues, fileSelector, importProcessFactory, workspaceService, documentService,
                messageDialogService));
    }

    public static ICommand ToReconnectCommand(
        this IObservable<IList<MediaAction>> whenMediaValidityUpdates, ICommand openLiveVideoSetupCommand)
    {
        // With no setup command, the can-execute stream is empty and the initial value is false,
        // so the returned command stays disabled and has no handler.
        if (openLiveVideoSetupCommand == null)
        {
            return new ReactiveCommand(Observable.Empty<bool>(), false);
        }

        return new ReactiveCommand(
                whenMediaValidityUpdates.Select(CanReconnectVideoInput).DistinctUntilChanged(), false)
            .WithSubscribe(() => ReconnectVideoInput(openLiveVideoSetupCommand));
    }

    public static ICommand ToCancelDownloadCommand(
        this IObservable<DownloadProgress> whenDownloadProgressChanges,
        IObservable<IReadOnlyList<ActionDownloadItemMatch>> whenActionDownloadItemMapChanges)
    {
        // The command is enabled only while the combined progress status is InProgress.
        var command = whenDownloadProgressChanges
            .Select(p => p.Status == DownloadStatus.InProgress).DistinctUntilChanged()
            .ToReactiveCommand(false);
        // Each execution is paired with the latest match list. Executions before that stream's
        // first emission are dropped by WithLatestFrom.
        command.WithLatestFrom(whenActionDownloadItemMapChanges).Subscribe(CancelDownload);
        return command;
    }

    /// <summary>
    /// Per-item failures are logged and the loop moves on, so one bad item does not stop the
    /// others. A single alert follows if any item failed. ConfigureAwait(false) means the code
    /// after an await may run off the UI thread, which is why the alert goes through uiDispatcher.
    /// </summary>
    private static async Task MaterializeAsync(
        Func<IEnumerable<MediaAction>> getActionList,
        ICloudWorkspaceService workspaceService,
        IDocumentService documentService,
        IMessageDialogService messageDialogService,
        IUiDispatcher uiDispatcher)
    {
        var failed = false;
        // OfType also drops null entries. Remote and local invalid file media both qualify,
        // matching CanMaterialize.
        foreach (var action in getActionList().OfType<MediaAction>().Where(action =>
            !action.IsValid && action.Media is IFileMedia))
        {
            // A false return and a null location count as the same failure.
            if (!documentService.TryGetMediaOccurrenceLocation(action.Media.ID, out var mediaOccurrenceLocation) ||
                mediaOccurrenceLocation == null)
            {
                Log.Error("MaterializeMediaAsset could not resolve the projected media occurrence.");
                failed = true;
                continue;
            }

            try
            {
                await workspaceService.MaterializeMediaAssetAsync(mediaOccurrenceLocation).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                Log.Error("MaterializeMediaAsset failed: {0}", ex);
                failed = true;
            }
        }

        if (failed)
        {
            ShowMediaMaterializationError(messageDialogService, uiDispatcher);
        }
    }

    private static void ShowMediaMaterializationError(
        IMessageDialogService messageDialogService, IUiDispatcher uiDispatcher)
    {
        // Invoke marshals the alert onto the UI thread, since MaterializeAsync may resume on a
        // pool thread.
        uiDispatcher.Invoke(() => messageDialogService.ShowAlert(
            "Unable to Restore Media",
            "The cloud media could not be downloaded or did not match the expected content. The existing media was left unchanged."));
    }

    /// <summary>
    /// Every action gets an entry, so the output count equals the action count. An action whose
    /// media is not file media, or lacks a file or remote properties, gets an empty item list. An
    /// item can appear under several actions if its remote properties match each of them.
    /// </summary>
    private static IReadOnlyList<ActionDownloadItemMatch> GetMatchingDownloadItems(
        (IEnumerable<MediaAction> Actions, IReadOnlyList<IDownloadItem> DownloadItems) actionsAndDownloadItems)
    {
        var (actions, downloadItems) = actionsAndDownloadItems;
        return actions.Select(action =>
            new ActionDownloadItemMatch(action,
                downloadItems.Where(item => action.Media is IFileMedia fileMedia &&
                                            fileMedia.File?.RemoteProperties?.Matches(item) == true).ToList<IDownloadItem>()))
            .ToList();
    }

    private static IObservable<DownloadProgress> GetOverallProgress(
        IReadOnlyList<ActionDownloadItemMatch> matchedDownloadItems)
    {
        // Progress is combined at two levels. First, each action's items are combined; an action
        // with no items contributes a single Empty through DefaultIfEmpty. Then the per-action
        // results are combined again with the same function, which works because a busy action
        // yields InProgress with summed bytes. StartWith gives subscribers a value before any
        // download reports.
        return matchedDownloadItems
            .Select(i => i.DownloadItems.Select(item => item.WhenDownloadProgressChanged)
                .DefaultIfEmpty(Observable.Return(DownloadProgress.Empty)).CombineLatest(CalculateCombinedDownloadProgress))
            .CombineLatest(CalculateCombinedDownloadProgress)
            .StartWith(DownloadProgress.Empty);
    }

    private static IObservable<IList<MediaAction>> WhenMediaValidityUpdates(
        this IEnumerable<MediaAction> actions)
    {
        // An empty list emits one empty list at once, so the can-execute streams built on it still
        // receive a value.
        if (!actions.Any())
        {
            return Observable.Return(new List<MediaAction>());
        }

        // Each action's stream starts with the action itself and re-emits it when its Media raises
        // PropertyChanged for IsValid. CombineLatest then emits the whole list, in input order, on
        // any such change. Every action's Media must be non-null and derive from
        // NotifyPropertyChangedBase, or subscribing throws.
        return actions
            .Select(action => Observable.StartWith(Observable.Select(
                Observable.Where(Observable.FromEventPattern<PropertyChangedEventHandler, PropertyChangedEventArgs>(
                        e => ((NotifyPropertyChangedBase)action.Media).PropertyChanged += e,
                        e => ((NotifyPropertyChangedBase)action.Media).PropertyChanged -= e),
                    update => update.EventArgs.PropertyName == nameof(MediaAction.IsValid)), _ => action),
                action))
            .CombineLatest();
    }

    private static IObservable<IList<MediaCue>> WhenMediaCueValidityUpdates(
        this IEnumerable<MediaCue> cues)
    {
        if (!cues.Any())
        {
            return Observable.Return(new List<MediaCue>());
        }

        // Unlike the action version, this listens to each cue's own PropertyChanged, not to its
        // media.
        return cues
            .Select(cue => Observable.StartWith(Observable.Select(
                Observable.Where(Observable.FromEventPattern<PropertyChangedEventHandler, PropertyChangedEventArgs>(
                        e => ((NotifyPropertyChangedBase)cue).PropertyChanged += e,
                        e => ((NotifyPropertyChangedBase)cue).PropertyChanged -= e),
                    update => update.EventArgs.PropertyName == nameof(MediaCue.IsValid)), _ => cue),
                cue))
            .CombineLatest();
    }

    private static IObservable<bool> CanDownload(IReadOnlyList<ActionDownloadItemMatch> matchedDownloadItems)
    {
        // With no actions there is nothing to download, so the command is disabled.
        if (matchedDownloadItems.Count == 0)
        {
            return Observable.Return(false);
        }

        // True when at least one action is downloadable.
        return matchedDownloadItems.Select(CanDownload).CombineLatest(values => values.Any(v => v));
    }

    private static IObservable<bool> CanDownload(ActionDownloadItemMatch match)
    {
        // Media that is not a remote file can never be downloaded. A null cast result also counts
        // as not remote.
        if (!IsRemoteFile(match.Action.Media as IFileMedia))
        {
            return Observable.Return(false);
        }

        // DefaultIfEmpty gives CombineLatest one source, so an action with no matched downloads
        // still emits the list [Empty].
        var observable =
            match.DownloadItems.Select(d => d.WhenDownloadProgressChanged).DefaultIfEmpty(Observable.Return(DownloadProgress.Empty))
                .CombineLatest();

        // Here the IsValid notification is taken from the action itself, not its media. Each
        // emission re-pairs the action with its items' latest progress.
        return Observable.StartWith(Observable.Select(
                Observable.Where(
                    Observable.FromEventPattern<PropertyChangedEventHandler, PropertyChangedEventArgs>(
                        e => ((NotifyPropertyChangedBase)match.Action).PropertyChanged += e,
                        e => ((NotifyPropertyChangedBase)match.Action).PropertyChanged -= e),
                    update => update.EventArgs.PropertyName == nameof(MediaAction.IsValid)), _ => match.Action),
                match.Action)
            .CombineLatest(observable).Select(CanDownload);
    }

    private static bool CanDownload(
        (MediaAction Action, IList<DownloadProgress> DownloadProgress) values)
    {
        var (action, downloadProgress) = values;
        // An action is downloadable when it is invalid and none of its items is InProgress. For
        // example, an invalid action with one item still InProgress gives false, and a valid
        // action always gives false.
        return !action.IsValid ? downloadProgress.All(p => p.Status != DownloadStatus.InProgress) : false;
    }

    private static DownloadProgress CalculateCombinedDownloadProgress(IList<DownloadProgress> downloadItems)
    {
        // Only items that are InProgress contribute; finished or idle items are ignored. If none
        // is in progress, the result is Empty.
        var combinedDownloadItem = downloadItems.Where(i => i.Status == DownloadStatus.InProgress);
        if (!combinedDownloadItem.Any())
        {
            return DownloadProgress.Empty;
        }

        // The running totals start at (0, 0) and add TotalBytes and ReceivedBytes per item as
        // 64-bit sums.
        var (totalBytes, receivedBytes) = combinedDownloadItem.Aggregate((0L, 0L),
            (previous, item) => (previous.Item1 + item.TotalBytes, previous.Item2 + item.ReceivedBytes));

        // The percentage is rounded to the nearest whole number in long arithmetic. For example, 1
        // of 3 bytes gives (100 + 1) / 3 = 33, and 2 of 3 gives (200 + 1) / 3 = 67. A zero total
        // gives 0 instead of dividing by zero.
        var percentage = totalBytes == 0 ? 0 : (int)((100L * receivedBytes + totalBytes / 2) / totalBytes);

        return new DownloadProgress(DownloadStatus.InProgress, percentage, receivedBytes, totalBytes, 0);
    }

    private static InvalidMediaType CalculateInvalidMediaType(
        IReadOnlyList<ActionDownloadItemMatch> matchedDownloadItems)
    {
        // Folds all actions into the one most significant kind, with priority Remote, then
        // Local, then Device, then Text. An empty list gives Unknown.
        return matchedDownloadItems.Aggregate(InvalidMediaType.Unknown, (aggregatedState, match) =>
        {
            var state = GetInvalidMediaTypeForAction(match.Action);
            // Worked trace for Text, Local, Device: from the Unknown seed, Text gives Text, then
            // Local gives Local, then Device meets the aggregated Local, which is checked first,
            // so the result stays Local.
            if (state == InvalidMediaType.Remote || aggregatedState == InvalidMediaType.Remote)
            {
                return InvalidMediaType.Remote;
            }
            else if (state == InvalidMediaType.Local || aggregatedState == InvalidMediaType.Local)
            {
                return InvalidMediaType.Local;
            }
            else if (state == InvalidMediaType.Device || aggregatedState == InvalidMediaType.Device)
            {
                return InvalidMediaType.Device;
            }
            else if (state == InvalidMediaType.Text || aggregatedState == InvalidMediaType.Text)
            {
                return InvalidMediaType.Text;
            }

            return InvalidMediaType.Unknown;
        });
    }

    /// <summary>
    /// Only an invalid action counts by its media type. A valid action, a null Media or an unlisted
    /// type gives Unknown.
    /// </summary>
    private static InvalidMediaType GetInvalidMediaTypeForAction(MediaAction action)
    {
        if (action.Media == null || action.IsValid)
        {
            return InvalidMediaType.Unknown;
        }

        switch (action.Media.MediaType)
        {
            case MediaType.Image:
            case MediaType.Video:
            case MediaType.Audio:
            {
                // File-backed types split on remote properties. A missing or non-file media cast
                // falls into Local.
                return !IsRemoteFile(action.Media as IFileMedia) ? InvalidMediaType.Local : InvalidMediaType.Remote;
            }
            case MediaType.LiveVideo:
            {
                return InvalidMediaType.Device;
            }
            case MediaType.Text:
            {
                return InvalidMediaType.Text;
            }
        }

        return InvalidMediaType.Unknown;
    }

    private static bool IsRemoteFile(IFileMedia fileMedia)
    {
        // A null fileMedia gives false. Remote means the file carries RemoteProperties.
        return fileMedia?.File.RemoteProperties != null;
    }

    private static async Task DownloadAsync(
        Func<IEnumerable<MediaAction>> getActionList, IRemoteFileLoader remoteFileLoader)
    {
        // Downloads start one after another, each awaited before the next. Only invalid actions
        // whose media has remote properties start one, whatever the match list showed.
        foreach (var action in getActionList.Invoke().OfType<MediaAction>().Where(action => !action.IsValid))
        {
            var remoteFileProperties = (action.Media as IFileMedia)?.File?.RemoteProperties;
            if (remoteFileProperties != null)
            {
                await remoteFileLoader.StartDownloadAsync(remoteFileProperties);
            }
        }
    }

    private static bool CanRelink(IEnumerable<MediaAction> actions)
    {
        // Only local missing files qualify; remote ones are left to the download command.
        return actions.OfType<MediaAction>().Any(action =>
            !action.IsValid && action.Media is IFileMedia fileMedia && !IsRemoteFile(fileMedia));
    }

    private static bool CanMaterialize(IEnumerable<MediaAction> actions)
    {
        // Unlike CanRelink, remote and local invalid file media both qualify.
        return actions.OfType<MediaAction>().Any(action =>
            !action.IsValid && action.Media is IFileMedia);
    }

    private static bool CanRelink(IEnumerable<MediaCue> cues)
    {
        // This checks the media's IsValid, not the cue's or the action's.
        return cues.OfType<MediaCue>().Any(cue =>
            cue.MediaAction != null && !cue.MediaAction.Media.IsValid &&
            cue.MediaAction?.Media is IFileMedia fileMedia && !IsRemoteFile(fileMedia));
    }

    private static void Relink(Func<IEnumerable<MediaAction>> getActionList, IFileSelectorService fileSelector,
        IImportProcessFactory importProcessFactory)
    {
        // This selects every action with file media, valid or not and remote or local, so the user
        // is prompted once per media. The same media held by two actions is prompted twice. The
        // query is lazy and runs inside ImportMedia.
        var fileMedia = getActionList()
            .Where(action => action.Media is IFileMedia).Select(action => action.Media)
            .OfType<FileMediaBase>();
        ImportMedia(fileSelector, importProcessFactory, fileMedia);
    }

    private static Task RelinkAsync(
        Func<IEnumerable<MediaAction>> getActionList,
        IFileSelectorService fileSelector,
        IImportProcessFactory importProcessFactory,
        ICloudWorkspaceService workspaceService,
        IDocumentService documentService,
        IMessageDialogService messageDialogService)
    {
        // Same selection as Relink. The query runs lazily inside ImportMediaAsync, one prompt at a
        // time.
        var fileMedia = getActionList()
            .Where(action => action.Media is IFileMedia).Select(action => action.Media)
            .OfType<FileMediaBase>();

        return ImportMediaAsync(
            fileSelector, importProcessFactory, fileMedia, workspaceService, documentService,
            messageDialogService);
    }

    private static void Relink(Func<IEnumerable<MediaCue>> getMediaCues, IFileSelectorService fileSelector,
        IImportProcessFactory importProcessFactory)
    {
        // Null MediaAction entries are filtered out by the null-conditional check before the cast.
        var fileMedia = getMediaCues()
            .Where(cue => cue.MediaAction?.Media is IFileMedia).Select(cue => cue.MediaAction?.Media)
            .OfType<FileMediaBase>();
        ImportMedia(fileSelector, importProcessFactory, fileMedia);
    }

    private static Task RelinkAsync(
        Func<IEnumerable<MediaCue>> getMediaCues,
        IFileSelectorService fileSelector,
        IImportProcessFactory importProcessFactory,
        ICloudWorkspaceService workspaceService,
        IDocumentService documentService,
        IMessageDialogService messageDialogService)
    {
        var fileMedia = getMediaCues()
            .Where(cue => cue.MediaAction?.Media is IFileMedia).Select(cue => cue.MediaAction?.Media)
            .OfType<FileMediaBase>();

        return ImportMediaAsync(
            fileSelector, importProcessFactory, fileMedia, workspaceService, documentService,
            messageDialogService);
    }

    private static void ImportMedia(IFileSelectorService fileSelector, IImportProcessFactory importProcessFactory,
        IEnumerable<FileMediaBase> fileMedia)
    {
        foreach (var media in fileMedia)
        {
            // The video filter depends on the media's current source filename. Types other than
            // image, video and audio get an empty filter.
            var filter = media.MediaType switch
            {
                MediaType.Image => FileFilters.ImageOnlyFilter,
                MediaType.Video => FileFilters.RelinkVideoOnlyFilter(media.SourceFile.Filename),
                MediaType.Audio => FileFilters.AudioOnlyFilter,
                _ => string.Empty
            };

            // An empty filter skips the media without prompting. A cancelled selection skips only
            // that media, and the loop continues.
            if (filter == string.Empty || !fileSelector.SelectFile(out var selectedFile, filter))
            {
                continue;
            }

            StartClientImport(importProcessFactory, selectedFile, media);
        }
    }

    private static async Task ImportMediaAsync(
        IFileSelectorService fileSelector,
        IImportProcessFactory importProcessFactory,
        IEnumerable<FileMediaBase> fileMedia,
        ICloudWorkspaceService workspaceService,
        IDocumentService documentService,
        IMessageDialogService messageDialogService)
    {
        // Failures are gathered across all media, and a single alert is shown at the end. Unlike
        // MaterializeAsync, the alert is shown without a dispatcher, and the awaits here keep the
        // captured context.
        var failed = false;
        foreach (var media in fileMedia)
        {
            var filter = media.MediaType switch
            {
                MediaType.Image => FileFilters.ImageOnlyFilter,
                MediaType.Video => FileFilters.RelinkVideoOnlyFilter(media.SourceFile.Filename),
                MediaType.Audio => FileFilters.AudioOnlyFilter,
                _ => string.Empty
            };

            if (filter == string.Empty || !fileSelector.SelectFile(out var selectedFile, filter))
            {
                continue;
            }

            // Without core snapshot persistence, the flow matches ImportMedia and cannot mark a
            // failure.
            if (!workspaceService.UsesCoreSnapshotPersistence)
            {
                StartClientImport(importProcessFactory, selectedFile, media);
                continue;
            }

            // The selected path must still exist, and the media's occurrence must resolve by its
            // ID; otherwise the media is counted as failed without calling the workspace.
            if (!System.IO.File.Exists(selectedFile) ||
                !documentService.TryGetMediaOccurrenceLocation(
                    media.ID, out var mediaOccurrenceLocation) || mediaOccurrenceLocation == null)
            {
                Log.Error("RelinkMediaAsset could not resolve the selected source or projected media occurrence.");
                failed = true;
                continue;
            }

            try
            {
                // Exceptions from the relink are logged and flagged so the remaining media are
                // still processed.
                await workspaceService.RelinkMediaAssetAsync(
                    selectedFile, mediaOccurrenceLocation);
            }
            catch (Exception ex)
            {
                Log.Error("RelinkMediaAsset failed: {0}", ex);
                failed = true;
            }
        }

        if (failed)
        {
            ShowMediaRelinkError(messageDialogService);
        }
    }

    private static void ShowMediaRelinkError(IMessageDialogService messageDialogService)
    {
        messageDialogService.ShowAlert(
            "Unable to Relink Media",
            "The selected file does not match the missing media or could not be restored. The existing media was left unchanged.");
    }

    private static void StartClientImport(
        IImportProcessFactory importProcessFactory, string selectedFile, FileMediaBase media)
    {
        // The request carries the existing media and the Relink intent. The callback swaps the
        // media's source only when the result is ImportedMedia with Created null; any other result
        // leaves the media untouched.
        importProcessFactory.Create(new FileImportRequest(selectedFile,
                imported =>
                {
                    if (imported is ImportedMedia { Created: null } importedMedia)
                    {
                        media.UpdateSource(true, importedMedia.File, true);
                    }
                })
        {
            ExistingMedia = media,
            ImportIntent = MediaImportIntent.Relink,
        }).StartImport();
    }

    private static bool CanReconnectVideoInput(IEnumerable<MediaAction> actions)
    {
        // Enabled when any invalid action holds live-video media.
        return actions.OfType<MediaAction>().Any(action => !action.IsValid && action.Media.MediaType == MediaType.LiveVideo);
    }

    private static void ReconnectVideoInput(ICommand openLiveVideoSetupCommand)
    {
        // The setup command is run with a null parameter.
        openLiveVideoSetupCommand.Execute(null);
    }

    private static void CancelDownload((object Args, IReadOnlyList<ActionDownloadItemMatch> values) values)
    {
        // The command parameter is ignored. Status is read at execution time, so only items still
        // InProgress across all matches are cancelled.
        foreach (var item in values.values.SelectMany(match => match.DownloadItems)
                     .Where(item => item.Status == DownloadStatus.InProgress))
        {
            item.Cancel();
        }
    }
}
