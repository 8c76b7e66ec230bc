using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ContentProvider;
using Pro.Common.Background;
using Pro.Common.Components;
using Pro.Common.FeatureFlag;
using Pro.Common.Logging;
using Pro.CoreApplication.ContentProvider;
using Pro.CoreApplication.ContentProvider.CoreInteraction;
using Pro.CoreApplication.CoreInteraction;
using Pro.DO.Analytics;
using ProPresenter.DO.APlay;
using ProPresenter.DO.Analytics;
using IAnalyticEventHandler = ProPresenter.DO.Analytics.IAnalyticEventHandler;

namespace ProPresenter.APlay;

/// <summary>
/// Drives the A-Play connection through Core's content provider service.
/// </summary>
public sealed class APlayConnection : LinkedNotifyPropertyChangedBase, IAPlayConnection
{
    private readonly ILogger _logger;
    private readonly IAnalyticEventHandler _analytics;

    private ICoreContentProviderService? _service;
    private string _username = string.Empty;
    private string _organizationName = string.Empty;
    private bool _isConnecting;
    private bool _isConnected;
    private bool _isSignedOut;

    /// <summary>
    /// Serialises the connection's two reports of the login state - the handler's event and the
    /// service's seed on connect - with the count of sign-outs the app sent itself.
    /// </summary>
    private readonly Lock _reportGate = new();

    /// <summary>
    /// The number of sign-outs the app sent whose report from Core has not yet arrived.
    /// </summary>
    /// <remarks>
    /// Under <see cref="_reportGate"/>.
    /// </remarks>
    private int _pendingLogoutEchoes;

    /// <summary>
    /// Whether Core has reported the login state on its own, which the seed on connect must then
    /// not overwrite.
    /// </summary>
    /// <remarks>
    /// Under <see cref="_reportGate"/>.
    /// </remarks>
    private bool _coreHasReported;

    /// <summary>
    /// Ties a connection to the Sign in that started it.
    /// </summary>
    private int _attempt;
    private readonly Lock _attemptGate = new();

    /// <summary>
    /// The Core calls a cancel left outstanding, which a new Sign in waits on before it is sent.
    /// </summary>
    /// <remarks>
    /// Under <see cref="_attemptGate"/>.
    /// </remarks>
    private Task _pendingCancel = Task.CompletedTask;

    /// <summary>
    /// Wakes a Sign in waiting on Core as soon as its attempt is cancelled.
    /// </summary>
    private TaskCompletionSource _cancelled = new(TaskCreationOptions.RunContinuationsAsynchronously);
    public APlayConnection(
        ICoreApplication coreApplication,
        IFlagService flagService,
        ILogger logger,
        IAnalyticEventHandler analytics
    )
    {
        _logger = logger;
        _analytics = analytics;

        // With the flag off the service is never looked up, so sign-in and callbacks only log a
        // warning, and the sign-in checks fall back to the connected flag.
        if (!flagService.IsFlagEnabled(Flag.APlayConnection)) return;

        _ = ReadConnectionFromCoreAsync(coreApplication);
    }

    /// <summary>
    /// Reports the state of the A-Play connection.
    /// </summary>
    public bool IsConnected
    {
        get => _isConnected;
        private set => SetValue(nameof(IsConnected), ref _isConnected, value);
    }

    /// <summary>
    /// Reports the A-Play username of the account signed in on Core.
    /// </summary>
    public string Username
    {
        get => _username;
        private set => SetValue(nameof(Username), ref _username, value);
    }

    /// <inheritdoc />
    public string OrganizationName
    {
        get => _organizationName;
        private set => SetValue(nameof(OrganizationName), ref _organizationName, value);
    }

    /// <summary>
    /// Reports whether a Sign in is in progress.
    /// </summary>
    public bool IsConnecting
    {
        get => _isConnecting;
        private set => SetValue(nameof(IsConnecting), ref _isConnecting, value);
    }

    /// <summary>
    /// Reports whether the account is signed out.
    /// </summary>
    public bool IsSignedOut
    {
        get => _isSignedOut;
        private set => SetValue(nameof(IsSignedOut), ref _isSignedOut, value);
    }

    /// <inheritdoc />
    public event Action<IReadOnlyList<APlayServiceVersion>>? ServicesUpdated;

    // Raised once Core reports that the account has signed in.
    /// <inheritdoc />
    public event Action? SignedIn;

    /// <summary>
    /// Starts an A-Play sign-in on Core.
    /// </summary>
    public async Task ConnectAsync()
    {
        if (IsConnecting) return;
        if (_service is not { } service)
        {
            _logger.Warning(
                "[{0}] cannot sign in to A-Play, Core has no content provider service",
                nameof(APlayConnection)
            );
            return;
        }

        // Each Sign in takes a fresh number; a cancel bumps the same counter, so any later
        // comparison against it tells whether this attempt is still current.
        var attempt = Interlocked.Increment(ref _attempt);

        // Refreshed per attempt, so a cancel only ever wakes the Sign in it interrupted.
        var cancelled = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
        _cancelled = cancelled;

        IsConnecting = true;
        try
        {
            // Each Sign in is sent only once any Core call a cancel left outstanding has completed,
            // and a cancel that lands while waiting for that ends this attempt.
            int sent;
            while (true)
            {
                Task pendingCancel;
                using (_attemptGate.EnterScope())
                {
                    pendingCancel = _pendingCancel;
                    // A Sign in goes out only when no cancel's Core call is still running and no
                    // cancel came meanwhile; the count is bumped under the same lock that retiring
                    // reads it under.
                    if (pendingCancel.IsCompleted && Volatile.Read(in _attempt) == attempt)
                    {
                        sent = ++_loginsSent;
                        break;
                    }
                }
                // Waits for the outstanding cancel work, then loops to re-check, since another
                // cancel may have chained more work on; a cancel of this attempt ends the wait.
                if (Volatile.Read(in _attempt) != attempt
                    || await Task.WhenAny(pendingCancel, cancelled.Task).ConfigureAwait(false) != pendingCancel)
                    return;
            }

            var login = service.LoginAsync();
            // If the user cancels while Core is still answering, the answer is no longer awaited
            // here and is handed off to be undone if it succeeded.
            if (await Task.WhenAny(login, cancelled.Task).ConfigureAwait(false) != login)
            {
                // Core may already have started one that nothing is waiting on any more.
                _ = RetireOnceStartedAsync(login, sent).ExecuteAsync();
                return;
            }

            var result = await login.ConfigureAwait(false);
            // A successful start leaves the attempt connecting; the login state Core reports later
            // is what clears it.
            if (result.ResultCase == Login.Types.Result.ResultOneofCase.Ok) return;

            _logger.Error("[{0}] Core could not start an A-Play sign-in - {1}",
                          nameof(APlayConnection), result.Error.Description);
        }
        catch (Exception e)
        {
            _logger.Error(e);
        }
        // Reached on failure only, and clears the connecting flag only if no newer attempt or
        // cancel has taken over.
        EndAttempt(attempt);
    }

    /// <summary>
    /// The count of Sign ins sent, so that one can tell whether Core is still working through the
    /// command of an attempt the cancel left outstanding or has moved onto the next one.
    /// </summary>
    private int _loginsSent;

    /// <inheritdoc />
    public void CancelConnect()
    {
        // Abandon the attempt now rather than waiting for Core to answer it, and ask Core to
        // disconnect too: a sign-in that reaches Core after this should not be the one that takes
        // effect.
        _ = Interlocked.Increment(ref _attempt);
        // The counter bump stops any waiting Sign in from sending, and completing the signal wakes
        // one already waiting on Core.
        IsConnecting = false;
        _cancelled.TrySetResult();
        var disconnect = DisconnectAsync();
        lock (_attemptGate)
        {
            // A later Sign in waits on every cancel's disconnect, not just the newest one.
            _pendingCancel = Task.WhenAll(_pendingCancel, disconnect);
        }
        _ = disconnect.ExecuteAsync();
    }

    /// <inheritdoc />
    public void CompleteSignIn(APlayAuthorizationCallback callback)
    {
        if (_service is not { } service)
        {
            _logger.Warning(
                "[{0}] ignoring an A-Play callback with no Core service to hand it to",
                nameof(APlayConnection)
            );
            return;
        }

        var request = new AuthorizationCode { State = callback.State ?? string.Empty };
        if (callback.IsSuccess)
            request.Code = callback.Code;
        else
            request.Error = callback.Error ?? string.Empty;

        // The attempt current at callback time is kept so a forwarding failure only clears the
        // connecting flag while that attempt still stands.
        _ = ForwardAsync(service, request, Volatile.Read(in _attempt)).ExecuteAsync();
    }

    /// <inheritdoc />
    public async Task DisconnectAsync()
    {
        IsConnecting = false;
        await LogOutOfCoreAsync().ConfigureAwait(false);
    }

    private async Task LogOutOfCoreAsync()
    {
        if (_service is not { } service) return;

        // Counted before the call, so Core's sign-out report can be matched to it even if it
        // arrives before the call returns; a failed call takes the count back.
        lock (_reportGate) _pendingLogoutEchoes++;
        var coreSignedOut = false;
        try
        {
            var result = await service.LogoutAsync().ConfigureAwait(false);
            if (result.ResultCase == Logout.Types.Result.ResultOneofCase.Ok)
            {
                coreSignedOut = true;
                ShowAccount(null);
                IsConnected = false;
                IsSignedOut = true;
            }
            else
                _logger.Error("[{0}] Core could not sign A-Play out - {1}",
                              nameof(APlayConnection), result.Error.Description);
        }
        catch (Exception e)
        {
            _logger.Error(e);
        }
        if (!coreSignedOut)
            lock (_reportGate) _pendingLogoutEchoes--;
    }

    /// <inheritdoc />
    public async Task<bool> IsSignedInAsync()
    {
        if (_service is not { } service) return IsConnected;

        try
        {
            var result = await service.GetLoginStateAsync().ConfigureAwait(false);
            if (result.ResultCase == GetLoginState.Types.Result.ResultOneofCase.Ok)
                return result.Ok.LoginState.LoginState
                    == LoginState.LoginSuccess;

            _logger.Error(
                "[{0}] Core could not say whether A-Play is signed in - {1}",
                nameof(APlayConnection), result.Error.Description
            );
        }
        catch (Exception e)
        {
            _logger.Error(e);
        }
        return IsConnected;
    }

    // Shows the account Core reports as connected, falling back to its email address when the
    // service has no name for it.
    private void ShowAccount(LoginStateNotification? signedIn)
    {
        // A blank name falls back to the email; a null notification clears both fields.
        Username = string.IsNullOrWhiteSpace(signedIn?.Name)
            ? signedIn?.Email ?? string.Empty
            : signedIn!.Name!;
        OrganizationName = signedIn?.OrgName ?? string.Empty;
    }

    // Core can start an authentication after the user cancelled it, so a response that says it
    // was started is taken back instead - placed after the cancel's own Core call.
    private async Task RetireOnceStartedAsync(Task<Login.Types.Result> login, int sent)
    {
        try
        {
            if ((await login.ConfigureAwait(false)).ResultCase
                != Login.Types.Result.ResultOneofCase.Ok) return;

            var retired = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
            using (_attemptGate.EnterScope())
            {
                // Nothing is undone if another Sign in was sent since or the account is now
                // connected, since the sign-out would then hit the newer session.
                if (_loginsSent != sent || IsConnected) return;

                // A Sign in arriving now waits until this sign-out has completed.
                _pendingCancel = Task.WhenAll(_pendingCancel, retired.Task);
            }
            try
            {
                _logger.Info("[{0}] Core started an A-Play sign-in after it was cancelled, signing out of it",
                             nameof(APlayConnection));
                await LogOutOfCoreAsync().ConfigureAwait(false);
            }
            finally
            {
                // Completed in a finally so a failed sign-out never leaves later Sign ins waiting
                // forever.
                retired.TrySetResult();
            }
        }
        catch (Exception e)
        {
            _logger.Error(e);
        }
    }

    private void EndAttempt(int attempt)
    {
        if (Volatile.Read(in _attempt) == attempt) IsConnecting = false;
    }

    private async Task ForwardAsync(
        ICoreContentProviderService service,
        AuthorizationCode request,
        int attempt)
    {
        try
        {
            var result = await service.AuthorizationCodeAsync(request).ConfigureAwait(false);
            if (result.ResultCase == AuthorizationCode.Types.Result.ResultOneofCase.Ok) return;

            _logger.Error("[{0}] Core refused the A-Play callback - {1}",
                          nameof(APlayConnection), result.Error.Description);
        }
        catch (Exception e)
        {
            _logger.Error(e);
            // Only a thrown call clears the connecting flag; a refusal from Core leaves it to
            // Core's later login report.
            EndAttempt(attempt);
        }
    }

    // The connection exists before Core is reachable, so the moment we hear from Core is the point
    // at which we learn whether we are connected.
    private async Task ReadConnectionFromCoreAsync(ICoreApplication coreApplication)
    {
        try
        {
            var service = await coreApplication.GetContentProviderServiceAsync(
                APlayProviderSelection.ProviderType
            ).ConfigureAwait(false);
            if (service.Error is { } error) _logger.Error(error);
            if (service.Instance is not { } contentProviderService) return;

            // Set before subscribing, so calls made while the first state is still being fetched
            // already reach Core.
            _service = contentProviderService;

            var subscription = contentProviderService.Subscribe(_logger);
            // Core's own reports are marked as not seeds, so they win over the seed fetched just
            // below.
            subscription.WhenLoginStateChanged.Subscribe(state => ReportLoginState(state, false));
            subscription.WhenItemsUpdated.Subscribe(items =>
            {
                if (ServicesUpdated is not { } updated) return;

                updated([.. items.Updated.Select(item => new APlayServiceVersion(item.Id, item.ContentVersion))]);
            });

            var state = await contentProviderService.GetLoginStateAsync().ConfigureAwait(false);
            if (state.ResultCase != GetLoginState.Types.Result.ResultOneofCase.Ok)
            {
                _logger.Error("[{0}] Core could not say whether A-Play is connected - {1}",
                              nameof(APlayConnection), state.Error.Description);
            }
            else
            {
                _logger.Info("[{0}] Core reports the A-Play session as {1}",
                             nameof(APlayConnection), state.Ok.LoginState.LoginState);
                ReportLoginState(state.Ok.LoginState, true);
                _analytics.Execute(new StartupAPlayEvent(IsConnected));
            }
        }
        catch (Exception e)
        {
            _logger.Error(e);
        }
    }

    // The service reports the login state whenever it changes, and the seed on connect above is
    // only a snapshot taken before any of that - so a report from Core wins over the seed.
    private void ReportLoginState(LoginStateNotification notification, bool isSeed)
    {
        var loginState = notification.LoginState;
        lock (_reportGate)
        {
            // The seed is dropped once Core has reported on its own, since the seed was taken
            // before that report.
            if (isSeed && _coreHasReported) return;

            _coreHasReported = true;

            // A sign-out reported while the app is still waiting on its own Logout is taken as
            // Core's answer to it.
            if (!isSeed && loginState == LoginState.Signedout
                && _pendingLogoutEchoes > 0)
            {
                _pendingLogoutEchoes--;
                return;
            }
        }
        if (!isSeed) _logger.Info("[{0}] Core reports the A-Play session as {1}", nameof(APlayConnection), loginState);

        ShowAccount(
            loginState == LoginState.LoginSuccess ? notification : null
        );
        IsConnected = loginState == LoginState.LoginSuccess;
        IsSignedOut = loginState == LoginState.Signedout;
        // The seed only shows the state; it does not end a Sign in or raise SignedIn.
        if (isSeed) return;

        IsConnecting = false;
        if (loginState == LoginState.LoginSuccess) SignedIn?.Invoke();
    }
}
