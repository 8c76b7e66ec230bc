/*
 * Declares the core-side cloud workspace service as one async method per proto call. Most methods
 * take their own request message and return that call's nested Result type; ConvertToLocal and
 * ResumeSync can be called without one. Two cancel methods return nothing. Subscribe, given a
 * logger, returns observables for workspace, collaborator, syncing, progress, registry, catalog,
 * forced-conversion, media-store and font notifications.
 */
using Pro.Common.Logging;
using Pro.SerializationInterop.RVProtoData.Service.Workspace;
using Pro.SerializationInterop.RVProtoData.Service.Workspace.Call;

namespace Pro.CoreApplication.Workspace.CoreInteraction;

public interface ICoreCloudWorkspaceService
{
    /// <summary>
    /// OpenLocal and OpenRemote have separate request and result types, and only OpenRemote has a
    /// matching cancel method further down.
    /// </summary>
    Task<OpenLocal.Types.Result> OpenLocalAsync(OpenLocal request);
    Task<OpenRemote.Types.Result> OpenRemoteAsync(OpenRemote request);
    Task<Publish.Types.Result> PublishAsync(Publish request);
    Task<Rename.Types.Result> RenameAsync(Rename request);
    /// <summary>
    /// This is the parameterless overload. It returns the same ConvertToLocal result type as the
    /// overload below that takes a ConvertToLocal request, so a caller picks one by whether it has
    /// a request to send.
    /// </summary>
    Task<ConvertToLocal.Types.Result> ConvertToLocalAsync();
    Task<PauseSync.Types.Result> PauseSyncAsync(PauseSync request);
    /// <summary>
    /// Takes no request, unlike PauseSyncAsync above, which carries a PauseSync message.
    /// </summary>
    Task<ResumeSync.Types.Result> ResumeSyncAsync();
    Task<ConvertToLocal.Types.Result> ConvertToLocalAsync(ConvertToLocal request);
    Task<AcknowledgeDeletedFromCloud.Types.Result> AcknowledgeDeletedFromCloudAsync(AcknowledgeDeletedFromCloud request);
    Task<ArchiveDocumentData.Types.Result> ArchiveDocumentDataAsync(ArchiveDocumentData request);
    Task<AttachLegacyPlaylistMedia.Types.Result> AttachLegacyPlaylistMediaAsync(AttachLegacyPlaylistMedia request);
    Task<ChangeWorkspace.Types.Result> ChangeWorkspaceAsync(ChangeWorkspace request);
    Task<CheckWorkspaceAccess.Types.Result> CheckWorkspaceAccessAsync(CheckWorkspaceAccess request);
    Task<ConvertLegacyPlaylist.Types.Result> ConvertLegacyPlaylistAsync(ConvertLegacyPlaylist request);
    Task<DeleteLocalWorkspace.Types.Result> DeleteLocalWorkspaceAsync(DeleteLocalWorkspace request);
    /// <summary>
    /// The export, import, find, keep and convert calls named Legacy each pair a request with its
    /// own nested Result, just like the newer calls.
    /// </summary>
    Task<ExportLegacyWorkspace.Types.Result> ExportLegacyWorkspaceAsync(ExportLegacyWorkspace request);
    Task<ExportMigrationRecovery.Types.Result> ExportMigrationRecoveryAsync(ExportMigrationRecovery request);
    Task<FindChangedLegacySource.Types.Result> FindChangedLegacySourceAsync(FindChangedLegacySource request);
    Task<FindLegacyBundleNameConflicts.Types.Result> FindLegacyBundleNameConflictsAsync(FindLegacyBundleNameConflicts request);
    Task<FindMediaNameConflicts.Types.Result> FindMediaNameConflictsAsync(FindMediaNameConflicts request);
    Task<ImportAndAttachMedia.Types.Result> ImportAndAttachMediaAsync(ImportAndAttachMedia request);
    Task<ImportLegacyBundle.Types.Result> ImportLegacyBundleAsync(ImportLegacyBundle request);
    Task<ImportLegacyDocument.Types.Result> ImportLegacyDocumentAsync(ImportLegacyDocument request);
    Task<ImportLegacyWorkspace.Types.Result> ImportLegacyWorkspaceAsync(ImportLegacyWorkspace request);
    Task<ImportMediaAsset.Types.Result> ImportMediaAssetAsync(ImportMediaAsset request);
    Task<InstallBundledThemes.Types.Result> InstallBundledThemesAsync(InstallBundledThemes request);
    Task<KeepChangedLegacySource.Types.Result> KeepChangedLegacySourceAsync(KeepChangedLegacySource request);
    Task<MaterializeMediaAsset.Types.Result> MaterializeMediaAssetAsync(MaterializeMediaAsset request);
    Task<OpenAsLocalCopy.Types.Result> OpenAsLocalCopyAsync(OpenAsLocalCopy request);
    Task<ReadUsage.Types.Result> ReadUsageAsync(ReadUsage request);
    Task<RelinkMediaAsset.Types.Result> RelinkMediaAssetAsync(RelinkMediaAsset request);
    Task<SetSchemaVersion.Types.Result> SetSchemaVersionAsync(SetSchemaVersion request);
    Task<ShowJoinableWorkspaces.Types.Result> ShowJoinableWorkspacesAsync(ShowJoinableWorkspaces request);
    Task<StartFresh.Types.Result> StartFreshAsync(StartFresh request);
    /// <summary>
    /// Both cancel calls are synchronous and return void, so the caller gets no result back from
    /// the cancellation.
    /// </summary>
    void CancelImport(CancelImport request);
    void CancelOpenRemote(CancelOpenRemote request);
    /// <summary>
    /// The logger is passed to the subscription, and the returned object exposes the notification
    /// observables declared below.
    /// </summary>
    ICoreCloudWorkspaceSubscription Subscribe(
        ILogger logger);
}

/// <summary>
/// Each property exposes one nested Notification type from the workspace proto. Import, export and
/// open-remote progress each have their own stream.
/// </summary>
public interface ICoreCloudWorkspaceSubscription
{
    IObservable<Notification.Types.Workspaces> WhenWorkspacesChanged { get; }
    IObservable<Notification.Types.Collaborators> WhenCollaboratorsChanged { get; }
    IObservable<Notification.Types.Syncing> WhenSyncingChanged { get; }
    IObservable<Notification.Types.ImportProgress> WhenImportProgressChanged { get; }
    IObservable<Notification.Types.ExportProgress> WhenExportProgressChanged { get; }
    IObservable<Notification.Types.OpenRemoteProgress> WhenOpenRemoteProgressChanged { get; }
    IObservable<Notification.Types.Registry> WhenRegistryChanged { get; }
    IObservable<Notification.Types.Catalog> WhenCatalogChanged { get; }
    IObservable<Notification.Types.ForcedLocalConversion> WhenForcedLocalConversion { get; }
    IObservable<Notification.Types.MediaStoreRepaired> WhenMediaStoreRepaired { get; }
    IObservable<Notification.Types.SyncedFonts> WhenSyncedFontsChanged { get; }
}
