/*
 * Declares the application-facing workspace service in plain types instead of proto messages.
 * Collaborators arrive as strings, and PublishAsync returns a Guid. OpenRemoteAsync returns
 * RemoteWorkspaceDocuments, and PauseSyncAsync takes its end time as a ulong.
 */
using Pro.Common.Logging;

namespace Pro.CoreApplication.Workspace;

public interface ICloudWorkspaceService
{
    IObservable<IReadOnlyList<string>> WhenCollaboratorsChanged { get; }
    IObservable<IAvailableWorkspaces> WhenWorkspacesChanged { get; }
    IObservable<ISyncStatus> WhenSyncingChanged { get; }

    Task RenameAsync(Guid id, string newName);
    /// <summary>
    /// The id may be null, and the documents list may hold null entries.
    /// </summary>
    Task OpenLocalAsync(
        string path,
        string name,
        string minimumVersion,
        Guid? id,
        IReadOnlyList<Document.IDocument?> documents);
    Task<RemoteWorkspaceDocuments> OpenRemoteAsync(Guid id, string path);
    Task<Guid> PublishAsync();
    Task ConvertToLocalAsync();
    Task PauseSyncAsync(ulong untilTimeUtc);
    Task ResumeSyncAsync();
}

public interface ISyncStatus
{
    public bool IsPaused { get; }
}
