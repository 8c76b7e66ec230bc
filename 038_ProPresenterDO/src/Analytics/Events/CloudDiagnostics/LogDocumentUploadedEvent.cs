using Google.Protobuf;
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics.Logs;
using static Pro.DO.Analytics.ProtoEventExtensions;

namespace ProPresenter.DO.Analytics.Events.CloudDiagnostics;

/// <inheritdoc cref="ICloudDiagnosticsEvent" />
public record LogDocumentUploadedEvent(
    string DocumentId,
    string DocumentName,
    string WorkspaceId,
    string PeerId,
    string LogMessage) : IAnalyticEvent
{
    /// <inheritdoc />
    public IMessage Serialize()
        => Build(e => e.LogDocumentUploaded = new LogDocumentUploaded
        {
            DocumentIdentifier = this.DocumentId,
            DocumentName = this.DocumentName,
            Metadata = new LogMetadata
            {
                PeerId = this.PeerId,
                WorkspaceIdentifier = this.WorkspaceId,
                LogSource = LogSource.CloudLibrary,
                LogMessage = this.LogMessage
            }
        });
}
