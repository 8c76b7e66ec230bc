/*
 * Wraps a native workspace core, addressed by the pointer given at construction, in task-returning
 * methods. Each call serializes its protobuf request to bytes. It then passes the pointer, those
 * bytes and a CallbackReceiver built around a fresh TaskCompletionSource to the matching native
 * entry point, and returns that source's task. The receiver is given the result type's parser so
 * the reply bytes can become the typed result. The longhand methods near the top and the one-line
 * methods that go through Send follow the same path. The two cancel calls pass a request with no
 * receiver, and Subscribe creates subscriptions on the same pointer and registers them with the
 * injected disposer.
 */
using System;
using System.Threading.Tasks;
using CoreApplication.Workspace;
using Google.Protobuf;
using Pro.Common.Logging;
using Pro.CoreApplication.CoreInteraction;
using Pro.SerializationInterop.RVProtoData.Service.Workspace.Call;
using ConvertToLocalResult = Pro.SerializationInterop.RVProtoData.Service.Workspace.Call.ConvertToLocal.Types.Result;
using OpenLocalResult = Pro.SerializationInterop.RVProtoData.Service.Workspace.Call.OpenLocal.Types.Result;
using OpenRemoteResult = Pro.SerializationInterop.RVProtoData.Service.Workspace.Call.OpenRemote.Types.Result;
using PauseSyncResult = Pro.SerializationInterop.RVProtoData.Service.Workspace.Call.PauseSync.Types.Result;
using PublishResult = Pro.SerializationInterop.RVProtoData.Service.Workspace.Call.Publish.Types.Result;
using RenameResult = Pro.SerializationInterop.RVProtoData.Service.Workspace.Call.Rename.Types.Result;
using ResumeSyncResult = Pro.SerializationInterop.RVProtoData.Service.Workspace.Call.ResumeSync.Types.Result;
using Core = Pro.SerializationInterop.RVProtoData.Service.Workspace.Call;

namespace Pro.CoreApplication.Workspace.CoreInteraction;

/// <inheritdoc />
public class CoreCloudWorkspaceService(nint instancePointer, ISubscriptionDisposer subscriptionDisposer) : CoreWorkspaceService, ICoreCloudWorkspaceService
{
    /// <summary>
    /// Holds the primary-constructor pointer. It is the first argument to every native call and to
    /// each subscription, so all of them act on the same core instance.
    /// </summary>
    private readonly nint _coreInstance = instancePointer;

    /// <inheritdoc />
    public Task<ConvertToLocalResult> ConvertToLocalAsync()
    {
        // RunContinuationsAsynchronously keeps code awaiting the returned task from running inline
        // on whatever thread completes the source. Every method in this class creates its source
        // with the same option.
        var tcs = new TaskCompletionSource<ConvertToLocalResult>(TaskCreationOptions.RunContinuationsAsynchronously);
        // ParseFrom is passed as a method group, so the receiver can turn the reply bytes into a
        // ConvertToLocalResult for the completion source it holds.
        var callbackReceiver = new CallbackReceiver<ConvertToLocalResult>(
            tcs,
            ConvertToLocalResult.Parser.ParseFrom);

        // This overload sends no request body. The ConvertToLocalAsync(ConvertToLocal) overload
        // further down serializes a request and goes through Send instead.
        ConvertToLocal(_coreInstance, callbackReceiver);

        // The task is returned unawaited and stays pending until the receiver is called back;
        // nothing here adds a timeout, so a callback that never arrives leaves the caller waiting.
        return tcs.Task;
    }

    /// <inheritdoc />
    public Task<OpenLocalResult> OpenLocalAsync(OpenLocal request)
    {
        var tcs = new TaskCompletionSource<OpenLocalResult>(TaskCreationOptions.RunContinuationsAsynchronously);
        var callbackReceiver = new CallbackReceiver<OpenLocalResult>(
            tcs,
            OpenLocalResult.Parser.ParseFrom);

        // ToByteArray serializes the request into a new array before the call, so the core gets
        // its own bytes and later changes to the request object do not reach it.
        OpenLocal(_coreInstance, request.ToByteArray(), callbackReceiver);

        return tcs.Task;
    }

    /// <inheritdoc />
    public Task<OpenRemoteResult> OpenRemoteAsync(OpenRemote request)
    {
        var tcs = new TaskCompletionSource<OpenRemoteResult>(TaskCreationOptions.RunContinuationsAsynchronously);
        var callbackReceiver = new CallbackReceiver<OpenRemoteResult>(
            tcs,
            OpenRemoteResult.Parser.ParseFrom);

        // CancelOpenRemote further down is the related call. It sends its own request but no
        // receiver, so it reports nothing back.
        OpenRemote(_coreInstance, request.ToByteArray(), callbackReceiver);

        return tcs.Task;
    }

    /// <inheritdoc />
    public Task<PauseSyncResult> PauseSyncAsync(PauseSync request)
    {
        var tcs = new TaskCompletionSource<PauseSyncResult>(TaskCreationOptions.RunContinuationsAsynchronously);
        var callbackReceiver = new CallbackReceiver<PauseSyncResult>(
            tcs,
            PauseSyncResult.Parser.ParseFrom);

        PauseSync(_coreInstance, request.ToByteArray(), callbackReceiver);

        return tcs.Task;
    }

    /// <inheritdoc />
    public Task<ResumeSyncResult> ResumeSyncAsync()
    {
        // Like ConvertToLocalAsync(), resuming takes no request, while PauseSyncAsync above
        // serializes a PauseSync request.
        var tcs = new TaskCompletionSource<ResumeSyncResult>(TaskCreationOptions.RunContinuationsAsynchronously);
        var callbackReceiver = new CallbackReceiver<ResumeSyncResult>(tcs, ResumeSyncResult.Parser.ParseFrom);

        ResumeSync(_coreInstance, callbackReceiver);

        return tcs.Task;
    }

    /// <inheritdoc />
    public Task<PublishResult> PublishAsync(Publish request)
    {
        var tcs = new TaskCompletionSource<PublishResult>(TaskCreationOptions.RunContinuationsAsynchronously);
        var callbackReceiver = new CallbackReceiver<PublishResult>(
            tcs,
            PublishResult.Parser.ParseFrom);

        Publish(_coreInstance, request.ToByteArray(), callbackReceiver);

        return tcs.Task;
    }

    /// <inheritdoc />
    public Task<RenameResult> RenameAsync(Rename request)
    {
        var tcs = new TaskCompletionSource<RenameResult>(TaskCreationOptions.RunContinuationsAsynchronously);
        var callbackReceiver = new CallbackReceiver<RenameResult>(
            tcs,
            RenameResult.Parser.ParseFrom);

        Rename(_coreInstance, request.ToByteArray(), callbackReceiver);

        return tcs.Task;
    }

    /// <summary>
    /// Each one-liner passes a native entry point as a method group, the request, and the result
    /// type's static Parser to Send. Send's generic constraint ties the parser to the return type,
    /// so a line compiles only when the parser's type matches the declared result.
    /// </summary>
    public Task<ConvertToLocalResult> ConvertToLocalAsync(ConvertToLocal request) => Send(ConvertToLocal, request, ConvertToLocalResult.Parser);
    public Task<Core.AcknowledgeDeletedFromCloud.Types.Result> AcknowledgeDeletedFromCloudAsync(Core.AcknowledgeDeletedFromCloud request) => Send(AcknowledgeDeletedFromCloud, request, Core.AcknowledgeDeletedFromCloud.Types.Result.Parser);
    public Task<Core.ArchiveDocumentData.Types.Result> ArchiveDocumentDataAsync(Core.ArchiveDocumentData request) => Send(ArchiveDocumentData, request, Core.ArchiveDocumentData.Types.Result.Parser);
    public Task<Core.AttachLegacyPlaylistMedia.Types.Result> AttachLegacyPlaylistMediaAsync(Core.AttachLegacyPlaylistMedia request) => Send(AttachLegacyPlaylistMedia, request, Core.AttachLegacyPlaylistMedia.Types.Result.Parser);
    public Task<Core.ChangeWorkspace.Types.Result> ChangeWorkspaceAsync(Core.ChangeWorkspace request) => Send(ChangeWorkspace, request, Core.ChangeWorkspace.Types.Result.Parser);
    public Task<Core.CheckWorkspaceAccess.Types.Result> CheckWorkspaceAccessAsync(Core.CheckWorkspaceAccess request) => Send(CheckWorkspaceAccess, request, Core.CheckWorkspaceAccess.Types.Result.Parser);
    public Task<Core.ConvertLegacyPlaylist.Types.Result> ConvertLegacyPlaylistAsync(Core.ConvertLegacyPlaylist request) => Send(ConvertLegacyPlaylist, request, Core.ConvertLegacyPlaylist.Types.Result.Parser);
    public Task<Core.DeleteLocalWorkspace.Types.Result> DeleteLocalWorkspaceAsync(Core.DeleteLocalWorkspace request) => Send(DeleteLocalWorkspace, request, Core.DeleteLocalWorkspace.Types.Result.Parser);
    public Task<Core.ExportLegacyWorkspace.Types.Result> ExportLegacyWorkspaceAsync(Core.ExportLegacyWorkspace request) => Send(ExportLegacyWorkspace, request, Core.ExportLegacyWorkspace.Types.Result.Parser);
    public Task<Core.ExportMigrationRecovery.Types.Result> ExportMigrationRecoveryAsync(Core.ExportMigrationRecovery request) => Send(ExportMigrationRecovery, request, Core.ExportMigrationRecovery.Types.Result.Parser);
    public Task<Core.FindChangedLegacySource.Types.Result> FindChangedLegacySourceAsync(Core.FindChangedLegacySource request) => Send(FindChangedLegacySource, request, Core.FindChangedLegacySource.Types.Result.Parser);
    public Task<Core.FindLegacyBundleNameConflicts.Types.Result> FindLegacyBundleNameConflictsAsync(Core.FindLegacyBundleNameConflicts request) => Send(FindLegacyBundleNameConflicts, request, Core.FindLegacyBundleNameConflicts.Types.Result.Parser);
    public Task<Core.FindMediaNameConflicts.Types.Result> FindMediaNameConflictsAsync(Core.FindMediaNameConflicts request) => Send(FindMediaNameConflicts, request, Core.FindMediaNameConflicts.Types.Result.Parser);
    public Task<Core.ImportAndAttachMedia.Types.Result> ImportAndAttachMediaAsync(Core.ImportAndAttachMedia request) => Send(ImportAndAttachMedia, request, Core.ImportAndAttachMedia.Types.Result.Parser);
    public Task<Core.ImportLegacyBundle.Types.Result> ImportLegacyBundleAsync(Core.ImportLegacyBundle request) => Send(ImportLegacyBundle, request, Core.ImportLegacyBundle.Types.Result.Parser);
    public Task<Core.ImportLegacyDocument.Types.Result> ImportLegacyDocumentAsync(Core.ImportLegacyDocument request) => Send(ImportLegacyDocument, request, Core.ImportLegacyDocument.Types.Result.Parser);
    public Task<Core.ImportLegacyWorkspace.Types.Result> ImportLegacyWorkspaceAsync(Core.ImportLegacyWorkspace request) => Send(ImportLegacyWorkspace, request, Core.ImportLegacyWorkspace.Types.Result.Parser);
    public Task<Core.ImportMediaAsset.Types.Result> ImportMediaAssetAsync(Core.ImportMediaAsset request) => Send(ImportMediaAsset, request, Core.ImportMediaAsset.Types.Result.Parser);
    public Task<Core.InstallBundledThemes.Types.Result> InstallBundledThemesAsync(Core.InstallBundledThemes request) => Send(InstallBundledThemes, request, Core.InstallBundledThemes.Types.Result.Parser);
    public Task<Core.KeepChangedLegacySource.Types.Result> KeepChangedLegacySourceAsync(Core.KeepChangedLegacySource request) => Send(KeepChangedLegacySource, request, Core.KeepChangedLegacySource.Types.Result.Parser);
    public Task<Core.MaterializeMediaAsset.Types.Result> MaterializeMediaAssetAsync(Core.MaterializeMediaAsset request) => Send(MaterializeMediaAsset, request, Core.MaterializeMediaAsset.Types.Result.Parser);
    public Task<Core.OpenAsLocalCopy.Types.Result> OpenAsLocalCopyAsync(Core.OpenAsLocalCopy request) => Send(OpenAsLocalCopy, request, Core.OpenAsLocalCopy.Types.Result.Parser);
    public Task<Core.ReadUsage.Types.Result> ReadUsageAsync(Core.ReadUsage request) => Send(ReadUsage, request, Core.ReadUsage.Types.Result.Parser);
    public Task<Core.RelinkMediaAsset.Types.Result> RelinkMediaAssetAsync(Core.RelinkMediaAsset request) => Send(RelinkMediaAsset, request, Core.RelinkMediaAsset.Types.Result.Parser);
    public Task<Core.SetSchemaVersion.Types.Result> SetSchemaVersionAsync(Core.SetSchemaVersion request) => Send(SetSchemaVersion, request, Core.SetSchemaVersion.Types.Result.Parser);
    public Task<Core.ShowJoinableWorkspaces.Types.Result> ShowJoinableWorkspacesAsync(Core.ShowJoinableWorkspaces request) => Send(ShowJoinableWorkspaces, request, Core.ShowJoinableWorkspaces.Types.Result.Parser);
    public Task<Core.StartFresh.Types.Result> StartFreshAsync(Core.StartFresh request) => Send(StartFresh, request, Core.StartFresh.Types.Result.Parser);

    /// <summary>
    /// No receiver or completion source is created, so callers get neither a confirmation nor a
    /// result from the core.
    /// </summary>
    public void CancelImport(Core.CancelImport request) => CancelImport(_coreInstance, request.ToByteArray());

    public void CancelOpenRemote(Core.CancelOpenRemote request) => CancelOpenRemote(_coreInstance, request.ToByteArray());

    /// <summary>
    /// Sends one request; the task completes when the receiver is called back.
    /// </summary>
    private Task<TResult> Send<TResult>(Action<nint, byte[], global::CoreApplication.IManagedNativeCallbackReceiver> call, IMessage request, MessageParser<TResult> parser) where TResult : IMessage<TResult>
    {
        // Same steps as the longhand methods, with the entry point supplied as a delegate. The
        // request is typed as IMessage, so any protobuf message is accepted at compile time, while
        // the parser alone fixes TResult.
        var tcs = new TaskCompletionSource<TResult>(TaskCreationOptions.RunContinuationsAsynchronously);
        call(_coreInstance, request.ToByteArray(), new CallbackReceiver<TResult>(tcs, parser.ParseFrom));
        return tcs.Task;
    }

    /// <inheritdoc />
    public ICoreCloudWorkspaceSubscription Subscribe(ILogger logger)
    {
        // The subscription uses the same core pointer and the caller's logger. It is registered
        // with the injected disposer before being returned, so both the caller and the disposer
        // reference the same instance.
        var subscription = new CoreCloudWorkspaceSubscription(_coreInstance, logger);
        subscriptionDisposer.RegisterSubscription(subscription);
        return subscription;
    }
}
