using Pro.CoreApplication.Document;
using Pro.Common.Logging;

namespace Pro.CoreApplication.Workspace
{
    /// <summary>
    /// Unspecified is zero, so a default value reports no phase.
    /// </summary>
    public enum CloudWorkspaceDownloadPhase
    {
        Unspecified,
        Downloading,
        Committing,
        Preparing,
        Converting,
        Uploading,
        Finalizing,
        Refreshing,
        Reconciling,
    }

    /// <summary>
    /// Unspecified is zero, so a default reason names none of the listed cases.
    /// </summary>
    public enum ForcedLocalConversionReason
    {
        Unspecified,
        UnbasedPlaylistCutover,
        LocallyRebuiltPlaylist,
        LocallyRebuiltIntrinsic,
        MissingCloudLink,
    }

    /// <summary>
    /// Stateful service responsible for workspace sync between the api server and
    /// shell agent. Default to exposing nothing and can be configured with a type
    /// implementing <see cref="IOnlineWorkspaceFeature" /> to handle any interactions
    /// that are explicitly ProP7/Cirrus dependent.
    /// </summary>
    public partial interface ICloudWorkspaceService
    {
        /// <summary>
        /// This property holds the current list. To react to changes, subscribe to
        /// WhenWorkspacesChanged rather than polling.
        /// </summary>
        IReadOnlyList<RemoteWorkspace> RemoteWorkspaces { get; }
        /// <summary>
        /// Defaults to false. Only implementations that override it report core snapshot
        /// persistence.
        /// </summary>
        bool UsesCoreSnapshotPersistence => false;
        /// <summary>
        /// These four streams have no default body, so every implementation must supply them.
        /// </summary>
        IObservable<IReadOnlyList<string>> WhenCollaboratorsChanged { get; }
        IObservable<IAvailableWorkspaces> WhenWorkspacesChanged { get; }
        IObservable<ISyncStatus> WhenSyncingChanged { get; }
        IObservable<UpgradeRequiredSync> WhenUpgradeHoldChanged { get; }
        /// <summary>
        /// From here down, the streams have default bodies returning UnsupportedChanged, so an
        /// implementation without the feature need not override them.
        /// </summary>
        IObservable<LegacyWorkspaceImportProgress> WhenImportProgressChanged => UnsupportedChanged<LegacyWorkspaceImportProgress>();
        IObservable<LegacyWorkspaceExportProgress> WhenExportProgressChanged => UnsupportedChanged<LegacyWorkspaceExportProgress>();
        IObservable<WorkspaceRegistrySnapshot> WhenRegistryChanged => UnsupportedChanged<WorkspaceRegistrySnapshot>();
        /// <summary>
        /// Throws NotSupportedException unless overridden, so read it only from an implementation
        /// that exposes a registry.
        /// </summary>
        WorkspaceRegistrySnapshot LatestRegistry =>
            throw new NotSupportedException("The active cloud workspace feature does not expose a registry.");
        IObservable<IReadOnlyList<WorkspaceCatalogEntry>> WhenCatalogChanged => UnsupportedChanged<IReadOnlyList<WorkspaceCatalogEntry>>();
        /// <summary>
        /// Same rule as LatestRegistry: it throws NotSupportedException unless the implementation
        /// overrides it.
        /// </summary>
        IReadOnlyList<WorkspaceCatalogEntry> LatestCatalog =>
            throw new NotSupportedException("The active cloud workspace feature does not expose a catalog.");
        IObservable<CloudTransferProgress> WhenTransferProgressChanged =>
            UnsupportedChanged<CloudTransferProgress>();

        /// <summary>
        /// Progress for OpenRemoteAsync arrives here. Without an override, callers get
        /// UnsupportedChanged instead.
        /// </summary>
        IObservable<CloudWorkspaceDownloadProgress> WhenDownloadProgressChanged =>
            UnsupportedChanged<CloudWorkspaceDownloadProgress>();
        IObservable<ForcedLocalConversion> WhenForcedLocalConversion =>
            UnsupportedChanged<ForcedLocalConversion>();
        IObservable<string> WhenMediaStoreRepaired => UnsupportedChanged<string>();

        /// <summary>
        /// Workspaces changed the font list this Mac exchanges.
        /// </summary>
        IObservable<SyncedFontsNotice> WhenSyncedFontsChanged =>
            UnsupportedChanged<SyncedFontsNotice>();

        /// <summary>
        /// Rename a workspace — cloud-only, local-only, or both.
        /// One call, one path: cloud-only and local-only workspaces don't pull
        /// (they have no local counterpart, or the cloud one is stale) and take
        /// effect as submitted; a linked workspace edits the synced document and
        /// is throttled. The <paramref name="newName"/> is the bare base name
        /// without any Windows " 2" collision suffix — that suffix is for the
        /// Windows client, which shares these names; a native Mac client has no filesystem
        /// collision to dodge, and a rename that carried it would only litter both
        /// names. Errors if the workspace has an unsaved edited cut — the document
        /// must be finalized first.
        /// </summary>
        Task RenameAsync(Guid? cloudId, Guid? localId, string newName);

        /// <summary>
        /// Open a local-only workspace by stable local id, registering this
        /// launch on the Core-owned leased catalog. The optional cloud id is
        /// a safety precondition for retrying a claimed handoff.
        /// </summary>
        Task<OpenedWorkspace> OpenLocalAsync(string path, string name, string minimumVersion, Guid? cloudId);

        /// <summary>
        /// Change the cloud workspace on this device without entering a
        /// purely local mode.  Returns the local workspace the effective
        /// cloud connection resolves to afterwards.
        /// </summary>
        Task<string> ChangeWorkspaceAsync(Guid localId);

        /// <summary>
        /// Caller thread retains these until the explicit dialog choice.
        /// A linked legacy migration can route their document bytes to
        /// out-of-window cloud history.
        /// </summary>
        void HoldLegacyMigrationShortfall(Guid localId, LegacyMigrationShortfall shortfall);
        /// <summary>
        /// Counterpart of HoldLegacyMigrationShortfall. Both are keyed by the same local id.
        /// </summary>
        LegacyMigrationShortfall TakeLegacyMigrationShortfall(Guid localId);

        /// <summary>
        /// Ask Core whether this device may open a linked workspace.
        /// Core performs the cloud authorization and never forwards raw
        /// admin text as a rejection reason.
        /// </summary>
        Task CheckWorkspaceAccessAsync(Guid localId);

        /// <summary>
        /// Ask Core to offer server-driven suggestions of workspaces this
        /// user may join the next time CheckWorkspaceAccessAsync is asked
        /// about one they cannot open.  Controlled by the backend feature
        /// flag Suggestions; off by default, so the common reply is
        /// NotAvailable with no label lookup.
        /// </summary>
        Task ShowJoinableWorkspacesAsync(bool shown);

        /// <summary>
        /// Caller thread suspends while Core copies the workspace. Callers
        /// must cancel before switching to any window-owned workspace or the
        /// copy fails and the returned outcome is Cancelled.
        /// Before catalog truth actually switches, Joined reverts to the
        /// source and any other outcome reports copySaved=false.
        /// </summary>
        Task<OpenedLocalCopy> OpenAsLocalCopyAsync(
            Guid sourceLocalId, Guid copyLocalId, string copyPath, string copyName,
            CancellationToken cancellationToken = default);

        /// <summary>
        /// Start a migrated workspace fresh. Correctness is owned by the
        /// Core outcome: a still-linked discarded copy comes back under
        /// its old name as Relinked, with Discarded telling whether the
        /// folder still holds the data.
        /// </summary>
        Task<StartedFresh> StartFreshAsync(Guid migratedLocalId);

        /// <summary>
        /// Core hashes the retained legacy file: only its path and bool
        /// cross the boundary, and the hashing happens off its queue.
        /// </summary>
        Task<string> FindChangedLegacySourceAsync(Guid localId);
        /// <summary>
        /// Pairs with FindChangedLegacySourceAsync for the same local id and returns no result.
        /// </summary>
        Task KeepChangedLegacySourceAsync(Guid localId);

        /// <summary>
        /// The Core-owned storage statistics for the workspaces and device
        /// store, computed off the core thread.  Returns Usage.Empty where
        /// the unavailability is durable, and throws only for transient
        /// failures the next fetch retries.
        /// </summary>
        Task<WorkspaceUsage> ReadUsageAsync();

        /// <summary>
        /// Adopt the
        /// workspace the core selected at launch, before there is a cloud account,
        /// adapter, or remote workspace anywhere. Core's AdoptLaunchWorkspace is the
        /// sole writer of newest-valid-generation recovery.
        /// </summary>
        void AdoptCoreLaunchWorkspace(string rootPath);

        /// <summary>
        /// Claim a cloud workspace on this Mac into a known local workspace
        /// path. Reports progress through WhenDownloadProgressChanged; when the
        /// operation id is supplied, Core can be told to cancel its side of
        /// that same operation with CancelRemoteWorkspaceOperation.
        /// </summary>
        Task<DownloadedWorkspace> OpenRemoteAsync(Guid cloudId, Guid localId, string path,
            Guid? operationId = default, CancellationToken cancellationToken = default);

        /// <summary>
        /// Publish an Official 7.20 workspace to a Shell-owned
        /// destination. Core accepts synced medium as usable; the
        /// Import Media operation supplies required-but-missing files.
        /// </summary>
        Task<LegacyWorkspaceExport> ExportLegacyWorkspaceAsync(string targetPath);
        /// <summary>
        /// Adds an operation id. The export overloads differ only in policy, operation id and
        /// cancellation.
        /// </summary>
        Task<LegacyWorkspaceExport> ExportLegacyWorkspaceAsync(string targetPath, Guid operationId);
        Task<LegacyWorkspaceExport> ExportLegacyWorkspaceAsync(
            string targetPath,
            LegacyWorkspaceExportMissingMediaPolicy missingMediaPolicy);
        /// <summary>
        /// Fullest overload. operationId is nullable and cancellation defaults to none, so a policy
        /// can be passed through here alone.
        /// </summary>
        Task<LegacyWorkspaceExport> ExportLegacyWorkspaceAsync(
            string targetPath,
            LegacyWorkspaceExportMissingMediaPolicy missingMediaPolicy,
            Guid? operationId,
            CancellationToken cancellationToken = default);
        /// <summary>
        /// The local id and generation are passed with the destination so the call names one exact
        /// workspace generation.
        /// </summary>
        Task<DocumentDataArchive> ArchiveDocumentDataAsync(
            string destinationDirectory,
            Guid expectedLocalId,
            ulong expectedGeneration);
        /// <summary>
        /// Takes the same local id and generation pair as ArchiveDocumentDataAsync.
        /// </summary>
        Task<MigrationRecoveryExport> ExportMigrationRecoveryAsync(
            string destinationDirectory,
            Guid expectedLocalId,
            ulong expectedGeneration);
        /// <summary>
        /// Theme and presentation bundles share the LegacyWorkspaceExport result type with full
        /// workspace export.
        /// </summary>
        Task<LegacyWorkspaceExport> ExportLegacyThemeBundleAsync(
            string targetPath,
            IReadOnlyCollection<Guid> documentIds);
        Task<LegacyWorkspaceExport> ExportLegacyPresentationBundleAsync(
            string targetPath,
            IReadOnlyCollection<Guid> documentIds);

        /// <summary>
        /// Convert an explicitly chosen Official 7.20 workspace into
        /// passive ProP7 source data. The service does not inspect a
        /// previous workspace or infer user intent from an icloud path.
        /// </summary>
        Task<LegacyWorkspaceImport> ImportLegacyWorkspaceAsync(
            string sourcePath,
            string targetPath,
            Guid localId,
            string displayName,
            CancellationToken cancellationToken = default);
        /// <summary>
        /// Re-import variant. It adds supersedes but takes no CancellationToken, unlike
        /// ImportLegacyWorkspaceAsync.
        /// </summary>
        Task<LegacyWorkspaceImport> ImportLegacyWorkspaceAgainAsync(
            string sourcePath,
            string targetPath,
            Guid localId,
            string displayName,
            Guid supersedes);
        /// <summary>
        /// The optional arguments default to no operation id, no media source root and list set to
        /// false.
        /// </summary>
        Task<ImportedLegacyPresentation> ImportLegacyPresentationAsync(
            string sourcePath,
            Guid documentId,
            string logicalPath,
            ulong generation,
            Guid? operationId = default,
            string? mediaSourceRoot = null,
            bool list = false);
        Task ConvertLegacyPlaylistAsync(string sourcePath, string targetPath);
        /// <summary>
        /// cancellationToken comes before list, so a caller setting list must name it or pass a
        /// token first.
        /// </summary>
        Task<IReadOnlyList<ImportedLegacyBundleDocument>> ImportLegacyBundleAsync(
            string sourcePath,
            string destinationPath,
            ulong generation,
            Guid? operationId = default,
            CancellationToken cancellationToken = default,
            bool list = false);
        /// <summary>
        /// Takes a collection of reference ids, so one call covers several references within one
        /// document.
        /// </summary>
        Task<AttachedLegacyPlaylistMedia> AttachLegacyPlaylistMediaAsync(
            string sourcePath,
            Guid documentId,
            IReadOnlyCollection<Guid> referenceIds,
            ulong generation,
            Guid? operationId = default);
        /// <summary>
        /// includeBaseline has no default, so every caller chooses it explicitly.
        /// </summary>
        Task<BundledThemeInstall> InstallBundledThemesAsync(
            string bundledThemesPath,
            ulong generation,
            bool includeBaseline);
        /// <summary>
        /// FolderKept is a separate result, so a completed call does not mean the folder is gone.
        /// </summary>
        Task<LocalWorkspaceDeletion> DeleteLocalWorkspaceAsync(string targetPath);

        /// <summary>
        /// This call, RelinkMediaAssetAsync and MaterializeMediaAssetAsync locate their target by
        /// occurrence location rather than by reference id.
        /// </summary>
        Task ImportAndAttachMediaAsync(
            string sourcePath,
            ProjectedMediaOccurrenceLocation location,
            Guid? operationId = default);
        Task<ImportedMediaAsset> ImportMediaAssetAsync(string sourcePath, Guid referenceId, Guid? operationId,
            bool forceManageMedia);
        /// <summary>
        /// Adds MediaOverwrite. forceManageMedia has no default in either overload.
        /// </summary>
        Task<ImportedMediaAsset> ImportMediaAssetAsync(string sourcePath, Guid referenceId, Guid? operationId,
            bool forceManageMedia, MediaOverwrite overwrite);
        /// <summary>
        /// Takes the same forceManageMedia flag as ImportMediaAssetAsync, so a conflict check can
        /// use the setting of the import that follows.
        /// </summary>
        Task<MediaNameConflicts> FindMediaNameConflictsAsync(IReadOnlyList<string> sourcePaths, bool forceManageMedia);
        Task RelinkMediaAssetAsync(
            string sourcePath,
            ProjectedMediaOccurrenceLocation location,
            Guid? operationId = default);
        Task MaterializeMediaAssetAsync(
            ProjectedMediaOccurrenceLocation location,
            Guid? operationId = default);

        // Set the live workspace's schema target to an
        // admin-facing compatibility value (e.g. "7.20.0"); Core resolves
        // it exactly and on disk generations carry the mapped v1 name.
        // The mapping is ProP7-only;
        // the Shell UI does not reach this method until that is decided.
        Task SetSchemaVersionAsync(string schemaVersion);

        /// <summary>
        /// Upload the local workspace to Cirrus via the core CreateRemoteWorkspace /
        /// StartEditing path and begin saving to it. The returned task completes
        /// when Core acknowledges the selected start effect.
        /// </summary>
        Task<PublishedCloudWorkspace> PublishAsync();

        /// <summary>
        /// Stop cloud sync and mark the workspace local-only.
        /// </summary>
        Task ConvertToLocalAsync();

        /// <summary>
        /// Convert the specified cloud workspace to a local workspace by stable local id.
        /// Deleted-on-server workspaces may omit or stale-out their cloud id.
        /// </summary>
        Task ConvertToLocalAsync(Guid localId, bool deletedOnServer = false);

        /// <summary>
        /// Dismiss a pending deleted-on-server notice.
        /// </summary>
        Task AcknowledgeDeletedFromCloudAsync(Guid localId);

        /// <summary>
        /// Temporarily pause sync. Completes after the request is
        /// handed to the core dispatcher; the actual effect may
        /// arrive later.
        /// </summary>
        Task PauseSyncAsync(ulong untilTimeUtc);

        /// <summary>
        /// Resume syncing after a temporary pause.
        /// </summary>
        Task ResumeSyncAsync();
    }

#if DUPLICATE_DECLARATION // a second copy; the built one (with FromProto) is in SyncStatus.cs
    /// <summary>
    /// Exposes only the paused state and is emitted through WhenSyncingChanged.
    /// </summary>
    public interface ISyncStatus
    {
        bool IsPaused { get; }
    }
#endif

    /// <summary>
    /// Unrecognized is last and implicitly numbered at 29. Inserting a member before it shifts that
    /// value to 30.
    /// </summary>
    public enum LegacyWorkspaceImportDiagnosticKind
    {
        SymbolicLink,
        SpecialFile,
        EscapesWorkspace,
        CaseInsensitivePathAmbiguity,
        UnsupportedFile,
        HashFailed,
        ChangedDuringHash,
        AbandonedPendingSnapshot,
        AbandonedDeletionTombstone,
        InvalidSnapshotPath,
        InvalidSnapshot,
        EmptyDeviceLocalSnapshot,
        EquivalentCompatibilityAlias,
        ConflictingDuplicateStream,
        ConflictingDocumentPath,
        ConflictingIntrinsicKind,
        MissingSharedCounterpart,
        MissingIntrinsic,
        SourceChanged,
        MissingSourceDigest,
        Unsupported,
        HistoricalMigration,
        TargetExists,
        TargetInsideSource,
        ActiveTarget,
        InvalidTarget,
        InputOutput,
        InsufficientDiskSpace,
        Conversion,
        Unrecognized,
    }

#if DUPLICATE_DECLARATION // a second copy; the built one is in LegacyMigrationShortfall.cs
    /// <summary>
    /// Presentations is the zero value, so a default kind reads as Presentations.
    /// </summary>
    public enum LegacyMigrationShortfallKind
    {
        Presentations,
        Themes,
        EffectsAndTransitions,
        MediaFiles,
        Libraries,
        LibraryOrder,
        PresentationPlaylists,
        MediaPlaylists,
        AudioPlaylists,
        PlaylistTemplates,
        Macros,
        Props,
        StageLayouts,
        Messages,
        Timers,
        Calendar,
        KeyboardShortcuts,
        CommunicationDevices,
        WorkspaceSettings,
    }
#endif

    /// <summary>
    /// Removed is the zero value, so an unset discard result reads as a successful removal.
    /// </summary>
    public enum StartFreshDiscard
    {
        Removed,
        FolderKept,
        Failed,
        FailedInPlace,
        FailedUnlisted,
        NotRemoved,
        NotRestored,
        NotListed,
    }

    /// <summary>
    /// Warning is zero, so a default severity reads as a warning, not an error.
    /// </summary>
    public enum LegacyWorkspaceImportDiagnosticSeverity
    {
        Warning,
        Error,
        Unrecognized,
    }

    /// <summary>
    /// Has no Unspecified member, so Inventory is zero here.
    /// </summary>
    public enum LegacyWorkspaceImportFailurePhase
    {
        Inventory,
        Documents,
        Media,
        Validation,
        Publication,
        Unrecognized,
    }

    /// <summary>
    /// Values do not line up with LegacyWorkspaceImportFailurePhase. Inventory is 1 here and 0
    /// there, so convert between the two by name.
    /// </summary>
    public enum LegacyWorkspaceImportPhase
    {
        Unspecified,
        Inventory,
        Documents,
        Media,
        Validation,
        Publication,
        Activation,
        DerivedIndexHydration,
        Complete,
        Failed,
        OpeningWorkspace,
        WaitingForCoreReady,
    }

    /// <summary>
    /// Unspecified is zero, so a default value names no export phase.
    /// </summary>
    public enum LegacyWorkspaceExportPhase
    {
        Unspecified,
        PreparingMedia,
        Documents,
        Publishing,
    }

    /// <summary>
    /// NotShared is the zero value, so a default kind reads as NotShared.
    /// </summary>
    public enum SyncedFontIssueKind
    {
        NotShared,
        NotLoaded,
    }

    /// <summary>
    /// Unknown is zero, so a default reason says nothing about the cause.
    /// </summary>
    public enum SyncedFontIssueReason
    {
        Unknown,
        ComesWithMacOS,
        ComesWithWindows,
        AdobeFonts,
        MicrosoftOffice,
        BundledWithProPresenter,
        LicenseDoesNotAllowSharing,
        FormatNotSupported,
        CannotReadFile,
        FileTooLarge,
        UploadFailed,
        NotAFont,
        NotRegistered,
    }

    /// <summary>
    /// Refuse is the zero value, so an unset policy refuses.
    /// </summary>
    public enum LegacyWorkspaceExportMissingMediaPolicy
    {
        Refuse,
        PreserveAndReport,
    }

    /// <summary>
    /// Removed is the zero value, so an uninitialized result reads as removed.
    /// </summary>
    public enum LocalWorkspaceDeletion
    {
        Removed,
        FolderKept,
    }
}
