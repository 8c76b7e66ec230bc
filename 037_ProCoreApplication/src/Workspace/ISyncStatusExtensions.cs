/*
 * Maps a protobuf Syncing notification onto the app's sync status types and transfer-progress
 * model. ToSyncStatus tests conditions in a fixed priority order, returns the first match, and
 * falls back to ActiveSync. Along the way it calls ToUpgradeHold and ToTransferProgress.
 * ToTransferProgress builds file and byte transfers for each direction through the private
 * helpers, then yields null unless the result reports transferring.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using Pro.Loro;
using Syncing = Pro.SerializationInterop.RVProtoData.Service.Workspace.Notification.Types.Syncing;

namespace Pro.CoreApplication.Workspace;



public static class ISyncStatusExtensions
{
	/// <summary>
	/// Convert a protobuf Syncing notification into the <see cref="UpgradeRequiredSync"/> hold status,
	/// or <see langword="null"/> when this notification is not an upgrade hold.
	/// Keyed off the typed <c>Blocked.Types.Reason.RequiresUpgrade</c>; the required schema version
	/// and the cloud id ride along when present.
	/// </summary>
	/// <param name="proto">The Syncing notification; callers check <c>HasSyncing</c> first.</param>
	/// <returns>The upgrade hold when blocked by an upgrade requirement, <c>null</c> otherwise.</returns>
	public static UpgradeRequiredSync? ToUpgradeHold(this Syncing proto)
	{
		var blocked = proto.Blocked;
		if (blocked == null || blocked.Reason != Syncing.Types.Blocked.Types.Reason.RequiresUpgrade)
		{
			return null;
		}

		// Proto3 strings default to empty, so an empty value means "not sent" and is surfaced as
		// null.
		string? requiredSchemaVersion = string.IsNullOrEmpty(blocked.RequiredSchemaVersion)
			? null
			: blocked.RequiredSchemaVersion;

		// An empty or malformed id makes TryParse fail, giving null rather than an exception.
		Guid? cloudUuid = Guid.TryParse(blocked.CloudUuid, out var parsed) ? parsed : (Guid?)null;

		return new UpgradeRequiredSync(requiredSchemaVersion, cloudUuid);
	}

	public static ISyncStatus ToSyncStatus(this Syncing proto)
	{
		// Lets an upgrade block skip the generic BlockedSync branch so ToUpgradeHold can report
		// it. Paused is still checked first, so a paused, upgrade-blocked notification yields
		// PausedSync.
		var clientOutdated = proto.Blocked is { Reason: Syncing.Types.Blocked.Types.Reason.RequiresUpgrade };
		// Order matters: termination outranks every other condition, then OutOfSync, then any
		// other block.
		if (proto.CloudTerminated) return new CloudTerminatedSync(); // Note: Most terminated errors will be dealt with a Network Error in Blocked, but not all
		if (proto.Blocked is { Reason: Syncing.Types.Blocked.Types.Reason.OutOfSync }) return new ConnectionRefusedSync();
		if (proto.Blocked is not null && !clientOutdated) return new BlockedSync();
		// Both times are Unix seconds; for example, UntilTimeUtc 60 becomes 1970-01-01 00:01:00
		// UTC.
		if (proto.Paused is not null) return new PausedSync(DateTimeOffset.FromUnixTimeSeconds((long)proto.Paused.UntilTimeUtc), DateTimeOffset.FromUnixTimeSeconds((long)proto.Paused.AtTimeUtc));
		if (proto.ToUpgradeHold() is { } upgradeHold) return upgradeHold;
		// Only progress with issues becomes IncompleteMediaSync; it counts as stalled if either
		// media direction is stalled.
		if (proto.ToTransferProgress() is { HasIssues: true } progress)
		{
			return new IncompleteMediaSync()
			{
				Stalled = progress.MediaUpload?.Stalled == true || progress.MediaDownload?.Stalled == true,
				MediaListStale = progress.MediaListStale,
			};
		}
		// Reached only when nothing above matched; an empty target version is passed as null.
		if (proto.Migrating is { } m) return new MigratingSync(m.Percent, string.IsNullOrEmpty(m.TargetSchemaVersion) ? null : m.TargetSchemaVersion);
		return new ActiveSync();
	}

	public static CloudTransferProgress? ToTransferProgress(this Syncing proto)
	{
		var progress = new CloudTransferProgress()
		{
			WorkspaceUpload = proto.DocumentStats?.Uploads.ToFileTransfer(),
			WorkspaceDownload = proto.DocumentStats?.Downloads.ToFileTransfer(),
			MediaUpload = proto.MediaStats?.Uploads.ToByteTransfer(),
			MediaDownload = proto.MediaStats?.Downloads.ToByteTransfer(),
			MediaListStale = proto.MediaListStale,
		};
		return progress.IsTransferring ? progress : null;
	}

	private static CloudTransferProgress.FileTransfer? ToFileTransfer(this Syncing.Types.DocumentSyncStats.Types.Transfer? transfer)
	{
		// A TotalFiles of 0 counts as no transfer, so a 0-of-0 direction contributes nothing to
		// IsTransferring.
		return transfer is null || transfer.TotalFiles == 0 ? null : new CloudTransferProgress.FileTransfer(transfer.CompletedFiles, transfer.TotalFiles);
	}

	private static CloudTransferProgress.ByteTransfer? ToByteTransfer(this Syncing.Types.MediaSyncStats.Types.Transfer? transfer)
	{
		// The transfer is kept if any counter is non-zero or it is stalled. For example, 0 bytes
		// and 0 files with 2 failed still builds a ByteTransfer.
		return transfer is null || (transfer.TotalBytes == 0 && transfer.TotalFiles == 0 && transfer.FailedFiles == 0 && transfer.MissingFiles == 0 && transfer.Stalled == false) ? null : new CloudTransferProgress.ByteTransfer(
			transfer.CompletedBytes, transfer.TotalBytes, transfer.CompletedFiles, transfer.TotalFiles, transfer.FailedFiles, transfer.MissingFiles, transfer.Stalled, transfer.Failed.Select(ToFailedFile).ToArray())
		{
			CreditedBytes = transfer.CreditedBytes,
			TotalBytesIsPartial = transfer.TotalBytesPartial,
		};
	}

	private static CloudTransferProgress.FailedFile ToFailedFile(Syncing.Types.MediaSyncStats.Types.Transfer.Types.FailedFile file)
	{
		string fileName = file.FileName;
		// Reasons this mapping does not list, such as ones added by a newer sender, fall back to
		// Unspecified instead of throwing.
		CloudTransferProgress.FailureReason reason = file.Reason switch
		{
			Syncing.Types.MediaSyncStats.Types.Transfer.Types.FailureReason.Connection => CloudTransferProgress.FailureReason.Connection,
			Syncing.Types.MediaSyncStats.Types.Transfer.Types.FailureReason.FileAccess => CloudTransferProgress.FailureReason.FileAccess,
			Syncing.Types.MediaSyncStats.Types.Transfer.Types.FailureReason.Server => CloudTransferProgress.FailureReason.Server,
			Syncing.Types.MediaSyncStats.Types.Transfer.Types.FailureReason.NoSpace => CloudTransferProgress.FailureReason.NoSpace,
			_ => CloudTransferProgress.FailureReason.Unspecified,
		};
		return new CloudTransferProgress.FailedFile(fileName, reason);
	}


}
