/*
 * Before a conversion, checks whether cloud sync is paused and, if so, asks the user in a dialog
 * whether to resume it. The paused check reads the first sync status reported within three
 * seconds; no status, a timeout or an error all count as not paused. After the user confirms and
 * the resume call succeeds, it waits up to ten seconds for an unpaused status but returns Resumed
 * whether or not one arrives. The result separates already-active, declined, failed-resume and
 * resumed outcomes.
 */
using Pro.CoreApplication.Workspace;
using Pro.Common.Logging;
using Pro.Localization.Services;
using Pro.UI.DialogService;
using Pro.Localization;
using System.Reactive.Linq;

namespace ProPresenter.DO.CloudOnboarding;

/// <summary>
/// Ensures cloud synchronization is active before converting a workspace, offering to resume it when paused.
/// </summary>
public sealed class CloudSyncActivationGate : ICloudSyncActivationGate
{
	/// <summary>
	/// Exceeding this after a resume is logged only; the conversion still proceeds.
	/// </summary>
	private static readonly TimeSpan ResumeConfirmationTimeout = TimeSpan.FromSeconds(10);
	/// <summary>
	/// Bounds the wait for the first sync status when deciding whether sync is paused.
	/// </summary>
	private static readonly TimeSpan PauseStatusTimeout = TimeSpan.FromSeconds(3);
	private readonly ICloudWorkspaceService _cloudWorkspaceService;
	private readonly IMessageDialogService _messageDialogService;
	private readonly ILocalization _localization;
	private readonly ILogger _logger;

	/// <summary>
	/// Initializes a new instance of the <see cref="CloudSyncActivationGate"/> class.
	/// </summary>
	public CloudSyncActivationGate(ICloudWorkspaceService cloudWorkspaceService, IMessageDialogService messageDialogService, ILocalization localization, ILogger logger)
	{
		_cloudWorkspaceService = cloudWorkspaceService;
		_messageDialogService = messageDialogService;
		_localization = localization;
		_logger = logger;
	}

	/// <inheritdoc />
	public async Task<SyncActivationResult> EnsureSyncActiveAsync()
	{
		if (!await IsSyncPausedAsync())
		{
			return SyncActivationResult.AlreadyActive;
		}

		// Only the resume button's action sets this, so cancel leaves it false.
		var userConfirmedResume = false;
		_messageDialogService.ShowDialog(
			string.Empty,
			_localization.Get("CLOUDWORKSPACE_CONVERT_WHILE_PAUSED_title"),
			_localization.Get("CLOUDWORKSPACE_CONVERT_WHILE_PAUSED_description"),
			new[]
			{
				new ButtonDescriptor(LocalizedStrings.Get("CLOUDWORKSPACE_CONVERT_WHILE_PAUSED_RESUME_button"), isDefault: true, action: () => userConfirmedResume = true),
				new ButtonDescriptor(LocalizedStrings.Get("GLOBAL_CANCEL_BUTTON_title"), isDefault: false, action: null),
			},
			dialogIcon: DialogIcon.Default);

		// The flag is read right after ShowDialog returns, so a decline is anything other than the
		// resume button having run.
		if (!userConfirmedResume)
		{
			return SyncActivationResult.Declined;
		}

		try
		{
			// CloudTerminatedException propagates to the caller; any other resume failure returns
			// ResumeFailed without waiting for status.
			await _cloudWorkspaceService.ResumeSyncAsync();
		}
		catch (Exception ex) when (ex is not CloudTerminatedException)
		{
			_logger.Error("Failed to resume cloud synchronization before converting a workspace: {0}", ex);
			return SyncActivationResult.ResumeFailed;
		}

		// The wait only gives Core time to report sync running; it never changes the Resumed
		// result.
		await WaitForSyncToResumeAsync();
		return SyncActivationResult.Resumed;
	}

	private async Task WaitForSyncToResumeAsync()
	{
		try
		{
			// Paused statuses are filtered before Timeout, so they do not reset it and the limit
			// effectively runs from subscription; a stream that completes first yields null.
			var firstNotPausedAt = await _cloudWorkspaceService.WhenSyncingChanged
				.Where(status => !status.IsPaused)
				.Timeout(ResumeConfirmationTimeout)
				.FirstOrDefaultAsync();
			if (firstNotPausedAt is null)
			{
				_logger.Info("Core stopped reporting synchronization status before it reported synchronization resumed; converting anyway.");
			}
		}
		catch (Exception ex)
		{
			_logger.Info("Core did not report synchronization resumed within {0} seconds; converting anyway: {1}", ResumeConfirmationTimeout.TotalSeconds, ex.Message);
		}
	}

	private async Task<bool> IsSyncPausedAsync()
	{
		try
		{
			var firstSyncStatusAt = await _cloudWorkspaceService.WhenSyncingChanged
				.Timeout(PauseStatusTimeout)
				.FirstOrDefaultAsync();
			// A null status, from a stream that completed without reporting, counts as not paused.
			return firstSyncStatusAt?.IsPaused == true;
		}
		catch
		{
			// Core stopped reporting synchronization status; convert without completing a resume step.
			return false;
		}
	}
}
