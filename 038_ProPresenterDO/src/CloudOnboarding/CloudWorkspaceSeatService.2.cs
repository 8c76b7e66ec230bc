using System;
using System.Threading;
using System.Threading.Tasks;
using ProPresenter.DO.Registration.Operations;
using ProPresenter.DO.Registration.State;
using SeatType = ProPresenter.DO.Registration.State.ProPresenter.SeatType;

namespace ProPresenter.DO.CloudOnboarding;

/// <summary>
/// Prepares a device's seat for creating a cloud workspace. Requesting a Cloud Editor seat for a
/// Local Editor device is only worth doing when a Cloud Editor seat is available, and a device
/// whose seat may not create a workspace at all is stopped.
/// </summary>
public sealed class CloudWorkspaceSeatService : ICloudWorkspaceSeatService
{
    /// <summary>
    /// How long to wait on a registration operation. The wait is bounded rather than trusted, so
    /// a caller behind it cannot be left hanging.
    /// </summary>
    private static readonly TimeSpan RegistrationWaitTimeout = TimeSpan.FromSeconds(30);

    private readonly IRegistrationStateProvider _registration;
    private readonly IRegistrationOperationFactory _operations;
    private readonly INoSeatsAlertOwnership _noSeatsAlertOwnership;
    private readonly Pro.Common.Logging.ILogger _logger;

    public CloudWorkspaceSeatService(
        IRegistrationStateProvider registration,
        IRegistrationOperationFactory operations,
        INoSeatsAlertOwnership noSeatsAlertOwnership,
        Pro.Common.Logging.ILogger logger)
    {
        _registration = registration;
        _operations = operations;
        _noSeatsAlertOwnership = noSeatsAlertOwnership;
        _logger = logger;
    }

    /// <inheritdoc />
    public async Task RefreshSeatsAsync()
    {
        // A timeout only logs; the refresh keeps running and callers go on with whatever seat data
        // is current.
        if (!await CompletesInTime(AwaitAsync(_operations.RefreshNow())).ConfigureAwait(false))
            _logger?.Error("Timed out waiting for the seat refresh");
    }

    /// <inheritdoc />
    public bool LocalEditorLacksCloudEditorSeat()
    {
        // Read once so every check below sees the same snapshot. Missing seat data or a null count
        // never counts as lacking a seat, so only known zero or fewer seats returns true.
        var seatInfo = SeatInfo;
        return seatInfo is not null &&
            seatInfo.SeatType == SeatType.LocalEditor &&
            seatInfo.HasCloudEditorSeatData &&
            !(seatInfo.AvailableCloudEditorSeats > 0);
    }

    /// <inheritdoc />
    public async Task AcquireCloudWorkspaceSeatAsync()
    {
        // Checked before any request so a seat change is not attempted when the counts already
        // rule it out.
        if (LocalEditorLacksCloudEditorSeat())
        {
            _logger?.Error("Cloud workspace rejected because the seat counts show no Cloud Editor seat available");
            throw new NoCloudEditorSeatsAvailableException();
        }

        // Only a Local Editor seat is changed; any other seat type goes straight to the permission
        // check.
        if (SeatInfo?.SeatType == SeatType.LocalEditor)
            await RequestCloudEditorSeatAsync().ConfigureAwait(false);

        // Null registration or a null flag both reject, since only an explicit true passes.
        if (_registration.Registration?.SeatAllowsCloudWorkspaceCreation != true)
        {
            _logger?.Error("Cloud workspace rejected because the seat does not allow it");
            throw new SeatDoesNotAllowCloudWorkspaceException();
        }
    }

    private async Task RequestCloudEditorSeatAsync()
    {
        _logger?.Info("Requesting a Cloud Editor seat for a cloud workspace");

        // Claimed for the whole request and released when its operation resolves, so a
        // completion arriving after this wait abandoned the attempt cannot raise No Cloud
        // Editor Seats on its own out of a function that has stopped waiting for it.
        var claim = _noSeatsAlertOwnership.Claim();
        // If starting the operation throws, the continuation below is never attached, so the claim
        // must be released here or the count stays raised.
        Task<SeatChangeResult> change;
        try
        {
            change = AwaitAsync(_operations.ChangeSeatTypeWithResult(SeatType.CloudEditor));
        }
        catch
        {
            claim.Dispose();
            throw;
        }

        // Releases on any outcome, including after the timeout, so the claim lasts exactly as long
        // as the operation.
        change.ContinueWith(
            _ => claim.Dispose(),
            CancellationToken.None,
            TaskContinuationOptions.ExecuteSynchronously,
            TaskScheduler.Default);

        // A timeout is treated as Failed, which is logged but not thrown, so the permission check
        // still decides.
        var result = await CompletesInTime(change).ConfigureAwait(false)
            ? await change.ConfigureAwait(false)
            : SeatChangeResult.Failed;

        switch (result)
        {
            case SeatChangeResult.NoSeats:
                _logger?.Error("Cloud workspace rejected because no Cloud Editor seat is available");
                throw new NoCloudEditorSeatsAvailableException();
            case SeatChangeResult.Completed:
                // The seat-change result alone is not enough: if the seat is still a Local
                // Editor seat, the acquisition is refused.
                if (SeatInfo?.SeatType == SeatType.LocalEditor)
                {
                    _logger?.Error("Cloud workspace rejected because the seat request left a Local Editor seat");
                    throw new NoCloudEditorSeatsAvailableException();
                }
                break;
            // Failure does not reject by itself; the seat check in the caller does.
            case SeatChangeResult.Failed:
                _logger?.Error("Cloud Editor seat request failed");
                break;
        }
    }

    /// <summary>
    /// Null when unregistered or when the state is not a registered state.
    /// </summary>
    private ProPresenter.DO.Registration.State.ProPresenter.SeatInformation SeatInfo =>
        (_registration.Registration?.ProPresenter as ProPresenter.DO.Registration.State.ProPresenter.IRegisteredState)?.SeatInfo;

    /// <summary>
    /// True when <paramref name="task"/> completes within the wait; false when the wait ran out
    /// first. The task still runs to completion either way.
    /// </summary>
    private async Task<bool> CompletesInTime(Task task) =>
        ReferenceEquals(await Task.WhenAny(task, Task.Delay(RegistrationWaitTimeout)).ConfigureAwait(false), task);

    // Bridges the registration factory's own awaitable type into the Task the callers wait on.
    private static async Task AwaitAsync(IAwaitableOperation operation) => await operation;
    private static async Task<T> AwaitAsync<T>(IAwaitableOperation<T> operation) => await operation;
}
