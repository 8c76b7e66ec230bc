using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using Pro.CoreApplication.Workspace;
using ProPresenter.Controller.Automation;

namespace ProPresenter.Automation;

/// <summary>
/// Support diagnostics: the cloud workspace's sync state as a <see cref="DiagnosticSyncReport"/>.
/// </summary>
public sealed class SupportOperations(ICloudWorkspaceService cloudWorkspaceService) : IAutomationOperations
{
	private static readonly TimeSpan SyncStatusTimeout = TimeSpan.FromSeconds(3);

	public void Register(AutomationOperationRegistry registry) =>
		registry.Add("support.sync.status", ReadSyncStatusAsync);

	/// <summary>
	/// Waits at most three seconds for the sync status; without one the state is "unknown" and
	/// Error says why.
	/// </summary>
	private async Task<DiagnosticSyncReport> ReadSyncStatusAsync(AutomationNativeContext context)
	{
		ISyncStatus? status;
		try
		{
			status = await cloudWorkspaceService.WhenSyncingChanged
				.Timeout(SyncStatusTimeout)
				.FirstOrDefaultAsync()
				.ToTask(context.CancellationToken);
		}
		catch (TimeoutException)
		{
			return new DiagnosticSyncReport("unknown", Error: "No sync status arrived in time.");
		}

		// A paused status is reported as paused whatever its type, and the stalled and stale media
		// cases come before the plain IncompleteMediaSync case.
		return status switch
		{
			PausedSync paused => new DiagnosticSyncReport("paused", LastActive: paused.At.ToString("O"), Until: paused.Until.ToString("O")),
			{ IsPaused: true } => new DiagnosticSyncReport("paused"),
			BlockedSync => new DiagnosticSyncReport("blocked"),
			CloudTerminatedSync => new DiagnosticSyncReport("terminated"),
			ConnectionRefusedSync => new DiagnosticSyncReport("connection_refused"),
			UpgradeRequiredSync upgrade => new DiagnosticSyncReport("upgrade_required", RequiredVersion: upgrade.RequiredVersion),
			MigratingSync migrating => new DiagnosticSyncReport("migrating", Percent: migrating.Percent, TargetVersion: migrating.TargetSchemaVersion),
			IncompleteMediaSync { Stalled: true } => new DiagnosticSyncReport("media_stalled"),
			IncompleteMediaSync { MediaListStale: true } => new DiagnosticSyncReport("media_list_stale"),
			IncompleteMediaSync => new DiagnosticSyncReport("media_incomplete"),
			null => new DiagnosticSyncReport("unknown"),
			_ => new DiagnosticSyncReport("active")
		};
	}
}
