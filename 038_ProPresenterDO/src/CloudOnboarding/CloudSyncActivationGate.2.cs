using System.Reactive.Linq;
using Pro.Common.Logging;
using Pro.CoreApplication.Workspace;
using Pro.Localization;
using Pro.Localization.Services;
using Pro.UI.DialogService;

namespace ProPresenter.DO.CloudOnboarding;

public sealed class CloudSyncActivationGate(
	ICloudWorkspaceService cloudWorkspaceService,
	IMessageDialogService messageDialogService,
	ILocalization localization,
	ILogger logger) : ICloudSyncActivationGate
{
	// Bounded so a delayed Core status can never hang the conversion flow: after this it converts anyway, as the
	// requested resume was already sent.
	private static readonly TimeSpan ResumeConfirmationTimeout = TimeSpan.FromSeconds( 10 );

	// A status not answered within this time is treated as not paused.
	private static readonly TimeSpan PauseStatusTimeout = TimeSpan.FromSeconds( 3 );

	/// <summary>
	/// Returns AlreadyActive, Declined, ResumeFailed or Resumed; only a Cloud termination escapes
	/// as an exception.
	/// </summary>
	public async Task<SyncActivationResult> EnsureSyncActiveAsync()
	{
		if (!await IsSyncPausedAsync())
		{
			return SyncActivationResult.AlreadyActive;
		}

		// Set only by the Resume button callback; closing the dialog any other way counts as
		// declining.
		var userConfirmedResume = false;

		// Assumes ShowDialog blocks until closed, since the flag is read straight after.
		messageDialogService.ShowDialog(
			string.Empty,
			localization.Get( "CLOUDWORKSPACE_CONVERT_WHILE_PAUSED_title" ),
			localization.Get( "CLOUDWORKSPACE_CONVERT_WHILE_PAUSED_description" ),
		[
			new ButtonDescriptor(
				LocalizedStrings.Get( "CLOUDWORKSPACE_CONVERT_WHILE_PAUSED_RESUME_button" ),
				IsDefault: true,
				OnComplete: () => userConfirmedResume = true ),
			new ButtonDescriptor(
				LocalizedStrings.Get( "GLOBAL_CANCEL_BUTTON_title" ),
				IsDefault: false ),
		],
			DialogIcon.Default
		);

		if (!userConfirmedResume)
		{
			return SyncActivationResult.Declined;
		}

		try
		{
			await cloudWorkspaceService.ResumeSyncAsync();
		}
		catch (Exception e) when (e is not CloudTerminatedException)
		{
			logger.Error("Failed to resume cloud synchronization before converting a workspace: {0}", e);
			return SyncActivationResult.ResumeFailed;
		}

		await WaitForSyncToResumeAsync();

		return SyncActivationResult.Resumed;
	}

	private async Task<bool> IsSyncPausedAsync()
	{
		try
		{
			var currentStatus = await cloudWorkspaceService.WhenSyncingChanged
				.Timeout( PauseStatusTimeout )
				.FirstOrDefaultAsync();

			return currentStatus?.IsPaused is true;
		}
		catch
		{
			// No status in time is not treated as paused; converting proceeds.
			return false;
		}
	}

	// Waiting for the confirmation lets the conversion that follows see a running synchronization.
	private async Task WaitForSyncToResumeAsync()
	{
		try
		{
			var status = await cloudWorkspaceService.WhenSyncingChanged
				.Where( status => !status.IsPaused )
				.Timeout( ResumeConfirmationTimeout )
				.FirstOrDefaultAsync();

			if (status is null)
			{
				logger.Info( "Core stopped reporting synchronization status before it reported synchronization resumed; converting anyway." );
			}
		}
		catch( Exception e )
		{
			// If the resume is not confirmed in time, convert anyway: the requested resume was already sent.
			logger.Info( "Core did not report synchronization resumed within {0} seconds; converting anyway: {1}",
				ResumeConfirmationTimeout.TotalSeconds,
				e.Message );
		}
	}
}
