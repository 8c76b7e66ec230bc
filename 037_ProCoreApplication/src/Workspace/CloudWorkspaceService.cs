/*
 * Connects the application to Core's cloud workspace service and turns its protobuf messages into
 * application types. The constructor starts StartupAsync, which gets the Core service and forwards
 * each of its notification streams into replay subjects, converting and de-duplicating along the
 * way. Each request method awaits that same startup through GetServiceAsync, builds a Core request
 * and sends it. It then maps an Ok reply to a result record, an Error reply to a typed exception
 * through ToWorkspaceException, and any other case to a generic exception. Most document and media
 * operations require the _usesCoreSnapshotPersistence flag, which AdoptCoreLaunchWorkspace or a
 * committed WorkspaceOpenTransition sets. Legacy imports bracket their Core call with
 * LocalCatalogChanges Begin and Finish on the document service.
 */
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.IO;
using System.Reactive.Subjects;
using Google.Protobuf.Collections;
using Pro.SerializationInterop.RVProtoData.Service.Workspace;
using Pro.Common.FileSystem;
using Pro.Common.Logging;
using Pro.Common.Utility;
using Pro.CoreApplication.CoreInteraction;
using Pro.CoreApplication.Document;
using Pro.CoreApplication.Media.V2;
using Pro.CoreApplication.Workspace.CoreInteraction;
using Core = Pro.SerializationInterop.RVProtoData.Service.Workspace.Call;
using Local = Pro.SerializationInterop.RVProtoData.Service.Workspace.Local;
using PathExtensions = Pro.Common.FileSystem.PathExtensions;

namespace Pro.CoreApplication.Workspace {
    public partial class CloudWorkspaceService : ICloudWorkspaceService, IAsyncDisposable {
        /// <summary>
        /// Owns every subject registered in the constructor and every subscription StartupAsync
        /// creates; DisposeAsync disposes it only after startup has finished, so the subscriptions
        /// added there are included.
        /// </summary>
        private readonly CompositeDisposable _disposables = new();
        /// <summary>
        /// Each ReplaySubject with a buffer of 1 replays only the most recent value to a new
        /// subscriber, so a view that subscribes after startup still gets the current
        /// collaborators, workspaces, sync state and the other states that follow.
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
        /// Download and export progress use plain subjects, so a subscriber sees only the ticks
        /// that arrive after it subscribes and never an older one.
        /// </summary>
        private readonly Subject<CloudWorkspaceDownloadProgress> _downloadProgressSubject = new();
        private readonly Subject<LegacyWorkspaceExportProgress> _exportProgressSubject = new();
        private readonly ReplaySubject<ForcedLocalConversion> _forcedLocalConversionSubject = new(1);
        /// <summary>
        /// Event UUIDs of forced local conversions already published; HashSet.Add returns false for
        /// a repeat, which is how a redelivered notification with the same id is dropped.
        /// </summary>
        private readonly HashSet<string> _reportedConversionEventIds = new();
        private readonly ReplaySubject<string> _mediaStoreRepairedSubject = new(1);
        /// <summary>
        /// Event UUIDs of media store repairs already published, used in the same way as the
        /// conversion ids to drop a redelivered notification.
        /// </summary>
        private readonly HashSet<string> _reportedRepairEventIds = new();
        private readonly ReplaySubject<SyncedFontsNotice> _syncedFontsSubject = new(1);
        /// <summary>
        /// Mirrors the Workspaces list of the latest value on _workspacesSubject through the
        /// subscription made in the constructor; it stays empty until Core first reports a state
        /// other than Initializing.
        /// </summary>
        private IReadOnlyList<RemoteWorkspace> _remoteWorkspaces = [];
        public IObservable<IReadOnlyList<string>> WhenCollaboratorsChanged => _collaboratorsSubject;
        public IObservable<IAvailableWorkspaces> WhenWorkspacesChanged => _workspacesSubject;
        public IObservable<ISyncStatus> WhenSyncingChanged => _syncingSubject;
        public IObservable<UpgradeRequiredSync> WhenUpgradeHoldChanged => _upgradeHoldSubject;
        public IObservable<LegacyWorkspaceImportProgress> WhenImportProgressChanged => _importProgressSubject;
        public IObservable<LegacyWorkspaceExportProgress> WhenExportProgressChanged => _exportProgressSubject;
        public IObservable<WorkspaceRegistrySnapshot> WhenRegistryChanged => _registrySubject;
        /// <summary>
        /// Null until the first registry notification converts successfully; the handler in
        /// StartupAsync assigns it before publishing, so a subscriber that reads it inside its
        /// handler sees the snapshot it was just given.
        /// </summary>
        public WorkspaceRegistrySnapshot LatestRegistry { get; private set; }
        /// <summary>
        /// Started once by the constructor and awaited by every request; it resolves to null when
        /// Core cannot provide the service, and GetServiceAsync turns that null into an exception.
        /// </summary>
        private readonly Task<ICoreCloudWorkspaceService?> _startupTask;
        /// <summary>
        /// Incremented atomically for each registry notification and stamped on the snapshot, so
        /// the first snapshot carries 1. The number is taken before conversion, so a notification
        /// whose conversion throws uses up its number and the published sequence can skip values.
        /// </summary>
        private long _registrySequence;
        public IObservable<IReadOnlyList<WorkspaceCatalogEntry>> WhenCatalogChanged => _catalogSubject;
        /// <summary>
        /// Null until the first catalog notification converts; like LatestRegistry, it is assigned
        /// before the subject publishes.
        /// </summary>
        public IReadOnlyList<WorkspaceCatalogEntry> LatestCatalog { get; private set; }
        public IObservable<CloudTransferProgress> WhenTransferProgressChanged => _transferProgressSubject;
        public IObservable<CloudWorkspaceDownloadProgress> WhenDownloadProgressChanged => _downloadProgressSubject;
        public IObservable<ForcedLocalConversion> WhenForcedLocalConversion => _forcedLocalConversionSubject;
        public IObservable<string> WhenMediaStoreRepaired => _mediaStoreRepairedSubject;
        public IObservable<SyncedFontsNotice> WhenSyncedFontsChanged => _syncedFontsSubject;
        public IReadOnlyList<RemoteWorkspace> RemoteWorkspaces => _remoteWorkspaces;
        /// <summary>
        /// Migration shortfalls reported by ChangeWorkspaceAsync, keyed by local workspace id and
        /// kept until TakeLegacyMigrationShortfall removes them; all access goes through
        /// _legacyMigrationShortfallsGate.
        /// </summary>
        private readonly Dictionary<Guid, LegacyMigrationShortfall> _legacyMigrationShortfalls = new();
        /// <summary>
        /// Guards _legacyMigrationShortfalls; it is entered with EnterScope inside a using block,
        /// so it is released even when the body throws.
        /// </summary>
        private readonly Lock _legacyMigrationShortfallsGate = new();
        private readonly IMediaServiceV2 _mediaService;
        private readonly IDocumentService _documentService;

        /// <summary>
        /// True while this connection owns persistence of native document snapshots.
        /// </summary>
        private volatile bool _usesCoreSnapshotPersistence;
        /// <summary>
        /// Read by callers that must know whether Core currently owns document snapshot
        /// persistence; WorkspaceOpenTransition clears it while a workspace switch is in progress.
        /// </summary>
        public bool UsesCoreSnapshotPersistence => _usesCoreSnapshotPersistence;

        /// <summary>
        /// Adopts a workspace that Core already opened at launch without going through a
        /// WorkspaceOpenTransition. It binds the document service to the root path and then claims
        /// persistence authority. A null, empty or blank path throws before any state changes.
        /// </summary>
        public void AdoptCoreLaunchWorkspace(string rootPath) {
            if (string.IsNullOrWhiteSpace(rootPath))
                throw new WorkspaceApplicationException("Core did not report the launch workspace path.");
            // The path goes through RemoveExtendedPathPrefix, as every path Core returns does in
            // this class, before the document service sees it.
            _documentService.SetActiveWorkspace(PathExtensions.RemoveExtendedPathPrefix(rootPath));
            // Set only after SetActiveWorkspace returns, so the flag stays unchanged if binding
            // the document service throws.
            _usesCoreSnapshotPersistence = true;
        }

        /// <summary>
        /// Registers the subjects for disposal, mirrors workspace updates into _remoteWorkspaces,
        /// then starts StartupAsync. StartupAsync begins before the two service fields are
        /// assigned, but it only uses the subjects and _disposables, which the field initializers
        /// have already created.
        /// </summary>
        public CloudWorkspaceService(ICoreApplication coreApplication, ILogger logger, IMediaServiceV2 mediaService, IDocumentService documentService) {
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
            // Subscribing here, before startup can publish anything, means RemoteWorkspaces
            // follows every workspaces value, including error and unauthenticated states, by
            // reading their Workspaces property.
            _workspacesSubject.Subscribe(w => _remoteWorkspaces = w.Workspaces).DisposeWith(_disposables);

            // The task is not awaited here: construction returns at once, and request methods or
            // DisposeAsync wait on _startupTask later.
            _startupTask = StartupAsync(coreApplication, logger);
            _mediaService = mediaService;
            _documentService = documentService;
        }

        /// <summary>
        /// Gets the Core service and wires each notification stream into this class's subjects,
        /// then returns the service for GetServiceAsync. When the service result is not a success
        /// it returns null: no stream is forwarded, the subjects never publish, and every request
        /// fails in GetServiceAsync.
        /// </summary>
        private async Task<ICoreCloudWorkspaceService?> StartupAsync(ICoreApplication coreApplication, ILogger logger) {
            var serviceResult = await coreApplication.GetCoreCloudWorkspaceServiceAsync().ConfigureAwait(false);
            if (!serviceResult.IsSuccess) return null;
            logger.Info("Subscribing to Cloud Workspace Service notifications");
            // Subscribe returns one object that exposes every notification stream below; all the
            // subscriptions made on it go into _disposables.
            var subscription = serviceResult.Instance.Subscribe(logger);
            // Only the Online list is forwarded. Because the subject itself is the observer, an
            // error or completion from the source stream also ends the subject.
            subscription.WhenCollaboratorsChanged
                .Select(p => p.Online)
                .Subscribe(_collaboratorsSubject)
                .DisposeWith(_disposables);
            // Initializing notifications are filtered out, so subscribers and RemoteWorkspaces
            // keep the previous value until Core reports a settled state.
            subscription.WhenWorkspacesChanged
                .Where(w => w.StateCase != Notification.Types.Workspaces.StateOneofCase.Initializing)
                .Subscribe(workspaces => {
                    // Catching here keeps one bad notification, such as an unsupported state case,
                    // from ending the subscription. The error is logged and nothing is published
                    // for that notification.
                    try {
                        _workspacesSubject.OnNext(
                            workspaces.StateCase switch {
                                Notification.Types.Workspaces.StateOneofCase.Error => AvailableWorkspacesError.FromProto(workspaces.Error),
                                Notification.Types.Workspaces.StateOneofCase.Initialized => AvailableWorkspaces.FromProto(workspaces.Initialized),
                                Notification.Types.Workspaces.StateOneofCase.Unauthenticated => AvailableWorkspacesUnauthenticated.FromProto(workspaces.Unauthenticated),
                                _ => throw new InvalidOperationException($"Received workspace case: {workspaces.StateCase} which is not currently supported"),
                            }
                        );
                    } catch (Exception ex) {
                        logger.Error(ex);
                    }
                })
                .DisposeWith(_disposables);
            // The same syncing notification feeds three separate subscriptions. This one publishes
            // the full status on every notification, progress ticks included.
            subscription.WhenSyncingChanged
                .Select(proto => proto.ToSyncStatus())
                .Subscribe(_syncingSubject)
                .DisposeWith(_disposables);
            // Pure hold transition, independent of progress ticks: subscribers (surfaces,
            // persisted ownership) must not re-run their work on every progress update.
            subscription.WhenSyncingChanged
                .Select(proto => proto.ToUpgradeHold())
                .DistinctUntilChanged()
                .Subscribe(_upgradeHoldSubject)
                .DisposeWith(_disposables);
            // Transfer progress is not de-duplicated, so every syncing notification produces a
            // progress value, even when nothing moved.
            subscription.WhenSyncingChanged
                .Select(proto => proto.ToTransferProgress())
                .Subscribe(_transferProgressSubject)
                .DisposeWith(_disposables);
            // ToImportProgress throws when the local UUID does not parse; the catch logs the error
            // and drops just that tick, and the stream stays subscribed.
            subscription.WhenImportProgressChanged
                .Subscribe(progress => {
                    try {
                        _importProgressSubject.OnNext(ToImportProgress(progress));
                    } catch (Exception exception) {
                        logger.Error(exception);
                    }
                })
                .DisposeWith(_disposables);
            // Export progress is converted inline without a catch; ToExportProgress keeps the
            // operation UUID as text and maps unknown phases to Unspecified.
            subscription.WhenExportProgressChanged
                .Select(ToExportProgress)
                .Subscribe(_exportProgressSubject)
                .DisposeWith(_disposables);
            // Takes the next sequence number, converts the registry, updates LatestRegistry and
            // only then publishes. A conversion failure is logged, and LatestRegistry keeps its
            // previous snapshot.
            subscription.WhenRegistryChanged
                .Subscribe(registry => {
                    try {
                        var snapshot = ToRegistrySnapshot(registry, logger, Interlocked.Increment(ref _registrySequence));
                        LatestRegistry = snapshot;
                        _registrySubject.OnNext(snapshot);
                    } catch (Exception exception) {
                        logger.Error(exception);
                    }
                })
                .DisposeWith(_disposables);
            // Unlike the registry, catalog entries carry no sequence number. A failed conversion
            // is logged and leaves LatestCatalog unchanged.
            subscription.WhenCatalogChanged
                .Subscribe(catalog => {
                    try {
                        var entries = ToCatalog(catalog, logger);
                        LatestCatalog = entries;
                        _catalogSubject.OnNext(entries);
                    } catch (Exception exception) {
                        logger.Error(exception);
                    }
                })
                .DisposeWith(_disposables);
            subscription.WhenOpenRemoteProgressChanged
                .Subscribe(progress => {
                    try {
                        _downloadProgressSubject.OnNext(ToDownloadProgress(progress));
                    } catch (Exception exception) {
                        logger.Error(exception);
                    }
                })
                .DisposeWith(_disposables);
            // A conversion with an empty or null event id is ignored completely, and one whose id
            // was already published is dropped, so each event is announced at most once.
            subscription.WhenForcedLocalConversion
                .Subscribe(conversion => {
                    if (string.IsNullOrEmpty(conversion.EventUuid) || !_reportedConversionEventIds.Add(conversion.EventUuid))
                        return;
                    logger.Info("The active workspace was converted to local by Core");
                    _forcedLocalConversionSubject.OnNext(new ForcedLocalConversion(
                        conversion.WorkspaceName,
                        ToForcedLocalConversionReason(conversion.Reason),
                        conversion.MediaDemotionRefused
                    ));
                })
                .DisposeWith(_disposables);
            // Repair notifications are de-duplicated by event id, just like conversions; only the
            // workspace name is published.
            subscription.WhenMediaStoreRepaired
                .Subscribe(repair => {
                    if (string.IsNullOrEmpty(repair.EventUuid) || !_reportedRepairEventIds.Add(repair.EventUuid))
                        return;
                    logger.Warning("The helper repaired the damaged media store of a workspace");
                    _mediaStoreRepairedSubject.OnNext(repair.WorkspaceName);
                })
                .DisposeWith(_disposables);
            // Synced fonts go through ToSyncedFontsNotice on every notification, with no
            // de-duplication and no catch.
            subscription.WhenSyncedFontsChanged
                .Subscribe(fonts => _syncedFontsSubject.OnNext(ToSyncedFontsNotice(fonts)))
                .DisposeWith(_disposables);

            // The service is returned only after all subscriptions are wired, so no request can
            // reach Core before the notification streams are hooked up.
            return serviceResult.Instance;
        }

        /// <summary>
        /// Any kind other than NotSynced, unknown values included, is reported as NotLoaded.
        /// </summary>
        public static SyncedFontsNotice ToSyncedFontsNotice(Notification.Types.SyncedFonts fonts) =>
            new([.. fonts.Issues.Select(issue => new SyncedFontIssue(
                issue.Kind == Notification.Types.SyncedFonts.Types.Kind.NotSynced ?
                    SyncedFontIssueKind.NotShared : SyncedFontIssueKind.NotLoaded,
                ToSyncedFontIssueReason(issue.Reason),
                issue.Name))])
            { LoadedFontFiles = [.. fonts.LoadedFontFiles], ReplacedFontFiles = [.. fonts.ReplacedFontFiles] };

        /// <summary>
        /// Maps each known font issue reason one to one onto the application enum; an unspecified
        /// value or any value added later becomes Unknown.
        /// </summary>
        private static SyncedFontIssueReason ToSyncedFontIssueReason(
            Notification.Types.SyncedFonts.Types.Reason reason) => reason switch {
            Notification.Types.SyncedFonts.Types.Reason.ComesWithMacOs =>
                SyncedFontIssueReason.ComesWithMacOS,
            Notification.Types.SyncedFonts.Types.Reason.ComesWithWindows =>
                SyncedFontIssueReason.ComesWithWindows,
            Notification.Types.SyncedFonts.Types.Reason.AdobeFonts =>
                SyncedFontIssueReason.AdobeFonts,
            Notification.Types.SyncedFonts.Types.Reason.MicrosoftOffice =>
                SyncedFontIssueReason.MicrosoftOffice,
            Notification.Types.SyncedFonts.Types.Reason.BundledWithProPresenter =>
                SyncedFontIssueReason.BundledWithProPresenter,
            Notification.Types.SyncedFonts.Types.Reason.LicenseDoesNotAllowSharing =>
                SyncedFontIssueReason.LicenseDoesNotAllowSharing,
            Notification.Types.SyncedFonts.Types.Reason.FormatNotSupported =>
                SyncedFontIssueReason.FormatNotSupported,
            Notification.Types.SyncedFonts.Types.Reason.CannotReadFile =>
                SyncedFontIssueReason.CannotReadFile,
            Notification.Types.SyncedFonts.Types.Reason.FileTooLarge =>
                SyncedFontIssueReason.FileTooLarge,
            Notification.Types.SyncedFonts.Types.Reason.UploadFailed =>
                SyncedFontIssueReason.UploadFailed,
            Notification.Types.SyncedFonts.Types.Reason.NotAFont =>
                SyncedFontIssueReason.NotAFont,
            Notification.Types.SyncedFonts.Types.Reason.NotRegistered =>
                SyncedFontIssueReason.NotRegistered,
            _ => SyncedFontIssueReason.Unknown,
        };

        /// <summary>
        /// Maps the four known conversion reasons one to one; any other value, including an unset
        /// one, becomes Unspecified.
        /// </summary>
        private static ForcedLocalConversionReason ToForcedLocalConversionReason(
            Notification.Types.ForcedLocalConversion.Types.Reason reason) =>
            reason switch {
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
        /// Builds a registry snapshot from one notification and skips entries whose identifiers
        /// cannot be trusted. The local UUID is required, and the cloud UUID is optional but must
        /// parse when present. An invalid active UUID is logged and treated as no active workspace,
        /// rather than rejecting the whole snapshot.
        /// </summary>
        private static WorkspaceRegistrySnapshot ToRegistrySnapshot(
            Notification.Types.Registry registry,
            ILogger logger,
            long sequence
        ) {
            // Only entries that pass both UUID checks end up here, so the snapshot can hold fewer
            // workspaces than the notification carried, down to none.
            var workspaces = new List<WorkspaceRegistryEntry>();
            foreach (var value in registry.Workspaces) {
                // An empty or malformed local UUID drops just this entry; the loop goes on with
                // the next one.
                if (!Guid.TryParse(value.LocalUuid, out var localId)) {
                    logger.Error("Skipping registry workspace with invalid local UUID: {0}", value.LocalUuid);
                    continue;
                }

                // Stays null for a workspace that has no cloud link, which is what a null, empty
                // or blank CloudUuid means here.
                Guid? cloudId = null;
                // Example: CloudUuid "" leaves cloudId null and keeps the entry, while CloudUuid
                // "abc" fails TryParse and skips the whole entry.
                if (!string.IsNullOrWhiteSpace(value.CloudUuid)) {
                    if (!Guid.TryParse(value.CloudUuid, out var parsed)) {
                        logger.Error("Skipping registry workspace '{0}' with invalid cloud UUID: {1}", value.LocalUuid, value.CloudUuid);
                        continue;
                    }
                    cloudId = parsed;
                }

                // Availability is compared to "local" ignoring case, so "Local" and "LOCAL" give
                // true, while any other text, empty included, gives false.
                workspaces.Add(
                    new WorkspaceRegistryEntry(
                        localId,
                        PathExtensions.RemoveExtendedPathPrefix(value.RootPath),
                        value.DisplayName,
                        cloudId,
                        value.SchemaVersion,
                        string.Equals(value.Availability, "local", StringComparison.OrdinalIgnoreCase),
                        value.DeletedFromCloud
                    )
                );
            }

            // Stays null when the registry names no active workspace or names one whose UUID does
            // not parse.
            Guid? active = null;
            if (!string.IsNullOrWhiteSpace(registry.ActiveLocalUuid)) {
                // An unparseable active UUID is logged, not thrown, so the snapshot is still
                // published, with no active workspace.
                if (!Guid.TryParse(registry.ActiveLocalUuid, out var parsed)) {
                    logger.Error("Ignoring invalid registry active UUID: {0}", registry.ActiveLocalUuid);
                } else {
                    active = parsed;
                }
            }

            // The sequence is passed through unchanged from the Interlocked counter in
            // StartupAsync.
            return new WorkspaceRegistrySnapshot(workspaces, active, registry.NeedsImport, sequence);
        }

        /// <summary>
        /// Converts one catalog notification into entries. An entry is kept only when both optional
        /// ids pass TryParseOptionalUuid and at least one of them has a value. An entry with
        /// neither id is logged and dropped.
        /// </summary>
        /// <summary>
        /// An absent id parses as null; a present one must be a UUID.
        /// </summary>
        private static bool TryParseOptionalUuid(bool has, string value, out Guid? id) {
            // The output is reset first, so every return path leaves it defined.
            id = null;
            // An absent id counts as success with a null result, which lets the caller tell a
            // missing id apart from a malformed one. Example: has false with value "x" returns
            // true and null.
            if (!has)
                return true;
            // A present id must parse; has true with an empty value returns false, and the caller
            // drops the entry.
            if (!Guid.TryParse(value, out var parsed))
                return false;
            id = parsed;
            return true;
        }

        /// <summary>
        /// The reference an attachment creates is named by its operation.
        /// </summary>
        private static Guid CreateAttachmentReferenceId(Guid operationId) => operationId;

        /// <summary>
        /// Converts one catalog notification into entries. An entry is kept only when both optional
        /// ids parse and at least one of them has a value; the others are logged and dropped. Size
        /// and last-updated time are null when the message does not carry them.
        /// </summary>
        private static List<WorkspaceCatalogEntry> ToCatalog(
            Notification.Types.Catalog catalog,
            ILogger logger
        ) {
            var entries = new List<WorkspaceCatalogEntry>();
            foreach (var value in catalog.Workspaces) {
                // Example: a present, valid local id with no cloud id keeps the entry with a null
                // cloud id; a present but malformed cloud id drops it even when the local id is
                // valid.
                if (!TryParseOptionalUuid(value.HasLocalUuid, value.LocalUuid, out var localId)
                    || !TryParseOptionalUuid(value.HasCloudUuid, value.CloudUuid, out var cloudId)
                    || (!localId.HasValue && !cloudId.HasValue)) {
                    logger.Error("Skipping catalog workspace '{0}' with local UUID '{1}' and cloud UUID '{2}'",
                        value.DisplayName, value.LocalUuid, value.CloudUuid);
                    continue;
                }
                // Updated is read as Unix milliseconds. A value outside the range DateTimeOffset
                // accepts makes FromUnixTimeMilliseconds throw, and the handler in StartupAsync
                // then logs the error and publishes no catalog for that notification.
                entries.Add(new WorkspaceCatalogEntry(
                    localId,
                    cloudId,
                    value.DisplayName,
                    value.SchemaVersion,
                    value.HasSize ? value.Size : null,
                    value.HasUpdated ? DateTimeOffset.FromUnixTimeMilliseconds((long)value.Updated) : null
                ));
            }
            return entries;
        }

        /// <summary>
        /// Copies export progress field by field; the operation UUID stays a string, and an unknown
        /// or unset phase becomes Unspecified.
        /// </summary>
        private static LegacyWorkspaceExportProgress ToExportProgress(
            Notification.Types.ExportProgress progress
        ) => new(
            progress.OperationUuid,
            progress.Phase switch {
                Notification.Types.ExportProgress.Types.Phase.PreparingMedia =>
                    LegacyWorkspaceExportPhase.PreparingMedia,
                Notification.Types.ExportProgress.Types.Phase.Documents =>
                    LegacyWorkspaceExportPhase.Documents,
                Notification.Types.ExportProgress.Types.Phase.Publishing =>
                    LegacyWorkspaceExportPhase.Publishing,
                _ => LegacyWorkspaceExportPhase.Unspecified,
            },
            progress.CompletedUnits,
            progress.TotalUnits,
            progress.LargeFileCopiedBytes,
            progress.LargeFileBytes);

        /// <summary>
        /// The local UUID must parse, or this throws a WorkspaceApplicationException, which the
        /// import progress handler logs. Every known phase, Failed included, maps by name, and
        /// unknown ones become Unspecified.
        /// </summary>
        private static LegacyWorkspaceImportProgress ToImportProgress(
            Notification.Types.ImportProgress progress
        ) => new(
            Guid.TryParse(progress.LocalUuid, out var local)
                ? local
                : throw new WorkspaceApplicationException("Invalid import workspace UUID: " + progress.LocalUuid),
            progress.Phase switch {
                Notification.Types.ImportProgress.Types.Phase.Inventory => LegacyWorkspaceImportPhase.Inventory,
                Notification.Types.ImportProgress.Types.Phase.Documents => LegacyWorkspaceImportPhase.Documents,
                Notification.Types.ImportProgress.Types.Phase.Media => LegacyWorkspaceImportPhase.Media,
                Notification.Types.ImportProgress.Types.Phase.Validation => LegacyWorkspaceImportPhase.Validation,
                Notification.Types.ImportProgress.Types.Phase.Publication => LegacyWorkspaceImportPhase.Publication,
                Notification.Types.ImportProgress.Types.Phase.Activation => LegacyWorkspaceImportPhase.Activation,
                Notification.Types.ImportProgress.Types.Phase.DerivedIndexHydration => LegacyWorkspaceImportPhase.DerivedIndexHydration,
                Notification.Types.ImportProgress.Types.Phase.Complete => LegacyWorkspaceImportPhase.Complete,
                Notification.Types.ImportProgress.Types.Phase.Failed => LegacyWorkspaceImportPhase.Failed,
                _ => LegacyWorkspaceImportPhase.Unspecified,
            },
            progress.CompletedUnits,
            progress.TotalUnits,
            progress.CompletedBytes,
            progress.TotalBytes);

        /// <summary>
        /// Both the operation UUID and the cloud UUID must parse; the operation UUID is checked
        /// first, so its error is the one reported when both are bad.
        /// </summary>
        private static CloudWorkspaceDownloadProgress ToDownloadProgress(
            Notification.Types.OpenRemoteProgress progress
        ) => new(
            Guid.TryParse(progress.OperationUuid, out var operation)
                ? operation
                : throw new WorkspaceApplicationException("Invalid download operation UUID: " + progress.OperationUuid),
            Guid.TryParse(progress.CloudUuid, out var cloud)
                ? cloud
                : throw new WorkspaceApplicationException("Invalid download workspace UUID: " + progress.CloudUuid),
            progress.Phase switch {
                Notification.Types.OpenRemoteProgress.Types.Phase.Downloading => CloudWorkspaceDownloadPhase.Downloading,
                Notification.Types.OpenRemoteProgress.Types.Phase.Committing => CloudWorkspaceDownloadPhase.Committing,
                Notification.Types.OpenRemoteProgress.Types.Phase.Preparing => CloudWorkspaceDownloadPhase.Preparing,
                Notification.Types.OpenRemoteProgress.Types.Phase.Converting => CloudWorkspaceDownloadPhase.Converting,
                Notification.Types.OpenRemoteProgress.Types.Phase.Uploading => CloudWorkspaceDownloadPhase.Uploading,
                Notification.Types.OpenRemoteProgress.Types.Phase.Finalizing => CloudWorkspaceDownloadPhase.Finalizing,
                _ => CloudWorkspaceDownloadPhase.Unspecified,
            },
            progress.CompletedFiles,
            progress.TotalFiles);

        /// <summary>
        /// Renames a workspace named by its cloud id, its local id or both; a null id leaves that
        /// request field unset. It needs no persistence authority. Ok completes with no value,
        /// Error becomes a typed exception, and any other case throws.
        /// </summary>
        public async Task RenameAsync(Guid? cloudId, Guid? localId, string newName) {
            // Awaits startup; if Core never provided the service, this throws before a request is
            // built.
            var service = await GetServiceAsync().ConfigureAwait(false);
            
            var request = new Core.Rename { Name = newName };
            if (cloudId.HasValue) request.CloudUuid = cloudId.Value.ToString();
            if (localId.HasValue) request.LocalUuid = localId.Value.ToString();

            var result = await service.RenameAsync(request).ConfigureAwait(false);
            switch (result.ResultCase) {
                case Core.Rename.Types.Result.ResultOneofCase.Ok:
                    return;
                case Core.Rename.Types.Result.ResultOneofCase.Error:
                    throw ToWorkspaceException(result.Error);
                default:
                    throw new WorkspaceApplicationException($"Unknown result type detected:{result.ResultCase}.");
            }
        }

        /// <summary>
        /// Opens a local workspace with Core as persistence authority inside a
        /// WorkspaceOpenTransition. The reply must echo the requested authority and carry a
        /// parseable local UUID and a non-blank root path. Only then is the transition committed
        /// with the normalized root path. Any earlier throw leaves the transition uncommitted, and
        /// disposing it restores the previous state.
        /// </summary>
        public async Task<OpenedWorkspace> OpenLocalAsync(string path, string name, string minimumVersion, Guid? cloudId)
        {
            // Created before GetServiceAsync, so persistence authority is cleared even while
            // waiting for startup; if anything below throws, Dispose rolls the document service
            // and the flag back. After Commit, Dispose does nothing.
            using var workspaceTransition = new WorkspaceOpenTransition(this);
            var service = await GetServiceAsync().ConfigureAwait(false);
            var request = new Core.OpenLocal
            {
                PersistenceAuthority = Core.PersistenceAuthority.Core,
                Workspace = new Local.Workspace
                {
                    Metadata = new Local.Metadata
                    {
                        Name = name,
                        Path = path,
                        SchemaVersion = minimumVersion
                    },
                    Documents = new Pro.SerializationInterop.RVProtoData.Service.Document.DocumentSet() // Not used for opening
                }
            };
            // The cloud UUID is sent only for a workspace that has a cloud link; otherwise the
            // field stays at its protobuf default.
            if (cloudId.HasValue)
                request.Workspace.Metadata.CloudUuid = cloudId.Value.ToString();

            var result = await service.OpenLocalAsync(request).ConfigureAwait(false);
            switch (result.ResultCase) {
                case Core.OpenLocal.Types.Result.ResultOneofCase.Ok:
                    // A reply that does not confirm Core as persistence authority is rejected
                    // before the document service is bound to the path.
                    if (result.Ok.PersistenceAuthority != request.PersistenceAuthority)
                        throw new WorkspaceApplicationException("Core did not acknowledge the requested workspace persistence authority.");
                    // The local UUID is checked before the path, so a reply missing both reports
                    // the identity error.
                    if (!Guid.TryParse(result.Ok.LocalUuid, out var localId))
                        throw new WorkspaceApplicationException("Core did not return the opened workspace identity.");
                    if (string.IsNullOrWhiteSpace(result.Ok.RootPath))
                        throw new WorkspaceApplicationException("Core did not return the opened workspace path.");
                    // The normalized path is what gets committed and returned, so the caller and
                    // the document service see the same string.
                    var boundRootPath = PathExtensions.RemoveExtendedPathPrefix(result.Ok.RootPath);
                    // This is the point where the document service adopts the new root and
                    // _usesCoreSnapshotPersistence becomes true.
                    workspaceTransition.Commit(boundRootPath);
                    return new OpenedWorkspace(localId, boundRootPath);
                case Core.OpenLocal.Types.Result.ResultOneofCase.Error:
                    throw ToWorkspaceException(result.Error);
                default:
                    throw new WorkspaceApplicationException($"Unknown result type detected:{result.ResultCase}.");
            }
        }

        /// <summary>
        /// Switches Core to another registered workspace inside a WorkspaceOpenTransition and
        /// returns its normalized root path. Any migration shortfall in the reply is held for
        /// TakeLegacyMigrationShortfall.
        /// </summary>
        public async Task<string> ChangeWorkspaceAsync(Guid localId) {
            using var workspaceTransition = new WorkspaceOpenTransition(this);
            var service = await GetServiceAsync().ConfigureAwait(false);
            var request = new Core.ChangeWorkspace {
                LocalUuid = localId.ToString()
            };

            var result = await service.ChangeWorkspaceAsync(request).ConfigureAwait(false);
            switch (result.ResultCase) {
                case Core.ChangeWorkspace.Types.Result.ResultOneofCase.Ok:
                    // The shortfall is held before the path is committed, so it stays stored even
                    // if CommitBoundPath then throws on a blank root path. Hold ignores a null
                    // shortfall.
                    HoldLegacyMigrationShortfall(localId, LegacyMigrationShortfall.FromProto(result.Ok.LegacyMigrationShortfall));
                    // CommitBoundPath rejects a null, empty or blank root, which leaves the
                    // transition uncommitted, so Dispose rolls it back.
                    return CommitBoundPath(workspaceTransition, result.Ok.RootPath);
                case Core.ChangeWorkspace.Types.Result.ResultOneofCase.Error:
                    throw ToWorkspaceException(result.Error);
                default:
                    throw new WorkspaceApplicationException($"Unknown result type detected:{result.ResultCase}.");
            }
        }

        /// <summary>
        /// Stores the shortfall for a workspace and replaces any earlier one for the same id; a
        /// null shortfall is ignored, so it never clears an entry already held.
        /// </summary>
        public void HoldLegacyMigrationShortfall(Guid localId, LegacyMigrationShortfall shortfall) {
            if (shortfall is null) return;
            using (_legacyMigrationShortfallsGate.EnterScope()) {
                _legacyMigrationShortfalls[localId] = shortfall;
            }
        }

        /// <summary>
        /// Removes and returns the held shortfall, so a second call for the same id returns null
        /// until another one is held.
        /// </summary>
        public LegacyMigrationShortfall TakeLegacyMigrationShortfall(Guid localId) {
            using (_legacyMigrationShortfallsGate.EnterScope()) {
                return _legacyMigrationShortfalls.Remove(localId, out var shortfall) ? shortfall : null;
            }
        }

        /// <summary>
        /// Scopes one workspace switch. On construction it records the current persistence flag,
        /// begins a document service transition and clears the flag, so operations that need
        /// authority throw during the switch. Commit binds the path and sets the flag. Dispose
        /// without Commit disposes the document transition and restores the recorded flag.
        /// </summary>
        private sealed class WorkspaceOpenTransition : IDisposable {
            private readonly CloudWorkspaceService _owner;
            private readonly bool _previousPersistenceAuthority;
            private IDocumentWorkspaceTransition _documentTransition;

            public WorkspaceOpenTransition(CloudWorkspaceService owner) {
                _owner = owner;
                // Captured before it is cleared, so Dispose can put back exactly what was there,
                // true or false.
                _previousPersistenceAuthority = owner._usesCoreSnapshotPersistence;
                _documentTransition = owner._documentService.BeginWorkspaceTransition();
                owner._usesCoreSnapshotPersistence = false;
            }

            /// <summary>
            /// Binds the document service to the committed root. It throws when the transition was
            /// already committed or disposed.
            /// </summary>
            public void Commit(string path) {
                var transition = _documentTransition
                    ?? throw new InvalidOperationException("The workspace open transition is no longer active.");
                transition.Commit(path);
                // Clearing the field before the flag is set turns the later Dispose into a no-op,
                // so a committed switch is never rolled back.
                _documentTransition = null;
                _owner._usesCoreSnapshotPersistence = true;
            }

            public void Dispose() {
                // Exchange takes the transition out atomically, so repeated or concurrent Dispose
                // calls roll back only once.
                var transition = Interlocked.Exchange(ref _documentTransition, null);
                if (transition is null)
                    return;
                transition.Dispose();
                // Example: a workspace was open with the flag true and the new open fails; the
                // flag goes back to true, and the document transition is disposed rather than
                // committed.
                _owner._usesCoreSnapshotPersistence = _previousPersistenceAuthority;
            }
        }

        /// <summary>
        /// Exports the whole workspace with the PreserveAndReport missing-media policy, no
        /// operation id and no cancellation.
        /// </summary>
        public async Task<LegacyWorkspaceExport>
            ExportLegacyWorkspaceAsync(string targetPath) =>
            await ExportLegacyWorkspaceAsync(targetPath, LegacyWorkspaceExportMissingMediaPolicy.PreserveAndReport)
                .ConfigureAwait(false);

        /// <summary>
        /// Whole-workspace export with a chosen policy, but without an operation id or a
        /// cancellation token, so nothing can cancel it.
        /// </summary>
        public Task<LegacyWorkspaceExport> ExportLegacyWorkspaceAsync(
            string targetPath,
            LegacyWorkspaceExportMissingMediaPolicy missingMediaPolicy) =>
            ExportLegacyWorkspaceAsync(targetPath, missingMediaPolicy, null, CancellationToken.None);

        /// <summary>
        /// Whole-workspace export with a caller-supplied operation id and the default policy. The
        /// token is None, so the id is sent but no cancel callback is registered.
        /// </summary>
        public Task<LegacyWorkspaceExport> ExportLegacyWorkspaceAsync(string targetPath, Guid operationId) =>
            ExportLegacyWorkspaceAsync(
                targetPath,
                LegacyWorkspaceExportMissingMediaPolicy.PreserveAndReport,
                operationId,
                CancellationToken.None);

        /// <summary>
        /// Public whole-workspace export. It translates the missing-media policy, then sends no
        /// document ids with the Workspace bundle kind.
        /// </summary>
        public async Task<LegacyWorkspaceExport> ExportLegacyWorkspaceAsync(
            string targetPath,
            LegacyWorkspaceExportMissingMediaPolicy missingMediaPolicy,
            Guid? operationId,
            CancellationToken cancellationToken = default
        ) {
            // Refuse maps to Core's Fail policy. Any other enum value throws
            // ArgumentOutOfRangeException before Core is contacted.
            var protoPolicy = missingMediaPolicy switch {
                LegacyWorkspaceExportMissingMediaPolicy.Refuse =>
                    Core.ExportLegacyWorkspace.Types.MissingMediaPolicy.Fail,
                LegacyWorkspaceExportMissingMediaPolicy.PreserveAndReport =>
                    Core.ExportLegacyWorkspace.Types.MissingMediaPolicy.PreserveAndReport,
                _ => throw new ArgumentOutOfRangeException(nameof(missingMediaPolicy),
                    missingMediaPolicy, "Unknown missing media policy."),
            };

            return await ExportLegacyWorkspaceAsync(
                targetPath,
                Array.Empty<Guid>(),
                Core.ExportLegacyWorkspace.Types.BundleKind.Workspace,
                protoPolicy,
                operationId,
                cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Asks Core to archive document data into the destination, passing along the expected
        /// workspace id and generation, and returns the normalized database path from the reply. It
        /// needs persistence authority, so it throws during a workspace switch or before any
        /// workspace is bound.
        /// </summary>
        public async Task<DocumentDataArchive> ArchiveDocumentDataAsync(
            string destinationDirectory,
            Guid expectedLocalId,
            ulong expectedGeneration
        ) {
            if (!_usesCoreSnapshotPersistence)
                throw new WorkspaceApplicationException("ArchiveDocumentData requires Core workspace persistence authority.");
            var service = await GetServiceAsync().ConfigureAwait(false);
            var request = new Core.ArchiveDocumentData {
                DestinationDirectory = destinationDirectory,
                ExpectedLocalUuid = expectedLocalId.ToString(),
                ExpectedGeneration = expectedGeneration
            };
            var result = await service.ArchiveDocumentDataAsync(request).ConfigureAwait(false);
            return result.ResultCase switch
            {
                Core.ArchiveDocumentData.Types.Result.ResultOneofCase.Ok => ToDocumentDataArchive(result.Ok),
                Core.ArchiveDocumentData.Types.Result.ResultOneofCase.Error => throw ToWorkspaceException(result.Error),
                _ => throw new WorkspaceApplicationException($"Unknown result type detected:{result.ResultCase}."),
            };
        }

        /// <summary>
        /// Exports migration recovery data to a destination for an expected workspace id and
        /// generation. It needs persistence authority and returns the normalized directory and
        /// manifest paths with the item count.
        /// </summary>
        public async Task<MigrationRecoveryExport> ExportMigrationRecoveryAsync(
            string destinationDirectory,
            Guid expectedLocalId,
            ulong expectedGeneration
        ) {
            if (!_usesCoreSnapshotPersistence)
                throw new WorkspaceApplicationException("ExportMigrationRecovery requires Core workspace persistence authority.");
            var service = await GetServiceAsync().ConfigureAwait(false);
            var request = new Core.ExportMigrationRecovery {
                DestinationDirectory = destinationDirectory,
                ExpectedLocalUuid = expectedLocalId.ToString(),
                ExpectedGeneration = expectedGeneration
            };
            var result = await service.ExportMigrationRecoveryAsync(request).ConfigureAwait(false);
            return result.ResultCase switch {
                Core.ExportMigrationRecovery.Types.Result.ResultOneofCase.Ok => new MigrationRecoveryExport(
                    PathExtensions.RemoveExtendedPathPrefix(result.Ok.DirectoryPath),
                    PathExtensions.RemoveExtendedPathPrefix(result.Ok.ManifestPath),
                    result.Ok.ItemCount),
                Core.ExportMigrationRecovery.Types.Result.ResultOneofCase.Error => throw ToWorkspaceException(result.Error),
                _ => throw new WorkspaceApplicationException($"Unknown result type detected:{result.ResultCase}."),
            };
        }

        /// <summary>
        /// Wraps the archived database path after normalizing it with RemoveExtendedPathPrefix.
        /// </summary>
        private static DocumentDataArchive ToDocumentDataArchive(
            Core.ArchiveDocumentData.Types.Result.Types.Ok result
        ) => new(PathExtensions.RemoveExtendedPathPrefix(result.DatabasePath));

        /// <summary>
        /// Exports only the chosen presentations as a Presentation bundle. An empty id list throws
        /// ArgumentException before authority or the service is checked. No operation id or token
        /// is passed, so the export cannot be cancelled.
        /// </summary>
        public async Task<LegacyWorkspaceExport> ExportLegacyPresentationBundleAsync(
            string targetPath,
            IReadOnlyCollection<Guid> documentIds
        ) {
            if (documentIds.Count == 0)
                throw new ArgumentException("At least one presentation is required.", nameof(documentIds));

            return await ExportLegacyWorkspaceAsync(
                targetPath,
                documentIds,
                Core.ExportLegacyWorkspace.Types.BundleKind.Presentation,
                Core.ExportLegacyWorkspace.Types.MissingMediaPolicy.PreserveAndReport).ConfigureAwait(false);
        }

        /// <summary>
        /// Exports only the chosen themes as a Theme bundle, with the same empty-list check and the
        /// same lack of cancellation as the presentation bundle.
        /// </summary>
        public async Task<LegacyWorkspaceExport> ExportLegacyThemeBundleAsync(
            string targetPath,
            IReadOnlyCollection<Guid> documentIds) {
            if (documentIds.Count == 0)
                throw new ArgumentException("At least one theme is required.", nameof(documentIds));

            return await ExportLegacyWorkspaceAsync(
                targetPath, documentIds,
                Core.ExportLegacyWorkspace.Types.BundleKind.Theme,
                Core.ExportLegacyWorkspace.Types.MissingMediaPolicy.PreserveAndReport).ConfigureAwait(false);
        }

        /// <summary>
        /// Shared export path for whole workspaces and for bundles. It requires persistence
        /// authority, chooses an operation id, wires optional cancellation through Core's
        /// CancelImport message, sends the request and maps the reply. A Cancelled error code
        /// becomes OperationCanceledException carrying the caller's token.
        /// </summary>
        private async Task<LegacyWorkspaceExport> ExportLegacyWorkspaceAsync(
            string targetPath,
            IReadOnlyCollection<Guid> documentIds,
            Core.ExportLegacyWorkspace.Types.BundleKind bundleKind,
            Core.ExportLegacyWorkspace.Types.MissingMediaPolicy missingMediaPolicy,
            Guid? operationId = null,
            CancellationToken cancellationToken = default
        ) {
            if (!_usesCoreSnapshotPersistence)
                throw new WorkspaceApplicationException("ExportLegacyWorkspace requires Core workspace persistence authority.");
            var service = await GetServiceAsync().ConfigureAwait(false);
            var request = new Core.ExportLegacyWorkspace {
                TargetPath = targetPath,
                BundleKind = bundleKind,
                MissingMediaPolicy = missingMediaPolicy,
            };
            // A given id always wins; otherwise a new id is made only when the token can be
            // cancelled. Example: no id and CancellationToken.None leave it null, so OperationUuid
            // is sent as an empty string and no callback is registered.
            var effectiveOperationId = operationId ?? (cancellationToken.CanBeCanceled ? Guid.NewGuid() : null);
            request.OperationUuid = effectiveOperationId?.ToString() ?? string.Empty;
            // Document ids go out in the collection's enumeration order; a whole-workspace export
            // sends none.
            request.DocumentUuids.AddRange(documentIds.Select(documentId => documentId.ToString()));
            var cancelId = effectiveOperationId;
            // The default registration is returned when there is no id, and its Dispose does
            // nothing, which keeps the finally block below uniform.
            var cancellation = cancelId is null
                ? default
                : cancellationToken.Register(() => service.CancelImport(
                    new Core.CancelImport { OperationUuid = cancelId.Value.ToString() }));
            Core.ExportLegacyWorkspace.Types.Result result;
            // The registration is disposed in finally as soon as the call ends, so a cancellation
            // that comes after the reply sends nothing to Core.
            try {
                result = await service.ExportLegacyWorkspaceAsync(request).ConfigureAwait(false);
            } finally { cancellation.Dispose(); }

            // TargetPath and ManifestPath are normalized; the counts and elapsed time are copied
            // from the reply unchanged.
            return result.ResultCase switch {
                Core.ExportLegacyWorkspace.Types.Result.ResultOneofCase.Ok => new LegacyWorkspaceExport(
                    PathExtensions.RemoveExtendedPathPrefix(result.Ok.TargetPath),
                    PathExtensions.RemoveExtendedPathPrefix(result.Ok.ManifestPath),
                    result.Ok.DocumentCount,
                    result.Ok.MediaFileCount,
                    result.Ok.CompatibilityWarningCount,
                    result.Ok.ElapsedMillis
                ),
                Core.ExportLegacyWorkspace.Types.Result.ResultOneofCase.Error =>
                    result.Error.Code == Core.Error.Types.Code.Cancelled
                        ? throw new OperationCanceledException("The legacy workspace export was cancelled.", cancellationToken)
                        : throw ToWorkspaceException(result.Error),
                _ => throw new WorkspaceApplicationException($"Unknown result type detected:{result.ResultCase}."),
            };
        }

        /// <summary>
        /// Imports a legacy workspace that replaces no earlier one, with optional cancellation.
        /// </summary>
        public Task<LegacyWorkspaceImport> ImportLegacyWorkspaceAsync(
            string sourcePath,
            string targetPath,
            Guid localId,
            string displayName,
            CancellationToken cancellationToken = default
        ) => ImportLegacyWorkspaceAsync(sourcePath, targetPath, localId, displayName, null, cancellationToken);

        /// <summary>
        /// Imports a legacy workspace again, recording the workspace it supersedes. It passes
        /// CancellationToken.None, so this import cannot be cancelled.
        /// </summary>
        public Task<LegacyWorkspaceImport> ImportLegacyWorkspaceAgainAsync(
            string sourcePath,
            string targetPath,
            Guid localId,
            string displayName,
            Guid supersedes
        ) => ImportLegacyWorkspaceAsync(sourcePath, targetPath, localId, displayName, supersedes, CancellationToken.None);

        /// <summary>
        /// Sends the legacy import and maps its reply. The new local id doubles as the operation id
        /// for cancellation. An Ok reply carries the import's diagnostics. An Error is mapped by
        /// precedence: Cancelled first, then a failure whose summary reports insufficient disk
        /// space, then any other structured failure, then the bare error code.
        /// </summary>
        private async Task<LegacyWorkspaceImport> ImportLegacyWorkspaceAsync(
            string sourcePath,
            string targetPath,
            Guid localId,
            string displayName,
            Guid? supersedes,
            CancellationToken cancellationToken
        ) {
            // This import does not check persistence authority, unlike the document and bundle
            // imports.
            var service = await GetServiceAsync().ConfigureAwait(false);
            var request = new Core.ImportLegacyWorkspace {
                SourcePath = sourcePath,
                TargetPath = targetPath,
                LocalUuid = localId.ToString(),
                DisplayName = displayName
            };
            // Only an import run again names the workspace it supersedes; a first import leaves
            // the field unset.
            if (supersedes.HasValue) request.SupersedesWorkspaceUuid = supersedes.Value.ToString();
            var cancelRequest = new Core.CancelImport { OperationUuid = localId.ToString() };
            // Registered before the call starts and disposed when the method returns. With a
            // default token the registration never fires.
            using var cancellation = cancellationToken.Register(() => service.CancelImport(cancelRequest));
            var result = await service.ImportLegacyWorkspaceAsync(request).ConfigureAwait(false);

            // On success the diagnostics come from Ok.Diagnostics, not from a failure, and they
            // use the same converter as failures.
            return result.ResultCase switch {
                Core.ImportLegacyWorkspace.Types.Result.ResultOneofCase.Ok => new LegacyWorkspaceImport(
                    PathExtensions.RemoveExtendedPathPrefix(result.Ok.TargetPath),
                    PathExtensions.RemoveExtendedPathPrefix(result.Ok.ManifestPath),
                    result.Ok.DocumentStreamCount,
                    result.Ok.MediaFileCount,
                    result.Ok.ElapsedMillis,
                    result.Ok.Diagnostics.Select(ToLegacyWorkspaceImportDiagnostic).ToList()
                ),
                Core.ImportLegacyWorkspace.Types.Result.ResultOneofCase.Error =>
                    result.Error.Code == Core.Error.Types.Code.Cancelled
                        ? throw new OperationCanceledException("The legacy workspace import was cancelled.", cancellationToken)
                        : result.Failure?.Summary?.Code == Core.Error.Types.Code.InsufficientDiskSpace
                            ? throw new InsufficientDiskSpaceException(result.Failure.Summary)
                            : result.Failure is not null
                                ? throw new LegacyWorkspaceImportException(
                                    ToLegacyWorkspaceImportFailure(result.Failure, result.Error))
                                : throw ToWorkspaceException(result.Error),
                _ => throw new WorkspaceApplicationException($"Unknown result type detected:{result.ResultCase}."),
            };
        }

        /// <summary>
        /// Picks the exception subclass for a Core error code, so callers can catch specific
        /// conditions. Every unlisted code, Cancelled included, becomes the base
        /// WorkspaceApplicationException, which is why callers that support cancellation test for
        /// Cancelled first.
        /// </summary>
        private static WorkspaceApplicationException ToWorkspaceException(Core.Error error) =>
            error.Code switch {
                Core.Error.Types.Code.InsufficientDiskSpace => new InsufficientDiskSpaceException(error),
                Core.Error.Types.Code.WorkspaceRestored => new WorkspaceRestoredException(error),
                Core.Error.Types.Code.CommittedRepairRequired => new CommittedRepairRequiredException(error),
                Core.Error.Types.Code.SyncPaused => new SyncPausedException(error),
                Core.Error.Types.Code.SyncBlocked => new SyncBlockedException(error),
                Core.Error.Types.Code.CloudTerminated => new CloudTerminatedException(error),
                Core.Error.Types.Code.MediaProjectionSuspended => new MediaProjectionSuspendedException(error),
                Core.Error.Types.Code.WorkspaceOrganizationMismatch => new WorkspaceOrganizationMismatchException(error),
                Core.Error.Types.Code.WorkspaceAccessDenied => new WorkspaceAccessDeniedException(error),
                Core.Error.Types.Code.WorkspaceSignedOut => new WorkspaceSignedOutException(error),
                Core.Error.Types.Code.AlreadyDownloaded => new AlreadyDownloadedException(error),
                Core.Error.Types.Code.SmartPlaylistsNotRestored => new SmartPlaylistsNotRestoredException(error),
                Core.Error.Types.Code.UnmanagedMediaRemains => new UnmanagedMediaRemainsException(error),
                Core.Error.Types.Code.LegacySourceUnreadable => new LegacySourceUnreadableException(error),
                Core.Error.Types.Code.UnsupportedThemeContent => new UnsupportedThemeContentException(error),
                Core.Error.Types.Code.MediaSourcePermissionDenied => new MediaSourcePermissionDeniedException(error),
                Core.Error.Types.Code.MediaOverwriteFailed => new MediaOverwriteFailedException(error),
                Core.Error.Types.Code.MediaOverwrittenNotImported => new MediaOverwrittenNotImportedException(error),
                Core.Error.Types.Code.PresentationOverwriteFailed => new PresentationOverwriteFailedException(error),
                _ => new WorkspaceApplicationException(error),
            };

        /// <summary>
        /// Builds the detail of an import failure. The description comes from the summary when
        /// there is one, and otherwise from the fallback error. The staged diagnostics path is
        /// included only when present. The phase is null when absent and Unrecognized when its
        /// value is unknown.
        /// </summary>
        private static LegacyWorkspaceImportFailure ToLegacyWorkspaceImportFailure(
            Core.ImportLegacyWorkspace.Types.Result.Types.Failure failure,
            Core.Error fallback
        ) =>
            new(
                failure.Summary?.Description ?? fallback.Description,
                failure.Diagnostics.Select(ToLegacyWorkspaceImportDiagnostic).ToList(),
                failure.HasStagedDiagnosticsPath
                    ? PathExtensions.RemoveExtendedPathPrefix(failure.StagedDiagnosticsPath)
                    : null,
                failure.SourceUntouched,
                failure.HasPhase
                    ? failure.Phase switch {
                        Core.ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Phase.Inventory => LegacyWorkspaceImportFailurePhase.Inventory,
                        Core.ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Phase.Documents => LegacyWorkspaceImportFailurePhase.Documents,
                        Core.ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Phase.Media => LegacyWorkspaceImportFailurePhase.Media,
                        Core.ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Phase.Validation => LegacyWorkspaceImportFailurePhase.Validation,
                        Core.ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Phase.Publication => LegacyWorkspaceImportFailurePhase.Publication,
                        _ => LegacyWorkspaceImportFailurePhase.Unrecognized,
                    }
                    : null
            );

        /// <summary>
        /// Converts one diagnostic. The Failure severity maps to Error and unknown severities to
        /// Unrecognized. A path is set only when the message carries one, and then it is
        /// normalized.
        /// </summary>
        private static LegacyWorkspaceImportDiagnostic ToLegacyWorkspaceImportDiagnostic(
            Core.ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Diagnostic diagnostic
        ) =>
            new(
                diagnostic.Severity switch {
                    Core.ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Severity.Warning => LegacyWorkspaceImportDiagnosticSeverity.Warning,
                    Core.ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Severity.Failure => LegacyWorkspaceImportDiagnosticSeverity.Error,
                    _ => LegacyWorkspaceImportDiagnosticSeverity.Unrecognized,
                },
                ToLegacyWorkspaceImportDiagnosticKind(diagnostic.Kind),
                diagnostic.HasPath ? PathExtensions.RemoveExtendedPathPrefix(diagnostic.Path) : null,
                diagnostic.Description
            );

        /// <summary>
        /// Maps each known diagnostic kind to the application enum with the same name; an unset or
        /// newer value becomes Unrecognized, so a kind added in Core still converts instead of
        /// throwing.
        /// </summary>
        private static LegacyWorkspaceImportDiagnosticKind ToLegacyWorkspaceImportDiagnosticKind(
            Core.ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Kind kind
        ) =>
            kind switch {
                Core.ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Kind.SymbolicLink => LegacyWorkspaceImportDiagnosticKind.SymbolicLink,
                Core.ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Kind.SpecialFile => LegacyWorkspaceImportDiagnosticKind.SpecialFile,
                Core.ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Kind.EscapesWorkspace => LegacyWorkspaceImportDiagnosticKind.EscapesWorkspace,
                Core.ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Kind.CaseInsensitivePathAmbiguity => LegacyWorkspaceImportDiagnosticKind.CaseInsensitivePathAmbiguity,
                Core.ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Kind.UnsupportedFile => LegacyWorkspaceImportDiagnosticKind.UnsupportedFile,
                Core.ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Kind.HashFailed => LegacyWorkspaceImportDiagnosticKind.HashFailed,
                Core.ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Kind.ChangedDuringHash => LegacyWorkspaceImportDiagnosticKind.ChangedDuringHash,
                Core.ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Kind.AbandonedPendingSnapshot => LegacyWorkspaceImportDiagnosticKind.AbandonedPendingSnapshot,
                Core.ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Kind.AbandonedDeletionTombstone => LegacyWorkspaceImportDiagnosticKind.AbandonedDeletionTombstone,
                Core.ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Kind.InvalidSnapshotPath => LegacyWorkspaceImportDiagnosticKind.InvalidSnapshotPath,
                Core.ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Kind.InvalidSnapshot => LegacyWorkspaceImportDiagnosticKind.InvalidSnapshot,
                Core.ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Kind.EmptyDeviceLocalSnapshot => LegacyWorkspaceImportDiagnosticKind.EmptyDeviceLocalSnapshot,
                Core.ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Kind.EquivalentCompatibilityAlias => LegacyWorkspaceImportDiagnosticKind.EquivalentCompatibilityAlias,
                Core.ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Kind.ConflictingDuplicateStream => LegacyWorkspaceImportDiagnosticKind.ConflictingDuplicateStream,
                Core.ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Kind.ConflictingDocumentPath => LegacyWorkspaceImportDiagnosticKind.ConflictingDocumentPath,
                Core.ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Kind.ConflictingIntrinsicKind => LegacyWorkspaceImportDiagnosticKind.ConflictingIntrinsicKind,
                Core.ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Kind.MissingSharedCounterpart => LegacyWorkspaceImportDiagnosticKind.MissingSharedCounterpart,
                Core.ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Kind.MissingIntrinsic => LegacyWorkspaceImportDiagnosticKind.MissingIntrinsic,
                Core.ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Kind.SourceChanged => LegacyWorkspaceImportDiagnosticKind.SourceChanged,
                Core.ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Kind.MissingSourceDigest => LegacyWorkspaceImportDiagnosticKind.MissingSourceDigest,
                Core.ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Kind.Unsupported => LegacyWorkspaceImportDiagnosticKind.Unsupported,
                Core.ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Kind.HistoricalMigration => LegacyWorkspaceImportDiagnosticKind.HistoricalMigration,
                Core.ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Kind.TargetExists => LegacyWorkspaceImportDiagnosticKind.TargetExists,
                Core.ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Kind.TargetInsideSource => LegacyWorkspaceImportDiagnosticKind.TargetInsideSource,
                Core.ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Kind.ActiveTarget => LegacyWorkspaceImportDiagnosticKind.ActiveTarget,
                Core.ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Kind.InvalidTarget => LegacyWorkspaceImportDiagnosticKind.InvalidTarget,
                Core.ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Kind.InputOutput => LegacyWorkspaceImportDiagnosticKind.InputOutput,
                Core.ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Kind.InsufficientDiskSpace => LegacyWorkspaceImportDiagnosticKind.InsufficientDiskSpace,
                Core.ImportLegacyWorkspace.Types.Result.Types.Failure.Types.Kind.Conversion => LegacyWorkspaceImportDiagnosticKind.Conversion,
                _ => LegacyWorkspaceImportDiagnosticKind.Unrecognized,
            };

        /// <summary>
        /// Imports one legacy presentation without replacing an existing document. The operation id
        /// and the media source root are optional, and the list flag is passed to Core as the
        /// request's List field.
        /// </summary>
        public Task<ImportedLegacyPresentation> ImportLegacyPresentationAsync(
            string sourcePath,
            Guid documentId,
            string logicalPath,
            ulong generation,
            Guid? operationId = null,
            string mediaSourceRoot = null,
            bool list = false
        ) => ImportLegacyPresentationCoreAsync(sourcePath, documentId, logicalPath, generation, operationId,
            mediaSourceRoot, list, null);

        /// <summary>
        /// Imports a legacy presentation that overwrites replaceDocumentId; here the operation id
        /// is required and not nullable.
        /// </summary>
        public Task<ImportedLegacyPresentation> ImportLegacyPresentationAsync(
            string sourcePath,
            Guid documentId,
            string logicalPath,
            ulong generation,
            Guid operationId,
            string mediaSourceRoot,
            bool list,
            Guid replaceDocumentId
        ) => ImportLegacyPresentationCoreAsync(sourcePath, documentId, logicalPath, generation, operationId,
            mediaSourceRoot, list, replaceDocumentId);

        /// <summary>
        /// Imports one legacy document into the Core workspace. It opens a local catalog change for
        /// the affected ids before the call and always finishes it afterwards, with Core's catalog
        /// revision only on success. On Ok it applies the reply's library rows and then checks that
        /// the reply confirms the expected identity, generation, durability and any overwrite.
        /// </summary>
        private async Task<ImportedLegacyPresentation> ImportLegacyPresentationCoreAsync(
            string sourcePath,
            Guid documentId,
            string logicalPath,
            ulong generation,
            Guid? operationId,
            string mediaSourceRoot,
            bool list,
            Guid? replaceDocumentId
        ) {
            if (!_usesCoreSnapshotPersistence)
                throw new WorkspaceApplicationException("ImportLegacyDocument requires Core workspace persistence authority.");
            // A missing operation id is replaced by a fresh one, so Core always receives a
            // non-empty OperationUuid.
            var effectiveOperationId = operationId ?? Guid.NewGuid();
            var service = await GetServiceAsync().ConfigureAwait(false);
            var request = new Core.ImportLegacyDocument {
                SourcePath = sourcePath,
                ExpectedUuid = documentId.ToString(),
                Path = logicalPath,
                Generation = generation,
                OperationUuid = effectiveOperationId.ToString(),
                List = list
            };
            // A null, empty or blank media source root leaves the field unset instead of sending
            // an empty root.
            if (!string.IsNullOrWhiteSpace(mediaSourceRoot))
                request.MediaSourceRoot = mediaSourceRoot;
            if (replaceDocumentId.HasValue)
                request.ReplaceUuid = replaceDocumentId.Value.ToString();
            // Example: importing A to replace B tracks [A, B]; a plain import tracks only [A].
            var changedIds = replaceDocumentId.HasValue
                ? [documentId, replaceDocumentId.Value]
                : new[] { documentId };
            // Begin comes before the Core call, so the document service knows about the change
            // while Core writes.
            _documentService.LocalCatalogChanges.Begin(changedIds, generation);
            Core.ImportLegacyDocument.Types.Result result;
            // If the call throws, the change is finished without a revision before rethrowing, so
            // no Begin is left open.
            try {
                result = await service.ImportLegacyDocumentAsync(request).ConfigureAwait(false);
            } catch {
                _documentService.LocalCatalogChanges.Finish(changedIds, generation);
                throw;
            }
            // Finished on every reply case, but a catalog revision is passed only for Ok; an Error
            // reply finishes with null.
            _documentService.LocalCatalogChanges.Finish(
                changedIds, generation,
                result.ResultCase == Core.ImportLegacyDocument.Types.Result.ResultOneofCase.Ok
                    ? result.Ok.CatalogRevision
                    : null);
            // Library rows are applied before the identity checks below, so rows from an Ok reply
            // are applied even when those checks then throw.
            if (result.ResultCase == Core.ImportLegacyDocument.Types.Result.ResultOneofCase.Ok)
                _documentService.ApplyReplyLibraryRows(result.Ok.LibraryRows);

            switch (result.ResultCase) {
                case Core.ImportLegacyDocument.Types.Result.ResultOneofCase.Ok:
                    // The reply must name the same document id and generation, carry a non-empty
                    // durable version vector and a non-blank path; any mismatch throws.
                    if (!Guid.TryParse(result.Ok.Uuid, out var importedId)
                        || importedId != documentId
                        || result.Ok.Generation != generation
                        || result.Ok.DurableVersionVector.Length == 0
                        || string.IsNullOrWhiteSpace(result.Ok.Path))
                        throw new WorkspaceApplicationException("ImportLegacyDocument returned invalid identity or durability.");
                    if (replaceDocumentId.HasValue)
                    {
                        // When a replacement was requested, the reply must name the same replaced
                        // id; an empty or different value throws.
                        if (!Guid.TryParse(result.Ok.ReplacedUuid, out var replacedId)
                            || replacedId != replaceDocumentId.Value)
                            throw new WorkspaceApplicationException(
                                "ImportLegacyDocument did not confirm the presentation it overwrote.");
                    }
                    // ReplacedDocumentId echoes the requested id, which the check above has
                    // confirmed against the reply.
                    return new ImportedLegacyPresentation(
                        importedId,
                        result.Ok.Path,
                        result.Ok.Generation,
                        result.Ok.DurableVersionVector.ToByteArray(),
                        result.Ok.ImportedMediaCount,
                        result.Ok.UnresolvedMediaCount) { ReplacedDocumentId = replaceDocumentId };
                case Core.ImportLegacyDocument.Types.Result.ResultOneofCase.Error:
                    throw ToWorkspaceException(result.Error);
                default:
                    throw new WorkspaceApplicationException($"Unknown result type detected:{result.ResultCase}.");
            }
        }

        /// <summary>
        /// Converts a legacy playlist file from the source path to the target path. It checks no
        /// persistence authority. Error maps to a typed exception, and any result other than Ok
        /// throws.
        /// </summary>
        public async Task ConvertLegacyPlaylistAsync(string sourcePath, string targetPath) {
            var service = await GetServiceAsync().ConfigureAwait(false);
            var result = await service.ConvertLegacyPlaylistAsync(new Core.ConvertLegacyPlaylist {
                SourcePath = sourcePath,
                TargetPath = targetPath
            }).ConfigureAwait(false);
            if (result.ResultCase == Core.ConvertLegacyPlaylist.Types.Result.ResultOneofCase.Error)
                throw ToWorkspaceException(result.Error);
            if (result.ResultCase != Core.ConvertLegacyPlaylist.Types.Result.ResultOneofCase.Ok)
                throw new WorkspaceApplicationException($"Unknown result type detected:{result.ResultCase}.");
        }

        /// <summary>
        /// Imports every member of a legacy bundle with no member choices, generating an operation
        /// id when none is given, and returns only the imported documents.
        /// </summary>
        public async Task<IReadOnlyList<ImportedLegacyBundleDocument>> ImportLegacyBundleAsync(
            string sourcePath,
            string destinationPath,
            ulong generation,
            Guid? operationId = null,
            CancellationToken cancellationToken = default,
            bool list = false
        ) {
            // The empty collection expression means no member choices are sent, so every member is
            // imported.
            var bundle = await ImportLegacyBundleCoreAsync(
                sourcePath, destinationPath, generation, operationId ?? Guid.NewGuid(), [], list, cancellationToken)
                .ConfigureAwait(false);
            return bundle.Documents;
        }

        /// <summary>
        /// Imports a legacy presentation bundle with the caller's choice for each conflicting
        /// member, and returns both the imported documents and the members resolved to existing
        /// documents.
        /// </summary>
        public Task<ImportedLegacyPresentationBundle> ImportLegacyPresentationBundleAsync(
            string sourcePath,
            string destinationPath,
            ulong generation,
            Guid operationId,
            IReadOnlyCollection<LegacyBundleMemberChoice> memberChoices,
            bool list,
            CancellationToken cancellationToken = default
        ) => ImportLegacyBundleCoreAsync(sourcePath, destinationPath, generation, operationId, memberChoices, list, cancellationToken);

        /// <summary>
        /// Shared bundle import. It opens a catalog change for the documents being replaced, sends
        /// the request with cancellation, then checks every document and used-existing receipt
        /// before finishing the change with Core's catalog revision and applying library rows.
        /// Every exit that happens after Begin also calls Finish.
        /// </summary>
        private async Task<ImportedLegacyPresentationBundle> ImportLegacyBundleCoreAsync(
            string sourcePath,
            string destinationPath,
            ulong generation,
            Guid operationId,
            IReadOnlyCollection<LegacyBundleMemberChoice> memberChoices,
            bool list,
            CancellationToken cancellationToken
        ) {
            // Checked before the service is awaited, so a bundle import during a workspace switch
            // fails immediately.
            if (!_usesCoreSnapshotPersistence)
                throw new WorkspaceApplicationException("ImportLegacyBundle requires Core workspace persistence authority.");
            var service = await GetServiceAsync().ConfigureAwait(false);
            var request = new Core.ImportLegacyBundle {
                SourcePath = sourcePath,
                DestinationPath = destinationPath,
                Generation = generation,
                OperationUuid = operationId.ToString(),
                List = list
            };
            // ToProtoMemberChoice throws on an unknown choice kind while the list is built, before
            // Core is contacted or any catalog change begins.
            request.MemberChoices.AddRange(memberChoices.Select(ToProtoMemberChoice));
            var cancelRequest = new Core.CancelImport { OperationUuid = operationId.ToString() };
            // Only ReplaceByTitle choices open a catalog change up front. The existing ids named by
            // UseExisting and Skip choices are not tracked here.
            var replacingIds = memberChoices
                .Where(choice => choice.Kind == LegacyBundleMemberChoiceKind.ReplaceByTitle)
                .Select(choice => choice.ExistingDocumentId)
                .ToArray();
            // Begin is skipped when nothing is replaced, and every later Finish for these ids is
            // skipped under the same condition.
            if (replacingIds.Length != 0)
                _documentService.LocalCatalogChanges.Begin(replacingIds, generation);
            Core.ImportLegacyBundle.Types.Result result;
            try {
                // The registration lives inside the try, so it is disposed as soon as the call
                // completes, before the receipts are checked.
                using var cancellation = cancellationToken.Register(() => service.CancelImport(cancelRequest));
                result = await service.ImportLegacyBundleAsync(request).ConfigureAwait(false);
            } catch {
                if (replacingIds.Length != 0)
                    _documentService.LocalCatalogChanges.Finish(replacingIds, generation);
                throw;
            }
            // Any reply other than Ok finishes the change without a revision, then throws:
            // OperationCanceledException for Cancelled, otherwise a mapped or generic exception.
            if (result.ResultCase != Core.ImportLegacyBundle.Types.Result.ResultOneofCase.Ok) {
                if (replacingIds.Length != 0)
                    _documentService.LocalCatalogChanges.Finish(replacingIds, generation);
                return result.ResultCase switch {
                    Core.ImportLegacyBundle.Types.Result.ResultOneofCase.Error =>
                        result.Error.Code == Core.Error.Types.Code.Cancelled
                            ? throw new OperationCanceledException("The import was cancelled before commit.", cancellationToken)
                            : throw ToWorkspaceException(result.Error),
                    _ => throw new WorkspaceApplicationException("ImportLegacyBundle returned an invalid result."),
                };
            }
            // An Ok with no documents is accepted only when choices were sent. Example: every
            // member set to Skip or UseExisting legitimately yields no imported documents.
            if (result.Ok.Documents.Count == 0 && memberChoices.Count == 0) {
                throw new WorkspaceApplicationException("ImportLegacyBundle returned an invalid result.");
            }

            // Ids seen so far; a repeated document id in the reply is rejected.
            var imported = new HashSet<Guid>();
            // Paths seen so far, compared ignoring case; two receipts whose paths differ only in
            // letter case are rejected.
            var importedPaths = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            // Replaced ids already reported; each replaced document may appear in at most one
            // receipt.
            var notifiedOverwrites = new HashSet<Guid>();
            var documents = new List<ImportedLegacyBundleDocument>(result.Ok.Documents.Count);
            var usedExisting = new List<UsedExistingLegacyBundleMember>(result.Ok.UsedExisting.Count);
            try {
            // Both receipt loops sit in one try, so a failed check in either one still finishes
            // the open catalog change below.
            foreach (var value in result.Ok.Documents) {
                Guid? replaced = null;
                if (!string.IsNullOrEmpty(value.ReplacedUuid)) {
                    // An overwrite receipt must name an id that a ReplaceByTitle choice asked for,
                    // and must not repeat one already reported.
                    if (!Guid.TryParse(value.ReplacedUuid, out var replacedId)
                        || Array.IndexOf(replacingIds, replacedId) < 0 || !notifiedOverwrites.Add(replacedId))
                        throw new WorkspaceApplicationException("ImportLegacyBundle returned an invalid overwrite receipt.");
                    replaced = replacedId;
                }
                // Each document receipt must have parseable document and operation ids, the
                // request generation, a non-empty durable version vector and a path inside the
                // destination, and must be unique by id and by path.
                if (!Guid.TryParse(value.Uuid, out var documentId)
                    || !Guid.TryParse(value.OperationUuid, out var operation)
                    || value.Generation != generation
                    || value.DurableVersionVector.Length == 0
                    || !IsWithinDestination(value.Path, destinationPath)
                    || !imported.Add(documentId)
                    || !importedPaths.Add(value.Path)) {
                    throw new WorkspaceApplicationException("ImportLegacyBundle returned an invalid document receipt.");
                }
                // EventsPublished comes from the whole reply, so every document from one import
                // carries the same value.
                documents.Add(new ImportedLegacyBundleDocument(
                    documentId,
                    operation,
                    value.Path,
                    value.Generation,
                    value.DurableVersionVector.ToByteArray(),
                    value.ImportedMediaCount,
                    value.UnresolvedMediaCount,
                    result.Ok.EventsPublished) { ReplacedDocumentId = replaced });
            }
            // A used-existing receipt needs a member key, a parseable existing id and a path
            // inside the destination; uniqueness is not checked here.
            foreach (var value in result.Ok.UsedExisting) {
                if (string.IsNullOrEmpty(value.MemberKey)
                    || !Guid.TryParse(value.Uuid, out var existingId)
                    || !IsWithinDestination(value.Path, destinationPath))
                    throw new WorkspaceApplicationException("ImportLegacyBundle returned an invalid used-existing receipt.");
                usedExisting.Add(new UsedExistingLegacyBundleMember(value.MemberKey, existingId, value.Path));
            }
            } catch when (replacingIds.Length != 0) {
                _documentService.LocalCatalogChanges.Finish(
                    replacingIds, generation, result.Ok.CatalogRevision);
                throw;
            }
            // The successful finish covers both the newly imported ids and the replaced ones, and
            // carries Core's catalog revision.
            _documentService.LocalCatalogChanges.Finish(
                imported.Concat(replacingIds).ToArray(), generation, result.Ok.CatalogRevision);
            // Library rows are applied only after every receipt has passed its checks, unlike the
            // single-document import.
            _documentService.ApplyReplyLibraryRows(result.Ok.LibraryRows);
            return new ImportedLegacyPresentationBundle(documents, usedExisting);
        }

        /// <summary>
        /// Asks Core which bundle members clash by name with documents already in the destination.
        /// A single malformed conflict makes the whole call throw.
        /// </summary>
        public async Task<IReadOnlyList<LegacyBundleNameConflict>> FindLegacyBundleNameConflictsAsync(
            string sourcePath, string destinationPath) {
            if (!_usesCoreSnapshotPersistence)
                throw new WorkspaceApplicationException("FindLegacyBundleNameConflicts requires Core workspace persistence authority.");
            var service = await GetServiceAsync().ConfigureAwait(false);
            var result = await service.FindLegacyBundleNameConflictsAsync(new Core.FindLegacyBundleNameConflicts {
                SourcePath = sourcePath, DestinationPath = destinationPath }).ConfigureAwait(false);
            switch (result.ResultCase) {
                case Core.FindLegacyBundleNameConflicts.Types.Result.ResultOneofCase.Ok:
                    var values = new List<LegacyBundleNameConflict>();
                    // Select is lazy, so the per-conflict check runs, and may throw, while
                    // AddRange enumerates it.
                    values.AddRange(result.Ok.Conflicts.Select(conflict => {
                        // A conflict needs a member key, a non-blank path and a parseable existing
                        // id; its name is copied as given.
                        if (string.IsNullOrEmpty(conflict.MemberKey) || string.IsNullOrWhiteSpace(conflict.Path)
                            || !Guid.TryParse(conflict.ExistingUuid, out var existingId))
                            throw new WorkspaceApplicationException("FindLegacyBundleNameConflicts returned an invalid conflict.");
                        return new LegacyBundleNameConflict(
                            conflict.MemberKey, conflict.Name, conflict.Path, existingId);
                    }));
                    return values;
                case Core.FindLegacyBundleNameConflicts.Types.Result.ResultOneofCase.Error:
                    throw ToWorkspaceException(result.Error);
                default:
                    throw new WorkspaceApplicationException($"Unknown result type detected:{result.ResultCase}.");
            }
        }

        /// <summary>
        /// Converts one member choice. ReplaceByTitle and UseExisting carry the existing document
        /// id in different fields, and Skip sets only a flag. An unknown kind throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private static Core.ImportLegacyBundle.Types.MemberChoice ToProtoMemberChoice(LegacyBundleMemberChoice choice) {
            var value = new Core.ImportLegacyBundle.Types.MemberChoice { MemberKey = choice.MemberKey };
            switch (choice.Kind) {
                case LegacyBundleMemberChoiceKind.ReplaceByTitle:
                    value.ReplaceUuid = choice.ExistingDocumentId.ToString();
                    break;
                case LegacyBundleMemberChoiceKind.UseExisting:
                    value.UseExistingUuid = choice.ExistingDocumentId.ToString();
                    break;
                case LegacyBundleMemberChoiceKind.Skip:
                    value.Skip = true;
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(choice), choice.Kind, "Unknown bundle member choice.");
            }
            return value;
        }
        /// <summary>
        /// Installs bundled themes from the given folder at the given generation and, when asked,
        /// the baseline themes too. It needs persistence authority and returns the installed,
        /// already-present and failed folders with the rollout sequence.
        /// </summary>
        public async Task<BundledThemeInstall> InstallBundledThemesAsync(
            string bundledThemesPath,
            ulong generation,
            bool includeBaseline) {
            if (!_usesCoreSnapshotPersistence)
                throw new WorkspaceApplicationException("InstallBundledThemes requires Core workspace persistence authority.");
            var service = await GetServiceAsync().ConfigureAwait(false);
            var result = await service.InstallBundledThemesAsync(new Core.InstallBundledThemes {
                BundledThemesPath = bundledThemesPath, Generation = generation, IncludeBaseline = includeBaseline }).ConfigureAwait(false);
            if (result.ResultCase == Core.InstallBundledThemes.Types.Result.ResultOneofCase.Error)
                throw ToWorkspaceException(result.Error);
            if (result.ResultCase != Core.InstallBundledThemes.Types.Result.ResultOneofCase.Ok)
                throw new WorkspaceApplicationException("InstallBundledThemes returned an invalid result.");
            return new BundledThemeInstall(
                result.Ok.Installed.ToList(),
                result.Ok.AlreadyPresent.ToList(),
                result.Ok.Failed.Select(failure => new BundledThemeInstallFailure(
                    failure.Folder, failure.Reason)).ToList(),
                result.Ok.RolloutSequence);
        }


        /// <summary>
        /// Attaches media from a legacy playlist source to a playlist document. The persistence
        /// authority check runs first, then the arguments are checked, and only then is the service
        /// awaited. The reply must echo the generation and carry a non-empty durable version
        /// vector.
        /// </summary>
        public async Task<AttachedLegacyPlaylistMedia> AttachLegacyPlaylistMediaAsync(
            string sourcePath,
            Guid documentId,
            IReadOnlyCollection<Guid> referenceIds,
            ulong generation,
            Guid? operationId = null
        ) {
            if (!_usesCoreSnapshotPersistence)
                throw new WorkspaceApplicationException(
                    "AttachLegacyPlaylistMedia requires Core workspace persistence authority.");
            ArgumentException.ThrowIfNullOrWhiteSpace(sourcePath);
            ArgumentNullException.ThrowIfNull(referenceIds);
            // Guid.Empty is rejected for the document and for every reference id, and so is an
            // empty reference list.
            if (documentId == Guid.Empty || referenceIds.Count == 0 || referenceIds.Contains(Guid.Empty))
                throw new ArgumentException("Playlist document and media reference identities must be non-empty.");
            // A missing operation id is replaced by a fresh one, as in the other media operations.
            var effectiveOperationId = operationId ?? Guid.NewGuid();
            var service = await GetServiceAsync().ConfigureAwait(false);
            var request = new Core.AttachLegacyPlaylistMedia {
                SourcePath = sourcePath,
                DocumentUuid = documentId.ToString(),
                Generation = generation,
                OperationUuid = effectiveOperationId.ToString(),
            };
            request.ReferenceUuids.AddRange(referenceIds.Select(referenceId => referenceId.ToString()));
            var result = await service.AttachLegacyPlaylistMediaAsync(request).ConfigureAwait(false);
            return result.ResultCase switch {
                Core.AttachLegacyPlaylistMedia.Types.Result.ResultOneofCase.Ok =>
                    result.Ok.Generation == generation && result.Ok.DurableVersionVector.Length > 0
                        ? new AttachedLegacyPlaylistMedia(
                            result.Ok.Generation,
                            result.Ok.DurableVersionVector.ToByteArray(),
                            result.Ok.ImportedMediaCount,
                            result.Ok.UnresolvedMediaCount)
                        : throw new WorkspaceApplicationException(
                            "AttachLegacyPlaylistMedia returned invalid generation or durability."),
                Core.AttachLegacyPlaylistMedia.Types.Result.ResultOneofCase.Error =>
                    throw ToWorkspaceException(result.Error),
                _ => throw new WorkspaceApplicationException($"Unknown result type detected:{result.ResultCase}."),
            };
        }

        /// <summary>
        /// Checks that a logical path lies inside the destination by comparing path components,
        /// ignoring case. Both separators count as '/'. Every component of both paths must be
        /// valid, and the destination components must be a prefix of the document's. Example:
        /// "Library/Songs" contains "library\songs/Hymn" but not "Library/Other/Hymn".
        /// </summary>
        private static bool IsWithinDestination(string logicalPath, string destinationPath) {
            string[] document = logicalPath.Replace('\\', '/').Split('/');
            // An empty destination has no components, so any document path with only valid
            // components passes.
            string[] destination = string.IsNullOrEmpty(destinationPath)
                ? Array.Empty<string>()
                : destinationPath.Replace('\\', '/').Split('/');
            // A leading, trailing or doubled separator produces an empty component, so "/Songs/A"
            // or "Songs//A" is rejected.
            if (!HasValidPathComponents(document) || !HasValidPathComponents(destination)
                || document.Length < destination.Length) return false;
            // A path equal to the destination passes, because the component counts may be equal.
            for (var index = 0; index < destination.Length; index++)
                if (!string.Equals(document[index], destination[index], StringComparison.OrdinalIgnoreCase)) return false;
            return true;
        }

        /// <summary>
        /// A component is invalid when it is empty, "." or "..", or contains ':'.
        /// </summary>
        private static bool HasValidPathComponents(IEnumerable<string> components) =>
            components.All(component => component.Length != 0 && component != "."
                && component != ".." && component.IndexOf(':') < 0);

        /// <summary>
        /// Deletes a local workspace folder through Core without needing persistence authority, and
        /// reports whether Core removed the folder or kept it.
        /// </summary>
        public async Task<LocalWorkspaceDeletion> DeleteLocalWorkspaceAsync(string targetPath) {
            var service = await GetServiceAsync().ConfigureAwait(false);
            var result = await service.DeleteLocalWorkspaceAsync(new Core.DeleteLocalWorkspace {
                TargetPath = targetPath
            }).ConfigureAwait(false);
            return result.ResultCase switch {
                Core.DeleteLocalWorkspace.Types.Result.ResultOneofCase.Ok => result.Ok.FolderKept
                    ? LocalWorkspaceDeletion.FolderKept
                    : LocalWorkspaceDeletion.Removed,
                Core.DeleteLocalWorkspace.Types.Result.ResultOneofCase.Error => throw ToWorkspaceException(result.Error),
                _ => throw new WorkspaceApplicationException($"Unknown result type detected:{result.ResultCase}."),
            };
        }

        /// <summary>
        /// Imports a media file and attaches it to one occurrence in a document. The request
        /// carries the occurrence path, the expected reference id and the descriptor fingerprint,
        /// and Core is expected to create a new reference. Success returns nothing; the reply is
        /// only checked.
        /// </summary>
        public async Task ImportAndAttachMediaAsync(
            string sourcePath,
            ProjectedMediaOccurrenceLocation location,
            Guid? operationId = null
        ) {
            if (!_usesCoreSnapshotPersistence)
                throw new WorkspaceApplicationException("ImportAndAttachMedia requires Core workspace persistence authority.");
            // The operation id is fixed before the call because the expected reference id below is
            // derived from it.
            var effectiveOperationId = operationId ?? Guid.NewGuid();
            var service = await GetServiceAsync().ConfigureAwait(false);
            var request = new Core.ImportAndAttachMedia {
                OperationUuid = effectiveOperationId.ToString(),
                DocumentUuid = location.DocumentId.ToString(),
                OccurrencePath = location.OccurrencePath,
                ExpectedReferenceUuid = location.OccurrenceId.ToString(),
                ExpectedDescriptorFingerprint = Google.Protobuf.ByteString.CopyFrom(location.DescriptorFingerprint),
                SourcePath = sourcePath,
            };
            var result = await service.ImportAndAttachMediaAsync(request).ConfigureAwait(false);
            // The reply must carry the reference id that CreateAttachmentReferenceId derives from
            // this operation id, not location.OccurrenceId.
            var expectedReferenceId = CreateAttachmentReferenceId(effectiveOperationId);
            switch (result.ResultCase) {
                case Core.ImportAndAttachMedia.Types.Result.ResultOneofCase.Ok:
                    // Success needs parseable operation, reference and asset ids, the same
                    // operation id, the derived reference id, a non-empty asset id, a non-blank
                    // managed path and a non-empty durable document version vector.
                    if (Guid.TryParse(result.Ok.OperationUuid, out var resultOperationId)
                        && Guid.TryParse(result.Ok.ReferenceUuid, out var resultReferenceId)
                        && Guid.TryParse(result.Ok.AssetUuid, out var resultAssetId)
                        && resultOperationId == effectiveOperationId
                        && resultReferenceId == expectedReferenceId
                        && resultAssetId != Guid.Empty
                        && !string.IsNullOrWhiteSpace(result.Ok.ManagedRelativePath)
                        && result.Ok.DurableDocumentVersionVector.Length > 0) {
                        return;
                    }
                    throw new WorkspaceApplicationException("ImportAndAttachMedia returned invalid identity.");
                case Core.ImportAndAttachMedia.Types.Result.ResultOneofCase.Error:
                    throw ToWorkspaceException(result.Error);
                default:
                    throw new WorkspaceApplicationException($"Unknown result type detected:{result.ResultCase}.");
            }
        }

        /// <summary>
        /// Imports a media asset for a reference without overwriting an existing asset.
        /// </summary>
        public Task<ImportedMediaAsset> ImportMediaAssetAsync(
            string sourcePath, Guid referenceId, Guid? operationId, bool forceManageMedia)
            => ImportMediaAssetCoreAsync(sourcePath, referenceId, operationId, forceManageMedia, null);

        /// <summary>
        /// Imports a media asset that overwrites an existing one; a null overwrite throws
        /// ArgumentNullException instead of falling back to a plain import.
        /// </summary>
        public Task<ImportedMediaAsset> ImportMediaAssetAsync(
            string sourcePath, Guid referenceId, Guid? operationId, bool forceManageMedia,
            MediaOverwrite overwrite) {
            ArgumentNullException.ThrowIfNull(overwrite);
            return ImportMediaAssetCoreAsync(sourcePath, referenceId, operationId, forceManageMedia, overwrite);
        }

        /// <summary>
        /// Shared media import. It needs persistence authority and sends the operation id,
        /// reference id, source path and force-manage flag, plus an overwrite target when one is
        /// given. The reply must echo the operation and reference ids, and it tells whether the
        /// media is managed by which location field it fills.
        /// </summary>
        private async Task<ImportedMediaAsset> ImportMediaAssetCoreAsync(
            string sourcePath, Guid referenceId, Guid? operationId, bool forceManageMedia, MediaOverwrite overwrite
        ) {
            if (!_usesCoreSnapshotPersistence)
                throw new WorkspaceApplicationException(
                    "ImportMediaAsset requires Core workspace persistence authority.");
            var effectiveOperationId = operationId ?? Guid.NewGuid();
            var service = await GetServiceAsync().ConfigureAwait(false);
            var request = new Core.ImportMediaAsset {
                OperationUuid = effectiveOperationId.ToString(),
                ReferenceUuid = referenceId.ToString(),
                SourcePath = sourcePath,
                ForceManageMedia = forceManageMedia,
            };
            // The overwrite names the asset and its workspace; the expected checksum is sent only
            // when the caller knows it.
            if (overwrite is not null) {
                request.Overwrite = new Core.ImportMediaAsset.Types.Overwrite {
                    AssetUuid = overwrite.AssetId.ToString(),
                    LocalUuid = overwrite.WorkspaceId.ToString(),
                };
                if (overwrite.ExpectedChecksum is not null)
                    request.Overwrite.ExpectedChecksum = overwrite.ExpectedChecksum;
            }
            var result = await service.ImportMediaAssetAsync(request).ConfigureAwait(false);
            switch (result.ResultCase) {
                case Core.ImportMediaAsset.Types.Result.ResultOneofCase.Ok:
                {
                    // The asset id only has to parse; unlike the operation and reference ids, it
                    // is not compared with anything from the request.
                    if (!Guid.TryParse(result.Ok.OperationUuid, out var op)
                        || !Guid.TryParse(result.Ok.ReferenceUuid, out var reference)
                        || !Guid.TryParse(result.Ok.AssetUuid, out var asset)
                        || op != effectiveOperationId || reference != referenceId)
                        throw new WorkspaceApplicationException("ImportMediaAsset returned different identity.");
                    Guid id = op;
                    Guid rid = reference;
                    Guid aid = asset;
                    // A reply with neither location set throws, because no usable path can be
                    // returned.
                    string location = result.Ok.LocationCase switch {
                        Core.ImportMediaAsset.Types.Result.Types.Ok.LocationOneofCase.ManagedRelativePath =>
                            result.Ok.ManagedRelativePath,
                        Core.ImportMediaAsset.Types.Result.Types.Ok.LocationOneofCase.UnmanagedAbsolutePath =>
                            result.Ok.UnmanagedAbsolutePath,
                        _ => throw new WorkspaceApplicationException("ImportMediaAsset returned no media location."),
                    };
                    // The final flag is true only for a managed relative path; an unmanaged
                    // absolute path gives false.
                    return new ImportedMediaAsset(id, rid, aid, location,
                        result.Ok.LocationCase == Core.ImportMediaAsset.Types.Result.Types.Ok.LocationOneofCase.ManagedRelativePath);
                }
                case Core.ImportMediaAsset.Types.Result.ResultOneofCase.Error:
                    throw ToWorkspaceException(result.Error);
                default:
                    throw new WorkspaceApplicationException($"Unknown result type detected:{result.ResultCase}.");
            }
        }

        /// <summary>
        /// Asks Core which source files would clash by name with media already in the workspace,
        /// given the force-manage setting. The reply must name a workspace, and every conflict must
        /// name a parseable asset. Each conflict's checksum is null when absent.
        /// </summary>
        public async Task<MediaNameConflicts> FindMediaNameConflictsAsync(
            IReadOnlyList<string> sourcePaths, bool forceManageMedia
        ) {
            if (!_usesCoreSnapshotPersistence)
                throw new WorkspaceApplicationException("FindMediaNameConflicts requires Core workspace persistence authority.");
            var service = await GetServiceAsync().ConfigureAwait(false);
            var request = new Core.FindMediaNameConflicts { ForceManageMedia = forceManageMedia };
            request.SourcePaths.AddRange(sourcePaths);
            var result = await service.FindMediaNameConflictsAsync(request).ConfigureAwait(false);
            switch (result.ResultCase) {
                case Core.FindMediaNameConflicts.Types.Result.ResultOneofCase.Ok:
                {
                    if (!Guid.TryParse(result.Ok.LocalUuid, out var local))
                        throw new WorkspaceApplicationException("FindMediaNameConflicts returned no workspace.");
                    Guid localId = local;
                    var values = new List<MediaNameConflict>();
                    // As in the bundle conflict check, Select is lazy, so a conflict with an
                    // unparseable asset id throws while AddRange enumerates it.
                    values.AddRange(result.Ok.Conflicts.Select(conflict => {
                        if (!Guid.TryParse(conflict.AssetUuid, out var assetId))
                            throw new WorkspaceApplicationException(
                                "FindMediaNameConflicts returned a conflict without its media.");
                        return new MediaNameConflict(conflict.SourcePath, assetId, conflict.FileName,
                            conflict.HasAssetChecksum ? conflict.AssetChecksum : null);
                    }));
                    return new MediaNameConflicts(localId, values);
                }
                case Core.FindMediaNameConflicts.Types.Result.ResultOneofCase.Error:
                    throw ToWorkspaceException(result.Error);
                default:
                    throw new WorkspaceApplicationException($"Unknown result type detected:{result.ResultCase}.");
            }
        }

        /// <summary>
        /// Sets the workspace schema version through Core; it needs persistence authority and
        /// returns nothing on success.
        /// </summary>
        public async Task SetSchemaVersionAsync(string schemaVersion) {
            if (!_usesCoreSnapshotPersistence)
                throw new WorkspaceApplicationException("SetSchemaVersion requires Core workspace persistence authority.");
            var service = await GetServiceAsync().ConfigureAwait(false);
            var result = await service.SetSchemaVersionAsync(new Core.SetSchemaVersion {
                SchemaVersion = schemaVersion
            }).ConfigureAwait(false);
            switch (result.ResultCase) {
                case Core.SetSchemaVersion.Types.Result.ResultOneofCase.Ok:
                    return;
                case Core.SetSchemaVersion.Types.Result.ResultOneofCase.Error:
                    throw ToWorkspaceException(result.Error);
                default:
                    throw new WorkspaceApplicationException($"Unknown result type detected:{result.ResultCase}.");
            }
        }

        /// <summary>
        /// Relinks an occurrence's asset to a new source file. The reply's phase is checked before
        /// its identity, so an incomplete relink reports Core's failure detail first, then its
        /// failure code, then a generic message. A complete reply must echo the operation,
        /// occurrence and asset ids.
        /// </summary>
        public async Task RelinkMediaAssetAsync(
            string sourcePath,
            ProjectedMediaOccurrenceLocation location,
            Guid? operationId = null
        ) {
            if (!_usesCoreSnapshotPersistence)
                throw new WorkspaceApplicationException("RelinkMediaAsset requires Core workspace persistence authority.");
            var effectiveOperationId = operationId ?? Guid.NewGuid();
            var service = await GetServiceAsync().ConfigureAwait(false);
            var request = new Core.RelinkMediaAsset {
                OperationUuid = effectiveOperationId.ToString(),
                ReferenceUuid = location.OccurrenceId.ToString(),
                ExpectedAssetUuid = location.AssetId.ToString(),
                SourcePath = sourcePath,
            };
            var result = await service.RelinkMediaAssetAsync(request).ConfigureAwait(false);
            switch (result.ResultCase) {
                case Core.RelinkMediaAsset.Types.Result.ResultOneofCase.Ok:
                    if (result.Ok.Phase != Core.RelinkMediaAsset.Types.Phase.Complete) {
                        throw new WorkspaceApplicationException(
                            result.Ok.HasFailureDetail
                                ? result.Ok.FailureDetail
                                : (result.Ok.HasFailureCode ? result.Ok.FailureCode : "Unexpected relink phase."));
                    }
                    if (!Guid.TryParse(result.Ok.OperationUuid, out var operation)
                        || !Guid.TryParse(result.Ok.ReferenceUuid, out var reference)
                        || !Guid.TryParse(result.Ok.AssetUuid, out var asset)
                        || operation != effectiveOperationId || reference != location.OccurrenceId || asset != location.AssetId) {
                        throw new WorkspaceApplicationException("RelinkMediaAsset returned different identity.");
                    }
                    return;
                case Core.RelinkMediaAsset.Types.Result.ResultOneofCase.Error:
                    throw ToWorkspaceException(result.Error);
                default:
                    throw new WorkspaceApplicationException($"Unknown result type detected:{result.ResultCase}.");
            }
        }

        /// <summary>
        /// Materializes an occurrence's asset. The ids are compared as text with Guid.ToString
        /// output, lowercase and hyphenated, not parsed. Identity is checked before phase, the
        /// opposite order to relink, so an identity mismatch is reported even when the phase also
        /// failed.
        /// </summary>
        public async Task MaterializeMediaAssetAsync(
            ProjectedMediaOccurrenceLocation location,
            Guid? operationId = null
        ) {
            if (!_usesCoreSnapshotPersistence)
                throw new WorkspaceApplicationException(
                    "MaterializeMediaAsset requires Core workspace persistence authority.");
            var service = await GetServiceAsync().ConfigureAwait(false);
            var effectiveOperationId = operationId ?? Guid.NewGuid();
            var request = new Core.MaterializeMediaAsset {
                OperationUuid = effectiveOperationId.ToString(),
                ReferenceUuid = location.OccurrenceId.ToString(),
                ExpectedAssetUuid = location.AssetId.ToString(),
            };
            var result = await service.MaterializeMediaAssetAsync(request).ConfigureAwait(false);
            switch (result.ResultCase) {
                case Core.MaterializeMediaAsset.Types.Result.ResultOneofCase.Ok:
                    if (result.Ok.OperationUuid != effectiveOperationId.ToString()
                        || result.Ok.ReferenceUuid != location.OccurrenceId.ToString()
                        || result.Ok.AssetUuid != location.AssetId.ToString())
                        throw new WorkspaceApplicationException("MaterializeMediaAsset returned different identity.");
                    if (result.Ok.Phase != Core.MaterializeMediaAsset.Types.Phase.Complete)
                        throw new WorkspaceApplicationException(
                            result.Ok.HasFailureDetail
                                ? result.Ok.FailureDetail
                                : (result.Ok.HasFailureCode ? result.Ok.FailureCode : "Unexpected materialize phase."));
                    return;
                case Core.MaterializeMediaAsset.Types.Result.ResultOneofCase.Error:
                    throw ToWorkspaceException(result.Error);
                default:
                    throw new WorkspaceApplicationException($"Unknown result type detected:{result.ResultCase}.");
            }
        }

        /// <summary>
        /// Converts the active workspace to local. After Core succeeds, the media service, when
        /// there is one, is asked to mark the workspace local; a failure in that step is only
        /// logged, so the call still completes.
        /// </summary>
        public async Task ConvertToLocalAsync() {
            var service = await GetServiceAsync().ConfigureAwait(false);
            var result = await service.ConvertToLocalAsync().ConfigureAwait(false);
            switch (result.ResultCase) {
                case Core.ConvertToLocal.Types.Result.ResultOneofCase.Ok:
                    // Core's report that media demotion was refused is logged, and the media
                    // service step below still runs.
                    if (result.Ok.MediaDemotionRefused)
                        Log.Error("Core converted the workspace to local, but media manager refused to mark it local");
                    if (_mediaService != null) {
                        await ExecuteMediaOperationAfterCoreAsync(
                            () => _mediaService.MarkWorkspaceAsLocalAsync(),
                            nameof(IMediaServiceV2.MarkWorkspaceAsLocalAsync)
                        ).ConfigureAwait(false);
                    }
                    return;
                case Core.ConvertToLocal.Types.Result.ResultOneofCase.Error:
                    throw ToWorkspaceException(result.Error);
                default:
                    throw new WorkspaceApplicationException($"Unknown result type detected:{result.ResultCase}.");
            }
        }

        /// <summary>
        /// Converts a specific workspace to local, sending DeletedOnServer or UserInitiated as the
        /// reason. Unlike the parameterless overload, it runs no media service step afterwards.
        /// </summary>
        public async Task ConvertToLocalAsync(Guid localId, bool deletedOnServer = false) {
            var service = await GetServiceAsync().ConfigureAwait(false);
            var result = await service.ConvertToLocalAsync(new Core.ConvertToLocal {
                LocalUuid = localId.ToString(),
                Reason = deletedOnServer
                    ? Core.ConvertToLocal.Types.Reason.DeletedOnServer
                    : Core.ConvertToLocal.Types.Reason.UserInitiated
            }).ConfigureAwait(false);
            switch (result.ResultCase) {
                case Core.ConvertToLocal.Types.Result.ResultOneofCase.Ok:
                    if (result.Ok.MediaDemotionRefused)
                        Log.Error("Core converted workspace {0} to local, but media manager refused to mark it local", localId);
                    return;
                case Core.ConvertToLocal.Types.Result.ResultOneofCase.Error:
                    throw ToWorkspaceException(result.Error);
                default:
                    throw new WorkspaceApplicationException($"Unknown result type detected:{result.ResultCase}.");
            }
        }

        /// <summary>
        /// Acknowledges to Core that a workspace was deleted from the cloud; it returns nothing on
        /// success.
        /// </summary>
        public async Task AcknowledgeDeletedFromCloudAsync(Guid localId) {
            var service = await GetServiceAsync().ConfigureAwait(false);
            var result = await service.AcknowledgeDeletedFromCloudAsync(new Core.AcknowledgeDeletedFromCloud {
                LocalUuid = localId.ToString()
            }).ConfigureAwait(false);
            switch (result.ResultCase) {
                case Core.AcknowledgeDeletedFromCloud.Types.Result.ResultOneofCase.Ok:
                    return;
                case Core.AcknowledgeDeletedFromCloud.Types.Result.ResultOneofCase.Error:
                    throw ToWorkspaceException(result.Error);
                default:
                    throw new WorkspaceApplicationException($"Unknown result type detected:{result.ResultCase}.");
            }
        }

        /// <summary>
        /// Asks Core to resume syncing; it returns nothing on success.
        /// </summary>
        public async Task ResumeSyncAsync() {
            var service = await GetServiceAsync().ConfigureAwait(false);
            var result = await service.ResumeSyncAsync().ConfigureAwait(false);
            switch (result.ResultCase) {
                case Core.ResumeSync.Types.Result.ResultOneofCase.Ok:
                    return;
                case Core.ResumeSync.Types.Result.ResultOneofCase.Error:
                    throw ToWorkspaceException(result.Error);
                default:
                    throw new WorkspaceApplicationException($"Unknown result type detected:{result.ResultCase}.");
            }
        }

        /// <summary>
        /// Publishes the active workspace to the cloud. Guid.Parse throws FormatException when the
        /// returned cloud UUID is malformed, and that exception is not converted to a workspace
        /// exception.
        /// </summary>
        public async Task<PublishedCloudWorkspace> PublishAsync() {
            var service = await GetServiceAsync().ConfigureAwait(false);
            var result = await service.PublishAsync(new Core.Publish()).ConfigureAwait(false);
            return result.ResultCase switch {
                Core.Publish.Types.Result.ResultOneofCase.Ok =>
                    new PublishedCloudWorkspace(Guid.Parse(result.Ok.CloudUuid), result.Ok.UnavailableSmartPlaylistMedia,
                        result.Ok.MissingSmartPlaylistMedia, result.Ok.UnavailableSmartPlaylists),
                Core.Publish.Types.Result.ResultOneofCase.Error => throw ToWorkspaceException(result.Error),
                _ => throw new WorkspaceApplicationException($"Unknown result type detected:{result.ResultCase}."),
            };
        }

        /// <summary>
        /// Every request awaits the same startup task, which completes only once, so later calls
        /// return immediately. A null result becomes WorkspaceApplicationException, and a faulted
        /// startup rethrows its exception on every call.
        /// </summary>
        private async Task<ICoreCloudWorkspaceService> GetServiceAsync() {
            var service = await _startupTask.ConfigureAwait(false);
            return service ?? throw new WorkspaceApplicationException(
                "Cloud Workspace Service is not available.");
        }

        /// <summary>
        /// Runs a media service step after Core has already succeeded. Any exception is logged, not
        /// rethrown, so the Core result stands even when the media step fails.
        /// </summary>
        private static async Task ExecuteMediaOperationAfterCoreAsync(
            Func<Task> operation,
            string operationName
        ) {
            try {
                await operation().ConfigureAwait(false);
            } catch (Exception exception) {
                Log.Error(
                    "Core workspace operation succeeded, but media sync step '{0}' failed. Exception: {1}",
                    operationName,
                    exception
                );
            }
        }

        /// <summary>
        /// Waits for startup so the subscriptions StartupAsync adds to _disposables are disposed
        /// along with the subjects.
        /// </summary>
        public async ValueTask DisposeAsync() {
            await _startupTask.ConfigureAwait(false);
            _disposables.Dispose();
        }

        /// <summary>
        /// Pauses sync until the given time, which is sent to Core unchanged; it returns nothing on
        /// success.
        /// </summary>
        public async Task PauseSyncAsync(ulong untilTimeUtc) {
            var service = await GetServiceAsync().ConfigureAwait(false);
            var request = new Core.PauseSync {
                UntilTimeUtc = untilTimeUtc,
            };
            var result = await service.PauseSyncAsync(request).ConfigureAwait(false);
            switch (result.ResultCase) {
                case Core.PauseSync.Types.Result.ResultOneofCase.Ok:
                    return;
                case Core.PauseSync.Types.Result.ResultOneofCase.Error:
                    throw ToWorkspaceException(result.Error);
                default:
                    throw new WorkspaceApplicationException($"Unknown result type detected:{result.ResultCase}.");
            }
        }

        /// <summary>
        /// Opens a local copy of an existing workspace as the new active workspace, inside a
        /// WorkspaceOpenTransition. Cancellation sends CancelImport keyed by the copy's local id.
        /// On Ok it commits the copy's root path and returns it with the diagnostics; Cancelled
        /// becomes OperationCanceledException.
        /// </summary>
        public async Task<OpenedLocalCopy> OpenAsLocalCopyAsync(
            Guid sourceLocalId, Guid copyLocalId, string copyPath, string copyName,
            CancellationToken cancellationToken = default
        ) {
            // Created first, so authority stays cleared for the whole copy and is restored if the
            // copy fails or is cancelled.
            using var workspaceTransition = new WorkspaceOpenTransition(this);
            var service = await GetServiceAsync().ConfigureAwait(false);
            var request = new Core.OpenAsLocalCopy {
                SourceLocalUuid = sourceLocalId.ToString(),
                LocalUuid = copyLocalId.ToString(),
                TargetPath = copyPath,
                DisplayName = copyName,
            };
            var cancelRequest = new Core.CancelImport { OperationUuid = copyLocalId.ToString() };
            using var cancellation = cancellationToken.Register(() => service.CancelImport(cancelRequest));
            var result = await service.OpenAsLocalCopyAsync(request).ConfigureAwait(false);
            return result.ResultCase switch {
                Core.OpenAsLocalCopy.Types.Result.ResultOneofCase.Ok => new OpenedLocalCopy(
                    CommitBoundPath(workspaceTransition, result.Ok.RootPath),
                    result.Ok.Diagnostics
                        .Select(ToLegacyWorkspaceImportDiagnostic).ToList()),
                Core.OpenAsLocalCopy.Types.Result.ResultOneofCase.Error =>
                    result.Error.Code == Core.Error.Types.Code.Cancelled
                        ? throw new OperationCanceledException("The local copy was cancelled.", cancellationToken)
                        : throw ToWorkspaceException(result.Error),
                _ => throw new WorkspaceApplicationException($"Unknown result type detected:{result.ResultCase}.")
            };
        }

        /// <summary>
        /// Replaces a migrated workspace with a fresh one and binds the document service to the new
        /// root. The reply also reports what happened to the discarded workspace.
        /// </summary>
        public async Task<StartedFresh> StartFreshAsync(Guid migratedLocalId) {
            using var workspaceTransition = new WorkspaceOpenTransition(this);
            var service = await GetServiceAsync().ConfigureAwait(false);
            var result = await service.StartFreshAsync(new Core.StartFresh {
                LocalUuid = migratedLocalId.ToString()
            }).ConfigureAwait(false);
            // TryParse runs before CommitBoundPath, so an unparseable fresh id throws without
            // committing and the transition rolls back.
            return result.ResultCase switch {
                Core.StartFresh.Types.Result.ResultOneofCase.Ok =>
                    Guid.TryParse(result.Ok.LocalUuid, out var freshId)
                        ? new StartedFresh(
                            freshId, CommitBoundPath(workspaceTransition, result.Ok.RootPath),
                            ToStartFreshDiscard(result.Ok.Discard))
                        : throw new WorkspaceApplicationException("Core did not return the blank workspace's identity."),
                Core.StartFresh.Types.Result.ResultOneofCase.Error => throw ToWorkspaceException(result.Error),
                _ => throw new WorkspaceApplicationException($"Unknown result type detected:{result.ResultCase}.")
            };
        }

        /// <summary>
        /// Maps the four known discard outcomes by name; any other value is reported as Failed.
        /// </summary>
        public static StartFreshDiscard ToStartFreshDiscard(
            Core.StartFresh.Types.Result.Types.Discard discard) => discard switch {
                Core.StartFresh.Types.Result.Types.Discard.Removed =>
                    StartFreshDiscard.Removed,
                Core.StartFresh.Types.Result.Types.Discard.FolderKept =>
                    StartFreshDiscard.FolderKept,
                Core.StartFresh.Types.Result.Types.Discard.FailedInPlace =>
                    StartFreshDiscard.FailedInPlace,
                Core.StartFresh.Types.Result.Types.Discard.FailedUnlisted =>
                    StartFreshDiscard.FailedUnlisted,
                _ => StartFreshDiscard.Failed,
            };

        /// <summary>
        /// Asks Core for the legacy source behind a workspace that changed; an empty source path is
        /// returned as null, meaning none.
        /// </summary>
        public async Task<string> FindChangedLegacySourceAsync(Guid localId) {
            var service = await GetServiceAsync().ConfigureAwait(false);
            var result = await service.FindChangedLegacySourceAsync(new Core.FindChangedLegacySource {
                LocalUuid = localId.ToString()
            }).ConfigureAwait(false);
            return result.ResultCase switch {
                Core.FindChangedLegacySource.Types.Result.ResultOneofCase.Ok =>
                    string.IsNullOrEmpty(result.Ok.SourcePath) ? null : result.Ok.SourcePath,
                Core.FindChangedLegacySource.Types.Result.ResultOneofCase.Error => throw ToWorkspaceException(result.Error),
                _ => throw new WorkspaceApplicationException($"Unknown result type detected:{result.ResultCase}.")
            };
        }

        /// <summary>
        /// Tells Core to keep the changed legacy source for a workspace; it returns nothing on
        /// success.
        /// </summary>
        public async Task KeepChangedLegacySourceAsync(Guid localId) {
            var service = await GetServiceAsync().ConfigureAwait(false);
            var result = await service.KeepChangedLegacySourceAsync(new Core.KeepChangedLegacySource {
                LocalUuid = localId.ToString()
            }).ConfigureAwait(false);
            switch (result.ResultCase) {
                case Core.KeepChangedLegacySource.Types.Result.ResultOneofCase.Ok:
                    return;
                case Core.KeepChangedLegacySource.Types.Result.ResultOneofCase.Error:
                    throw ToWorkspaceException(result.Error);
                default:
                    throw new WorkspaceApplicationException($"Unknown result type detected:{result.ResultCase}.");
            }
        }

        /// <summary>
        /// Shared by the open methods whose reply carries a root path: it rejects a null, empty or
        /// blank path, normalizes it, commits the transition with it and returns the same string.
        /// </summary>
        private static string CommitBoundPath(WorkspaceOpenTransition workspaceTransition, string rootPath) {
            if (string.IsNullOrWhiteSpace(rootPath))
                throw new WorkspaceApplicationException("Core did not return the opened workspace path.");
            var boundRootPath = PathExtensions.RemoveExtendedPathPrefix(rootPath);
            workspaceTransition.Commit(boundRootPath);
            return boundRootPath;
        }

        /// <summary>
        /// Asks Core to check access to a workspace. Success returns nothing, and a denial arrives
        /// as a typed exception from ToWorkspaceException.
        /// </summary>
        public async Task CheckWorkspaceAccessAsync(Guid localId) {
            var service = await GetServiceAsync().ConfigureAwait(false);
            var request = new Core.CheckWorkspaceAccess { LocalUuid = localId.ToString() };
            var result = await service.CheckWorkspaceAccessAsync(request).ConfigureAwait(false);
            switch (result.ResultCase) {
                case Core.CheckWorkspaceAccess.Types.Result.ResultOneofCase.Ok:
                    return;
                case Core.CheckWorkspaceAccess.Types.Result.ResultOneofCase.Error:
                    throw ToWorkspaceException(result.Error);
                default:
                    throw new WorkspaceApplicationException($"Unknown result type detected:{result.ResultCase}.");
            }
        }

        /// <summary>
        /// Tells Core whether joinable workspaces are being shown; it returns nothing on success.
        /// </summary>
        public async Task ShowJoinableWorkspacesAsync(bool shown) {
            var service = await GetServiceAsync().ConfigureAwait(false);
            var request = new Core.ShowJoinableWorkspaces { Shown = shown };
            var result = await service.ShowJoinableWorkspacesAsync(request).ConfigureAwait(false);
            switch (result.ResultCase) {
                case Core.ShowJoinableWorkspaces.Types.Result.ResultOneofCase.Ok:
                    return;
                case Core.ShowJoinableWorkspaces.Types.Result.ResultOneofCase.Error:
                    throw ToWorkspaceException(result.Error);
                default:
                    throw new WorkspaceApplicationException($"Unknown result type detected:{result.ResultCase}.");
            }
        }

        /// <summary>
        /// Reads storage usage for the active workspace, with a name, presentation count and byte
        /// count for each library, plus totals and the counts of documents over 1 MiB and over 10
        /// MiB.
        /// </summary>
        public async Task<WorkspaceUsage> ReadUsageAsync() {
            var service = await GetServiceAsync().ConfigureAwait(false);
            var result = await service.ReadUsageAsync(new Core.ReadUsage()).ConfigureAwait(false);
            switch (result.ResultCase) {
                case Core.ReadUsage.Types.Result.ResultOneofCase.Ok:
                    var libraries = new List<LibraryUsage>();
                    libraries.AddRange(result.Ok.Libraries.Select(library => new LibraryUsage(
                        library.Name,
                        library.PresentationCount,
                        library.ByteCount)));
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
                case Core.ReadUsage.Types.Result.ResultOneofCase.Error:
                    throw ToWorkspaceException(result.Error);
                default:
                    throw new WorkspaceApplicationException($"Unknown result type detected:{result.ResultCase}.");
            }
        }

        /// <summary>
        /// Downloads a cloud workspace into a local path and opens it, with Core as persistence
        /// authority. It tolerates a reply whose local id or root path differs from the request or
        /// is missing: it logs a warning and falls back to the requested value. A Cancelled error
        /// becomes OperationCanceledException.
        /// </summary>
        public async Task<DownloadedWorkspace> OpenRemoteAsync(
            Guid cloudId,
            Guid localId,
            string path,
            Guid? operationId = null,
            CancellationToken cancellationToken = default
        ) {
            using var workspaceTransition = new WorkspaceOpenTransition(this);
            var service = await GetServiceAsync().ConfigureAwait(false);
            var effectiveOperationId = operationId ?? Guid.NewGuid();
            var request = new Core.OpenRemote {
                CloudUuid = cloudId.ToString(),
                LocalUuid = localId.ToString(),
                Path = path,
                PersistenceAuthority = Core.PersistenceAuthority.Core,
                OperationUuid = effectiveOperationId.ToString()
            };
            // Cancellation here uses CancelOpenRemote keyed by the operation id, not the
            // CancelImport message the imports use.
            var cancelRequest = new Core.CancelOpenRemote { OperationUuid = effectiveOperationId.ToString() };
            // The call starts before the token is registered. If the token is already cancelled,
            // Register runs the callback at once, after Core has received the request.
            var call = service.OpenRemoteAsync(request);
            using var cancellation = cancellationToken.Register(() => service.CancelOpenRemote(cancelRequest));
            var result = await call.ConfigureAwait(false);
            switch (result.ResultCase) {
                case Core.OpenRemote.Types.Result.ResultOneofCase.Ok:
                    // A reply that does not confirm Core as persistence authority throws before
                    // anything is committed.
                    if (result.Ok.PersistenceAuthority != request.PersistenceAuthority)
                        throw new WorkspaceApplicationException("Core did not acknowledge the requested workspace persistence authority.");
                    // Prefer the local id Core committed; keep the requested one when none is validly supplied.
                    var committedLocalId = Guid.TryParse(result.Ok.LocalUuid, out var committed);
                    // A warning is logged both when the id is missing and when it differs; only a
                    // missing id falls back to the requested one.
                    if (!committedLocalId || committed != localId)
                        Pro.Common.Logging.Log.Warning(
                            "Core answered the download of {0} with local identity '{1}', expected {2}.",
                            cloudId, result.Ok.LocalUuid, localId);
                    if (!committedLocalId)
                        committed = localId;
                    // Fall back to the requested path when Core acknowledges no root path.
                    var acknowledgedPath = !string.IsNullOrWhiteSpace(result.Ok.RootPath);
                    var rootPath = acknowledgedPath
                        ? PathExtensions.RemoveExtendedPathPrefix(result.Ok.RootPath) : path;
                    // The comparison ignores case. Example: Core returns an empty root, so the
                    // requested path is used and a warning is logged; Core returns the same path
                    // in different case, so Core's path is used and no warning is logged.
                    if (!acknowledgedPath || !string.Equals(rootPath, path, StringComparison.OrdinalIgnoreCase))
                        Pro.Common.Logging.Log.Warning(
                            "Core answered the download of {0} with root '{1}', requested '{2}'.",
                            cloudId, result.Ok.RootPath, path);
                    // Commits whichever root was chosen above, so the document service and the
                    // returned record agree.
                    workspaceTransition.Commit(rootPath);
                    return new DownloadedWorkspace(
                        RemoteWorkspace.FromProto(result.Ok.Workspace.Metadata),
                        committed,
                        rootPath
                    );
                case Core.OpenRemote.Types.Result.ResultOneofCase.Error:
                    // Checked before the generic mapping, because ToWorkspaceException would turn
                    // Cancelled into a plain WorkspaceApplicationException.
                    if (result.Error.Code == Core.Error.Types.Code.Cancelled)
                        throw new OperationCanceledException(
                            "The cloud workspace download was cancelled.", cancellationToken);
                    throw ToWorkspaceException(result.Error);
                default:
                    throw new WorkspaceApplicationException($"Unknown result type detected:{result.ResultCase}.");
            }
        }
    }
}
