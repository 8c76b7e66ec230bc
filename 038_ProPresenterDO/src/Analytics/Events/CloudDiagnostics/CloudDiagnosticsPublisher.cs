/*
 * Turns cloud library sync activity (uploads, downloads, diffs pushed or received, renames,
 * deletions and errors) into diagnostic log events and hands each one to the shared analytics
 * publisher. Every event carries the document id as a string, plus the peer id and the active
 * workspace's cloud id. The peer id is captured once when the publisher is constructed. The
 * workspace id is looked up again on each call, so events follow whichever workspace is active at
 * that moment. The class holds no other state.
 */
using Pro.DO.Analytics;
using Pro.Entity.Persistence;
using ProPresenter.DO.Workspaces;

namespace ProPresenter.DO.Analytics.Events.CloudDiagnostics;

public class CloudDiagnosticsPublisher : ICloudDiagnosticsPublisher
{
    /// <summary>
    /// Holds the collaboration peer id as text, fixed for the lifetime of this instance.
    /// </summary>
    private readonly string _peerId;
    private readonly IWorkspaceService _workspaceService;
    
    public CloudDiagnosticsPublisher(ICollaborationPeerIdProvider peerIdProvider, IWorkspaceService workspaceService)
    {
        // The provider's value is read and converted to a string here, once, rather than on every
        // publish.
        _peerId = peerIdProvider.CollaborationPeerId.ToString();
        _workspaceService = workspaceService;
    }

    /// <summary>
    /// Takes the first workspace flagged Active and uses its CloudId as a string. If no workspace
    /// is active, or the active one has no CloudId, the result is an empty string rather than null.
    /// For example, with two workspaces where only the second is active and its CloudId is set,
    /// that id is used; with none active, "" is sent.
    /// </summary>
    private string WorkspaceId => _workspaceService.Workspaces.FirstOrDefault(w => w.Active)?.CloudId?.ToString() ?? string.Empty;
    
    public void DocumentUploaded(Guid documentId, string documentName, string logMessage)
    {
        EventPublisher.Publish(new LogDocumentUploadedEvent(
            documentId.ToString(),
            documentName,
            WorkspaceId,
            _peerId,
            logMessage
        ));
    }

    public void DocumentDownloaded(Guid documentId, string documentName, string logMessage)
    {
        EventPublisher.Publish(new LogDocumentDownloadedEvent(
            documentId.ToString(),
            documentName,
            WorkspaceId,
            _peerId,
            logMessage
        ));
    }

    /// <summary>
    /// Unlike the other events, a pushed diff also carries the version vector it was based on,
    /// passed through unchanged.
    /// </summary>
    public void DiffPushed(Guid documentId, string documentName, string fromVersionVector, string logMessage)
    {
        EventPublisher.Publish(new LogDiffPushedEvent(
            documentId.ToString(),
            documentName,
            WorkspaceId,
            _peerId,
            fromVersionVector,
            logMessage
        ));
    }

    public void DiffReceived(Guid documentId, string documentName, string logMessage)
    {
        EventPublisher.Publish(new LogDiffReceivedEvent(
            documentId.ToString(),
            documentName,
            WorkspaceId,
            _peerId,
            logMessage
        ));
    }

    /// <summary>
    /// A rename carries both the previous and the updated name instead of a single document name.
    /// </summary>
    public void DocumentUpdated(Guid documentId, string previousName, string updatedName, string logMessage)
    {
        EventPublisher.Publish(new LogDocumentUpdatedEvent(
            documentId.ToString(),
            previousName,
            updatedName,
            WorkspaceId,
            _peerId,
            logMessage
        ));
    }

    public void DocumentDeleted(Guid documentId, string documentName, string logMessage)
    {
        EventPublisher.Publish(new LogDocumentDeletedEvent(
            documentId.ToString(),
            documentName,
            WorkspaceId,
            _peerId,
            logMessage
        ));
    }

    public void Error(Guid documentId, string documentName, string logMessage)
    {
        EventPublisher.Publish(new LogErrorEvent(
            documentId.ToString(),
            documentName,
            WorkspaceId,
            _peerId,
            logMessage
        ));
    }
}
