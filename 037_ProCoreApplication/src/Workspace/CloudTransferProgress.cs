namespace Pro.CoreApplication.Workspace;

/// <summary>
/// What the cloud sync is moving right now; a direction with nothing to move is null.
/// </summary>
public sealed record CloudTransferProgress
{
	public FileTransfer? WorkspaceUpload { get; init; }

	public FileTransfer? WorkspaceDownload { get; init; }

	public ByteTransfer? MediaUpload { get; init; }

	public ByteTransfer? MediaDownload { get; init; }

	public bool MediaListStale { get; init; }

	public bool IsTransferring
		=> WorkspaceUpload != null || WorkspaceDownload != null || MediaUpload != null || MediaDownload != null;

	/// <summary>
	/// Media files failed or went missing, or the media list is stale.
	/// </summary>
	public bool HasIssues
		=> MediaListStale || MediaUpload is { FailedFiles: > 0 } or { MissingFiles: > 0 } || MediaDownload is { FailedFiles: > 0 } or { MissingFiles: > 0 };

	public sealed record FileTransfer(ulong CompletedFiles, ulong TotalFiles);

	public sealed record ByteTransfer(
		ulong CompletedBytes,
		ulong TotalBytes,
		ulong CompletedFiles,
		ulong TotalFiles,
		ulong FailedFiles,
		ulong MissingFiles,
		bool Stalled,
		IReadOnlyList<FailedFile> Failed)
	{
		public ulong CreditedBytes { get; init; }

		public bool TotalBytesIsPartial { get; init; }
	}

	public sealed record FailedFile(string FileName, FailureReason Reason);

	public enum FailureReason
	{
		Unspecified,
		Connection,
		FileAccess,
		Server,
		NoSpace,
	}
}
