/*
 * Creates the registration operations the application uses, queues most of them on the shared
 * registration client, and returns them so callers can await them. The private Add helper enqueues
 * an operation and returns the same instance, so callers keep its concrete type. The update
 * channel is read from the app each time an operation is built rather than being cached.
 * Change-seat operations are wrapped instead of added, since their wrappers enqueue the inner
 * operation themselves. Plain refreshes pass through a RegistrationStateRefresher that throttles
 * them.
 */
using ProPresenter.DO.Registration.Model;
using ProPresenter.DO.Registration.Operations;
using ProPresenter.DO.Registration.State.ProPresenter;
using Pro.CoreApplication.Registration.Interaction;
using ProPresenter.Registration.Model.Extensions;
using Pro.Common.Versioning;
using ProPresenter.Registration.Operations.Bible;
using ProPresenter.Registration.Operations.Downloads;
using ProPresenter.Registration.Operations.Registration;
using ProPresenter.Registration.Operations.State;
using ProPresenter.Registration.Operations.UpDowngrade;
using ProPresenter.DO.Settings;
using ProPresenter.Registration.UserInteraction;
using Pro.Common.Background;
using Pro.Common.Time;
using System;
using System.Threading.Tasks;
using Pro.CoreApplication.Registration;
using ProPresenter.Registration.Operations.OAuthToken;
using DoSeatType = ProPresenter.DO.Registration.State.ProPresenter.SeatType;
using RefreshRegistrationOperation = ProPresenter.Registration.Operations.State.RefreshRegistrationOperation;

namespace ProPresenter.Registration.Operations;

public class RegistrationOperationFactory : IRegistrationOperationFactory
{
    private readonly IRegistrationUserDialogService _registerOperationUserDialogService;
    private readonly IRegistrationClient _registrationClient;
    private readonly IApp _app;
    private readonly IVersionInfoProvider _versionInfoProvider;
    private readonly RegistrationStateRefresher _registrationStateRefresher;

    public RegistrationOperationFactory(
        IRegistrationUserDialogService registerOperationUserDialogService,
        IRegistrationClient registrationClient,
        IApp app,
        ICurrentTime currentTime,
        IVersionInfoProvider versionInfoProvider)
    {
        _registerOperationUserDialogService = registerOperationUserDialogService;
        _registrationClient = registrationClient;
        _app = app;
        _versionInfoProvider = versionInfoProvider;
        // There is one refresher per factory, so every Refresh call made through this instance
        // shares the same throttle window.
        _registrationStateRefresher = new RegistrationStateRefresher(currentTime);
    }

    public IAwaitableOperation Activate(string confirmationCode, bool showVisualIndication) =>
        Add(new ActivateOperation(confirmationCode, showVisualIndication, _registerOperationUserDialogService));

    public IAwaitableOperation Unregister() => Add(new UnregisterRegistrationOperation());

    public IAwaitableOperation Signout() => Add(new SignoutRegistrationOperation());

    /// <summary>
    /// The delegate passed in is what the unlock-code operation calls after a licensed
    /// registration. It builds a change-seat operation on the current channel and queues it through
    /// Add.
    /// </summary>
    public IAwaitableOperation<bool> RegisterWithUnlockCode(string userName, string unlockCode,
        string deviceName) => Add(new RegisterWithUnlockCodeOperation(
        seatType => Add(GetChangeSeatTypeRegistrationOperation(seatType)),
        userName, unlockCode, deviceName, _registerOperationUserDialogService, _versionInfoProvider,
        GetUpdateChannel()));

    /// <summary>
    /// Throttled: within the refresher's minimum interval this returns an already-completed
    /// operation and queues nothing. RefreshNow skips that check.
    /// </summary>
    public IAwaitableOperation Refresh() =>
        _registrationStateRefresher.Refresh(() => EnqueueRefresh(GetUpdateChannel()));

    public IAwaitableOperation RefreshNow() => EnqueueRefresh(GetUpdateChannel());

    public IAwaitableOperation RefreshBibles() => Add(new RefreshBibleStateRegistrationOperation());

    public IAwaitableOperation ActivateBible(string bibleId) =>
        Add(new ActivateBibleRegistrationOperation(bibleId));

    public IAwaitableOperation DeactivateBible(string bibleId) =>
        Add(new DeactivateBibleRegistrationOperation(bibleId));

    public IDownloadOperation DownloadBible(string bibleId, string fileName) =>
        Add(new BibleDownloadOperation(fileName, bibleId));

    public IAwaitableOperation ChangeSeatType(DoSeatType seatType) =>
        new ChangeSeatOperation(_registrationClient, GetChangeSeatTypeRegistrationOperation(seatType));

    /// <summary>
    /// Builds its inner operation directly rather than through
    /// GetChangeSeatTypeRegistrationOperation, because the wrapper's constructor needs the concrete
    /// type so it can read Result.
    /// </summary>
    public IAwaitableOperation<SeatChangeResult> ChangeSeatTypeWithResult(DoSeatType seatType) =>
        new ChangeSeatWithResultOperation(_registrationClient,
            new ChangeSeatRegistrationOperation(seatType, GetUpdateChannel()));

    private IAwaitableRegistrationOperation GetChangeSeatTypeRegistrationOperation(DoSeatType seatType) =>
        new ChangeSeatRegistrationOperation(seatType, GetUpdateChannel());

    public IAwaitableOperation<AvailableSoftware> GetAvailableUpgrades(bool isBeta) =>
        Add(new GetAppUpgradesOperation(isBeta, _versionInfoProvider.AppVersion));

    public IDownloadOperation DownloadApp(string url, string fileName) =>
        Add(new ApplicationDownloadOperation(fileName, url));

    /// <summary>
    /// The operation is queued but not returned, so callers cannot await it.
    /// </summary>
    public void SetOAuthToken(string token, string refreshToken, DateTimeOffset expiresAt) =>
        Add(new SetOAuthDataRegistrationOperation(token, refreshToken, expiresAt));

    public IAwaitableOperation RefreshAccessToken() => Add(new RefreshAccessTokenOperation());

    public IAwaitableOperation SetDeviceName(string deviceName) => new DummyAwaitableOperation();

    private sealed class DummyAwaitableOperation : IAwaitableOperation
    {
        private readonly Task _delay = Task.Delay(500);
        public System.Runtime.CompilerServices.TaskAwaiter GetAwaiter() => _delay.GetAwaiter();
    }

    private UpdateChannel GetUpdateChannel() => _app.UpdateChannel;

    /// <summary>
    /// Generic so that after queuing, the caller keeps the operation's concrete type, such as
    /// IDownloadOperation or IAwaitableOperation&lt;AvailableSoftware&gt;.
    /// </summary>
    private T Add<T>(T operation) where T : IRegistrationOperation
    {
        _registrationClient.Add(operation);
        return operation;
    }

    /// <summary>
    /// Used by Refresh, as the delegate the refresher invokes, and directly by RefreshNow.
    /// </summary>
    private IAwaitableOperation EnqueueRefresh(UpdateChannel channel) =>
        Add(new RefreshRegistrationOperation(channel));
}
