/*
 * Wraps the core's cloud workspace service. Construction starts connecting to the core in the
 * background, and once connected, the core's collaborator, workspace-list and sync notifications
 * are relayed into replay subjects that give each new subscriber the latest value. Every command
 * first awaits that same startup task through GetServiceAsync, so early calls wait for the
 * connection and throw a WorkspaceApplicationException if the core did not supply the service.
 * Each command sends one proto request and maps the result's oneof case: Ok returns, Error throws
 * with the core's error, and any other case throws naming that case. DisposeAsync waits for
 * startup before disposing the subjects and notification subscriptions.
 */
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Pro.CoreApplication.CoreInteraction;
using Pro.CoreApplication.Document;
using Pro.CoreApplication.Workspace.CoreInteraction;
using Pro.Common.Logging;
using Pro.Common.Utility;
using Pro.SerializationInterop.RVProtoData.Service.Workspace.Call;
using static Pro.SerializationInterop.RVProtoData.Service.Workspace.Notification.Types;
using LocalWorkspace = Pro.SerializationInterop.RVProtoData.Service.Workspace.Local.Workspace;
using Remote = Pro.SerializationInterop.RVProtoData.Service.Workspace.Remote;

namespace Pro.CoreApplication.Workspace;

/// <summary>
/// The default implementation of <see cref="ICloudWorkspaceService" />.
/// </summary>
public class CloudWorkspaceService : ICloudWorkspaceService
{
    /// <summary>
    /// Started once in the constructor and shared by every command and DisposeAsync; its result is
    /// null when the core could not provide the service.
    /// </summary>
    private readonly Task<ICoreCloudWorkspaceService?> _startupTask;
    private readonly CompositeDisposable _disposables = new();
    /// <summary>
    /// A buffer of 1 keeps only the newest value, so a late subscriber immediately receives the
    /// current state instead of waiting for the next change.
    /// </summary>
    private readonly ReplaySubject<IReadOnlyList<string>> _collaboratorsSubject = new(1);
    private readonly ReplaySubject<IAvailableWorkspaces> _workspacesSubject = new(1);
    private readonly ReplaySubject<ISyncStatus> _syncingSubject = new(1);

    public CloudWorkspaceService(ICoreApplication coreApplication, ILogger logger)
    {
        // The subjects are registered before startup runs, so disposing the service releases them
        // whether or not startup ever reached the core.
        _collaboratorsSubject.DisposeWith(_disposables);
        _workspacesSubject.DisposeWith(_disposables);
        _syncingSubject.DisposeWith(_disposables);

        // Not awaited, so the constructor returns without waiting for the core; the task is
        // awaited later by GetServiceAsync and DisposeAsync.
        _startupTask = StartupAsync(coreApplication, logger);
    }

    public IObservable<IReadOnlyList<string>> WhenCollaboratorsChanged => _collaboratorsSubject;
    public IObservable<IAvailableWorkspaces> WhenWorkspacesChanged => _workspacesSubject;
    public IObservable<ISyncStatus> WhenSyncingChanged => _syncingSubject;

    private async Task<ICoreCloudWorkspaceService?> StartupAsync(ICoreApplication coreApplication, ILogger logger)
    {
        ServiceResult<ICoreCloudWorkspaceService> service = await coreApplication.GetCoreCloudWorkspaceServiceAsync();
        // On failure the task yields null instead of throwing, so the subjects never emit and
        // every later command throws in GetServiceAsync.
        if (!service.IsSuccess)
            return default;

        logger.Info("Subscribing to Cloud Workspace Service notifications");
        ICoreCloudWorkspaceSubscription subscription = service.Instance.Subscribe(logger);
        // Only the online collaborator list is forwarded, and each notification replaces the
        // previous list as a whole.
        subscription.WhenCollaboratorsChanged
            .Select(p => p.Online)
            .Subscribe(_collaboratorsSubject)
            .DisposeWith(_disposables);
        // Uninitialized notifications are dropped, so subscribers never see that state.
        // Initialized and Error are converted, while any other case throws inside the pipeline;
        // the subject receives that as an error, and the workspace stream ends.
        subscription.WhenWorkspacesChanged
            .Where(w => w.StateCase is not Workspaces.StateOneofCase.Uninitialized)
            .Select(w => w.StateCase switch
            {
                Workspaces.StateOneofCase.Initialized => (IAvailableWorkspaces)AvailableWorkspaces.FromProto(w.Initialized),
                Workspaces.StateOneofCase.Error => AvailableWorkspacesError.FromProto(w.Error),
                _ => throw new InvalidOperationException($"Received workspace case: {w.StateCase} which is not currently supported"),
            })
            .Subscribe(_workspacesSubject)
            .DisposeWith(_disposables);
        // Each syncing notification becomes an active or paused status through ToSyncStatus.
        subscription.WhenSyncingChanged
            .Select(proto => proto.ToSyncStatus())
            .Subscribe(_syncingSubject)
            .DisposeWith(_disposables);

        return service.Instance;
    }

    public async Task RenameAsync(Guid id, string newName)
    {
        ICoreCloudWorkspaceService interactionObject = await GetServiceAsync().ConfigureAwait(false);
        SerializationInterop.RVProtoData.Service.Workspace.Call.Rename request = new()
        {
            Name = newName,
            Uuid = id.ToString()
        };
        Rename.Types.Result result = await interactionObject.RenameAsync(request).ConfigureAwait(false);
        // Ok completes the call, Error rethrows the core's error, and anything else, such as an
        // unset oneof, is reported by its case name.
        switch (result.ResultCase)
        {
            case Rename.Types.Result.ResultOneofCase.Ok:
                return;
            case Rename.Types.Result.ResultOneofCase.Error:
                throw new WorkspaceApplicationException(result.Error);
            default:
                throw new WorkspaceApplicationException($"Unknown result type detected:{result.ResultCase}.");
        }
    }

    public async Task OpenLocalAsync(string path, string name, string minimumVersion, Guid? id, IReadOnlyList<IDocument> documents)
    {
        ICoreCloudWorkspaceService interactionObject = await GetServiceAsync().ConfigureAwait(false);
        OpenLocal request = new()
        {
            Workspace = new LocalWorkspace
            {
                Metadata = new SerializationInterop.RVProtoData.Service.Workspace.Local.Metadata
                {
                    Name = name,
                    Path = path,
                    ProVersion = minimumVersion,
                },
                Documents = new SerializationInterop.RVProtoData.Service.Document.DocumentSet(),
            },
        };
        // Without an id, the Uuid keeps the proto default; with one, it is sent as the Guid's
        // standard text form.
        if (id is not null)
            request.Workspace.Metadata.Uuid = id.Value.ToString();
        // Each document writes itself into the shared DocumentSet in the given order; an empty
        // list sends an empty set.
        foreach (IDocument document in documents)
            document.SerializeTo(request.Workspace.Documents);
        OpenLocal.Types.Result result = await interactionObject.OpenLocalAsync(request).ConfigureAwait(false);
        switch (result.ResultCase)
        {
            case OpenLocal.Types.Result.ResultOneofCase.Ok:
                return;
            case OpenLocal.Types.Result.ResultOneofCase.Error:
                throw new WorkspaceApplicationException(result.Error);
            default:
                throw new WorkspaceApplicationException($"Unknown result type detected:{result.ResultCase}.");
        }
    }

    public async Task<RemoteWorkspaceDocuments> OpenRemoteAsync(Guid id, string path)
    {
        // Static local helper that turns the returned metadata and documents into the public
        // result without capturing any state.
        static RemoteWorkspaceDocuments convert(Remote.Metadata info, SerializationInterop.RVProtoData.Service.Document.DocumentSet documents) => 
            RemoteWorkspaceDocuments.FromProto(info, documents);

        ICoreCloudWorkspaceService interactionObject = await GetServiceAsync().ConfigureAwait(false);
        OpenRemote request = new()
        {
            Uuid = id.ToString(),
            Path = path,
        };
        OpenRemote.Types.Result result = await interactionObject.OpenRemoteAsync(request).ConfigureAwait(false);
        return result.ResultCase switch
        {
            OpenRemote.Types.Result.ResultOneofCase.Ok => convert(result.Ok.Workspace.Metadata, result.Ok.Workspace.Documents),
            OpenRemote.Types.Result.ResultOneofCase.Error => throw new WorkspaceApplicationException(result.Error),
            _ => throw new WorkspaceApplicationException($"Unknown result type detected:{result.ResultCase}.")
        };
    }

    public async Task ConvertToLocalAsync()
    {
        // Waits for startup and then calls the resolved service in one expression; this command
        // sends no request payload.
        ConvertToLocal.Types.Result result = await (await GetServiceAsync()
            .ConfigureAwait(false))
            .ConvertToLocalAsync()
            .ConfigureAwait(false);
        switch (result.ResultCase)
        {
            case ConvertToLocal.Types.Result.ResultOneofCase.Ok:
                return;
            case ConvertToLocal.Types.Result.ResultOneofCase.Error:
                throw new WorkspaceApplicationException(result.Error);
            default:
                throw new WorkspaceApplicationException($"Unknown result type detected:{result.ResultCase}.");
        }
    }

    public async Task ResumeSyncAsync()
    {
        ICoreCloudWorkspaceService interactionObject = await GetServiceAsync().ConfigureAwait(false);
        ResumeSync.Types.Result result = await interactionObject.ResumeSyncAsync().ConfigureAwait(false);
        switch (result.ResultCase)
        {
            case ResumeSync.Types.Result.ResultOneofCase.Ok:
                return;
            case ResumeSync.Types.Result.ResultOneofCase.Error:
                throw new WorkspaceApplicationException(result.Error);
            default:
                throw new WorkspaceApplicationException($"Unknown result type detected:{result.ResultCase}.");
        }
    }

    public async Task<Guid> PublishAsync()
    {
        ICoreCloudWorkspaceService interactionObject = await GetServiceAsync().ConfigureAwait(false);
        Publish request = new();
        Publish.Types.Result result = await interactionObject.PublishAsync(request).ConfigureAwait(false);
        // On Ok the returned Uuid text is parsed; text that is not a valid Guid makes Guid.Parse
        // throw a FormatException rather than a WorkspaceApplicationException.
        return result.ResultCase switch
        {
            Publish.Types.Result.ResultOneofCase.Ok => Guid.Parse(result!.Ok.Uuid),
            Publish.Types.Result.ResultOneofCase.Error => throw new WorkspaceApplicationException(result.Error),
            _ => throw new WorkspaceApplicationException($"Unknown result type detected:{result.ResultCase}.")
        };
    }

    private async Task<ICoreCloudWorkspaceService?> GetServiceAsync()
    {
        // All callers share the single startup task, so the connection is attempted only once, and
        // an exception from startup is rethrown to every caller.
        ICoreCloudWorkspaceService? service = await _startupTask.ConfigureAwait(false);

        return service ?? throw new WorkspaceApplicationException("Cloud Workspace Service is not available.");
    }

    public async ValueTask DisposeAsync()
    {
        // Waiting for startup first ensures the notification subscriptions it adds are already in
        // _disposables when they are disposed.
        await _startupTask.ConfigureAwait(false);
        _disposables.Dispose();
    }

    /// <summary>
    /// The value is copied into the request unchanged, with no range check here.
    /// </summary>
    public async Task PauseSyncAsync(ulong untilTimeUtc)
    {
        ICoreCloudWorkspaceService interactionObject = await GetServiceAsync().ConfigureAwait(false);
        PauseSync request = new()
        {
            UntilTimeUtc = untilTimeUtc
        };
        PauseSync.Types.Result result = await interactionObject.PauseSyncAsync(request).ConfigureAwait(false);
        switch (result.ResultCase)
        {
            case PauseSync.Types.Result.ResultOneofCase.Ok:
                return;
            case PauseSync.Types.Result.ResultOneofCase.Error:
                throw new WorkspaceApplicationException(result.Error);
            default:
                throw new WorkspaceApplicationException($"Unknown result type detected:{result.ResultCase}.");
        }
    }
}
