namespace Pro.Entity.Persistence;

public interface ICollectionStorage
{
	public class ObservationDetails
	{
		/// <summary>
		/// Object initializers must set Folder because it is required.
		/// </summary>
		public required string Folder { get; set; } = "";

		public DocumentType DocumentType { get; init; }

		/// <summary>
		/// Lists documents whose shared content is not materialized yet, too.
		/// </summary>
		public bool IncludeUnmaterialized { get; init; }

		/// <summary>
		/// Also lists documents in subfolders of Folder.
		/// </summary>
		public bool AllowNesting { get; init; }

		/// <summary>
		/// When set, only documents of this name (compared without case) are listed.
		/// </summary>
		public string? FileName { get; init; }
	}

	/// <summary>
	/// Reports the documents now under the observed folder through onAdd, then each add, removal
	/// and move (id, new relative path, moved here by this client). A document moving out goes to
	/// onDepart with its new logical path, or to onRemove when onDepart is null.
	/// </summary>
	IDisposable SubscribeForFiles(ObservationDetails details,
		Action<string, Guid> onAdd,
		Action<Guid> onRemove,
		Action<Guid, string, bool> onMove,
		Action<Guid, string>? onDepart = null);

	/// <summary>
	/// Reports (id, logical path, arriving) for the observed documents now and on every change;
	/// arriving means the document came from elsewhere and its content is not here yet.
	/// </summary>
	IDisposable SubscribeForArrival(ObservationDetails details, Action<Guid, string, bool> onArrivalChanged);

	/// <summary>
	/// Makes a document Core just stored available to the observers, and returns once they ran.
	/// </summary>
	Task ProjectCoreDocumentAvailabilityAsync(Guid documentId, DocumentType documentType, string logicalPath);

	Task ProjectCoreDocumentRemovalsAsync(IReadOnlyCollection<Guid> documentIds, DocumentType documentType);

	/// <summary>
	/// Returns once the observers' scheduler has run everything queued before the call.
	/// </summary>
	Task SettleProjectionSchedulerAsync();
}
