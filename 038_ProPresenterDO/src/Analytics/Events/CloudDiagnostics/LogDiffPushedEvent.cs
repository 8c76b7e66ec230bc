using Google.Protobuf;
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics.Logs;

namespace ProPresenter.DO.Analytics.Events.CloudDiagnostics;

/// <summary>
/// Parameter order matters: FromVersionVector sits before LogMessage, and both are strings, so
/// swapping arguments compiles silently.
/// </summary>
public record LogDiffPushedEvent(
    string DocumentId,
    string DocumentName,
    string WorkspaceId,
    string PeerId,
    string FromVersionVector,
    string LogMessage) : IAnalyticEvent
{
    /// <summary>
    /// Shared identifiers go into LogMetadata while the document fields stay on the message itself;
    /// the source is always CloudLibrary, as for the other cloud library log events.
    /// </summary>
    public IMessage Serialize()
    {
        return ProtoEventExtensions.Build(e =>
        {
            e.LogDiffPushed = new LogDiffPushed
            {
                DocumentIdentifier = DocumentId,
                DocumentName = DocumentName,
                FromVersionVector = FromVersionVector,
                Metadata = new LogMetadata
                {
                    PeerId = PeerId,
                    WorkspaceIdentifier = WorkspaceId,
                    LogSource = LogSource.CloudLibrary,
                    LogMessage = LogMessage
                }
            };
        });
    }
}
