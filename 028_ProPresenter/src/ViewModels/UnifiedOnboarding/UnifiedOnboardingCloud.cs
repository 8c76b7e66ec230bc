using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using ProPresenter.DO.Analytics.Events.TrackedEvents.Workspace;
using ProPresenter.DO.CloudOnboarding;
using ProPresenter.DO.Registration.State;
using ProPresenter.DO.Registration.State.Subscription;
using ProPresenter.DO.Workspaces;
using ProPresenter.Registration.UserInteraction;
using ProPresenter.UI.ViewModels.Workspaces;
using Pro.Common.HTTP;
using Pro.Common.Internet;
using Pro.Common.Logging;
using Pro.CoreApplication.Workspace;
using Pro.Localization.Services;
using Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents;
using Pro.Web.Services;

namespace ProPresenter.ViewModels.UnifiedOnboarding;

/// <summary>
/// The Cloud answers about the signed-in account: may this device use it, and may it take a
/// Cloud Editor seat? The server is the only authority; this reads its answer. Offline or no
/// answer is never treated as "no Cloud".
/// </summary>
public sealed class UnifiedOnboardingAccount
{
    private readonly IRegistrationStateProvider _registration;
    private readonly IInternetAccessCheck _internet;
    private readonly ICloudOnboardingService _cloudOnboarding;
    private readonly INoCloudEditorSeatsAlert _noCloudEditorSeatsAlert;
    private readonly IHyperlinkService _hyperlinkService;
    private readonly IRegistrationWebResourceService _registrationWebResourceService;
    private bool _answerOverdue;

    public TimeSpan AnswerTimeout { get; init; } = TimeSpan.FromSeconds(15);

    public UnifiedOnboardingAccount(
        IRegistrationStateProvider registration,
        IInternetAccessCheck internet,
        ICloudOnboardingService cloudOnboarding,
        INoCloudEditorSeatsAlert noCloudEditorSeatsAlert,
        IHyperlinkService hyperlinkService,
        IRegistrationWebResourceService registrationWebResourceService)
    {
        _registration = registration;
        _internet = internet;
        _cloudOnboarding = cloudOnboarding;
        _noCloudEditorSeatsAlert = noCloudEditorSeatsAlert;
        _hyperlinkService = hyperlinkService;
        _registrationWebResourceService = registrationWebResourceService;
    }

    /// <summary>
    /// Whether the organization has Cloud workspaces already. Read from the registration's own
    /// count, so it costs nothing. It does not say that THIS device may enter; seat assignment does.
    /// </summary>
    public bool OrganizationHasCloudWorkspaces => _registration.CloudWorkspaceCount > 0;

    /// <summary>
    /// Recomputed on every read from the live registration, current connectivity and the overdue
    /// flag; nothing is cached, so callers re-read it after each Watch notification.
    /// </summary>
    public UnifiedOnboardingCloudAccess Access => Read(_registration.Registration, _internet.Available(), _answerOverdue);

    /// <summary>
    /// The account's verdict from what is known, pure so no network or service is involved.
    /// <paramref name="answerOverdue"/> comes back <see langword="true"/> once the Cloud has had <see cref="AnswerTimeout"/>
    /// and the subscription is still undetermined: "unavailable right now" is then a real answer,
    /// while before that it is only <see cref="UnifiedOnboardingCloudAccess.Unknown"/> and must not pass for one.
    /// </summary>
    public static UnifiedOnboardingCloudAccess Read(RegistrationState registration, bool online, bool answerOverdue)
    {
        // Offline wins over any registration state, so a stale "subscribed" answer never shows as
        // Available while the Cloud cannot be reached.
        if (!online)
        {
            return UnifiedOnboardingCloudAccess.Offline;
        }

        // A null registration falls to the default arm, like an undetermined subscription: Unknown
        // until the answer is overdue, then Unavailable.
        return registration?.SubscriptionState switch
        {
            SubscribedState => registration.HasActiveSubscription
                ? UnifiedOnboardingCloudAccess.Available
                : UnifiedOnboardingCloudAccess.NoSubscription,
            UnsubscribedState => UnifiedOnboardingCloudAccess.SignedOut,
            _ => answerOverdue ? UnifiedOnboardingCloudAccess.Unavailable : UnifiedOnboardingCloudAccess.Unknown,
        };
    }

    /// <summary>
    /// Calls <paramref name="changed"/> on every registration change, on every change of internet
    /// access, and once when the answer has been overdue for <see cref="AnswerTimeout"/>. Disposing
    /// the result stops all three.
    /// </summary>
    public IDisposable Watch(Action changed)
    {
        // Every property change counts, not only the subscription; the caller re-reads Access and
        // decides what matters.
        void onRegistration(object sender, System.ComponentModel.PropertyChangedEventArgs e) => changed();
        void onInternet(bool available) => changed();

        _registration.PropertyChanged += onRegistration;
        var connection = _internet.WhenIsAvailableChanged.Subscribe(onInternet);

        var stop = new CancellationTokenSource();
        // The timer starts when Watch is called, not when the registration was created, so each
        // watch gets the full AnswerTimeout before Unknown becomes Unavailable.
        _ = Task.Delay(AnswerTimeout, stop.Token).ContinueWith(
            _ =>
            {
                // The flag is set on the shared instance and never cleared, so later Read calls
                // through Access and later watches see the answer as overdue at once.
                _answerOverdue = true;
                // Runs on a thread-pool thread, not the caller's thread; a UI handler passed as
                // changed must marshal itself.
                changed();
            },
            stop.Token,
            TaskContinuationOptions.OnlyOnRanToCompletion,
            TaskScheduler.Default);

        return Disposable.Create(() =>
        {
            _registration.PropertyChanged -= onRegistration;
            connection.Dispose();
            // Cancel comes before Dispose so the pending delay sees the cancellation; after
            // Dispose the source could no longer be cancelled.
            stop.Cancel();
            stop.Dispose();
        });
    }

    /// <summary>
    /// Marks onboarding as in progress until the returned handle is disposed.
    /// </summary>
    public IDisposable MarkOnboardingInProgress()
    {
        _cloudOnboarding.IsOnboardingInProgress = true;
        // Disposing sets the flag to false unconditionally, so with two overlapping handles the
        // first disposal ends "in progress" for both.
        return Disposable.Create(() => _cloudOnboarding.IsOnboardingInProgress = false);
    }

    public void SignIn() => _hyperlinkService.Open(new Uri(_registrationWebResourceService.GetSignIn()));

    public void Subscribe() => _hyperlinkService.Open(new Uri(_registrationWebResourceService.GetSignUp()));

    public void StartFreeTrial() => _hyperlinkService.Open(new Uri(_registrationWebResourceService.GetSignUp()));

    /// <summary>
    /// The server counts the available Cloud Editor seats; when there is none, the usual
    /// no-seats alert is shown.
    /// </summary>
    public async Task<bool> HasCloudSeatAsync()
    {
        // The refresh is started before the seat question so the count reflects the server's
        // latest assignment rather than a cached one.
        _cloudOnboarding.StartSeatRefresh();
        if (!await _cloudOnboarding.NoCloudEditorSeatAvailableAsync())
        {
            return true;
        }

        _noCloudEditorSeatsAlert.Show();
        return false;
    }
}

/// <summary>
/// One Cloud workspace shown to the user: its IDENTITY, plus what is shown about it.
///
/// A Cloud workspace IS its <see cref="CloudId"/>: selection and opening always correlate through
/// the identity, never through the displayed name. The <see cref="Name"/> is therefore NOT an
/// identity, and collection order must never be read as one.
/// </summary>
public sealed record UnifiedOnboardingCloudWorkspace(Guid CloudId, string Name, DateTimeOffset? Modified, ulong Size);

/// <summary>
/// Joins a Cloud workspace the way every import path does, then takes away the blank workspace the
/// launch had opened for it once it is no longer active — so entry through this surface does not
/// leave a stray Blank in the list. Only when the join succeeds: a refused join leaves the blank
/// the only thing open.
/// </summary>
public sealed class LaunchBlankReplacingJoiner : ICloudWorkspaceJoiner
{
    private readonly ICloudWorkspaceJoiner _joiner;
    private readonly Guid _blankLocalId;
    private readonly IWorkspaceService _workspaceService;
    private readonly ICloudWorkspaceService _cloudWorkspaceService;
    private readonly ILogger _logger;

    public LaunchBlankReplacingJoiner(
        ICloudWorkspaceJoiner joiner,
        Guid blankLocalId,
        IWorkspaceService workspaceService,
        ICloudWorkspaceService cloudWorkspaceService,
        ILogger logger)
    {
        _joiner = joiner;
        _blankLocalId = blankLocalId;
        _workspaceService = workspaceService;
        _cloudWorkspaceService = cloudWorkspaceService;
        _logger = logger;
    }

    public async Task<CloudWorkspaceJoinResult> JoinAsync(ProPresenter.UI.ViewModels.Welcome.IWorkspaceInfo workspace, IEnumerable<IWorkspaceItemVM> workspaces, CloudWorkspaceTransferAttempt transfer)
    {
        // The inner joiner does the whole join; this wrapper only adds cleanup afterwards and
        // returns its result unchanged.
        var result = await _joiner.JoinAsync(workspace, workspaces, transfer);

        if (result.Succeeded)
        {
            // Found by the local id captured at launch, not by name or position, so a renamed or
            // reordered blank is still the one removed.
            var blank = _workspaceService.Workspaces.FirstOrDefault(w => w.LocalId == _blankLocalId);

            // An active blank is kept: removing the workspace in use would leave nothing open. A
            // blank already gone is simply skipped.
            if (blank is not null && !blank.Active)
            {
                await RemoveBlankAsync(blank);
            }
        }

        return result;
    }

    private async Task RemoveBlankAsync(IWorkspace blank)
    {
        try
        {
            // The files are deleted before the entry is dropped from the list; if the delete
            // throws, the entry stays and the failure is only logged.
            await _cloudWorkspaceService.DeleteLocalWorkspaceAsync(blank.Path);
            await _workspaceService.RemoveWorkspaceAsync(blank);
        }
        catch (Exception ex)
        {
            _logger.Error("Could not remove the blank workspace '{0}' the launch opened before the join: {1}", blank.Name, ex);
        }
    }
}

/// <summary>
/// ManageSeats is only set for seat refusals; a null action means the message has no follow-up
/// link.
/// </summary>
public sealed record UnifiedOnboardingCloudRefusal(string Message, Action ManageSeats = null);

/// <summary>
/// Turns the user's OWN open workspace into a Cloud workspace.
///
/// Every refusal is returned as a message rather than thrown. The active workspace is re-read
/// after the account check, so a window that changed under a long wait is left alone rather than
/// the wrong thing uploaded.
/// </summary>
public sealed class UnifiedOnboardingCloudConversion
{
    private readonly ICloudOnboardingService _service;
    private readonly ICloudSyncActivationGate _syncActivationGate;
    private readonly IWorkspaceCollectionVM _workspaceCollectionVM;
    private readonly IRegistrationStateProvider _registration;
    private readonly IHyperlinkService _hyperlinkService;
    private readonly IRegistrationWebResourceService _registrationWebResourceService;
    private readonly Pro.Localization.Services.ILocalization _localization;
    private readonly IWorkspaceAnalyticsEventPublisher _workspaceAnalytics;
    private readonly ILogger _logger;
    private readonly IWorkspaceService _workspaceService;
    private readonly ICloudWorkspaceService _cloudWorkspaceService;

    public TimeSpan AccountTimeout { get; init; } = TimeSpan.FromSeconds(20);

    public UnifiedOnboardingCloudConversion(
        ICloudOnboardingService service,
        ICloudSyncActivationGate syncActivationGate,
        IWorkspaceCollectionVM workspaceCollectionVM,
        IRegistrationStateProvider registration,
        IHyperlinkService hyperlinkService,
        IRegistrationWebResourceService registrationWebResourceService,
        Pro.Localization.Services.ILocalization localization,
        IWorkspaceAnalyticsEventPublisher workspaceAnalytics,
        ILogger logger,
        IWorkspaceService workspaceService,
        ICloudWorkspaceService cloudWorkspaceService)
    {
        _service = service;
        _syncActivationGate = syncActivationGate;
        _workspaceCollectionVM = workspaceCollectionVM;
        _registration = registration;
        _hyperlinkService = hyperlinkService;
        _registrationWebResourceService = registrationWebResourceService;
        _localization = localization;
        _workspaceAnalytics = workspaceAnalytics;
        _logger = logger;
        _workspaceService = workspaceService;
        _cloudWorkspaceService = cloudWorkspaceService;
    }

    /// <summary>
    /// Renames the active workspace through the same path as
    /// <see cref="ProPresenter.ViewModels.Workspaces.RegisteredWorkspaceRename"/>. A failed rename
    /// is logged and reported back as <see langword="false"/>.
    /// </summary>
    public async Task<bool> RenameAsync(string name)
    {
        try
        {
            await ProPresenter.ViewModels.Workspaces.RegisteredWorkspaceRename.RenameRegisteredAsync(
                _cloudWorkspaceService,
                _workspaceService.Workspaces,
                _workspaceService.ActiveWorkspace,
                name);

            return true;
        }
        catch (Exception ex)
        {
            _logger.Error("The upgraded workspace could not be renamed: {0}", ex);

            return false;
        }
    }

    public async Task<UnifiedOnboardingCloudRefusal> ConvertAsync(Action<string> status)
    {
        // Captured before any await so it can be compared after the account check, which may wait
        // up to AccountTimeout.
        var upgraded = ActiveWorkspacePath();
        // Null until the account and workspace checks pass, so refusals before that point record
        // no transfer; the catch and finally blocks use ?. for this.
        CloudWorkspaceTransferAttempt transfer = null;

        try
        {
            status(_localization.Get("UNIFIED_ONBOARDING_CLOUD_CHECKING_message"));

            // Started early so the seat count is fresh by the time NoCloudEditorSeatAvailableAsync
            // is asked after the account check.
            _service.StartSeatRefresh();

            var account = await CheckAccountAsync();
            if (account is not null)
            {
                return account;
            }

            // A null path means no workspace was active at the start; both cases end before any
            // transfer is created, so nothing is uploaded or recorded.
            if (upgraded is null || ActiveWorkspacePath() != upgraded)
            {
                _logger.Error("The active workspace changed before the Cloud move, so nothing was uploaded");

                return PublishFailed();
            }

            transfer = new CloudWorkspaceTransferAttempt(
                _workspaceAnalytics,
                CloudWorkspaceTransfer.Types.Direction.Upload,
                CloudWorkspaceTransfer.Types.EntryPoint.Onboarding);

            // Checked before anything is sent, so a device without a seat moves nothing.
            if (await _service.NoCloudEditorSeatAvailableAsync())
            {
                transfer.Refuse(CloudWorkspaceTransfer.Types.ClientReason.LimitReached);

                return NoSeat();
            }

            // The seat is taken before sync is activated; a later Declined or ResumeFailed returns
            // without giving it back.
            await _service.AcquireCloudWorkspaceSeatAsync();

            // Before anything is uploaded, not after: once content has left the device, "nothing has
            // moved" stops being true.
            var sync = await _syncActivationGate.EnsureSyncActiveAsync();
            // Only the two refusal outcomes are handled; any other result falls through to the
            // upload.
            switch (sync)
            {
                case SyncActivationResult.Declined:
                    _logger.Info("The user declined to resume synchronization, so the upgraded workspace stays on this device");
                    transfer.Refuse(CloudWorkspaceTransfer.Types.ClientReason.PausedByUser);

                    return new UnifiedOnboardingCloudRefusal(_localization.Get("CLOUDWORKSPACE_CONVERT_WHILE_PAUSED_FAILED_description"));

                case SyncActivationResult.ResumeFailed:
                    transfer.Refuse(CloudWorkspaceTransfer.Types.ClientReason.SyncActivationFailed);

                    return PublishFailed();
            }

            status(_localization.Get("CLOUDWORKSPACE_IMPORT_PROGRESS_PUBLICATION_label"));

            // A null or empty id is treated as a failed publish even if no exception was thrown;
            // the transfer is then disposed without Succeed or Refuse.
            if (await _service.ConvertToCloudAsync(WorkspaceIssueFlags.None, transfer) is not { } id || id == Guid.Empty)
            {
                return PublishFailed();
            }

            // Recorded before adoption, because the move itself is complete by now.
            transfer.Succeed();

            // A failure to show the published workspace in the list is not reported as a
            // conversion failure, because the move itself has worked.
            try
            {
                _workspaceCollectionVM.AdoptCloudWorkspace(id);
            }
            catch (Exception ex)
            {
                _logger.Error("The published workspace could not be adopted in the list: {0}", ex);
            }

            return null;
        }
        catch (NoCloudEditorSeatsAvailableException ex)
        {
            _logger.Error("The upgraded workspace was not converted because no Cloud Editor seat is available: {0}", ex);
            transfer?.Fail(ex);

            return NoSeat();
        }
        catch (SeatDoesNotAllowCloudWorkspaceException ex)
        {
            _logger.Error("The upgraded workspace was not converted because of the device's seat: {0}", ex);
            transfer?.Fail(ex);

            return new UnifiedOnboardingCloudRefusal(_localization.Get("CLOUDWORKSPACE_SEAT_DOES_NOT_ALLOW_CLOUD_WORKSPACE_message"));
        }
        catch (CloudTerminatedException ex)
        {
            _logger.Error("The upgraded workspace was not converted because the server terminated cloud sync: {0}", ex);
            transfer?.Fail(ex);

            return new UnifiedOnboardingCloudRefusal(_localization.Get("CLOUDWORKSPACE_CLOUD_TERMINATED_REFUSED_message"));
        }
        catch (MediaProjectionSuspendedException ex)
        {
            _logger.Error("The upgraded workspace was not converted because the media is not ready: {0}", ex);
            transfer?.Fail(ex);

            return new UnifiedOnboardingCloudRefusal(
                ProPresenter.ViewModels.Workspaces.CloudConversionMediaNotReadyAlert.Message(_localization, ex));
        }
        catch (UnmanagedMediaRemainsException ex)
        {
            _logger.Error("The upgraded workspace was not converted because media could not be copied into it: {0}", ex);
            transfer?.Fail(ex);

            return new UnifiedOnboardingCloudRefusal(
                ProPresenter.ViewModels.Workspaces.CloudConversionUnmanagedMediaAlert.Message(_localization, ex));
        }
        catch (Exception ex)
        {
            _logger.Error("The upgraded workspace could not be converted to Cloud: {0}", ex);
            transfer?.Fail(ex);

            return PublishFailed();
        }
        finally
        {
            // Disposed on every path, including early returns after a refusal, once the attempt
            // exists.
            transfer?.Dispose();
        }
    }

    /// <summary>
    /// The account's own state, read without waiting longer than <see cref="AccountTimeout"/>
    /// for an answer that may never come.
    /// </summary>
    private async Task<UnifiedOnboardingCloudRefusal> CheckAccountAsync()
    {
        // A server already known to be unavailable is refused at once, without waiting
        // AccountTimeout for a subscription answer.
        if (_service.GetUserState() == OnboardingUserState.NoNetwork)
        {
            return AccountRefusal("UNIFIED_ONBOARDING_CLOUD_UNAVAILABLE_NO_ANSWER_message");
        }

        // A timeout yields null, which falls to the default arm and is refused as "no answer", the
        // same as an undetermined state.
        return await WhenSubscriptionKnownAsync() switch
        {
            SubscribedState => _registration.Registration?.HasActiveSubscription == true
                ? null
                : AccountRefusal("UNIFIED_ONBOARDING_CLOUD_UNAVAILABLE_NO_SUBSCRIPTION_message"),
            UnsubscribedState => AccountRefusal("UNIFIED_ONBOARDING_CLOUD_UNAVAILABLE_SIGNED_OUT_message"),
            _ => AccountRefusal("UNIFIED_ONBOARDING_CLOUD_UNAVAILABLE_NO_ANSWER_message"),
        };
    }

    private async Task<ISubscriptionState> WhenSubscriptionKnownAsync()
    {
        // Continuations run asynchronously so completing the source inside the PropertyChanged
        // handler does not resume the awaiting code on the raiser's stack.
        var known = new TaskCompletionSource<ISubscriptionState>(TaskCreationOptions.RunContinuationsAsynchronously);

        void changed(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Undetermined is skipped so only a real answer completes the wait; TrySetResult keeps
            // later changes from throwing once one answer is set.
            if (_registration.Registration?.SubscriptionState is { } state and not UndeterminedStateState)
            {
                known.TrySetResult(state);
            }
        }

        // Subscribed before the immediate check, so a change between the check and the
        // subscription cannot be missed.
        _registration.PropertyChanged += changed;
        try
        {
            // An answer already known completes the wait at once instead of waiting for a change
            // that may never come.
            changed(null, null);

            // The delay task is not cancelled when the answer arrives first; it simply completes
            // later, unobserved.
            return await Task.WhenAny(known.Task, Task.Delay(AccountTimeout)) == known.Task
                ? await known.Task
                : null;
        }
        finally
        {
            // Always unsubscribed, including on timeout, so the handler does not outlive the call.
            _registration.PropertyChanged -= changed;
        }
    }

    private string ActiveWorkspacePath()
        => _workspaceCollectionVM.Workspaces.FirstOrDefault(w => w.Active)?.Path;

    private UnifiedOnboardingCloudRefusal AccountRefusal(string messageKey)
    {
        _logger.Info("The account can't move the upgraded workspace to the Cloud: {0}", messageKey);

        return new UnifiedOnboardingCloudRefusal(_localization.Get(messageKey));
    }

    private UnifiedOnboardingCloudRefusal NoSeat()
        => new(
            _localization.Get("REGISTRATION_NO_SEATS_AVAILABLE_info"),
            () => _hyperlinkService.Open(new Uri(_registrationWebResourceService.GetManageSeats())));

    private UnifiedOnboardingCloudRefusal PublishFailed()
        => new(_localization.Get("CLOUDWORKSPACE_PUBLISH_WORKSPACE_ERROR_description"));
}
