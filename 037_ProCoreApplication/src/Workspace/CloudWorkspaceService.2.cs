using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Google.Protobuf;
using Pro.CoreApplication.CoreInteraction;
using Pro.CoreApplication.Document;
using Pro.CoreApplication.Media.V2;
using Pro.Common.FileSystem;
using Pro.Common.Logging;
using Pro.Common.Utility;
using Pro.CoreApplication.Workspace.CoreInteraction;
using Pro.SerializationInterop.RVProtoData.Service.Workspace;
using Pro.SerializationInterop.RVProtoData.Service.Workspace.Call;
using Pro.SerializationInterop.RVProtoData.Service.Workspace.Local;

namespace Pro.CoreApplication.Workspace;

/// <summary>
/// Sends cloud-workspace commands to Core and exposes Core's push notifications.
/// </summary>
public partial class CloudWorkspaceService : ICloudWorkspaceService, IAsyncDisposable
{
    /// <summary>
    /// Holds the subjects and every notification subscription made in StartupAsync. DisposeAsync
    /// disposes it only after startup has finished, so the subscriptions that startup adds are
    /// released with it.
    /// </summary>
    private readonly CompositeDisposable _disposables = new();
    /// <summary>
    /// A ReplaySubject with buffer 1 replays only the latest value to each new subscriber. A view
    /// that subscribes after Core's notification still receives the current list of online
    /// collaborators, but not older lists.
    /// </summary>
    private readonly ReplaySubject<IReadOnlyList<string>> _collaboratorsSubject = new(1);
    private readonly ReplaySubject<IAvailableWorkspaces> _workspacesSubject = new(1);
    private readonly ReplaySubject<ISyncStatus> _syncingSubject = new(1);
    private readonly ReplaySubject<UpgradeRequiredSync> _upgradeHoldSubject = new(1);
    private readonly ReplaySubject<LegacyWorkspaceImportProgress> _importProgressSubject = new(1);
    private readonly ReplaySubject<CloudTransferProgress> _transferProgressSubject = new(1);
    private readonly ReplaySubject<WorkspaceRegistrySnapshot> _registrySubject = new(1);
    private readonly ReplaySubject<IReadOnlyList<WorkspaceCatalogEntry>> _catalogSubject = new(1);
    /// <summary>
    /// Plain subjects with no replay: download and export progress reach only observers that are
    /// already subscribed, and a late subscriber sees nothing until the next progress event
    /// arrives.
    /// </summary>
    private readonly Subject<CloudWorkspaceDownloadProgress> _downloadProgressSubject = new();
    private readonly Subject<LegacyWorkspaceExportProgress> _exportProgressSubject = new();
    private readonly ReplaySubject<ForcedLocalConversion> _forcedLocalConversionSubject = new(1);
    /// <summary>
    /// Event UUIDs that have already been forwarded as forced local conversions. HashSet.Add
    /// returns false for an id it already holds, which is how a redelivered event is dropped. The
    /// set grows by one for each distinct event.
    /// </summary>
    private readonly HashSet<string> _reportedConversionEventIds = [];
    private readonly ReplaySubject<string> _mediaStoreRepairedSubject = new(1);
    /// <summary>
    /// Event UUIDs that have already been forwarded as media store repairs. It works the same way
    /// as the conversion set: a second notification with the same id publishes nothing.
    /// </summary>
    private readonly HashSet<string> _reportedRepairEventIds = [];
    private readonly ReplaySubject<SyncedFontsNotice> _syncedFontsSubject = new(1);
    /// <summary>
    /// Created in the constructor. It resolves to the Core service, or to null when Core could not
    /// supply one. GetServiceAsync and DisposeAsync both await it, so every command waits until
    /// startup has wired the notifications.
    /// </summary>
    private readonly Task<ICoreCloudWorkspaceService?> _startupTask;
    private readonly IMediaServiceV2? _mediaService;
    private readonly IDocumentService _documentService;
    /// <summary>
    /// Updated by the constructor's subscription to _workspacesSubject. It starts as an empty
    /// array, so RemoteWorkspaces is never null before the first workspaces notification.
    /// </summary>
    private IReadOnlyList<RemoteWorkspace> _remoteWorkspaces = System.Array.Empty<RemoteWorkspace>();
    /// <summary>
    /// Migration shortfalls keyed by local workspace id. ChangeWorkspaceAsync stores them and
    /// TakeLegacyMigrationShortfall removes them. Each id keeps only the most recent shortfall held
    /// for it.
    /// </summary>
    private readonly Dictionary<System.Guid, LegacyMigrationShortfall> _legacyMigrationShortfalls = new();
    /// <summary>
    /// Guards _legacyMigrationShortfalls, because Hold and Take are public and the dictionary
    /// itself is not synchronized.
    /// </summary>
    private readonly Lock _legacyMigrationShortfallsGate = new();
    /// <summary>
    /// Incremented atomically once per registry notification, so every snapshot carries a larger
    /// number than the one before. The first snapshot gets 1.
    /// </summary>
    private long _registrySequence;
    /// <summary>
    /// True while Core holds persistence authority for the open workspace. It is written by
    /// WorkspaceOpenTransition and AdoptCoreLaunchWorkspace and read by the guard at the top of the
    /// import, export and media commands, which may run on other threads; volatile makes every read
    /// see the latest write.
    /// </summary>
    private volatile bool _usesCoreSnapshotPersistence;

    /// <summary>
    /// Registers the subjects for disposal, links the workspaces subject to the _remoteWorkspaces
    /// cache, and then starts StartupAsync without awaiting it, so construction returns before Core
    /// has been reached. The two services are assigned after startup begins; StartupAsync and its
    /// callbacks do not use either of them.
    /// </summary>
    public CloudWorkspaceService(ICoreApplication coreApplication, ILogger logger, IMediaServiceV2? mediaService,
        IDocumentService documentService)
    {
        _collaboratorsSubject.DisposeWith(_disposables);
        _workspacesSubject.DisposeWith(_disposables);
        _syncingSubject.DisposeWith(_disposables);
        _upgradeHoldSubject.DisposeWith(_disposables);
        _importProgressSubject.DisposeWith(_disposables);
        _transferProgressSubject.DisposeWith(_disposables);
        _registrySubject.DisposeWith(_disposables);
        _downloadProgressSubject.DisposeWith(_disposables);
        _exportProgressSubject.DisposeWith(_disposables);
        _forcedLocalConversionSubject.DisposeWith(_disposables);
        _mediaStoreRepairedSubject.DisposeWith(_disposables);
        _syncedFontsSubject.DisposeWith(_disposables);
        // This subscription exists before startup can push anything, so _remoteWorkspaces follows
        // every workspaces value published later, including error and unauthenticated states,
        // whose Workspaces list becomes the cache.
        _workspacesSubject.Subscribe(w => _remoteWorkspaces = w.Workspaces).DisposeWith(_disposables);
        // StartupAsync runs synchronously up to its first await and then returns the pending task.
        // Failures after that point surface when GetServiceAsync or DisposeAsync awaits the task.
        _startupTask = StartupAsync(coreApplication, logger);
        _mediaService = mediaService;
        _documentService = documentService;
    }

    public IObservable<IReadOnlyList<string>> WhenCollaboratorsChanged => _collaboratorsSubject;
    public IObservable<IAvailableWorkspaces> WhenWorkspacesChanged => _workspacesSubject;
    public IObservable<ISyncStatus> WhenSyncingChanged => _syncingSubject;
    public IObservable<UpgradeRequiredSync> WhenUpgradeHoldChanged => _upgradeHoldSubject;
    public IObservable<LegacyWorkspaceImportProgress> WhenImportProgressChanged => _importProgressSubject;
    public IObservable<LegacyWorkspaceExportProgress> WhenExportProgressChanged => _exportProgressSubject;
    public IObservable<WorkspaceRegistrySnapshot> WhenRegistryChanged => _registrySubject;
    /// <summary>
    /// Assigned just before the snapshot is pushed to _registrySubject, so a subscriber that reads
    /// LatestRegistry inside its callback sees the same snapshot it was handed.
    /// </summary>
    public WorkspaceRegistrySnapshot? LatestRegistry { get; private set; }
    public IObservable<IReadOnlyList<WorkspaceCatalogEntry>> WhenCatalogChanged => _catalogSubject;
    /// <summary>
    /// Set the same way as LatestRegistry, before _catalogSubject publishes the list, so the
    /// property and the pushed list agree while observers run.
    /// </summary>
    public IReadOnlyList<WorkspaceCatalogEntry>? LatestCatalog { get; private set; }
    public IObservable<CloudTransferProgress> WhenTransferProgressChanged => _transferProgressSubject;
    public IObservable<CloudWorkspaceDownloadProgress> WhenDownloadProgressChanged => _downloadProgressSubject;
    public IObservable<ForcedLocalConversion> WhenForcedLocalConversion => _forcedLocalConversionSubject;
    public IObservable<string> WhenMediaStoreRepaired => _mediaStoreRepairedSubject;
    public IObservable<SyncedFontsNotice> WhenSyncedFontsChanged => _syncedFontsSubject;
    /// <summary>
    /// Returns whatever list the last workspaces value carried. It stays an empty array until Core
    /// sends one.
    /// </summary>
    public IReadOnlyList<RemoteWorkspace> RemoteWorkspaces => _remoteWorkspaces;
    public bool UsesCoreSnapshotPersistence => _usesCoreSnapshotPersistence;

    /// <summary>
    /// Resolves the Core service and subscribes to its notification streams. If the service cannot
    /// be obtained, it returns null without subscribing to anything: the subjects then never emit,
    /// and every command later fails in GetServiceAsync.
    /// </summary>
    private async Task<ICoreCloudWorkspaceService?> StartupAsync(ICoreApplication coreApplication, ILogger logger)
    {
        var serviceResult = await coreApplication.GetCoreCloudWorkspaceServiceAsync().ConfigureAwait(false);
        if (!serviceResult.IsSuccess)
        {
            return null;
        }

        logger.Info("Subscribing to Cloud Workspace Service notifications");

        // One subscription object exposes a separate observable for each notification kind. Each
        // chain below ends in DisposeWith, so all of them are released when the service is
        // disposed.
        ICoreCloudWorkspaceSubscription subscription = serviceResult.Instance.Subscribe(logger);
        // Only the Online list of each collaborators notification is forwarded, so observers
        // receive plain string lists, not the proto message.
        subscription.WhenCollaboratorsChanged
            .Select(p => p.Online)
            .Subscribe(_collaboratorsSubject)
            .DisposeWith(_disposables);

        // Progress states are filtered out before conversion. Error, Initialized and
        // Unauthenticated become their domain types; any other case throws inside the try and is
        // logged instead of propagating back into the notification stream, so later workspace
        // notifications still arrive.
        subscription.WhenWorkspacesChanged
            .Where(w => w.StateCase is not Notification.Types.Workspaces.StateOneofCase.Progress)
            .Subscribe(workspaces =>
            {
                try
                {
                    _workspacesSubject.OnNext(workspaces.StateCase switch
                    {
                        Notification.Types.Workspaces.StateOneofCase.Error =>
                            AvailableWorkspacesError.FromProto(workspaces.Error),
                        Notification.Types.Workspaces.StateOneofCase.Initialized =>
                            AvailableWorkspaces.FromProto(workspaces.Initialized),
                        Notification.Types.Workspaces.StateOneofCase.Unauthenticated =>
                            AvailableWorkspacesUnauthenticated.FromProto(workspaces.Unauthenticated),
                        var other => throw new InvalidOperationException(
                            $"Received workspace case: {other} which is not currently supported")
                    });
                }
                catch (Exception e)
                {
                    logger.Error(e);
                }
            })
            .DisposeWith(_disposables);

        // The same syncing notification feeds three subjects: full sync status here, the upgrade
        // hold below, and transfer progress after that. Each projection subscribes separately to
        // WhenSyncingChanged.
        subscription.WhenSyncingChanged
            .Select(proto => proto.ToSyncStatus())
            .Subscribe(_syncingSubject)
            .DisposeWith(_disposables);

        // DistinctUntilChanged drops an upgrade hold that equals the previous one, so observers
        // see a value only when it changes. Example: holds A, A, B reach the subject as A, B.
        // Equality is whatever UpgradeRequiredSync defines.
        subscription.WhenSyncingChanged
            .Select(proto => proto.ToUpgradeHold())
            .DistinctUntilChanged()
            .Subscribe(_upgradeHoldSubject)
            .DisposeWith(_disposables);

        subscription.WhenSyncingChanged
            .Select(proto => proto.ToTransferProgress())
            .Subscribe(_transferProgressSubject)
            .DisposeWith(_disposables);

        // ToImportProgress throws when the local UUID does not parse. The catch logs it, so one
        // malformed notification is dropped and later progress events keep flowing.
        subscription.WhenImportProgressChanged
            .Subscribe(progress =>
            {
                try
                {
                    _importProgressSubject.OnNext(ToImportProgress(progress));
                }
                catch (Exception e)
                {
                    logger.Error(e);
                }
            })
            .DisposeWith(_disposables);

        // ToExportProgress only copies fields and maps the phase without parsing, so this chain
        // feeds the subject directly, with no try/catch.
        subscription.WhenExportProgressChanged
            .Select(ToExportProgress)
            .Subscribe(_exportProgressSubject)
            .DisposeWith(_disposables);

        // The sequence number is taken before conversion runs. If ToRegistrySnapshot throws, that
        // number is used up and the next snapshot skips it. Invalid individual entries do not
        // throw; they are logged and left out.
        subscription.WhenRegistryChanged
            .Subscribe(registry =>
            {
                try
                {
                    // Snapshot numbering example: the first three registry notifications produce
                    // sequences 1, 2 and 3 in arrival order, letting observers tell a newer
                    // snapshot from an older one.
                    WorkspaceRegistrySnapshot snapshot = ToRegistrySnapshot(
                        registry,
                        logger,
                        System.Threading.Interlocked.Increment(ref _registrySequence));
                    LatestRegistry = snapshot;
                    _registrySubject.OnNext(snapshot);
                }
                catch (Exception e)
                {
                    logger.Error(e);
                }
            })
            .DisposeWith(_disposables);

        // Catalog conversion skips and logs invalid entries. The catch only covers an exception
        // escaping ToCatalog itself.
        subscription.WhenCatalogChanged
            .Subscribe(catalog =>
            {
                try
                {
                    List<WorkspaceCatalogEntry> entries = ToCatalog(catalog, logger);
                    LatestCatalog = entries;
                    _catalogSubject.OnNext(entries);
                }
                catch (Exception e)
                {
                    logger.Error(e);
                }
            })
            .DisposeWith(_disposables);

        subscription.WhenOpenRemoteProgressChanged
            .Subscribe(progress =>
            {
                try
                {
                    _downloadProgressSubject.OnNext(ToDownloadProgress(progress));
                }
                catch (Exception e)
                {
                    logger.Error(e);
                }
            })
            .DisposeWith(_disposables);

        // Notifications with an empty event UUID are ignored entirely. Otherwise Add both records
        // the id and reports whether it is new, so Core repeating the same conversion event
        // publishes only once.
        subscription.WhenForcedLocalConversion
            .Subscribe(conversion =>
            {
                if (string.IsNullOrEmpty(conversion.EventUuid) ||
                    !_reportedConversionEventIds.Add(conversion.EventUuid))
                {
                    return;
                }

                logger.Info("The active workspace was converted to local by Core");
                // The proto reason is narrowed to the client enum. The flag saying whether the
                // media manager refused demotion is passed through unchanged.
                _forcedLocalConversionSubject.OnNext(new ForcedLocalConversion(
                    conversion.WorkspaceName,
                    ToForcedLocalConversionReason(conversion.Reason),
                    conversion.MediaDemotionRefused));
            })
            .DisposeWith(_disposables);

        // Deduplicates repairs the same way as conversions. Only the workspace name of a
        // first-seen repair is published.
        subscription.WhenMediaStoreRepaired
            .Subscribe(repair =>
            {
                if (string.IsNullOrEmpty(repair.EventUuid) || !_reportedRepairEventIds.Add(repair.EventUuid))
                {
                    return;
                }

                logger.Warning("The helper repaired the damaged media store of a workspace");
                _mediaStoreRepairedSubject.OnNext(repair.WorkspaceName);
            })
            .DisposeWith(_disposables);

        // Fonts are converted inline without a try/catch. ToSyncedFontsNotice maps unknown enum
        // values to defaults and does not parse anything.
        subscription.WhenSyncedFontsChanged
            .Subscribe(fonts => _syncedFontsSubject.OnNext(ToSyncedFontsNotice(fonts)))
            .DisposeWith(_disposables);

        // The instance is returned only after every subscription exists, so a command awaiting
        // GetServiceAsync never runs before notifications are wired.
        return serviceResult.Instance;
    }

    /// <summary>
    /// Each issue becomes Deactivated only when its kind is exactly Deactivated; any other kind,
    /// including unset or unknown values, is reported as NotActivated. ToArray copies the loaded
    /// and replaced file lists out of the proto repeated fields into arrays the notice owns.
    /// </summary>
    public static SyncedFontsNotice ToSyncedFontsNotice(Notification.Types.SyncedFonts fonts) => new(
        fonts.Issues.Select(issue => new SyncedFontIssue(
            issue.Kind == Notification.Types.SyncedFonts.Types.Kind.Deactivated
                ? SyncedFontIssueKind.Deactivated
                : SyncedFontIssueKind.NotActivated,
            ToSyncedFontIssueReason(issue.Reason),
            issue.Name)).ToArray())
    {
        LoadedFontFiles = fonts.LoadedFontFiles.ToArray(),
        ReplacedFontFiles = fonts.ReplacedFontFiles.ToArray(),
    };

    /// <summary>
    /// Maps reasons one to one. Any value not listed, including values added to the proto later,
    /// becomes Unknown rather than throwing.
    /// </summary>
    private static SyncedFontIssueReason ToSyncedFontIssueReason(Notification.Types.SyncedFonts.Types.Reason reason) =>
        reason switch
        {
            Notification.Types.SyncedFonts.Types.Reason.ComesWithMacOs => SyncedFontIssueReason.ComesWithMacOS,
            Notification.Types.SyncedFonts.Types.Reason.ComesWithWindows => SyncedFontIssueReason.ComesWithWindows,
            Notification.Types.SyncedFonts.Types.Reason.AdobeFonts => SyncedFontIssueReason.AdobeFonts,
            Notification.Types.SyncedFonts.Types.Reason.MicrosoftOffice => SyncedFontIssueReason.MicrosoftOffice,
            Notification.Types.SyncedFonts.Types.Reason.BundledWithProPresenter =>
                SyncedFontIssueReason.BundledWithProPresenter,
            Notification.Types.SyncedFonts.Types.Reason.LicenseDoesNotAllowSharing =>
                SyncedFontIssueReason.LicenseDoesNotAllowSharing,
            Notification.Types.SyncedFonts.Types.Reason.FormatNotSupported => SyncedFontIssueReason.FormatNotSupported,
            Notification.Types.SyncedFonts.Types.Reason.CannotReadFile => SyncedFontIssueReason.CannotReadFile,
            Notification.Types.SyncedFonts.Types.Reason.FileTooLarge => SyncedFontIssueReason.FileTooLarge,
            Notification.Types.SyncedFonts.Types.Reason.UploadFailed => SyncedFontIssueReason.UploadFailed,
            Notification.Types.SyncedFonts.Types.Reason.NotAFont => SyncedFontIssueReason.NotAFont,
            Notification.Types.SyncedFonts.Types.Reason.NotRegistered => SyncedFontIssueReason.NotRegistered,
            _ => SyncedFontIssueReason.Unknown,
        };

    /// <summary>
    /// Maps each known reason to its client counterpart. Unset or unrecognised values fall back to
    /// Unspecified.
    /// </summary>
    private static ForcedLocalConversionReason ToForcedLocalConversionReason(
        Notification.Types.ForcedLocalConversion.Types.Reason reason) =>
        reason switch
        {
            Notification.Types.ForcedLocalConversion.Types.Reason.UnbasedPlaylistCutover =>
                ForcedLocalConversionReason.UnbasedPlaylistCutover,
            Notification.Types.ForcedLocalConversion.Types.Reason.LocallyRebuiltPlaylist =>
                ForcedLocalConversionReason.LocallyRebuiltPlaylist,
            Notification.Types.ForcedLocalConversion.Types.Reason.LocallyRebuiltIntrinsic =>
                ForcedLocalConversionReason.LocallyRebuiltIntrinsic,
            Notification.Types.ForcedLocalConversion.Types.Reason.MissingCloudLink =>
                ForcedLocalConversionReason.MissingCloudLink,
            _ => ForcedLocalConversionReason.Unspecified,
        };

    /// <summary>
    /// Builds the registry snapshot entry by entry. An entry whose local UUID does not parse is
    /// skipped. A blank cloud UUID gives a null cloud id, but a non-blank unparsable one skips the
    /// whole entry. Example: three workspaces, one of them with a malformed cloud UUID, yield a
    /// snapshot with two entries and one logged error.
    /// </summary>
    private static WorkspaceRegistrySnapshot ToRegistrySnapshot(
        Notification.Types.Registry registry,
        ILogger logger,
        long sequence)
    {
        var workspaces = new List<WorkspaceRegistryEntry>();
        foreach (Notification.Types.Registry.Types.Workspace workspace in registry.Workspaces)
        {
            if (!Guid.TryParse(workspace.LocalUuid, out Guid localId))
            {
                logger.Error("Skipping registry workspace with invalid local UUID: {0}", workspace.LocalUuid);
                continue;
            }

            Guid? cloudId = null;
            if (!string.IsNullOrWhiteSpace(workspace.CloudUuid))
            {
                if (!Guid.TryParse(workspace.CloudUuid, out Guid parsedCloudId))
                {
                    logger.Error("Skipping registry workspace '{0}' with invalid cloud UUID: {1}",
                        workspace.LocalUuid, workspace.CloudUuid);
                    continue;
                }

                cloudId = parsedCloudId;
            }

            // RemoveExtendedPathPrefix normalises Core's root path before storing it; every path
            // Core returns in this class passes through it.
            workspaces.Add(new WorkspaceRegistryEntry(
                localId,
                workspace.RootPath.RemoveExtendedPathPrefix(),
                workspace.DisplayName,
                cloudId,
                workspace.SchemaVersion,
                string.Equals(workspace.Availability, "local", StringComparison.OrdinalIgnoreCase),
                workspace.DeletedFromCloud));
        }

        // An invalid active UUID is logged and treated as no active workspace. Unlike invalid
        // entries, it does not stop the snapshot from being published.
        Guid? activeLocalId = null;
        if (!string.IsNullOrWhiteSpace(registry.ActiveLocalUuid))
        {
            if (Guid.TryParse(registry.ActiveLocalUuid, out Guid parsedActiveLocalId))
            {
                activeLocalId = parsedActiveLocalId;
            }
            else
            {
                logger.Error("Ignoring invalid registry active UUID: {0}", registry.ActiveLocalUuid);
            }
        }

        return new WorkspaceRegistrySnapshot(workspaces, activeLocalId, registry.NeedsImport, sequence);
    }

    /// <summary>
    /// Keeps a catalog entry only when both TryParseOptionalUuid calls succeed and at least one of
    /// the local and cloud ids comes back non-null. Size and update time become null when their Has
    /// flags are false. Updated is read as Unix milliseconds: 86,400,000 gives exactly one day
    /// after the epoch.
    /// </summary>
    private static List<WorkspaceCatalogEntry> ToCatalog(
        Notification.Types.Catalog catalog,
        ILogger logger)
    {
        var entries = new List<WorkspaceCatalogEntry>();
        foreach (Notification.Types.Catalog.Types.Workspace workspace in catalog.Workspaces)
        {
            if (!TryParseOptionalUuid(workspace.HasLocalUuid, workspace.LocalUuid, out Guid? localId) ||
                !TryParseOptionalUuid(workspace.HasCloudUuid, workspace.CloudUuid, out Guid? cloudId) ||
                (localId == null && cloudId == null))
            {
                logger.Error("Skipping catalog workspace '{0}' with local UUID '{1}' and cloud UUID '{2}'",
                    workspace.DisplayName, workspace.LocalUuid, workspace.CloudUuid);
                continue;
            }

            entries.Add(new WorkspaceCatalogEntry(
                localId,
                cloudId,
                workspace.DisplayName,
                workspace.SchemaVersion,
                workspace.HasSize ? workspace.Size : null,
                workspace.HasUpdated ? DateTimeOffset.FromUnixTimeMilliseconds((long)workspace.Updated) : null));
        }

        return entries;
    }

    /// <summary>
    /// The operation id is passed through as a string without validation, unlike import and
    /// download progress, which parse their UUIDs. Unknown phases become Unspecified, and unit and
    /// byte counts are copied as they are.
    /// </summary>
    private static LegacyWorkspaceExportProgress ToExportProgress(
        Notification.Types.ExportProgress progress)
    {
        string operationId = progress.OperationUuid;
        return new LegacyWorkspaceExportProgress(
            operationId,
            progress.Phase switch
            {
                Notification.Types.ExportProgress.Types.Phase.PreparingMedia =>
                    LegacyWorkspaceExportPhase.PreparingMedia,
                Notification.Types.ExportProgress.Types.Phase.Documents => LegacyWorkspaceExportPhase.Documents,
                Notification.Types.ExportProgress.Types.Phase.Publishing => LegacyWorkspaceExportPhase.Publishing,
                _ => LegacyWorkspaceExportPhase.Unspecified
            },
            progress.CompletedUnits,
            progress.TotalUnits,
            progress.LargeFileCopiedBytes,
            progress.LargeFileBytes);
    }

    /// <summary>
    /// Throws WorkspaceApplicationException when the local UUID does not parse; the startup
    /// subscription catches and logs it. Any phase outside the listed ones maps to Unspecified.
    /// </summary>
    private static LegacyWorkspaceImportProgress ToImportProgress(
        Notification.Types.ImportProgress progress)
    {
        if (!Guid.TryParse(progress.LocalUuid, out Guid localId))
        {
            throw new WorkspaceApplicationException(
                "Invalid import workspace UUID: " + progress.LocalUuid);
        }

        return new LegacyWorkspaceImportProgress(
            localId,
            progress.Phase switch
            {
                Notification.Types.ImportProgress.Types.Phase.Inventory => LegacyWorkspaceImportPhase.Inventory,
                Notification.Types.ImportProgress.Types.Phase.Documents => LegacyWorkspaceImportPhase.Documents,
                Notification.Types.ImportProgress.Types.Phase.Media => LegacyWorkspaceImportPhase.Media,
                Notification.Types.ImportProgress.Types.Phase.Validation => LegacyWorkspaceImportPhase.Validation,
                Notification.Types.ImportProgress.Types.Phase.Publication => LegacyWorkspaceImportPhase.Publication,
                Notification.Types.ImportProgress.Types.Phase.Activation => LegacyWorkspaceImportPhase.Activation,
                Notification.Types.ImportProgress.Types.Phase.DerivedIndexHydration =>
                    LegacyWorkspaceImportPhase.DerivedIndexHydration,
                Notification.Types.ImportProgress.Types.Phase.Complete => LegacyWorkspaceImportPhase.Complete,
                Notification.Types.ImportProgress.Types.Phase.Failed => LegacyWorkspaceImportPhase.Failed,
                _ => LegacyWorkspaceImportPhase.Unspecified
            },
            progress.CompletedUnits,
            progress.TotalUnits,
            progress.CompletedBytes,
            progress.TotalBytes);
    }
    /// <summary>
    /// Both the operation and the cloud workspace UUIDs must parse; the first one that fails
    /// throws. Unrecognised phases become Unspecified, and file counts are copied unchanged.
    /// </summary>
    private static CloudWorkspaceDownloadProgress ToDownloadProgress(
        Notification.Types.OpenRemoteProgress progress)
    {
        if (!Guid.TryParse(progress.OperationUuid, out Guid operationId))
        {
            throw new WorkspaceApplicationException(
                "Invalid download operation UUID: " + progress.OperationUuid);
        }
        if (!Guid.TryParse(progress.CloudUuid, out Guid cloudId))
        {
            throw new WorkspaceApplicationException(
                "Invalid download workspace UUID: " + progress.CloudUuid);
        }

        return new CloudWorkspaceDownloadProgress(
            operationId,
            cloudId,
            progress.Phase switch
            {
                Notification.Types.OpenRemoteProgress.Types.Phase.Downloading =>
                    CloudWorkspaceDownloadPhase.Downloading,
                Notification.Types.OpenRemoteProgress.Types.Phase.Committing =>
                    CloudWorkspaceDownloadPhase.Committing,
                Notification.Types.OpenRemoteProgress.Types.Phase.Preparing =>
                    CloudWorkspaceDownloadPhase.Preparing,
                Notification.Types.OpenRemoteProgress.Types.Phase.Converting =>
                    CloudWorkspaceDownloadPhase.Converting,
                Notification.Types.OpenRemoteProgress.Types.Phase.Uploading =>
                    CloudWorkspaceDownloadPhase.Uploading,
                Notification.Types.OpenRemoteProgress.Types.Phase.Finalizing =>
                    CloudWorkspaceDownloadPhase.Finalizing,
                _ => CloudWorkspaceDownloadPhase.Unspecified
            },
            progress.CompletedFiles,
            progress.TotalFiles);
    }

    /// <summary>
    /// Only the ids that are supplied are written into the request; a null id leaves that proto
    /// field at its default. Ok returns normally, and Error is rethrown as the typed workspace
    /// exception.
    /// </summary>
    public async Task RenameAsync(System.Guid? cloudId, System.Guid? localId, string newName)
    {
        var service = await GetServiceAsync().ConfigureAwait(false);
        var request = new Rename { Name = newName };
        if (cloudId != null)
        {
            request.CloudUuid = cloudId.Value.ToString();
        }

        if (localId != null)
        {
            request.LocalUuid = localId.Value.ToString();
        }

        var result = await service.RenameAsync(request).ConfigureAwait(false);
        switch (result.ResultCase)
        {
            case Rename.Types.Result.ResultOneofCase.Ok:
                break;
            case Rename.Types.Result.ResultOneofCase.Error:
                throw ToWorkspaceException(result.Error);
            default:
                throw new WorkspaceApplicationException($"Unknown result type detected:{result.ResultCase}.");
        }
    }

    /// <summary>
    /// Creating the transition before awaiting the service clears the persistence flag for the
    /// whole call. If the service is unavailable or any check throws, Dispose restores the previous
    /// flag. Success requires Core to echo the requested authority, return a parsable local id and
    /// return a non-blank root path.
    /// </summary>
    public async Task<OpenedWorkspace> OpenLocalAsync(string path, string name, string minimumVersion,
        System.Guid? cloudId)
    {
        using WorkspaceOpenTransition workspaceTransition = new(this);
        var service = await GetServiceAsync().ConfigureAwait(false);

        // Asks Core for snapshot-repository persistence and sends an empty document set. The
        // requested authority is checked against Core's reply below.
        var request = new OpenLocal
        {
            PersistenceAuthority = PersistenceAuthority.SnapshotRepository,
            Workspace = new()
            {
                Metadata = new Metadata
                {
                    Name = name,
                    Path = path,
                    SchemaVersion = minimumVersion,
                },
                Documents = new()
            }
        };
        // The cloud UUID is set only when the caller passes one. Otherwise the metadata leaves it
        // at its proto default.
        if (cloudId != null)
        {
            request.Workspace.Metadata.CloudUuid = cloudId.Value.ToString();
        }

        var result = await service.OpenLocalAsync(request).ConfigureAwait(false);
        switch (result.ResultCase)
        {
            case OpenLocal.Types.Result.ResultOneofCase.Ok:
                // If Core answers Ok under a different persistence authority, the open is rejected
                // before Commit, so the transition's Dispose restores the earlier flag.
                if (result.Ok.PersistenceAuthority != request.PersistenceAuthority)
                {
                    throw new WorkspaceApplicationException(
                        "Core did not acknowledge the requested workspace persistence authority.");
                }

                if (!Guid.TryParse(result.Ok.LocalUuid, out Guid localId))
                {
                    throw new WorkspaceApplicationException("Core did not return the opened workspace identity.");
                }

                if (string.IsNullOrWhiteSpace(result.Ok.RootPath))
                {
                    throw new WorkspaceApplicationException("Core did not return the opened workspace path.");
                }

                // The normalised path is what the document service is bound to and what the caller
                // receives, so both agree.
                string openedPath = result.Ok.RootPath.RemoveExtendedPathPrefix();
                // Commit binds the document service to the path and sets the persistence flag to
                // true. After this, the transition's Dispose at method exit does nothing.
                workspaceTransition.Commit(openedPath);
                return new OpenedWorkspace(localId, openedPath);
            case OpenLocal.Types.Result.ResultOneofCase.Error:
                throw ToWorkspaceException(result.Error);
            default:
                throw new WorkspaceApplicationException($"Unknown result type detected:{result.ResultCase}.");
        }
    }

    /// <summary>
    /// On Ok, the shortfall Core reports is held for this local id first, and then the root path is
    /// bound. CommitBoundPath throws on a blank path, so a successful call always returns a
    /// non-blank normalised path.
    /// </summary>
    public async Task<string?> ChangeWorkspaceAsync(Guid localId)
    {
        using WorkspaceOpenTransition workspaceTransition = new(this);
        var service = await GetServiceAsync().ConfigureAwait(false);
        var request = new ChangeWorkspace { LocalUuid = localId.ToString() };
        var result = await service.ChangeWorkspaceAsync(request).ConfigureAwait(false);
        switch (result.ResultCase)
        {
            case ChangeWorkspace.Types.Result.ResultOneofCase.Ok:
                HoldLegacyMigrationShortfall(localId,
                    LegacyMigrationShortfall.FromProto(result.Ok.LegacyMigrationShortfall));
                return CommitBoundPath(workspaceTransition, result.Ok.RootPath);
            case ChangeWorkspace.Types.Result.ResultOneofCase.Error:
                throw ToWorkspaceException(result.Error);
            default:
                throw new WorkspaceApplicationException($"Unknown result type detected:{result.ResultCase}.");
        }
    }

    /// <summary>
    /// A null shortfall returns without touching the dictionary, so an earlier shortfall held for
    /// the same id stays. A non-null one replaces whatever that id held before.
    /// </summary>
    public void HoldLegacyMigrationShortfall(Guid localId, LegacyMigrationShortfall? shortfall)
    {
        if (shortfall is null)
        {
            return;
        }
        lock (_legacyMigrationShortfallsGate)
        {
            _legacyMigrationShortfalls[localId] = shortfall;
        }
    }

    /// <summary>
    /// Removes and returns the held shortfall in one locked step. Calling it twice for the same id
    /// returns the shortfall once and then null.
    /// </summary>
    public LegacyMigrationShortfall? TakeLegacyMigrationShortfall(Guid localId)
    {
        lock (_legacyMigrationShortfallsGate)
        {
            return _legacyMigrationShortfalls.Remove(localId, out LegacyMigrationShortfall? shortfall)
                ? shortfall
                : null;
        }
    }

    /// <summary>
    /// The copy's local id doubles as the operation id for cancellation. When the token fires,
    /// CancelImport is sent to Core, and Core's Cancelled error becomes OperationCanceledException.
    /// Other errors map through ToWorkspaceException, and any failure leaves the transition to
    /// restore the previous flag.
    /// </summary>
    public async Task<OpenedLocalCopy> OpenAsLocalCopyAsync(
        Guid sourceLocalId,
        Guid copyLocalId,
        string copyPath,
        string copyName,
        CancellationToken cancellationToken = default)
    {
        using WorkspaceOpenTransition workspaceTransition = new(this);
        ICoreCloudWorkspaceService service = await GetServiceAsync().ConfigureAwait(false);
        OpenAsLocalCopy request = new()
        {
            SourceLocalUuid = sourceLocalId.ToString(),
            LocalUuid = copyLocalId.ToString(),
            TargetPath = copyPath,
            DisplayName = copyName,
        };
        // Registering on a token that is already cancelled runs the callback synchronously, so
        // CancelImport is sent before the copy request itself. The registration is disposed at
        // method exit, so later cancellation sends nothing.
        CancelImport cancelRequest = new() { OperationUuid = copyLocalId.ToString() };
        using CancellationTokenRegistration _ = cancellationToken.Register(() => service.CancelImport(cancelRequest));

        OpenAsLocalCopy.Types.Result result = await service.OpenAsLocalCopyAsync(request).ConfigureAwait(false);
        switch (result.ResultCase)
        {
            case OpenAsLocalCopy.Types.Result.ResultOneofCase.Ok:
                return new OpenedLocalCopy(
                    CommitBoundPath(workspaceTransition, result.Ok.RootPath),
                    result.Ok.Diagnostics.Select(ToLegacyWorkspaceImportDiagnostic).ToList());
            case OpenAsLocalCopy.Types.Result.ResultOneofCase.Error:
                if (result.Error.Code == Error.Types.Code.Cancelled)
                {
                    throw new OperationCanceledException("The local copy was cancelled.", cancellationToken);
                }
                throw ToWorkspaceException(result.Error);
            default:
                throw new WorkspaceApplicationException(
                    $"Unknown result type detected:{result.ResultCase}.");
        }
    }

    /// <summary>
    /// Replaces a migrated workspace with a blank one. Ok must carry a parsable local id for the
    /// new workspace. The bound path and Core's discard outcome for the migrated folder are
    /// returned with it.
    /// </summary>
    public async Task<StartedFresh> StartFreshAsync(Guid migratedLocalId)
    {
        using WorkspaceOpenTransition workspaceTransition = new(this);
        var service = await GetServiceAsync().ConfigureAwait(false);
        var request = new StartFresh { LocalUuid = migratedLocalId.ToString() };
        var result = await service.StartFreshAsync(request).ConfigureAwait(false);
        switch (result.ResultCase)
        {
            case StartFresh.Types.Result.ResultOneofCase.Ok:
                if (!Guid.TryParse(result.Ok.LocalUuid, out Guid localId))
                {
                    throw new WorkspaceApplicationException(
                        "Core did not return the blank workspace's identity.");
                }

                return new StartedFresh(localId, CommitBoundPath(workspaceTransition, result.Ok.RootPath),
                    ToStartFreshDiscard(result.Ok.Discard));
            case StartFresh.Types.Result.ResultOneofCase.Error:
                throw ToWorkspaceException(result.Error);
            default:
                throw new WorkspaceApplicationException($"Unknown result type detected:{result.ResultCase}.");
        }
    }

    /// <summary>
    /// Returns Core's source path, turning an empty SourcePath into null, so callers test for null
    /// rather than for an empty string.
    /// </summary>
    public async Task<string?> FindChangedLegacySourceAsync(Guid localId)
    {
        var service = await GetServiceAsync().ConfigureAwait(false);
        var result = await service.FindChangedLegacySourceAsync(
            new FindChangedLegacySource { LocalUuid = localId.ToString() }).ConfigureAwait(false);
        return result.ResultCase switch
        {
            FindChangedLegacySource.Types.Result.ResultOneofCase.Ok =>
                string.IsNullOrEmpty(result.Ok.SourcePath) ? null : result.Ok.SourcePath,
            FindChangedLegacySource.Types.Result.ResultOneofCase.Error =>
                throw ToWorkspaceException(result.Error),
            _ => throw new WorkspaceApplicationException(
                $"Unknown result type detected:{result.ResultCase}."),
        };
    }

    /// <summary>
    /// Succeeds silently on Ok. An Error reply is rethrown as the mapped workspace exception.
    /// </summary>
    public async Task KeepChangedLegacySourceAsync(Guid localId)
    {
        ICoreCloudWorkspaceService service = await GetServiceAsync().ConfigureAwait(false);
        var result = await service.KeepChangedLegacySourceAsync(
            new KeepChangedLegacySource { LocalUuid = localId.ToString() }).ConfigureAwait(false);
        switch (result.ResultCase)
        {
            case KeepChangedLegacySource.Types.Result.ResultOneofCase.Ok:
                return;
            case KeepChangedLegacySource.Types.Result.ResultOneofCase.Error:
                throw ToWorkspaceException(result.Error);
            default:
                throw new WorkspaceApplicationException(
                    $"Unknown result type detected:{result.ResultCase}.");
        }
    }

    /// <summary>
    /// Keep maps to FolderKept and Failed to FailedInPlace. FailedUnlisted keeps its name, and
    /// every other value, including unset, collapses to Failed.
    /// </summary>
    public static StartFreshDiscard ToStartFreshDiscard(StartFresh.Types.Result.Types.Discard discard) =>
        discard switch
        {
            StartFresh.Types.Result.Types.Discard.Removed => StartFreshDiscard.Removed,
            StartFresh.Types.Result.Types.Discard.Keep => StartFreshDiscard.FolderKept,
            StartFresh.Types.Result.Types.Discard.Failed => StartFreshDiscard.FailedInPlace,
            StartFresh.Types.Result.Types.Discard.FailedUnlisted => StartFreshDiscard.FailedUnlisted,
            _ => StartFreshDiscard.Failed
        };

    /// <summary>
    /// Shared by ChangeWorkspaceAsync, OpenAsLocalCopyAsync and StartFreshAsync. A blank path
    /// throws before Commit, so the caller's transition is still active when it is disposed and
    /// restores the previous persistence flag.
    /// </summary>
    private static string CommitBoundPath(WorkspaceOpenTransition workspaceTransition, string rootPath)
    {
        if (string.IsNullOrWhiteSpace(rootPath))
        {
            throw new WorkspaceApplicationException("Core did not return the opened workspace path.");
        }

        string boundPath = rootPath.RemoveExtendedPathPrefix();
        workspaceTransition.Commit(boundPath);
        return boundPath;
    }

    /// <summary>
    /// Returns nothing on success. Denial arrives as an Error, which ToWorkspaceException turns
    /// into its typed exception, for example WorkspaceAccessDeniedException for the access-denied
    /// code.
    /// </summary>
    public async Task CheckWorkspaceAccessAsync(Guid localId)
    {
        var service = await GetServiceAsync().ConfigureAwait(false);
        var request = new CheckWorkspaceAccess { LocalUuid = localId.ToString() };
        var result = await service.CheckWorkspaceAccessAsync(request).ConfigureAwait(false);
        switch (result.ResultCase)
        {
            case CheckWorkspaceAccess.Types.Result.ResultOneofCase.Ok:
                return;
            case CheckWorkspaceAccess.Types.Result.ResultOneofCase.Error:
                throw ToWorkspaceException(result.Error);
            default:
                throw new WorkspaceApplicationException($"Unknown result type detected:{result.ResultCase}.");
        }
    }

    /// <summary>
    /// Sends the shown flag as it is; the caller learns only success or a mapped exception.
    /// </summary>
    public async Task ShowJoinableWorkspacesAsync(bool shown)
    {
        var service = await GetServiceAsync().ConfigureAwait(false);
        var result = await service.ShowJoinableWorkspacesAsync(new ShowJoinableWorkspaces { Shown = shown })
            .ConfigureAwait(false);
        switch (result.ResultCase)
        {
            case ShowJoinableWorkspaces.Types.Result.ResultOneofCase.Ok:
                return;
            case ShowJoinableWorkspaces.Types.Result.ResultOneofCase.Error:
                throw ToWorkspaceException(result.Error);
            default:
                throw new WorkspaceApplicationException($"Unknown result type detected:{result.ResultCase}.");
        }
    }


    /// <summary>
    /// Copies each library row into a LibraryUsage and passes the workspace-wide byte and file
    /// counts through in the order WorkspaceUsage expects.
    /// </summary>
    public async Task<WorkspaceUsage> ReadUsageAsync()
    {
        var service = await GetServiceAsync().ConfigureAwait(false);
        var result = await service.ReadUsageAsync(new ReadUsage()).ConfigureAwait(false);
        switch (result.ResultCase)
        {
            case ReadUsage.Types.Result.ResultOneofCase.Ok:
                var libraries = new List<LibraryUsage>();
                libraries.AddRange(result.Ok.Libraries.Select(library =>
                    new LibraryUsage(library.Name, library.PresentationCount, library.ByteCount)));
                return new WorkspaceUsage(
                    libraries,
                    result.Ok.TotalDocumentByteCount,
                    result.Ok.ManagedMediaFileCount,
                    result.Ok.ManagedMediaByteCount,
                    result.Ok.UnmanagedMediaByteCount,
                    result.Ok.LargestDocumentByteCount,
                    result.Ok.PresentationsOver1MibCount,
                    result.Ok.PresentationsOver10MibCount,
                    result.Ok.OtherDocumentsOver1MibCount,
                    result.Ok.OtherDocumentsOver10MibCount);
            case ReadUsage.Types.Result.ResultOneofCase.Error:
                throw ToWorkspaceException(result.Error);
            default:
                throw new WorkspaceApplicationException($"Unknown result type detected:{result.ResultCase}.");
        }
    }

    /// <summary>
    /// Binds the document service to the workspace Core launched with and sets the persistence flag
    /// directly, without a transition and without calling Core. A blank path throws before either
    /// change is made.
    /// </summary>
    public void AdoptCoreLaunchWorkspace(string rootPath)
    {
        if (string.IsNullOrWhiteSpace(rootPath))
        {
            throw new WorkspaceApplicationException("Core did not report the launch workspace path.");
        }

        _documentService.SetActiveWorkspace(rootPath.RemoveExtendedPathPrefix());
        _usesCoreSnapshotPersistence = true;
    }

    /// <summary>
    /// The operation id, generated when the caller passes none, identifies both the download and
    /// its CancelOpenRemote request. Core's Cancelled error becomes OperationCanceledException. On
    /// Ok, a mismatched local id or root path is only logged; the method still succeeds as long as
    /// Core acknowledges the persistence authority.
    /// </summary>
    public async Task<DownloadedWorkspace> OpenRemoteAsync(Guid cloudId, Guid localId, string path,
        Guid? operationId = null, CancellationToken cancellationToken = default)
    {
        using WorkspaceOpenTransition workspaceTransition = new(this);
        var service = await GetServiceAsync().ConfigureAwait(false);
        Guid effectiveOperationId = operationId ?? Guid.NewGuid();
        var request = new OpenRemote
        {
            CloudUuid = cloudId.ToString(),
            LocalUuid = localId.ToString(),
            Path = path,
            PersistenceAuthority = PersistenceAuthority.SnapshotRepository,
            OperationUuid = effectiveOperationId.ToString()
        };
        var cancelRequest = new CancelOpenRemote { OperationUuid = effectiveOperationId.ToString() };
        // The download request is started before the cancellation registration. With a token that
        // is already cancelled, the callback runs synchronously right after the request is issued,
        // so Core receives the cancel for an operation it already knows about.
        var task = service.OpenRemoteAsync(request);
        using CancellationTokenRegistration _ = cancellationToken.Register(() => service.CancelOpenRemote(cancelRequest));
        var result = await task.ConfigureAwait(false);
        switch (result.ResultCase)
        {
            case OpenRemote.Types.Result.ResultOneofCase.Ok:
                // A reply under another persistence authority is rejected before Commit, leaving
                // the transition to restore the previous flag on dispose.
                if (result.Ok.PersistenceAuthority != request.PersistenceAuthority)
                {
                    throw new WorkspaceApplicationException(
                        "Core did not acknowledge the requested workspace persistence authority.");
                }

                // A missing or different local id only triggers a warning. If the string does not
                // parse, TryParse leaves localId2 as Guid.Empty, and the check below swaps in the
                // requested id.
                if (!Guid.TryParse(result.Ok.LocalUuid, out Guid localId2) || localId2 != localId)
                {
                    Log.Warning("Core answered the download of {0} with local identity '{1}', expected {2}.",
                        cloudId, result.Ok.LocalUuid, localId);
                }

                // Example: Core answers with an empty local UUID. A warning is logged, localId2 is
                // Guid.Empty, and the returned workspace carries the id the caller requested.
                if (localId2 == Guid.Empty)
                {
                    localId2 = localId;
                }

                // Core's root path wins when present, after normalisation. A blank path falls back
                // to the requested path. Either a blank path or a path that differs ignoring case
                // logs a warning; a difference only in letter case does not.
                bool hasCorePath = !string.IsNullOrWhiteSpace(result.Ok.RootPath);
                string openedPath = hasCorePath ? result.Ok.RootPath.RemoveExtendedPathPrefix() : path;
                if (!hasCorePath || !string.Equals(openedPath, path, StringComparison.OrdinalIgnoreCase))
                {
                    Log.Warning("Core answered the download of {0} with root '{1}', requested '{2}'.",
                        cloudId, result.Ok.RootPath, path);
                }

                // The transition commits whichever path was chosen above, so the document service
                // and the returned DownloadedWorkspace use the same root.
                workspaceTransition.Commit(openedPath);
                return new DownloadedWorkspace(
                    RemoteWorkspace.FromProto(result.Ok.Workspace.Metadata), localId2, openedPath);
            case OpenRemote.Types.Result.ResultOneofCase.Error:
                if (result.Error.Code == Error.Types.Code.Cancelled)
                {
                    throw new OperationCanceledException(
                        "The cloud workspace download was cancelled.", cancellationToken);
                }

                throw ToWorkspaceException(result.Error);
            default:
                throw new WorkspaceApplicationException($"Unknown result type detected:{result.ResultCase}.");
        }
    }

    /// <summary>
    /// The default overload preserves missing media and reports it, uses no operation id and cannot
    /// be cancelled.
    /// </summary>
    public async Task<LegacyWorkspaceExport> ExportLegacyWorkspaceAsync(string targetPath)
    {
        return await ExportLegacyWorkspaceAsync(
            targetPath,
            LegacyWorkspaceExportMissingMediaPolicy.PreserveAndReport).ConfigureAwait(false);
    }

    /// <summary>
    /// Forwards with no operation id and CancellationToken.None, so the export sends an empty
    /// operation UUID and registers no cancel callback.
    /// </summary>
    public Task<LegacyWorkspaceExport> ExportLegacyWorkspaceAsync(
        string targetPath,
        LegacyWorkspaceExportMissingMediaPolicy missingMediaPolicy)
    {
        return ExportLegacyWorkspaceAsync(targetPath, missingMediaPolicy, null, CancellationToken.None);
    }

    /// <summary>
    /// Keeps the default missing-media policy but passes the caller's operation id, which goes into
    /// the request even though the export cannot be cancelled from here.
    /// </summary>
    public Task<LegacyWorkspaceExport> ExportLegacyWorkspaceAsync(string targetPath, Guid operationId)
    {
        return ExportLegacyWorkspaceAsync(
            targetPath,
            LegacyWorkspaceExportMissingMediaPolicy.PreserveAndReport,
            operationId,
            CancellationToken.None);
    }

    /// <summary>
    /// Maps the client policy to the proto enum. An undefined enum value throws
    /// ArgumentOutOfRangeException before the persistence check or any call to Core. The export is
    /// then sent as the Ftcx bundle kind with an empty document list.
    /// </summary>
    public async Task<LegacyWorkspaceExport> ExportLegacyWorkspaceAsync(
        string targetPath,
        LegacyWorkspaceExportMissingMediaPolicy missingMediaPolicy,
        Guid? operationId,
        CancellationToken cancellationToken = default)
    {
        ExportLegacyWorkspace.Types.MissingMediaPolicy policy = missingMediaPolicy switch
        {
            LegacyWorkspaceExportMissingMediaPolicy.Abort =>
                ExportLegacyWorkspace.Types.MissingMediaPolicy.Abort,
            LegacyWorkspaceExportMissingMediaPolicy.PreserveAndReport =>
                ExportLegacyWorkspace.Types.MissingMediaPolicy.PreserveAndReport,
            _ => throw new ArgumentOutOfRangeException(nameof(missingMediaPolicy), missingMediaPolicy,
                "Unknown missing media policy.")
        };

        return await ExportLegacyWorkspaceAsync(
            targetPath,
            System.Array.Empty<Guid>(),
            ExportLegacyWorkspace.Types.BundleKind.Ftcx,
            policy,
            operationId,
            cancellationToken).ConfigureAwait(false);
    }

    /// <summary>
    /// Refuses to run unless Core holds persistence authority. The expected local id and generation
    /// go to Core for it to check. On Ok, only the normalised database path is returned.
    /// </summary>
    public async Task<DocumentDataArchive> ArchiveDocumentDataAsync(
        string destinationDirectory,
        Guid expectedLocalId,
        ulong expectedGeneration)
    {
        if (!_usesCoreSnapshotPersistence)
        {
            throw new WorkspaceApplicationException(
                "ArchiveDocumentData requires Core workspace persistence authority.");
        }

        var service = await GetServiceAsync().ConfigureAwait(false);
        var result = await service.ArchiveDocumentDataAsync(new ArchiveDocumentData
        {
            DestinationDirectory = destinationDirectory,
            ExpectedLocalUuid = expectedLocalId.ToString(),
            ExpectedGeneration = expectedGeneration
        }).ConfigureAwait(false);
        return result.ResultCase switch
        {
            ArchiveDocumentData.Types.Result.ResultOneofCase.Ok => ToDocumentDataArchive(result.Ok),
            ArchiveDocumentData.Types.Result.ResultOneofCase.Error => throw ToWorkspaceException(result.Error),
            _ => throw new WorkspaceApplicationException(
                $"Unknown result type detected:{result.ResultCase}.")
        };
    }

    /// <summary>
    /// Same guard and expectations as ArchiveDocumentDataAsync. The Ok reply gives the recovery
    /// directory and manifest paths, both normalised, plus Core's item count.
    /// </summary>
    public async Task<MigrationRecoveryExport> ExportMigrationRecoveryAsync(
        string destinationDirectory,
        Guid expectedLocalId,
        ulong expectedGeneration)
    {
        if (!_usesCoreSnapshotPersistence)
        {
            throw new WorkspaceApplicationException(
                "ExportMigrationRecovery requires Core workspace persistence authority.");
        }

        var service = await GetServiceAsync().ConfigureAwait(false);
        var result = await service.ExportMigrationRecoveryAsync(new ExportMigrationRecovery
        {
            DestinationDirectory = destinationDirectory,
            ExpectedLocalUuid = expectedLocalId.ToString(),
            ExpectedGeneration = expectedGeneration
        }).ConfigureAwait(false);
        return result.ResultCase switch
        {
            ExportMigrationRecovery.Types.Result.ResultOneofCase.Ok => new MigrationRecoveryExport(
                result.Ok.DirectoryPath.RemoveExtendedPathPrefix(),
                result.Ok.ManifestPath.RemoveExtendedPathPrefix(),
                result.Ok.ItemCount),
            ExportMigrationRecovery.Types.Result.ResultOneofCase.Error => throw ToWorkspaceException(result.Error),
            _ => throw new WorkspaceApplicationException(
                $"Unknown result type detected:{result.ResultCase}.")
        };
    }

    /// <summary>
    /// Normalises the archived database path; no other field of the Ok reply is read.
    /// </summary>
    private static DocumentDataArchive ToDocumentDataArchive(
        ArchiveDocumentData.Types.Result.Types.Ok result)
        => new(result.DatabasePath.RemoveExtendedPathPrefix());

    /// <summary>
    /// An empty id collection throws ArgumentException before the persistence check and before
    /// contacting Core. The presentations are exported as an Fte bundle, with no operation id and
    /// no cancellation.
    /// </summary>
    public async Task<LegacyWorkspaceExport> ExportLegacyPresentationBundleAsync(
        string targetPath, System.Collections.Generic.IReadOnlyCollection<Guid> documentIds)
    {
        if (documentIds.Count == 0)
        {
            throw new System.ArgumentException("At least one presentation is required.", nameof(documentIds));
        }

        return await ExportLegacyWorkspaceAsync(
            targetPath,
            documentIds,
            ExportLegacyWorkspace.Types.BundleKind.Fte,
            ExportLegacyWorkspace.Types.MissingMediaPolicy.PreserveAndReport).ConfigureAwait(false);
    }

    /// <summary>
    /// Same shape as the presentation export, but with a theme message for the empty case and the
    /// Ftxt bundle kind.
    /// </summary>
    public async Task<LegacyWorkspaceExport> ExportLegacyThemeBundleAsync(
        string targetPath, System.Collections.Generic.IReadOnlyCollection<Guid> documentIds)
    {
        if (documentIds.Count == 0)
        {
            throw new System.ArgumentException("At least one theme is required.", nameof(documentIds));
        }

        return await ExportLegacyWorkspaceAsync(
            targetPath,
            documentIds,
            ExportLegacyWorkspace.Types.BundleKind.Ftxt,
            ExportLegacyWorkspace.Types.MissingMediaPolicy.PreserveAndReport).ConfigureAwait(false);
    }

    /// <summary>
    /// Shared by all the legacy exports. A caller's operation id is used as given. Without one, a
    /// new id is made only when the token can be cancelled; otherwise the request carries an empty
    /// operation UUID. Example: CancellationToken.None and no id give an empty UUID, and the
    /// registration is the default value, whose Dispose does nothing.
    /// </summary>
    private async Task<LegacyWorkspaceExport> ExportLegacyWorkspaceAsync(
        string targetPath,
        System.Collections.Generic.IReadOnlyCollection<Guid> documentIds,
        ExportLegacyWorkspace.Types.BundleKind bundleKind,
        ExportLegacyWorkspace.Types.MissingMediaPolicy missingMediaPolicy,
        Guid? operationId = null,
        CancellationToken cancellationToken = default)
    {
        if (!_usesCoreSnapshotPersistence)
        {
            throw new WorkspaceApplicationException(
                "ExportLegacyWorkspace requires Core workspace persistence authority.");
        }
        var service = await GetServiceAsync().ConfigureAwait(false);
        Guid? effectiveOperationId = operationId ?? (cancellationToken.CanBeCanceled
            ? Guid.NewGuid()
            : default(Guid?));
        var request = new ExportLegacyWorkspace
        {
            TargetPath = targetPath,
            BundleKind = bundleKind,
            MissingMediaPolicy = missingMediaPolicy,
            OperationUuid = effectiveOperationId?.ToString() ?? string.Empty
        };
        // Document ids are sent as strings. An empty collection from the workspace overloads
        // leaves the repeated field empty.
        request.DocumentUuids.AddRange(documentIds.Select(documentId => documentId.ToString()));
        using CancellationTokenRegistration _ =
            effectiveOperationId is { } cancelId && cancellationToken.CanBeCanceled
                ? cancellationToken.Register(
                    () => service.CancelImport(new CancelImport { OperationUuid = cancelId.ToString() }))
                : default;

        // Cancellation, when registered, sends CancelImport carrying the export's operation id;
        // Core's Cancelled error is then turned into OperationCanceledException below.
        var result = await service.ExportLegacyWorkspaceAsync(request).ConfigureAwait(false);
        switch (result.ResultCase)
        {
            case ExportLegacyWorkspace.Types.Result.ResultOneofCase.Ok:
                // Both returned paths are normalised. The counts and the elapsed milliseconds are
                // copied from Core's reply unchanged.
                return new LegacyWorkspaceExport(
                    result.Ok.TargetPath.RemoveExtendedPathPrefix(),
                    result.Ok.ManifestPath.RemoveExtendedPathPrefix(),
                    result.Ok.DocumentCount,
                    result.Ok.MediaFileCount,
                    result.Ok.CompatibilityWarningCount,
                    result.Ok.ElapsedMillis);
            case ExportLegacyWorkspace.Types.Result.ResultOneofCase.Error:
                if (result.Error.Code == Error.Types.Code.Cancelled)
                {
                    throw new System.OperationCanceledException(
                        "The legacy workspace export was cancelled.", cancellationToken);
                }

                throw ToWorkspaceException(result.Error);
            default:
                throw new WorkspaceApplicationException($"Unknown result type detected:{result.ResultCase}.");
        }
    }

    /// <summary>
    /// Plain import with no superseded workspace. The caller's token can cancel it.
    /// </summary>
    public async Task<LegacyWorkspaceImport> ImportLegacyWorkspaceAsync(
        string sourcePath,
        string targetPath,
        Guid localId,
        string displayName,
        CancellationToken cancellationToken = default)
    {
        return await ImportLegacyWorkspaceAsync(
            sourcePath,
            targetPath,
            localId,
            displayName,
            supersedes: null,
            cancellationToken).ConfigureAwait(false);
    }

    /// <summary>
    /// Re-imports a workspace while naming the one it supersedes. This overload has no cancellation
    /// token and always passes CancellationToken.None.
    /// </summary>
    public Task<LegacyWorkspaceImport> ImportLegacyWorkspaceAgainAsync(
        string sourcePath,
        string targetPath,
        Guid localId,
        string displayName,
        Guid supersedes)
    {
        return ImportLegacyWorkspaceAsync(
            sourcePath,
            targetPath,
            localId,
            displayName,
            supersedes,
            CancellationToken.None);
    }

    /// <summary>
    /// Unlike the exports, this import does not check the persistence flag. The local id is also
    /// the operation id for CancelImport. Error replies are resolved in a fixed order: cancellation
    /// first, then insufficient disk space, then a detailed failure, and finally the generic
    /// mapping.
    /// </summary>
    private async Task<LegacyWorkspaceImport> ImportLegacyWorkspaceAsync(
        string sourcePath,
        string targetPath,
        Guid localId,
        string displayName,
        Guid? supersedes,
        CancellationToken cancellationToken)
    {
        var service = await GetServiceAsync().ConfigureAwait(false);
        var request = new ImportLegacyWorkspace
        {
            SourcePath = sourcePath,
            TargetPath = targetPath,
            LocalUuid = localId.ToString(),
            DisplayName = displayName
        };
        // SupersedesWorkspaceUuid is written only for a re-import. A plain import leaves it at the
        // proto default.
        if (supersedes is { } supersededId)
        {
            request.SupersedesWorkspaceUuid = supersededId.ToString();
        }

        CancelImport cancelRequest = new() { OperationUuid = localId.ToString() };
        using CancellationTokenRegistration _ = cancellationToken.Register(
            () => service.CancelImport(cancelRequest));

        var result = await service.ImportLegacyWorkspaceAsync(request).ConfigureAwait(false);
        switch (result.ResultCase)
        {
            case ImportLegacyWorkspace.Types.Result.ResultOneofCase.Ok:
                // Paths are normalised, and every diagnostic Core reports on success is mapped the
                // same way as those of a failure.
                return new LegacyWorkspaceImport(
                    result.Ok.TargetPath.RemoveExtendedPathPrefix(),
                    result.Ok.ManifestPath.RemoveExtendedPathPrefix(),
                    result.Ok.DocumentStreamCount,
                    result.Ok.MediaFileCount,
                    result.Ok.ElapsedMillis,
                    result.Ok.Diagnostics.Select(ToLegacyWorkspaceImportDiagnostic).ToList());
            case ImportLegacyWorkspace.Types.Result.ResultOneofCase.Error:
                if (result.Error.Code == Error.Types.Code.Cancelled)
                {
                    throw new System.OperationCanceledException(
                        "The legacy workspace import was cancelled.", cancellationToken);
                }

                // Insufficient disk space takes precedence over any detailed failure block, so
                // callers can catch InsufficientDiskSpaceException no matter what else the reply
                // carries.
                if (result.Error.Code == Error.Types.Code.InsufficientDiskSpace)
                {
                    throw new InsufficientDiskSpaceException(result.Error);
                }

                // When Core attaches a structured failure, the caller gets
                // LegacyWorkspaceImportException with phase, diagnostics and staged diagnostics
                // path, instead of the plain mapped exception.
                if (result.Failure is { } failure)
                {
                    throw new LegacyWorkspaceImportException(
                        ToLegacyWorkspaceImportFailure(failure, result.Error));
                }

                throw ToWorkspaceException(result.Error);
            default:
                throw new WorkspaceApplicationException($"Unknown result type detected:{result.ResultCase}.");
        }
    }

    /// <summary>
    /// Each listed error code becomes its own exception subclass built from the proto error. Any
    /// other code, Cancelled included, becomes the base WorkspaceApplicationException, which is why
    /// callers that support cancellation test for Cancelled before calling this.
    /// </summary>
    private static WorkspaceApplicationException ToWorkspaceException(Error error)
    {
        return error.Code switch
        {
            Error.Types.Code.InsufficientDiskSpace => new InsufficientDiskSpaceException(error),
            Error.Types.Code.WorkspaceRestored =>
                new WorkspaceRestoredException(error),
            Error.Types.Code.CommittedRepairRequired =>
                new CommittedRepairRequiredException(error),
            Error.Types.Code.SyncPaused =>
                new SyncPausedException(error),
            Error.Types.Code.SyncBlocked =>
                new SyncBlockedException(error),
            Error.Types.Code.CloudTerminated =>
                new CloudTerminatedException(error),
            Error.Types.Code.MediaProjectionSuspended =>
                new MediaProjectionSuspendedException(error),
            Error.Types.Code.WorkspaceOrganizationMismatch =>
                new WorkspaceOrganizationMismatchException(error),
            Error.Types.Code.WorkspaceAccessDenied =>
                new WorkspaceAccessDeniedException(error),
            Error.Types.Code.WorkspaceSignedOut =>
                new WorkspaceSignedOutException(error),
            Error.Types.Code.AlreadyDownloaded =>
                new AlreadyDownloadedException(error),
            Error.Types.Code.SmartPlaylistsNotRestored =>
                new SmartPlaylistsNotRestoredException(error),
            Error.Types.Code.LegacySourceUnreadable =>
                new LegacySourceUnreadableException(error),
            Error.Types.Code.UnsupportedThemeContent =>
                new UnsupportedThemeContentException(error),
            Error.Types.Code.MediaSourcePermissionDenied =>
                new MediaSourcePermissionDeniedException(error),
            Error.Types.Code.MediaOverwriteFailed =>
                new MediaOverwriteFailedException(error),
            Error.Types.Code.MediaOverwrittenNotImported =>
                new MediaOverwrittenNotImportedException(error),
            _ => new WorkspaceApplicationException(error),
        };
    }

    /// <summary>
    /// The summary comes from the failure's own Summary, or from the top-level error's Description
    /// when Summary is null. The phase is null when Core sends none; an unlisted phase value
    /// becomes Unrecognized.
    /// </summary>
    private static LegacyWorkspaceImportFailure ToLegacyWorkspaceImportFailure(
        ImportLegacyWorkspace.Types.Result.Types.Failure failure,
        Error fallback)
    {
        string summary = failure.Summary?.Description ?? fallback.Description;
        var diagnostics = failure.Diagnostics
            .Select(ToLegacyWorkspaceImportDiagnostic)
            .ToList();
        string? stagedDiagnosticsPath = failure.HasStagedDiagnosticsPath
            ? failure.StagedDiagnosticsPath.RemoveExtendedPathPrefix()
            : null;
        bool sourceUntouched = failure.SourceUntouched;
        LegacyWorkspaceImportFailurePhase? phase = failure.HasPhase
            ? failure.Phase switch
            {
                ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Phase.Inventory =>
                    LegacyWorkspaceImportFailurePhase.Inventory,
                ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Phase.Documents =>
                    LegacyWorkspaceImportFailurePhase.Documents,
                ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Phase.Media =>
                    LegacyWorkspaceImportFailurePhase.Media,
                ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Phase.Validation =>
                    LegacyWorkspaceImportFailurePhase.Validation,
                ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Phase.Publication =>
                    LegacyWorkspaceImportFailurePhase.Publication,
                _ => LegacyWorkspaceImportFailurePhase.Unrecognized
            }
            : null;
        return new LegacyWorkspaceImportFailure(
            summary, diagnostics, stagedDiagnosticsPath, sourceUntouched, phase);
    }

    /// <summary>
    /// Warning and Error keep their meaning and anything else is Unrecognized. The path is null
    /// unless Core set it, and is normalised when present.
    /// </summary>
    private static LegacyWorkspaceImportDiagnostic ToLegacyWorkspaceImportDiagnostic(
        ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Diagnostic diagnostic)
    {
        LegacyWorkspaceImportDiagnosticSeverity severity = diagnostic.Severity switch
        {
            ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Severity.Warning =>
                LegacyWorkspaceImportDiagnosticSeverity.Warning,
            ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Severity.Error =>
                LegacyWorkspaceImportDiagnosticSeverity.Error,
            _ => LegacyWorkspaceImportDiagnosticSeverity.Unrecognized
        };
        return new LegacyWorkspaceImportDiagnostic(
            severity,
            ToLegacyWorkspaceImportDiagnosticKind(diagnostic.Kind),
            diagnostic.HasPath ? diagnostic.Path.RemoveExtendedPathPrefix() : null,
            diagnostic.Description);
    }

    /// <summary>
    /// Maps each proto diagnostic kind to the client kind of the same name. Values added to the
    /// proto later fall to Unrecognized instead of throwing.
    /// </summary>
    private static LegacyWorkspaceImportDiagnosticKind ToLegacyWorkspaceImportDiagnosticKind(
        ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Kind kind) => kind switch
        {
            ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Kind.SymbolicLink =>
                LegacyWorkspaceImportDiagnosticKind.SymbolicLink,
            ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Kind.SpecialFile =>
                LegacyWorkspaceImportDiagnosticKind.SpecialFile,
            ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Kind.EscapesWorkspace =>
                LegacyWorkspaceImportDiagnosticKind.EscapesWorkspace,
            ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Kind.CaseInsensitivePathAmbiguity =>
                LegacyWorkspaceImportDiagnosticKind.CaseInsensitivePathAmbiguity,
            ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Kind.UnsupportedFile =>
                LegacyWorkspaceImportDiagnosticKind.UnsupportedFile,
            ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Kind.HashFailed =>
                LegacyWorkspaceImportDiagnosticKind.HashFailed,
            ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Kind.ChangedDuringHash =>
                LegacyWorkspaceImportDiagnosticKind.ChangedDuringHash,
            ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Kind.AbandonedPendingSnapshot =>
                LegacyWorkspaceImportDiagnosticKind.AbandonedPendingSnapshot,
            ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Kind.AbandonedDeletionTombstone =>
                LegacyWorkspaceImportDiagnosticKind.AbandonedDeletionTombstone,
            ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Kind.InvalidSnapshotPath =>
                LegacyWorkspaceImportDiagnosticKind.InvalidSnapshotPath,
            ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Kind.InvalidSnapshot =>
                LegacyWorkspaceImportDiagnosticKind.InvalidSnapshot,
            ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Kind.EmptyDeviceLocalSnapshot =>
                LegacyWorkspaceImportDiagnosticKind.EmptyDeviceLocalSnapshot,
            ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Kind.EquivalentCompatibilityAlias =>
                LegacyWorkspaceImportDiagnosticKind.EquivalentCompatibilityAlias,
            ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Kind.ConflictingDuplicateStream =>
                LegacyWorkspaceImportDiagnosticKind.ConflictingDuplicateStream,
            ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Kind.ConflictingDocumentPath =>
                LegacyWorkspaceImportDiagnosticKind.ConflictingDocumentPath,
            ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Kind.ConflictingIntrinsicKind =>
                LegacyWorkspaceImportDiagnosticKind.ConflictingIntrinsicKind,
            ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Kind.MissingSharedCounterpart =>
                LegacyWorkspaceImportDiagnosticKind.MissingSharedCounterpart,
            ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Kind.MissingIntrinsic =>
                LegacyWorkspaceImportDiagnosticKind.MissingIntrinsic,
            ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Kind.SourceChanged =>
                LegacyWorkspaceImportDiagnosticKind.SourceChanged,
            ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Kind.MissingSourceDigest =>
                LegacyWorkspaceImportDiagnosticKind.MissingSourceDigest,
            ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Kind.Unsupported =>
                LegacyWorkspaceImportDiagnosticKind.Unsupported,
            ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Kind.HistoricalMigration =>
                LegacyWorkspaceImportDiagnosticKind.HistoricalMigration,
            ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Kind.TargetExists =>
                LegacyWorkspaceImportDiagnosticKind.TargetExists,
            ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Kind.TargetInsideSource =>
                LegacyWorkspaceImportDiagnosticKind.TargetInsideSource,
            ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Kind.ActiveTarget =>
                LegacyWorkspaceImportDiagnosticKind.ActiveTarget,
            ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Kind.InvalidTarget =>
                LegacyWorkspaceImportDiagnosticKind.InvalidTarget,
            ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Kind.InputOutput =>
                LegacyWorkspaceImportDiagnosticKind.InputOutput,
            ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Kind.InsufficientDiskSpace =>
                LegacyWorkspaceImportDiagnosticKind.InsufficientDiskSpace,
            ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Kind.Conversion =>
                LegacyWorkspaceImportDiagnosticKind.Conversion,
            _ => LegacyWorkspaceImportDiagnosticKind.Unrecognized
        };

    /// <summary>
    /// Imports one legacy presentation under an id, logical path and generation the caller chooses.
    /// The local catalog change is begun before the call and always finished, with a null revision
    /// on an exception or a non-Ok reply. On Ok, the library rows are applied before the reply is
    /// validated.
    /// </summary>
    public async Task<ImportedLegacyPresentation> ImportLegacyPresentationAsync(
        string sourcePath, System.Guid documentId, string logicalPath,
        ulong generation, System.Guid? operationId = null,
        string? mediaSourceRoot = null, bool list = false)
    {
        if (!_usesCoreSnapshotPersistence)
        {
            throw new WorkspaceApplicationException(
                "ImportLegacyDocument requires Core workspace persistence authority.");
        }

        var service = await GetServiceAsync().ConfigureAwait(false);
        Guid effectiveOperationId = operationId ?? System.Guid.NewGuid();
        // Without an operation id from the caller, a new GUID is used. It is sent but not checked
        // in the reply.
        var request = new ImportLegacyDocument
        {
            SourcePath = sourcePath,
            ExpectedUuid = documentId.ToString(),
            Path = logicalPath,
            Generation = generation,
            OperationUuid = effectiveOperationId.ToString(),
            List = list,
        };
        // The media source root is sent only when it has non-whitespace content; otherwise the
        // field keeps its proto default.
        if (!string.IsNullOrWhiteSpace(mediaSourceRoot))
        {
            request.MediaSourceRoot = mediaSourceRoot;
        }
        // Marks this document as changing at this generation in the document service. Every path
        // below reaches a matching Finish.
        _documentService.LocalCatalogChanges.Begin([documentId], generation);
        ImportLegacyDocument.Types.Result result;
        try
        {
            result = await service.ImportLegacyDocumentAsync(request).ConfigureAwait(false);
        }
        catch
        {
            // If the Core call itself throws, the catalog change is closed with no revision before
            // the exception is rethrown, so the document is not left marked as changing.
            _documentService.LocalCatalogChanges.Finish([documentId], generation, null);
            throw;
        }
        // Ok passes Core's catalog revision, and any other result passes null, so Finish runs the
        // same way for success and for error replies.
        _documentService.LocalCatalogChanges.Finish(
            [documentId],
            generation,
            result.ResultCase == ImportLegacyDocument.Types.Result.ResultOneofCase.Ok
                ? result.Ok.CatalogRevision
                : null);
        // Library rows from an Ok reply are applied here, before the receipt checks below, so they
        // are in place even when the receipt is rejected.
        if (result.ResultCase == ImportLegacyDocument.Types.Result.ResultOneofCase.Ok)
        {
            _documentService.ApplyReplyLibraryRows(result.Ok.LibraryRows);
        }
        switch (result.ResultCase)
        {
            case ImportLegacyDocument.Types.Result.ResultOneofCase.Ok:
                // The receipt must echo the requested document id and generation, carry a
                // non-empty durable version vector and name a non-blank path. Example: asking for
                // generation 8 and getting 7 back throws, although the catalog change is already
                // finished.
                if (Guid.TryParse(result.Ok.Uuid, out Guid ok)
                    && ok == documentId
                    && result.Ok.Generation == generation
                    && result.Ok.DurableVersionVector.Length > 0
                    && !string.IsNullOrWhiteSpace(result.Ok.Path))
                {
                    return new ImportedLegacyPresentation(
                        ok,
                        result.Ok.Path,
                        result.Ok.Generation,
                        result.Ok.DurableVersionVector.ToByteArray(),
                        result.Ok.ImportedMediaCount,
                        result.Ok.UnresolvedMediaCount);
                }

                throw new WorkspaceApplicationException(
                    "ImportLegacyDocument returned invalid identity or durability.");
            case ImportLegacyDocument.Types.Result.ResultOneofCase.Error:
                throw ToWorkspaceException(result.Error);
            default:
                throw new WorkspaceApplicationException($"Unknown result type detected:{result.ResultCase}.");
        }
    }

    /// <summary>
    /// Does not check the persistence flag. An Error reply maps through ToWorkspaceException, any
    /// case other than Ok throws, and Ok returns with nothing to read.
    /// </summary>
    public async Task ConvertLegacyPlaylistAsync(string sourcePath, string targetPath)
    {
        var service = await GetServiceAsync().ConfigureAwait(false);
        var result = await service.ConvertLegacyPlaylistAsync(new ConvertLegacyPlaylist
        {
            SourcePath = sourcePath,
            TargetPath = targetPath,
        }).ConfigureAwait(false);
        if (result.ResultCase == ConvertLegacyPlaylist.Types.Result.ResultOneofCase.Error)
        {
            throw ToWorkspaceException(result.Error);
        }
        if (result.ResultCase != ConvertLegacyPlaylist.Types.Result.ResultOneofCase.Ok)
        {
            throw new WorkspaceApplicationException($"Unknown result type detected:{result.ResultCase}.");
        }
    }

    /// <summary>
    /// Imports a legacy bundle into destinationPath at one generation. Cancellation sends
    /// CancelImport with the operation id, and Core's Cancelled error becomes
    /// OperationCanceledException. An Ok reply with no documents is rejected. Every receipt must
    /// pass validation before the catalog change is finished or library rows are applied, so a
    /// single bad receipt leaves both untouched.
    /// </summary>
    public async Task<IReadOnlyList<ImportedLegacyBundleDocument>> ImportLegacyBundleAsync(
        string sourcePath,
        string destinationPath,
        ulong generation,
        System.Guid? operationId = null,
        CancellationToken cancellationToken = default,
        bool list = false)
    {
        if (!_usesCoreSnapshotPersistence)
        {
            throw new WorkspaceApplicationException(
                "ImportLegacyBundle requires Core workspace persistence authority.");
        }

        var service = await GetServiceAsync().ConfigureAwait(false);
        Guid effectiveOperationId = operationId ?? System.Guid.NewGuid();
        var request = new ImportLegacyBundle
        {
            SourcePath = sourcePath,
            DestinationPath = destinationPath,
            Generation = generation,
            OperationUuid = effectiveOperationId.ToString(),
            List = list,
        };
        // Built once before registration. If the token is already cancelled, Register runs the
        // callback at once, so the cancel reaches Core before the import request.
        var cancelRequest = new CancelImport { OperationUuid = effectiveOperationId.ToString() };
        using CancellationTokenRegistration _ = cancellationToken.Register(() => service.CancelImport(cancelRequest));

        var result = await service.ImportLegacyBundleAsync(request).ConfigureAwait(false);
        if (result.ResultCase == ImportLegacyBundle.Types.Result.ResultOneofCase.Error)
        {
            if (result.Error.Code == Error.Types.Code.Cancelled)
            {
                throw new System.OperationCanceledException(
                    "The import was cancelled before commit.", cancellationToken);
            }
            throw ToWorkspaceException(result.Error);
        }
        if (result.ResultCase != ImportLegacyBundle.Types.Result.ResultOneofCase.Ok ||
            result.Ok.Documents.Count == 0)
        {
            throw new WorkspaceApplicationException("ImportLegacyBundle returned an invalid result.");
        }

        // Sized to the number of receipts, because each one either produces exactly one entry or
        // aborts the whole result.
        var documents = new List<ImportedLegacyBundleDocument>(result.Ok.Documents.Count);
        // The id set and the path set reject repeats. Paths compare ignoring case, so "A/b.pro"
        // and "a/B.pro" in one bundle count as a duplicate and fail the receipt check.
        var ids = new HashSet<Guid>();
        var paths = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        foreach (var document in result.Ok.Documents)
        {
            // Each receipt needs parsable document and operation UUIDs, the requested generation,
            // a non-empty durable version vector and a path inside the destination. Its id and
            // path must also not repeat an earlier receipt.
            if (!Guid.TryParse(document.Uuid, out Guid id) ||
                !Guid.TryParse(document.OperationUuid, out Guid documentOperationId) ||
                document.Generation != generation ||
                document.DurableVersionVector.Length == 0 ||
                !IsWithinDestination(document.Path, destinationPath) || !ids.Add(id) || !paths.Add(document.Path))
            {
                throw new WorkspaceApplicationException("ImportLegacyBundle returned an invalid document receipt.");
            }
            documents.Add(new ImportedLegacyBundleDocument(
                id,
                documentOperationId,
                document.Path,
                document.Generation,
                document.DurableVersionVector.ToByteArray(),
                document.ImportedMediaCount,
                document.UnresolvedMediaCount,
                result.Ok.EventsPublished));
        }

        // The catalog change is finished for every imported id with Core's revision. This method
        // opens no matching Begin itself.
        _documentService.LocalCatalogChanges.Finish(
            ids, generation, result.Ok.CatalogRevision);
        _documentService.ApplyReplyLibraryRows(result.Ok.LibraryRows);
        return documents;
    }

    /// <summary>
    /// Requires persistence authority. The Ok reply lists installed and already present themes,
    /// per-folder failures with reasons, and Core's rollout sequence, each copied into lists.
    /// </summary>
    public async Task<BundledThemeInstall> InstallBundledThemesAsync(
        string bundledThemesPath, ulong generation, bool includeBaseline)
    {
        if (!_usesCoreSnapshotPersistence)
        {
            throw new WorkspaceApplicationException(
                "InstallBundledThemes requires Core workspace persistence authority.");
        }

        var service = await GetServiceAsync().ConfigureAwait(false);
        var result = await service.InstallBundledThemesAsync(new InstallBundledThemes
        {
            BundledThemesPath = bundledThemesPath,
            Generation = generation,
            IncludeBaseline = includeBaseline,
        }).ConfigureAwait(false);
        if (result.ResultCase == InstallBundledThemes.Types.Result.ResultOneofCase.Error)
        {
            throw ToWorkspaceException(result.Error);
        }
        if (result.ResultCase != InstallBundledThemes.Types.Result.ResultOneofCase.Ok)
        {
            throw new WorkspaceApplicationException("InstallBundledThemes returned an invalid result.");
        }
        return new BundledThemeInstall(
            result.Ok.Installed.ToList(),
            result.Ok.AlreadyPresent.ToList(),
            result.Ok.Failed
                .Select(failure => new BundledThemeInstallFailure(failure.Folder, failure.Reason))
                .ToList(),
            result.Ok.RolloutSequence);
    }

    /// <summary>
    /// The persistence check runs before argument validation, so a workspace without Core authority
    /// throws WorkspaceApplicationException even for bad arguments. The document id and every
    /// reference id must be non-empty GUIDs, and the reference list must contain at least one.
    /// </summary>
    public async Task<AttachedLegacyPlaylistMedia> AttachLegacyPlaylistMediaAsync(
        string sourcePath,
        Guid documentId,
        IReadOnlyCollection<Guid> referenceIds,
        ulong generation,
        Guid? operationId = null)
    {
        if (!_usesCoreSnapshotPersistence)
        {
            throw new WorkspaceApplicationException(
                "AttachLegacyPlaylistMedia requires Core workspace persistence authority.");
        }

        ArgumentException.ThrowIfNullOrWhiteSpace(sourcePath);
        ArgumentNullException.ThrowIfNull(referenceIds);
        if (documentId == Guid.Empty || referenceIds.Count == 0 ||
            referenceIds.Contains(Guid.Empty))
        {
            throw new ArgumentException("Playlist document and media reference identities must be non-empty.");
        }

        var service = await GetServiceAsync().ConfigureAwait(false);
        Guid effectiveOperationId = operationId ?? Guid.NewGuid();
        var request = new AttachLegacyPlaylistMedia
        {
            SourcePath = sourcePath,
            DocumentUuid = documentId.ToString(),
            Generation = generation,
            OperationUuid = effectiveOperationId.ToString(),
        };
        request.ReferenceUuids.AddRange(referenceIds.Select(referenceId => referenceId.ToString()));
        // The reply is awaited without any cancellation path; the operation id is sent but not
        // compared in the reply.
        var result = await service.AttachLegacyPlaylistMediaAsync(request).ConfigureAwait(false);
        // An Ok reply is accepted only through the guarded arm, which needs the same generation
        // and a non-empty durable vector. An Ok that fails the guard falls through to the next arm
        // and throws.
        return result.ResultCase switch
        {
            AttachLegacyPlaylistMedia.Types.Result.ResultOneofCase.Ok
                when result.Ok.Generation == generation &&
                     result.Ok.DurableVersionVector.Length > 0 =>
                new AttachedLegacyPlaylistMedia(
                    result.Ok.Generation,
                    result.Ok.DurableVersionVector.ToByteArray(),
                    result.Ok.ImportedMediaCount,
                    result.Ok.UnresolvedMediaCount),
            AttachLegacyPlaylistMedia.Types.Result.ResultOneofCase.Ok =>
                throw new WorkspaceApplicationException(
                    "AttachLegacyPlaylistMedia returned invalid generation or durability."),
            AttachLegacyPlaylistMedia.Types.Result.ResultOneofCase.Error =>
                throw ToWorkspaceException(result.Error),
            _ => throw new WorkspaceApplicationException(
                $"Unknown result type detected:{result.ResultCase}.")
        };
    }

    /// <summary>
    /// Treats both strings as slash-separated components, with backslashes converted first. The
    /// path must have at least as many components as the destination and match it component by
    /// component, ignoring case. An empty destination splits to no components, so any well-formed
    /// path passes. Example: "Songs/A/x.pro" is within "songs/a", but "Songs/x.pro" is not.
    /// </summary>
    private static bool IsWithinDestination(string logicalPath, string destinationPath)
    {
        string[] path = logicalPath.Replace('\\', '/').Split('/');
        string[] destination = string.IsNullOrEmpty(destinationPath)
            ? []
            : destinationPath.Replace('\\', '/').Split('/');
        if (!HasValidPathComponents(path) || !HasValidPathComponents(destination) || path.Length < destination.Length)
        {
            return false;
        }

        for (int index = 0; index < destination.Length; index++)
        {
            if (!string.Equals(path[index], destination[index], StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// Rejects empty components, "." and "..", and anything containing a colon. So "a//b", "../x",
    /// a leading slash or a drive-letter component each make the whole path invalid.
    /// </summary>
    private static bool HasValidPathComponents(IEnumerable<string> components) => components.All(component =>
        component.Length > 0 && component != "." && component != ".." && !component.Contains(':'));

    /// <summary>
    /// Core reports whether the folder was kept, and the reply becomes FolderKept or Removed;
    /// errors map as usual.
    /// </summary>
    public async Task<LocalWorkspaceDeletion> DeleteLocalWorkspaceAsync(string targetPath)
    {
        var service = await GetServiceAsync().ConfigureAwait(false);
        var result = await service.DeleteLocalWorkspaceAsync(new DeleteLocalWorkspace
        {
            TargetPath = targetPath
        }).ConfigureAwait(false);
        switch (result.ResultCase)
        {
            case DeleteLocalWorkspace.Types.Result.ResultOneofCase.Ok:
                return result.Ok.FolderKept
                    ? LocalWorkspaceDeletion.FolderKept
                    : LocalWorkspaceDeletion.Removed;
            case DeleteLocalWorkspace.Types.Result.ResultOneofCase.Error:
                throw ToWorkspaceException(result.Error);
            default:
                throw new WorkspaceApplicationException($"Unknown result type detected:{result.ResultCase}.");
        }
    }

    /// <summary>
    /// Requires persistence authority. The request carries the occurrence location, its expected
    /// reference id and a copy of the descriptor fingerprint. Success needs the reply to echo this
    /// operation id, carry a reference id equal to what CreateAttachmentReferenceId derives from
    /// that operation id, and supply a non-empty asset id, a managed path and a durable document
    /// version vector.
    /// </summary>
    public async Task ImportAndAttachMediaAsync(
        string sourcePath,
        ProjectedMediaOccurrenceLocation location,
        Guid? operationId = null)
    {
        if (!_usesCoreSnapshotPersistence)
        {
            throw new WorkspaceApplicationException(
                "ImportAndAttachMedia requires Core workspace persistence authority.");
        }

        var service = await GetServiceAsync().ConfigureAwait(false);
        Guid effectiveOperationId = operationId ?? Guid.NewGuid();
        var request = new ImportAndAttachMedia
        {
            OperationUuid = effectiveOperationId.ToString(),
            DocumentUuid = location.DocumentId.ToString(),
            OccurrencePath = location.OccurrencePath,
            ExpectedReferenceUuid = location.ReferenceId.ToString(),
            ExpectedDescriptorFingerprint = ByteString.CopyFrom(location.DescriptorFingerprint),
            SourcePath = sourcePath,
        };
        var result = await service.ImportAndAttachMediaAsync(request).ConfigureAwait(false);
        Guid expectedReferenceId = CreateAttachmentReferenceId(effectiveOperationId);
        // A fully valid Ok returns at once. Anything else drops to the switch, where an Ok that
        // failed these checks becomes an identity error and an Error reply becomes its typed
        // exception.
        if (result.ResultCase == ImportAndAttachMedia.Types.Result.ResultOneofCase.Ok
            && Guid.TryParse(result.Ok.OperationUuid, out Guid okOperationId)
            && Guid.TryParse(result.Ok.ReferenceUuid, out Guid okReferenceId)
            && Guid.TryParse(result.Ok.AssetUuid, out Guid okAssetId)
            && okOperationId == effectiveOperationId
            && okReferenceId == expectedReferenceId
            && okAssetId != Guid.Empty
            && !string.IsNullOrWhiteSpace(result.Ok.ManagedRelativePath)
            && result.Ok.DurableDocumentVersionVector.Length > 0)
        {
            return;
        }

        switch (result.ResultCase)
        {
            case ImportAndAttachMedia.Types.Result.ResultOneofCase.Ok:
                throw new WorkspaceApplicationException(
                    "ImportAndAttachMedia returned invalid identity.");
            case ImportAndAttachMedia.Types.Result.ResultOneofCase.Error:
                throw ToWorkspaceException(result.Error);
            default:
                throw new WorkspaceApplicationException($"Unknown result type detected:{result.ResultCase}.");
        }
    }

    /// <summary>
    /// Import without overwrite: a null overwrite tells the shared implementation to leave the
    /// request's Overwrite field unset.
    /// </summary>
    public Task<ImportedMediaAsset> ImportMediaAssetAsync(string sourcePath, Guid referenceId,
        Guid? operationId, bool forceManageMedia)
    {
        return ImportMediaAssetCoreAsync(sourcePath, referenceId, operationId, forceManageMedia, null);
    }

    /// <summary>
    /// Overwrite variant. A null overwrite throws ArgumentNullException here rather than silently
    /// importing without one.
    /// </summary>
    public Task<ImportedMediaAsset> ImportMediaAssetAsync(string sourcePath, Guid referenceId,
        Guid? operationId, bool forceManageMedia, MediaOverwrite overwrite)
    {
        ArgumentNullException.ThrowIfNull(overwrite);
        return ImportMediaAssetCoreAsync(sourcePath, referenceId, operationId, forceManageMedia, overwrite);
    }

    /// <summary>
    /// Requires persistence authority. The reply must echo the operation and reference ids and
    /// carry a parsable asset id. The location comes from whichever oneof case Core set, and
    /// IsManaged is true only for a managed relative path. Example: an UnmanagedAbsolutePath reply
    /// returns that absolute path with the managed flag false.
    /// </summary>
    private async Task<ImportedMediaAsset> ImportMediaAssetCoreAsync(string sourcePath, Guid referenceId,
        Guid? operationId, bool forceManageMedia, MediaOverwrite? overwrite)
    {
        if (!_usesCoreSnapshotPersistence)
        {
            throw new WorkspaceApplicationException(
                "ImportMediaAsset requires Core workspace persistence authority.");
        }

        var service = await GetServiceAsync().ConfigureAwait(false);
        Guid effectiveOperationId = operationId ?? Guid.NewGuid();
        var request = new ImportMediaAsset
        {
            OperationUuid = effectiveOperationId.ToString(),
            ReferenceUuid = referenceId.ToString(),
            SourcePath = sourcePath,
            ForceManageMedia = forceManageMedia,
        };
        if (overwrite is not null)
        {
            request.Overwrite = new ImportMediaAsset.Types.Overwrite
            {
                AssetUuid = overwrite.AssetId.ToString(),
                LocalUuid = overwrite.WorkspaceId.ToString(),
            };
            // The checksum is sent only when the caller knows it; otherwise Core receives the
            // overwrite target without an expected checksum.
            if (overwrite.ExpectedChecksum is not null)
            {
                request.Overwrite.ExpectedChecksum = overwrite.ExpectedChecksum;
            }
        }
        var result = await service.ImportMediaAssetAsync(request).ConfigureAwait(false);
        switch (result.ResultCase)
        {
            case ImportMediaAsset.Types.Result.ResultOneofCase.Ok:
                if (Guid.TryParse(result.Ok.OperationUuid, out Guid okOperationId)
                    && Guid.TryParse(result.Ok.ReferenceUuid, out Guid okReferenceId)
                    && Guid.TryParse(result.Ok.AssetUuid, out Guid okAssetId)
                    && okOperationId == effectiveOperationId
                    && okReferenceId == referenceId)
                {
                    var location = result.Ok.LocationCase switch
                    {
                        ImportMediaAsset.Types.Result.Types.Ok.LocationOneofCase.ManagedRelativePath =>
                            result.Ok.ManagedRelativePath,
                        ImportMediaAsset.Types.Result.Types.Ok.LocationOneofCase.UnmanagedAbsolutePath =>
                            result.Ok.UnmanagedAbsolutePath,
                        _ => throw new WorkspaceApplicationException("ImportMediaAsset returned no media location.")
                    };
                    return new ImportedMediaAsset(
                        okOperationId,
                        okReferenceId,
                        okAssetId,
                        location,
                        result.Ok.LocationCase ==
                        ImportMediaAsset.Types.Result.Types.Ok.LocationOneofCase.ManagedRelativePath);
                }

                throw new WorkspaceApplicationException("ImportMediaAsset returned different identity.");
            case ImportMediaAsset.Types.Result.ResultOneofCase.Error:
                throw ToWorkspaceException(result.Error);
            default:
                throw new WorkspaceApplicationException($"Unknown result type detected:{result.ResultCase}.");
        }
    }

    /// <summary>
    /// Requires persistence authority. The Ok reply must name a parsable workspace id, and every
    /// conflict must carry a parsable asset id; a single bad conflict throws for the whole result.
    /// A conflict's checksum is null when Core omits it.
    /// </summary>
    public async Task<MediaNameConflicts> FindMediaNameConflictsAsync(
        IReadOnlyList<string> sourcePaths, bool forceManageMedia)
    {
        if (!_usesCoreSnapshotPersistence)
        {
            throw new WorkspaceApplicationException(
                "FindMediaNameConflicts requires Core workspace persistence authority.");
        }

        var service = await GetServiceAsync().ConfigureAwait(false);
        var request = new FindMediaNameConflicts { ForceManageMedia = forceManageMedia };
        request.SourcePaths.AddRange(sourcePaths);
        var result = await service.FindMediaNameConflictsAsync(request).ConfigureAwait(false);
        switch (result.ResultCase)
        {
            case FindMediaNameConflicts.Types.Result.ResultOneofCase.Ok:
                if (!Guid.TryParse(result.Ok.LocalUuid, out Guid localId))
                {
                    throw new WorkspaceApplicationException("FindMediaNameConflicts returned no workspace.");
                }

                var conflicts = new List<MediaNameConflict>();
                conflicts.AddRange(result.Ok.Conflicts.Select(conflict =>
                {
                    if (!Guid.TryParse(conflict.AssetUuid, out Guid assetId))
                    {
                        throw new WorkspaceApplicationException(
                            "FindMediaNameConflicts returned a conflict without its media.");
                    }

                    return new MediaNameConflict(
                        conflict.SourcePath,
                        assetId,
                        conflict.FileName,
                        conflict.HasAssetChecksum ? conflict.AssetChecksum : null);
                }));
                return new MediaNameConflicts(localId, conflicts);
            case FindMediaNameConflicts.Types.Result.ResultOneofCase.Error:
                throw ToWorkspaceException(result.Error);
            default:
                throw new WorkspaceApplicationException($"Unknown result type detected:{result.ResultCase}.");
        }
    }

    /// <summary>
    /// Requires persistence authority and passes the version string through unchanged; Ok carries
    /// nothing to return.
    /// </summary>
    public async Task SetSchemaVersionAsync(string schemaVersion)
    {
        if (!_usesCoreSnapshotPersistence)
        {
            throw new WorkspaceApplicationException(
                "SetSchemaVersion requires Core workspace persistence authority.");
        }

        var service = await GetServiceAsync().ConfigureAwait(false);
        var result = await service.SetSchemaVersionAsync(new SetSchemaVersion
        {
            SchemaVersion = schemaVersion
        }).ConfigureAwait(false);
        switch (result.ResultCase)
        {
            case SetSchemaVersion.Types.Result.ResultOneofCase.Ok:
                return;
            case SetSchemaVersion.Types.Result.ResultOneofCase.Error:
                throw ToWorkspaceException(result.Error);
            default:
                throw new WorkspaceApplicationException($"Unknown result type detected:{result.ResultCase}.");
        }
    }

    /// <summary>
    /// Requires persistence authority. A reply whose phase is not Restored throws first, with the
    /// message taken from FailureDetail, then FailureCode, then a fixed fallback. Only then must
    /// the operation, reference and asset ids all match what was sent.
    /// </summary>
    public async Task RelinkMediaAssetAsync(
        string sourcePath,
        ProjectedMediaOccurrenceLocation location,
        Guid? operationId = null)
    {
        if (!_usesCoreSnapshotPersistence)
        {
            throw new WorkspaceApplicationException(
                "RelinkMediaAsset requires Core workspace persistence authority.");
        }

        var service = await GetServiceAsync().ConfigureAwait(false);
        Guid effectiveOperationId = operationId ?? Guid.NewGuid();
        var request = new RelinkMediaAsset
        {
            OperationUuid = effectiveOperationId.ToString(),
            ReferenceUuid = location.ReferenceId.ToString(),
            ExpectedAssetUuid = location.AssetId.ToString(),
            SourcePath = sourcePath,
        };
        var result = await service.RelinkMediaAssetAsync(request).ConfigureAwait(false);
        switch (result.ResultCase)
        {
            case RelinkMediaAsset.Types.Result.ResultOneofCase.Ok:
                if (result.Ok.Phase != RelinkMediaAsset.Types.Phase.Restored)
                {
                    throw new WorkspaceApplicationException(result.Ok.HasFailureDetail
                        ? result.Ok.FailureDetail
                        : result.Ok.HasFailureCode ? result.Ok.FailureCode : "Unexpected relink phase.");
                }

                if (!Guid.TryParse(result.Ok.OperationUuid, out Guid okOperationId) ||
                    !Guid.TryParse(result.Ok.ReferenceUuid, out Guid okReferenceId) ||
                    !Guid.TryParse(result.Ok.AssetUuid, out Guid okAssetId) ||
                    okOperationId != effectiveOperationId ||
                    okReferenceId != location.ReferenceId ||
                    okAssetId != location.AssetId)
                {
                    throw new WorkspaceApplicationException("RelinkMediaAsset returned different identity.");
                }

                return;
            case RelinkMediaAsset.Types.Result.ResultOneofCase.Error:
                throw ToWorkspaceException(result.Error);
            default:
                throw new WorkspaceApplicationException($"Unknown result type detected:{result.ResultCase}.");
        }
    }

    /// <summary>
    /// Checks identity before phase, the reverse of RelinkMediaAssetAsync. The ids are compared as
    /// strings against Guid.ToString(), which gives lowercase hyphenated form, so Core must echo
    /// that exact format for the check to pass.
    /// </summary>
    public async Task MaterializeMediaAssetAsync(
        ProjectedMediaOccurrenceLocation location,
        Guid? operationId = null)
    {
        if (!_usesCoreSnapshotPersistence)
        {
            throw new WorkspaceApplicationException(
                "MaterializeMediaAsset requires Core workspace persistence authority.");
        }

        var service = await GetServiceAsync().ConfigureAwait(false);
        Guid effectiveOperationId = operationId ?? Guid.NewGuid();
        var request = new MaterializeMediaAsset
        {
            OperationUuid = effectiveOperationId.ToString(),
            ReferenceUuid = location.ReferenceId.ToString(),
            ExpectedAssetUuid = location.AssetId.ToString(),
        };
        var result = await service.MaterializeMediaAssetAsync(request).ConfigureAwait(false);
        switch (result.ResultCase)
        {
            case MaterializeMediaAsset.Types.Result.ResultOneofCase.Ok:
                if (result.Ok.OperationUuid != effectiveOperationId.ToString() ||
                    result.Ok.ReferenceUuid != location.ReferenceId.ToString() ||
                    result.Ok.AssetUuid != location.AssetId.ToString())
                {
                    throw new WorkspaceApplicationException("MaterializeMediaAsset returned different identity.");
                }

                // A phase other than Materialized throws with the same message preference as
                // relink: the failure detail, then the failure code, then fixed text.
                if (result.Ok.Phase != MaterializeMediaAsset.Types.Phase.Materialized)
                {
                    throw new WorkspaceApplicationException(result.Ok.HasFailureDetail
                        ? result.Ok.FailureDetail
                        : result.Ok.HasFailureCode ? result.Ok.FailureCode : "Unexpected materialize phase.");
                }
                return;
            case MaterializeMediaAsset.Types.Result.ResultOneofCase.Error:
                throw ToWorkspaceException(result.Error);
            default:
                throw new WorkspaceApplicationException($"Unknown result type detected:{result.ResultCase}.");
        }
    }

    /// <summary>
    /// Converts the active workspace. On Ok, a refused media demotion is logged as an error but
    /// does not fail the call. Then, if a media service exists, it is asked to mark the workspace
    /// local through ExecuteMediaOperationAfterCoreAsync, so a failure there is logged and not
    /// thrown.
    /// </summary>
    public async Task ConvertToLocalAsync()
    {
        var service = await GetServiceAsync().ConfigureAwait(false);
        var result = await service.ConvertToLocalAsync().ConfigureAwait(false);

        switch (result.ResultCase)
        {
            case ConvertToLocal.Types.Result.ResultOneofCase.Ok:
                if (result.Ok.MediaDemotionRefused)
                {
                    Log.Error("Core converted the workspace to local, but media manager refused to mark it local");
                }
                if (_mediaService is not null)
                {
                    await ExecuteMediaOperationAfterCoreAsync(
                        () => _mediaService.MarkWorkspaceAsLocalAsync(),
                        nameof(IMediaServiceV2.MarkWorkspaceAsLocalAsync)).ConfigureAwait(false);
                }
                break;
            case ConvertToLocal.Types.Result.ResultOneofCase.Error:
                throw ToWorkspaceException(result.Error);
            default:
                throw new WorkspaceApplicationException($"Unknown result type detected:{result.ResultCase}.");
        }
    }

    /// <summary>
    /// Converts the workspace with the given id. deletedOnServer picks the DeletedOnServer reason,
    /// otherwise User. A refused media demotion is only logged, and this overload makes no call to
    /// the media service.
    /// </summary>
    public async Task ConvertToLocalAsync(Guid localId, bool deletedOnServer = false)
    {
        var service = await GetServiceAsync().ConfigureAwait(false);
        var result = await service.ConvertToLocalAsync(new ConvertToLocal
        {
            LocalUuid = localId.ToString(),
            Reason = deletedOnServer ? ConvertToLocal.Types.Reason.DeletedOnServer : ConvertToLocal.Types.Reason.User
        }).ConfigureAwait(false);

        switch (result.ResultCase)
        {
            case ConvertToLocal.Types.Result.ResultOneofCase.Ok:
                if (result.Ok.MediaDemotionRefused)
                {
                    Log.Error("Core converted workspace {0} to local, but media manager refused to mark it local",
                        localId);
                }
                break;
            case ConvertToLocal.Types.Result.ResultOneofCase.Error:
                throw ToWorkspaceException(result.Error);
            default:
                throw new WorkspaceApplicationException($"Unknown result type detected:{result.ResultCase}.");
        }
    }

    /// <summary>
    /// Tells Core the user has seen that the workspace was deleted from the cloud. Ok carries no
    /// data, and errors map as usual.
    /// </summary>
    public async Task AcknowledgeDeletedFromCloudAsync(Guid localId)
    {
        var service = await GetServiceAsync().ConfigureAwait(false);
        var result = await service.AcknowledgeDeletedFromCloudAsync(new AcknowledgeDeletedFromCloud
        {
            LocalUuid = localId.ToString()
        }).ConfigureAwait(false);

        switch (result.ResultCase)
        {
            case AcknowledgeDeletedFromCloud.Types.Result.ResultOneofCase.Ok:
                break;
            case AcknowledgeDeletedFromCloud.Types.Result.ResultOneofCase.Error:
                throw ToWorkspaceException(result.Error);
            default:
                throw new WorkspaceApplicationException($"Unknown result type detected:{result.ResultCase}.");
        }
    }

    /// <summary>
    /// Sends no arguments. Ok carries no data, and errors become typed exceptions.
    /// </summary>
    public async Task ResumeSyncAsync()
    {
        var service = await GetServiceAsync().ConfigureAwait(false);
        var result = await service.ResumeSyncAsync().ConfigureAwait(false);

        switch (result.ResultCase)
        {
            case ResumeSync.Types.Result.ResultOneofCase.Ok:
                break;
            case ResumeSync.Types.Result.ResultOneofCase.Error:
                throw ToWorkspaceException(result.Error);
            default:
                throw new WorkspaceApplicationException($"Unknown result type detected:{result.ResultCase}.");
        }
    }

    /// <summary>
    /// Publishes the current workspace. The Ok reply's cloud UUID is read with Guid.Parse, which
    /// throws FormatException if the string does not parse.
    /// </summary>
    public async Task<PublishedCloudWorkspace> PublishAsync()
    {
        var service = await GetServiceAsync().ConfigureAwait(false);
        var result = await service.PublishAsync(new Publish()).ConfigureAwait(false);
        switch (result.ResultCase)
        {
            case Publish.Types.Result.ResultOneofCase.Ok:
                return new PublishedCloudWorkspace(Guid.Parse(result.Ok.CloudUuid));
            case Publish.Types.Result.ResultOneofCase.Error:
                throw ToWorkspaceException(result.Error);
            default:
                throw new WorkspaceApplicationException($"Unknown result type detected:{result.ResultCase}.");
        }
    }

    /// <summary>
    /// Waits for startup. A null service, meaning Core could not provide one, becomes
    /// WorkspaceApplicationException. An exception thrown during startup propagates out of the
    /// await instead.
    /// </summary>
    private async Task<ICoreCloudWorkspaceService> GetServiceAsync()
    {
        // ConfigureAwait(false) lets the continuation resume on any thread instead of a captured
        // context.
        var startupTask = _startupTask.ConfigureAwait(false);
        var service = await startupTask;
        return service ?? throw new WorkspaceApplicationException("Cloud Workspace Service is not available.");
    }

    /// <summary>
    /// Scopes a workspace switch. Construction saves the current persistence flag, opens a document
    /// transition and clears the flag. Commit binds the path and sets the flag to true. Dispose
    /// without Commit closes the document transition and restores the saved flag. Example: the flag
    /// is true, ChangeWorkspaceAsync gets an Error reply, and on dispose the flag is true again.
    /// </summary>
    private sealed class WorkspaceOpenTransition : IDisposable
    {
        private readonly CloudWorkspaceService _owner;
        /// <summary>
        /// The flag value from before the transition, restored only when the transition ends
        /// without Commit.
        /// </summary>
        private readonly bool _previousPersistenceAuthority;
        /// <summary>
        /// Non-null only while the transition is active. Commit and Dispose both null it, so
        /// whichever runs first decides the outcome and the other does nothing.
        /// </summary>
        private IDocumentWorkspaceTransition? _documentTransition;
        public WorkspaceOpenTransition(CloudWorkspaceService owner)
        {
            _owner = owner;
            _previousPersistenceAuthority = owner._usesCoreSnapshotPersistence;
            _documentTransition = owner._documentService.BeginWorkspaceTransition();
            // Clearing the flag makes the authority-guarded commands refuse to run while the
            // workspace is changing.
            owner._usesCoreSnapshotPersistence = false;
        }
        public void Commit(string path)
        {
            // A second Commit, or a Commit after Dispose, finds the field null and throws
            // InvalidOperationException.
            IDocumentWorkspaceTransition transition = _documentTransition ??
                throw new InvalidOperationException("The workspace open transition is no longer active.");
            transition.Commit(path);
            _documentTransition = null;
            // Set only after the document transition has committed, so a throw inside
            // transition.Commit leaves the flag cleared until Dispose restores it.
            _owner._usesCoreSnapshotPersistence = true;
        }
        public void Dispose()
        {
            // Interlocked.Exchange takes the transition and nulls the field atomically, so at most
            // one caller disposes it. After a Commit the field is already null, and Dispose leaves
            // the flag true.
            IDocumentWorkspaceTransition? transition = System.Threading.Interlocked.Exchange(
                ref _documentTransition, null);
            if (transition is null)
            {
                return;
            }
            transition.Dispose();
            _owner._usesCoreSnapshotPersistence = _previousPersistenceAuthority;
        }
    }

    /// <summary>
    /// Runs a media step that follows a Core operation that already succeeded. Any exception from
    /// it is logged with the operation name and swallowed, so the caller still completes normally.
    /// </summary>
    private static async Task ExecuteMediaOperationAfterCoreAsync(Func<Task> operation, string operationName)
    {
        try
        {
            await operation().ConfigureAwait(false);
        }
        catch (Exception ex)
        {
            // Core already committed the operation; keep the client running.
            Log.Error("Core workspace operation succeeded, but media sync step '{0}' failed. Exception: {1}", operationName, ex);
        }
    }

    /// <summary>
    /// Awaits startup first so every subscription StartupAsync adds is in _disposables before they
    /// are all disposed. If startup threw, the await rethrows and nothing is disposed.
    /// </summary>
    public async ValueTask DisposeAsync()
    {
        var startupTask = _startupTask.ConfigureAwait(false);
        await startupTask;
        _disposables.Dispose();
    }

    /// <summary>
    /// Passes untilTimeUtc to Core unchanged. Ok returns normally, and errors become typed
    /// exceptions.
    /// </summary>
    public async Task PauseSyncAsync(ulong untilTimeUtc)
    {
        var service = await GetServiceAsync().ConfigureAwait(false);
        var request = new PauseSync { UntilTimeUtc = untilTimeUtc };
        var result = await service.PauseSyncAsync(request).ConfigureAwait(false);
        switch (result.ResultCase)
        {
            case PauseSync.Types.Result.ResultOneofCase.Ok:
                return;
            case PauseSync.Types.Result.ResultOneofCase.Error:
                throw ToWorkspaceException(result.Error);
            default:
                throw new WorkspaceApplicationException($"Unknown result type detected:{result.ResultCase}.");
        }
    }
}
