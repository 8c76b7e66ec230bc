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

	/// <summary>The share of the transfers under way that is done, each weighed alike; 0 when none is.</summary>
	public double OverallFraction
	{
		get
		{
			double[] fractions = new double?[] { WorkspaceUpload?.Fraction, WorkspaceDownload?.Fraction, MediaUpload?.Fraction, MediaDownload?.Fraction }
				.OfType<double>()
				.ToArray();
			return fractions.Length > 0 ? fractions.Average() : 0;
		}
	}

	public sealed record FileTransfer(ulong CompletedFiles, ulong TotalFiles)
	{
		/// <summary>CompletedFiles / TotalFiles clamped to 0..1; 0 when there is nothing to complete.</summary>
		public double Fraction => TotalFiles > 0 ? Math.Clamp((double)CompletedFiles / TotalFiles, 0.0, 1.0) : 0;
	}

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

		/// <summary>CompletedBytes / TotalBytes clamped to 0..1; 0 when there is nothing to complete.</summary>
		public double Fraction => TotalBytes > 0 ? Math.Clamp((double)CompletedBytes / TotalBytes, 0.0, 1.0) : 0;

		/// <summary>Files failed or missing.</summary>
		public bool HasIssues => FailedFiles > 0 || MissingFiles > 0;

		/// <summary>Failed files are named.</summary>
		public bool HasFailures => Failed.Count > 0;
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
