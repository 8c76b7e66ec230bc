using Google.Protobuf;
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics.Logs;
using static Pro.DO.Analytics.ProtoEventExtensions;

namespace ProPresenter.DO.Analytics.Events.CloudDiagnostics;

/// <inheritdoc cref="ICloudDiagnosticsEvent" />
public record LogDocumentUpdatedEvent(
    string DocumentId,
    string PreviousDocumentName,
    string UpdatedDocumentName,
    string WorkspaceId,
    string PeerId,
    string LogMessage) : IAnalyticEvent
{
    /// <inheritdoc />
    public IMessage Serialize()
        => Build(e => e.LogDocumentUpdated = new LogDocumentUpdated
        {
            DocumentIdentifier = this.DocumentId,
            PreviousDocumentName = this.PreviousDocumentName,
            UpdatedDocumentName = this.UpdatedDocumentName,
            Metadata = new LogMetadata
            {
                PeerId = this.PeerId,
                WorkspaceIdentifier = this.WorkspaceId,
                LogSource = LogSource.CloudLibrary,
                LogMessage = this.LogMessage
            }
        });
}
