/*
 * Registers the machine with a user name and unlock code, requesting a Trial7 seat, and completes
 * with true or false depending on the outcome. Start shows the activation-in-progress indication
 * and builds the Register request, and HandleResponse reacts to the VerificationComplete callback.
 * When that callback reports Ok and the license covers the current build date, a Pro_11 seat
 * change is enqueued through the injected delegate, and the result is set only after that change
 * finishes. Awaiting this object awaits the TaskCompletionSource.
 */
using ProPresenter.DO.Registration.Model;
using Pro.CoreApplication.Registration.Interaction;
using Pro.Common.Versioning;
using Pro.SerializationInterop.RVProtoData.Registration;
using ProPresenter.Registration.Model.Extensions;
using Pro.Common.Background;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using ProPresenter.Registration.UserInteraction;
using ProPresenter.DO.Registration.Operations;
using DoSeatType = ProPresenter.DO.Registration.State.ProPresenter.SeatType;
using UpdateChannel = ProPresenter.DO.Registration.Model.UpdateChannel;

namespace ProPresenter.Registration.Operations.Registration;

public class RegisterWithUnlockCodeOperation : IAwaitableRegistrationOperation<bool>
{
    /// <summary>
    /// Supplied by the factory. It builds a change-seat operation for the given seat type and adds
    /// it to the registration client before returning it.
    /// </summary>
    private readonly Func<DoSeatType, IAwaitableRegistrationOperation> _enqueueChangeSeatOperation;
    private readonly string _userName;
    private readonly string _unlockCode;
    private readonly string _deviceName;
    private readonly IRegistrationUserDialogService _registerOperationUserDialogService;
    private readonly IVersionInfoProvider _versionInfoProvider;
    private readonly Pro.SerializationInterop.RVProtoData.Registration.UpdateChannel _updateChannel;
    private IDisposable? _activationInProgressCompletor;

    /// <summary>
    /// Completes with the registration outcome. GetAwaiter exposes its task, so awaiters resume
    /// once one of the SetResult calls runs.
    /// </summary>
    private readonly TaskCompletionSource<bool> _operationCompletion = new();

    public RegisterWithUnlockCodeOperation(
        Func<DoSeatType, IAwaitableRegistrationOperation> enqueueChangeSeatOperation,
        string userName,
        string unlockCode,
        string deviceName,
        IRegistrationUserDialogService registerOperationUserDialogService,
        IVersionInfoProvider versionInfoProvider,
        UpdateChannel updateChannel = UpdateChannel.Production)
    {
        _enqueueChangeSeatOperation = enqueueChangeSeatOperation;
        _userName = userName;
        _unlockCode = unlockCode;
        _deviceName = deviceName;
        _registerOperationUserDialogService = registerOperationUserDialogService;
        _versionInfoProvider = versionInfoProvider;
        _updateChannel = updateChannel.ToProtoUpdateChannel();
    }

    public RegistrationOperationHandleResponse HandleResponse(Callback responseCallback,
        IRegistrationRequestSender requestSender)
    {
        if (responseCallback.CallbackCase == Callback.CallbackOneofCase.VerificationComplete)
        {
            var callbackVerificationComplete = responseCallback.VerificationComplete;
            if (callbackVerificationComplete.Result == Status.Ok)
            {
                if (callbackVerificationComplete.IsCurrentBuildCoveredByLicense(_versionInfoProvider.BuildDate))
                {
                    // Complete is not awaited, so this method returns while the seat change is
                    // still pending. The indication and the result are then handled inside
                    // Complete instead of below.
                    Complete(_enqueueChangeSeatOperation(DoSeatType.Pro_11)).ExecuteAsync();
                    return new RegistrationOperationHandleResponse(true, true);
                }

                // The status is Ok but the license does not cover this build date. Registration
                // still counts as successful, and no seat change is made.
                _operationCompletion.SetResult(true);
            }
            else
            {
                _operationCompletion.SetResult(false);
            }

            _activationInProgressCompletor?.Dispose();
            return new RegistrationOperationHandleResponse(true, true);
        }
        return RegistrationOperationHandleResponse.Unhandled;
    }

    private async Task Complete(IAwaitableRegistrationOperation continuationOperation)
    {
        // Waits for the enqueued seat change. The result set afterwards is true whatever that
        // change reported.
        await (IAwaitableOperation)continuationOperation;
        _activationInProgressCompletor?.Dispose();
        _operationCompletion.SetResult(true);
    }

    public Request Start()
    {
        _activationInProgressCompletor = _registerOperationUserDialogService.ShowActivationInProgress();

        return new Request
        {
            Register = new Register
            {
                UserName = _userName,
                RegistrationKey = _unlockCode,
                DisplayName = _deviceName,
                SeatType = Pro.SerializationInterop.RVProtoData.Registration.SeatType.ProPresenter,
                NewSeatType = NewSeatType.Trial7,
                Channel = _updateChannel
            }
        };
    }

    public TaskAwaiter<bool> GetAwaiter() => _operationCompletion.Task.GetAwaiter();
}
