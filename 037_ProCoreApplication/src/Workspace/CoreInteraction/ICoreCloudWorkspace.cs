using Pro.Common.Logging;
using Pro.SerializationInterop.RVProtoData.Service.Workspace;
using Pro.SerializationInterop.RVProtoData.Service.Workspace.Call;

namespace Pro.CoreApplication.Workspace.CoreInteraction;

/// <summary>
/// Low-level workspace contract; each call takes a generated message and returns its Result type.
/// </summary>
public interface ICoreCloudWorkspaceService
{
    Task<OpenLocal.Types.Result> OpenLocalAsync(OpenLocal request);
    Task<OpenRemote.Types.Result> OpenRemoteAsync(OpenRemote request);
    Task<Publish.Types.Result> PublishAsync(Publish request);
    Task<Rename.Types.Result> RenameAsync(Rename request);
    /// <summary>
    /// ConvertToLocal and ResumeSync take no request message.
    /// </summary>
    Task<ConvertToLocal.Types.Result> ConvertToLocalAsync();
    Task<PauseSync.Types.Result> PauseSyncAsync(PauseSync request);
    Task<ResumeSync.Types.Result> ResumeSyncAsync();
    ICoreCloudWorkspaceSubscription Subscribe(
        ILogger logger);
}

/// <summary>
/// Streams of notifications for workspaces, collaborators and sync state.
/// </summary>
public interface ICoreCloudWorkspaceSubscription
{
    IObservable<Notification.Types.Workspaces> WhenWorkspacesChanged { get; }
    IObservable<Notification.Types.Collaborators> WhenCollaboratorsChanged { get; }
    IObservable<Notification.Types.Syncing> WhenSyncingChanged { get; }
}
