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

namespace Pro.CoreApplication.Workspace.CoreInteraction;

/// <inheritdoc />
public class CoreCloudWorkspaceService(nint instancePointer, ISubscriptionDisposer subscriptionDisposer) : CoreWorkspaceService, ICoreCloudWorkspaceService
{
    /// <summary>
    /// Native core instance handle, passed unchanged to every call below. This class neither owns
    /// nor frees it.
    /// </summary>
    private readonly nint _coreInstance = instancePointer;

    /// <inheritdoc />
    public Task<ConvertToLocalResult> ConvertToLocalAsync()
    {
        // Continuations run asynchronously, so awaiting code does not run inline on whichever
        // thread completes the source, such as a native callback thread.
        var tcs = new TaskCompletionSource<ConvertToLocalResult>(TaskCreationOptions.RunContinuationsAsynchronously);
        // The receiver parses the returned bytes with the given parser and completes the task
        // source. It must exist before the native call in case the callback fires synchronously.
        var callbackReceiver = new CallbackReceiver<ConvertToLocalResult>(
            tcs,
            ConvertToLocalResult.Parser.ParseFrom);

        // Not awaited here. The returned task completes only when the receiver is called back.
        ConvertToLocal(_coreInstance, callbackReceiver);

        return tcs.Task;
    }

    /// <inheritdoc />
    public Task<OpenLocalResult> OpenLocalAsync(OpenLocal request)
    {
        var tcs = new TaskCompletionSource<OpenLocalResult>(TaskCreationOptions.RunContinuationsAsynchronously);
        var callbackReceiver = new CallbackReceiver<OpenLocalResult>(
            tcs,
            OpenLocalResult.Parser.ParseFrom);

        // The request is serialized to protobuf bytes so the native side can decode it. The same
        // pattern is used by every call with a request.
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
        var tcs = new TaskCompletionSource<ResumeSyncResult>(TaskCreationOptions.RunContinuationsAsynchronously);
        var callbackReceiver = new CallbackReceiver<ResumeSyncResult>(tcs, ResumeSyncResult.Parser.ParseFrom);

        // Takes no request payload, like ConvertToLocal. Only the result comes back through the
        // receiver.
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

    /// <inheritdoc />
    public ICoreCloudWorkspaceSubscription Subscribe(ILogger logger)
    {
        var subscription = new CoreCloudWorkspaceSubscription(_coreInstance, logger);
        // Registered before it is returned so the disposer can clean it up even if the caller
        // never disposes it.
        subscriptionDisposer.RegisterSubscription(subscription);
        return subscription;
    }
}
