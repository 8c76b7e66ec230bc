/*
 * Answers seat questions for cloud workspace creation from the seat information in the
 * registration's ProPresenter state, and requests a Cloud Editor seat when the device holds a
 * Local Editor seat. Registration operations are raced against a 30-second delay; losing the race
 * is logged but never cancels the operation. AcquireCloudWorkspaceSeatAsync runs three checks in
 * order: reject when counts show no Cloud Editor seat, request a seat change for a Local Editor,
 * then require the registration to allow cloud workspace creation. While a seat change runs, a
 * no-seats alert claim is held until the change task finishes.
 */
using ProPresenter.DO.Analytics.Events.TrackedEvents.Workspace;
using ProPresenter.DO.Registration.Operations;
using ProPresenter.DO.Registration.State;
using ProPresenter.DO.Registration.State.ProPresenter;
using Pro.Common.Logging;

namespace ProPresenter.DO.CloudOnboarding;

/// <summary>
/// Seat checks for a cloud workspace, layered over the registration state provider.
/// </summary>
public sealed class CloudWorkspaceSeatService : ICloudWorkspaceSeatService
{
	/// <summary>
	/// Applies separately to each wait, the refresh and the seat change.
	/// </summary>
	private static readonly TimeSpan RegistrationWaitTimeout = TimeSpan.FromSeconds(30);
	private readonly IRegistrationStateProvider _registration;
	private readonly IRegistrationOperationFactory _operations;
	private readonly INoSeatsAlertOwnership _noSeatsAlertOwnership;
	private readonly ILogger _logger;

	/// <summary>
	/// Initializes a new instance of the <see cref="CloudWorkspaceSeatService"/> class.
	/// </summary>
	public CloudWorkspaceSeatService(IRegistrationStateProvider registration, IRegistrationOperationFactory operations, INoSeatsAlertOwnership noSeatsAlertOwnership, ILogger logger)
	{
		_registration = registration;
		_operations = operations;
		_noSeatsAlertOwnership = noSeatsAlertOwnership;
		_logger = logger;
	}

	/// <inheritdoc />
	public async Task RefreshSeatsAsync()
	{
		// On timeout the refresh keeps running; its later outcome is not observed here.
		if (!await CompletesInTime(AwaitAsync(_operations.RefreshNow())).ConfigureAwait(false))
		{
			_logger?.Error("Timed out waiting for the seat refresh");
		}
	}

	/// <inheritdoc />
	public bool LocalEditorLacksCloudEditorSeat()
	{
		// True only for a Local Editor whose seat data is present and whose available count is not
		// above zero, e.g. 0 gives true and 2 gives false; missing seat info or seat data gives
		// false, so unknown counts never block.
		var seatInfo = SeatInfo;
		return seatInfo is not null
			&& seatInfo.SeatType == SeatType.LocalEditor
			&& seatInfo.HasCloudEditorSeatData
			&& !(seatInfo.AvailableCloudEditorSeats > 0);
	}

	/// <inheritdoc />
	public async Task AcquireCloudWorkspaceSeatAsync()
	{
		if (LocalEditorLacksCloudEditorSeat())
		{
			_logger?.Error("Cloud workspace rejected because the seat counts show no Cloud Editor seat available");
			throw new NoCloudEditorSeatsAvailableException();
		}

		// Other seat types, or no seat info, go straight to the permission check.
		if (SeatInfo?.SeatType == SeatType.LocalEditor)
		{
			await RequestCloudEditorSeatAsync().ConfigureAwait(false);
		}

		// Runs after any seat request, including one that failed or timed out.
		if (_registration.Registration?.SeatAllowsCloudWorkspaceCreation != true)
		{
			_logger?.Error("Cloud workspace rejected because the seat does not allow it");
			throw new SeatDoesNotAllowCloudWorkspaceException();
		}
	}

	/// <summary>
	/// Requests a Cloud Editor seat for the cloud workspace.
	/// </summary>
	/// <exception cref="NoCloudEditorSeatsAvailableException">Thrown when no Cloud Editor seat is available.</exception>
	private async Task RequestCloudEditorSeatAsync()
	{
		_logger?.Info("Requesting a Cloud Editor seat for a cloud workspace");
		// Claim the no-seats alert for the duration of the seat change; the claim is released when the change ends.
		var noSeatsChangeClaim = _noSeatsAlertOwnership.Claim();
		Task<SeatChangeResult> change;
		try
		{
			// If starting the operation throws, no task exists for the continuation, so the claim
			// is released here before rethrowing.
			change = AwaitAsync(_operations.ChangeSeatTypeWithResult(SeatType.CloudEditor));
		}
		catch
		{
			noSeatsChangeClaim.Dispose();
			throw;
		}

		// Release follows the change task, not this method, so a timed-out change still holds the
		// claim until it finishes.
		change.ContinueWith(
			_ => noSeatsChangeClaim.Dispose(),
			CancellationToken.None,
			TaskContinuationOptions.ExecuteSynchronously,
			TaskScheduler.Default);

		SeatChangeResult outcome;
		// A timeout is treated as Failed.
		if (await CompletesInTime(change).ConfigureAwait(false))
		{
			outcome = await change.ConfigureAwait(false);
		}
		else
		{
			// Not cancelled: the operation keeps running.
			outcome = SeatChangeResult.Failed;
		}

		// NoSeats, or a Completed change that leaves a Local Editor seat, throws; Failed is only
		// logged and falls through to the permission check; any other outcome passes silently.
		switch (outcome)
		{
			case SeatChangeResult.NoSeats:
				_logger?.Error("Cloud workspace rejected because no Cloud Editor seat is available");
				throw new NoCloudEditorSeatsAvailableException();
			case SeatChangeResult.Completed when SeatInfo?.SeatType == SeatType.LocalEditor:
				_logger?.Error("Cloud workspace rejected because the seat request left a Local Editor seat");
				throw new NoCloudEditorSeatsAvailableException();
			case SeatChangeResult.Failed:
				_logger?.Error("Cloud Editor seat request failed");
				break;
		}
	}

	/// <summary>
	/// Null when there is no registration or its ProPresenter state is not IRegisteredState.
	/// </summary>
	private SeatInformation? SeatInfo => (_registration.Registration?.ProPresenter as IRegisteredState)?.SeatInfo;

	private async Task<bool> CompletesInTime(Task task)
	{
		// True when the task finishes, in any state, before the delay; its result and exceptions
		// are not observed here.
		return await Task.WhenAny(task, Task.Delay(RegistrationWaitTimeout)).ConfigureAwait(false) == task;
	}

	/// <summary>
	/// Wraps the awaitable operation in a Task so it can race Task.Delay in CompletesInTime.
	/// </summary>
	private static async Task AwaitAsync(IAwaitableOperation operation)
	{
		await operation;
	}

	private static async Task<T> AwaitAsync<T>(IAwaitableOperation<T> operation)
	{
		return await operation;
	}
}
