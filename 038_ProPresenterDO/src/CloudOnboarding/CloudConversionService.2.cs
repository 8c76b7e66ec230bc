/*
 * Turns the active workspace into a Cloud workspace once the seat allows it: it publishes through
 * the cloud workspace service, marks each step on the transfer attempt and returns the new cloud
 * id. An empty id yields null with no analytics or notice. A blocked sync is rethrown as the seat
 * exception, and pause, suspension and terminal Cloud exceptions pass through to the caller. Any
 * other failure is logged, recorded on the transfer and turned into null.
 */
using Pro.Common.Concurrency;
using Pro.Common.Logging;
using Pro.CoreApplication.Workspace;
using ProPresenter.DO.Analytics.Events.TrackedEvents.Workspace;
using ProPresenter.DO.Registration.State;
using CloudWorkspaceTransferAttempt = ProPresenter.DO.Analytics.Events.TrackedEvents.Workspace.CloudWorkspaceTransferAttempt;
using Step = Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents.CloudWorkspaceTransfer.Types.Step;

namespace ProPresenter.DO.CloudOnboarding;

public sealed class CloudConversionService(
	ICloudWorkspaceService cloudWorkspaceService,
	ILogger logger,
	IWorkspaceAnalyticsEventPublisher workspaceAnalytics,
	IStopwatchFactory stopwatchFactory,
	IRegistrationStateProvider registration,
	IUnavailableSmartPlaylistMediaNotice unavailableSmartPlaylistMediaNotice) : ICloudConversionService
{
	public async Task<Guid?> ConvertToCloudAsync(WorkspaceIssueFlags workspaceIssues, CloudWorkspaceTransferAttempt transfer)
	{
		// A null registration or a null flag counts the same as false, so conversion is refused
		// before anything is published or timed.
		if (registration.Registration?.SeatAllowsCloudWorkspaceCreation != true)
		{
			logger?.Error("Cloud conversion rejected because the seat does not allow it");
			throw new SeatDoesNotAllowCloudWorkspaceException();
		}

		var stopwatch = stopwatchFactory.Create();
		stopwatch.Restart();
		try
		{
			transfer.Reach( Step.PublishInitialWorkspaceState );
			var cloud = await cloudWorkspaceService.PublishAsync();
			transfer.ReportSmartPlaylistMedia( cloud );
			transfer.Reach( Step.CreateLocalCloudWorkspace );
			var cloudId = cloud.CloudId;
			if( cloudId == Guid.Empty )
			{
				return null;
			}

			// The stopwatch was restarted before publishing, so the reported creation time covers
			// the publish call and the step reports.
			workspaceAnalytics.WorkspaceCreation( WorkspaceCreationSource.CloudOnboarding, stopwatch.Elapsed );
			unavailableSmartPlaylistMediaNotice.Show( cloud );
			return cloudId;
		}
		catch (SyncBlockedException e)
		{
			transfer.Fail( e );
			logger?.Error("Cloud conversion refused by Core because the seat does not allow sync");
			throw new SeatDoesNotAllowCloudWorkspaceException();
		}
		catch (Exception e) when (e is not SyncPausedException
			and not MediaProjectionSuspendedException
			and not UnmanagedMediaRemainsException
			and not SmartPlaylistsNotRestoredException
			and not CloudTerminatedException)
		{
			// Pause/suspend conditions and terminal Cloud outcomes propagate to the caller; only
			// everything else is reported here and recorded as Failed.
			logger?.Error("Failed to convert workspace to cloud: {0}", e);
			transfer.Fail( e );
			return null;
		}
	}
}
