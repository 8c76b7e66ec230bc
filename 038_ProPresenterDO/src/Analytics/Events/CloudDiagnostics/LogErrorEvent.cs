/*
 * Records an error log for a document and serializes it into the analytics proto envelope.
 */
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics.Logs;
using LogSource = Pro.SerializationInterop.RVProtoData.Analytics.Logs.LogSource;

namespace ProPresenter.DO.Analytics.Events.CloudDiagnostics
{
	public record LogErrorEvent(
		string DocumentId,
		string DocumentName,
		string WorkspaceId,
		string PeerId,
		string LogMessage
	) : IAnalyticEvent
	{
		/// <summary>
		/// Fills the envelope's LogError field through ProtoEventExtensions.Build. Peer, workspace
		/// and message are nested under metadata, and the log source is always ProPresenter
		/// whatever the inputs.
		/// </summary>
		public Google.Protobuf.IMessage Serialize() => ProtoEventExtensions.Build(e => e.LogError = new LogError
		{
			DocumentIdentifier = DocumentId,
			DocumentName = DocumentName,
			Metadata = new LogMetadata
			{
				PeerId = PeerId,
				WorkspaceIdentifier = WorkspaceId,
				LogSource = LogSource.ProPresenter,
				LogMessage = LogMessage
			}
		});
	}
}
