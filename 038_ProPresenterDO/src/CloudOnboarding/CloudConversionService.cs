/*
 * Checks the registration's seat permission, then publishes the local workspace through the cloud
 * workspace service and marks the transfer attempt's steps before and after publishing. A seat
 * refusal, whether found up front or raised by Core as SyncBlockedException, reaches the caller as
 * SeatDoesNotAllowCloudWorkspaceException. Other failures, except four excluded types, are logged,
 * recorded on the transfer and returned as null. A publish with a non-empty cloud id is reported
 * to workspace analytics with the time measured from just before publishing.
 */
using ProPresenter.DO.Analytics.Events.TrackedEvents.Workspace;
using ProPresenter.DO.Registration.State;
using Pro.Common.Concurrency;
using Pro.Common.Logging;
using Pro.CoreApplication.Workspace;
using Step = Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents.CloudWorkspaceTransfer.Types.Step;

namespace ProPresenter.DO.CloudOnboarding;

/// <summary>
/// Converts the local workspace to a cloud workspace via the core workspace service's publishing operation.
/// </summary>
public sealed class CloudConversionService : ICloudConversionService
{
	private readonly ICloudWorkspaceService _cloudWorkspaceService;
	private readonly ILogger _logger;
	private readonly IWorkspaceAnalyticsEventPublisher _workspaceAnalytics;
	private readonly IStopwatchFactory _stopwatchFactory;
	private readonly IRegistrationStateProvider _registration;

	/// <summary>
	/// Initializes a new instance of the <see cref="CloudConversionService"/> class.
	/// </summary>
	public CloudConversionService(ICloudWorkspaceService cloudWorkspaceService, ILogger logger, IWorkspaceAnalyticsEventPublisher workspaceAnalytics, IStopwatchFactory stopwatchFactory, IRegistrationStateProvider registration)
	{
		_cloudWorkspaceService = cloudWorkspaceService;
		_logger = logger;
		_workspaceAnalytics = workspaceAnalytics;
		_stopwatchFactory = stopwatchFactory;
		_registration = registration;
	}

	/// <inheritdoc />
	public async Task<Guid?> ConvertToCloudAsync(CloudWorkspaceTransferAttempt transfer)
	{
		// Only an explicit true passes, so a null registration or null permission is a refusal;
		// this runs before timing starts or any transfer step is reached.
		if (_registration.Registration?.SeatAllowsCloudWorkspaceCreation != true)
		{
			_logger?.Error("Cloud conversion rejected because the seat does not allow it");
			throw new SeatDoesNotAllowCloudWorkspaceException();
		}

		var stopwatch = _stopwatchFactory.Create();
		// Timing starts here so the analytics duration covers the publish and the step markers but
		// not the seat check.
		stopwatch.Restart();

		try
		{
			// The converted step is reached only after publishing returns, so a throwing publish
			// leaves the transfer at this step when Fail records the exception.
			transfer.Reach(Step.ConvertingWorkspaceToCloudWorkspace);
			var published = await _cloudWorkspaceService.PublishAsync();
			transfer.Reach(Step.WorkspaceConvertedToCloudWorkspace);

			// An empty cloud id returns null without failing the transfer or sending the creation
			// event.
			if (published.CloudId == Guid.Empty)
			{
				return null;
			}

			_workspaceAnalytics.WorkspaceCreation(WorkspaceCreationSource.CloudOnboarding, stopwatch.Elapsed);
			return published.CloudId;
		}
		catch (SyncBlockedException ex)
		{
			// Core blocked the cloud workspace creation because the seat does not allow it.
			transfer.Fail(ex);
			_logger?.Error("Cloud conversion refused by Core because the seat does not allow sync");
			throw new SeatDoesNotAllowCloudWorkspaceException();
		}
		catch (Exception ex) when (ex is not SyncPausedException
			&& ex is not MediaProjectionSuspendedException
			&& ex is not SmartPlaylistsNotRestoredException
			&& ex is not CloudTerminatedException)
		{
			// SyncPausedException, MediaProjectionSuspendedException,
			// SmartPlaylistsNotRestoredException and CloudTerminatedException skip this handler
			// and reach the caller with the transfer not failed; any other exception, including
			// one from the analytics call, becomes null.
			_logger?.Error("Failed to convert workspace to cloud: {0}", ex);
			transfer.Fail(ex);
			return null;
		}
	}
}
