/*
 * Tracks which app builds the update service offers and decides which dialog, if any, to show: an
 * update, a purchase, a license, a beta-channel or a revert-to-production prompt. Checks start
 * from a daily timer, a one-minute retry after a failed background check, the registration
 * provider's PerformUpdateCheck event (or Start), a change of update channel, and the public
 * user-initiated methods. Every fetch result passes through ApplyFetchedSoftware and
 * SetAvailableSoftware, which fill the observable build properties and counters that all later
 * dialog decisions read. Per-launch flags and the app's persisted settings keep the beta offer and
 * automatic announcements from repeating. Daily polling begins only after Start is called.
 */
using CommunityToolkit.Mvvm.ComponentModel;

using Pro.Common.Background;
using Pro.Common.Internet;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Time;
using Pro.Common.Time.Timer;
using Pro.Common.Versioning;

using ProPresenter.DO.Registration.Model;
using ProPresenter.DO.Registration.Operations;
using ProPresenter.DO.Registration.State;
using ProPresenter.DO.Registration.State.ProPresenter;
using ProPresenter.DO.Settings;

namespace ProPresenter.DO.Updates;

[Disposable(
    nameof(_periodicUpdatePoll),
    nameof(_retryFailedUpdateCheck)
)]
public partial class AppUpdateService
    : ObservableObject, IAppUpdateService
{
    /// <summary>
    /// Delay before the single retry that follows a failed background check.
    /// </summary>
    private static readonly TimeSlice RETRY_AFTER_FAILED_CHECK = TimeSlice.FromMinutes(1);

    private readonly IRegistrationOperationFactory _registrationOperationFactory;
    private readonly IAppUpgradeFeedClient _appUpgradeFeedClient;

    /// <summary>
    /// The attribute links the app's UpdateChannel to InitiateCheckForUpgradesAfterChannelChange,
    /// which is how accepting the beta offer leads to a new check.
    /// </summary>
    [ActionLink(nameof(IApp.UpdateChannel), nameof(InitiateCheckForUpgradesAfterChannelChange))]
    private readonly IApp _app;
    private readonly IAppDownloadFactory _appDownloadFactory;
    private readonly IAppUpdateUserDialogService _appUpdateUserDialogService;
    private readonly IInternetAccessCheck _internetAccessCheck;
    private readonly IRegistrationStateProvider _registrationStateProvider;
    private readonly IAsyncExecutor _asyncExecutor;
    private readonly IVersionInfoProvider _versionInfoProvider;
    private readonly IPeriodicTimer _periodicUpdatePoll;
    private readonly IOneShotTimer _retryFailedUpdateCheck;

    /// <summary>
    /// Suppresses the beta offer for this launch; seeded from IsFirstLaunch and can only be turned
    /// on later, by Start.
    /// </summary>
    private bool _launchRunsOnboarding;
    /// <summary>
    /// Set once the beta offer has been shown, so later checks in the same launch skip it.
    /// </summary>
    private bool _betaUpdatesOfferedThisLaunch;
    /// <summary>
    /// Set when the user accepts the beta offer; the channel-change handler reads and clears it so
    /// an unchanged fetch still announces the viewer.
    /// </summary>
    private bool _announceAfterChannelChange;

    // only true after the initial fetch has been kicked off
    private bool _registrationCheckScheduled;

    /// <summary>
    /// Copied from the last successful fetch; gates both the beta offer and the
    /// revert-to-production prompt.
    /// </summary>
    private bool _isNonProductionActive;

    /// <summary>
    /// Number of non-downgrade builds that are not available and would need a purchase.
    /// </summary>
    private int _unavailableCount;
    /// <summary>
    /// Number of non-downgrade builds, purchasable ones included.
    /// </summary>
    private int _numberOfUpdatesAvailableIncludingPurchase;

    /// <summary>
    /// Last version passed to AnnounceUpdateViewer; automatic announcements skip a version already
    /// equal to it.
    /// </summary>
    private string _announcedVersion = string.Empty;

    /// <summary>
    /// Beta build if one is available, otherwise the release build; this is the build that is
    /// installed or announced.
    /// </summary>
    [ObservableProperty]
    private BuildInformation? _buildAvailable;
    [ObservableProperty]
    private BuildInformation? _betaBuildAvailable;
    [ObservableProperty]
    private BuildInformation? _releaseBuildAvailable;
    [ObservableProperty]
    private BuildInformation? _betaBuildAvailableForPurchase;
    [ObservableProperty]
    private BuildInformation? _releaseBuildAvailableForPurchase;
    [ObservableProperty]
    private string _releaseNotes = string.Empty;

    public AppUpdateService(
        IRegistrationOperationFactory registrationOperationFactory,
        IAppUpgradeFeedClient appUpgradeFeedClient,
        IApp app,
        IAppDownloadFactory appDownloadFactory,
        ITimerFactory timerFactory,
        IAppUpdateUserDialogService appUpdateUserDialogService,
        IInternetAccessCheck internetAccessCheck,
        IRegistrationStateProvider registrationStateProvider,
        IAsyncExecutor asyncExecutor,
        IVersionInfoProvider versionInfoProvider)
    {
        _registrationOperationFactory = registrationOperationFactory;
        _appUpgradeFeedClient = appUpgradeFeedClient;
        _app = app;
        _appDownloadFactory = appDownloadFactory;
        _appUpdateUserDialogService = appUpdateUserDialogService;
        _internetAccessCheck = internetAccessCheck;
        _registrationStateProvider = registrationStateProvider;
        _asyncExecutor = asyncExecutor;
        _versionInfoProvider = versionInfoProvider;

        // The very first launch enters the user registration/onboarding process. So any checks for updates will be performed after the registration
        // infrastructure becomes ready, which we subscribe to below. At this point the _app on disk has already been loaded.
        // When a registration change occurs though, we need to run the periodic update check and peform new checks.
        _launchRunsOnboarding = app.IsFirstLaunch;
        // Registration changes start a check whose result goes through the license check before
        // update notifications.
        _registrationStateProvider.PerformUpdateCheck += InitiateCheckForUpgradesAfterRegistrationChange;

        // Once a day, refetch; a failure arms the one-shot retry, and notifications then use
        // whatever state the last successful fetch left.
        _periodicUpdatePoll = timerFactory.CreatePeriodic(TimeSlice.FromDays(1), () =>
        {
            _ = _asyncExecutor.ExecuteAsync(async () =>
            {
                await RefetchAvailableSoftwareRetryingOnFailureAsync();
                NotifyWhenUpdatesAvailable();
            });
        });

        // A one shot timer that can be started from a failed update check
        _retryFailedUpdateCheck = timerFactory.CreateOneShot(RETRY_AFTER_FAILED_CHECK, () =>
        {
            _ = _asyncExecutor.ExecuteAsync(async () =>
            {
                await RefetchAvailableSoftwareAsync();
                NotifyWhenUpdatesAvailable();
            });
        });

        AddPropertyLinks();
    }

    public void Start(bool launchRunsOnboarding)
    {
        // OR keeps a first-launch value from the constructor even when the caller passes false.
        _launchRunsOnboarding |= launchRunsOnboarding;
        _periodicUpdatePoll.Start();
        // Runs the registration check now only when no registration-triggered check has started
        // and registration is past its initial state; otherwise it is left to the
        // PerformUpdateCheck event.
        if (!_registrationCheckScheduled && _registrationStateProvider.Registration.ProPresenter is not Registration.State.ProPresenter.InitialState)
        {
            InitiateCheckForUpgradesAfterRegistrationChange();
        }
    }

    private bool IsUsingBetaChannel => _app.UpdateChannel == UpdateChannel.Beta;

    public void ShowUpdateViewer()
    {
        ShowAllUpdatesAvailable();
    }

    public void SkipVersion(BuildInformation build)
    {
        _app.SkippedVersion = build.Version;
    }

    public void InstallVersion(BuildInformation build)
    {
        TryInstallVersion(build);
    }

    /// <summary>
    /// Returns false after showing the offline dialog; otherwise creates a download for the build
    /// and hands it to the progress dialog.
    /// </summary>
    private bool TryInstallVersion(BuildInformation build)
    {
        if (!_internetAccessCheck.Available())
        {
            _appUpdateUserDialogService.ShowInternetUnavailable();
            return false;
        }

        _appUpdateUserDialogService.ShowUpdateProgress(_appDownloadFactory.Create(build));
        return true;
    }

    /// <summary>
    /// Manual check: shows the checking indicator and, unless the fetch fails, the full summary
    /// built by ShowAllUpdatesAvailable.
    /// </summary>
    public void InitiateCheckForUpgrades()
    {
        if (!_internetAccessCheck.Available())
        {
            _appUpdateUserDialogService.ShowInternetUnavailable();
            return;
        }

        _ = _asyncExecutor.ExecuteAsync(async () =>
        {
            if (await RefetchAvailableSoftwareWithUpdateCheckUiAsync() == UpdateCheckOutcome.Failed)
            {
                _appUpdateUserDialogService.ShowUpdateCheckFailed();
                return;
            }

            ShowAllUpdatesAvailable();
        });
    }

    /// <summary>
    /// A build already known from an earlier fetch is installed without refetching; otherwise this
    /// fetches through the feed client rather than the registration operation factory.
    /// </summary>
    public void InitiateCheckForUpgradesAndInstall(Action onInstallStarted, Action onNoInstall)
    {
        ArgumentNullException.ThrowIfNull(onInstallStarted);
        ArgumentNullException.ThrowIfNull(onNoInstall);

        if (BuildAvailable is { } availableBuild)
        {
            if (TryInstallVersion(availableBuild))
            {
                onInstallStarted();
            }
            else
            {
                onNoInstall();
            }
            return;
        }

        if (!_internetAccessCheck.Available())
        {
            _appUpdateUserDialogService.ShowInternetUnavailable();
            onNoInstall();
            return;
        }

        _ = _asyncExecutor.ExecuteAsync(async () =>
        {
            var installStarted = false;
            try
            {
                AvailableSoftware fetched;
                UpdateCheckOutcome outcome;
                // The checking indicator is disposed before any failure, install or summary dialog
                // appears.
                using (_appUpdateUserDialogService.ShowCheckingForUpdates())
                {
                    fetched = await _appUpgradeFeedClient.FetchAsync(IsUsingBetaChannel, CancellationToken.None);
                    outcome = ApplyFetchedSoftware(fetched);
                }

                if (outcome == UpdateCheckOutcome.Failed)
                {
                    _appUpdateUserDialogService.ShowUpdateCheckFailed();
                    return;
                }

                if (BuildAvailable is { } build)
                {
                    installStarted = TryInstallVersion(build);
                    if (installStarted)
                    {
                        onInstallStarted();
                        return;
                    }
                }
                else
                {
                    // No installable build, so the summary explains why: no updates, purchase-only
                    // updates, a license problem or a revert prompt.
                    ShowAllUpdatesAvailable();
                }
            }
            finally
            {
                // Every async path that does not start an install, including a failed fetch or an
                // exception, ends in onNoInstall.
                if (!installStarted)
                {
                    onNoInstall();
                }
            }
        });
    }

    private void NotifyWhenUpdatesAvailable()
    {
        // The beta offer takes precedence; when it is shown, its callback decides what happens
        // next.
        if (OfferBetaUpdates())
        {
            return;
        }

        if (_app.NotifyUpdates)
        {
            ShowUpdatesWhenAvailable();
        }
    }

    private bool OfferBetaUpdates()
    {
        // The offer is remembered per app version, so it can appear again once the app version
        // changes.
        var version = _versionInfoProvider.ShortDisplayAppVersion;

        if (_betaUpdatesOfferedThisLaunch || _launchRunsOnboarding || !_isNonProductionActive
            || IsUsingBetaChannel || _app.BetaUpdatesOfferedVersion == version)
        {
            return false;
        }

        // Subsequent checks in this launch must not re-invite a dismissal round-trip.
        _betaUpdatesOfferedThisLaunch = true;

        // The version is recorded whichever answer is given. Accepting changes the channel, which
        // triggers the channel-change check; declining re-enters NotifyWhenUpdatesAvailable, where
        // the per-launch flag now skips the offer.
        _appUpdateUserDialogService.OfferBetaUpdates(accepted =>
        {
            _app.BetaUpdatesOfferedVersion = version;
            if (accepted)
            {
                _app.NotifyUpdates = true;
                _announceAfterChannelChange = true;
                _app.UpdateChannel = UpdateChannel.Beta;
            }
            else
            {
                NotifyWhenUpdatesAvailable();
            }
        });

        return true;
    }

    private bool ShowUpdatesWhenAvailable()
    {
        // Announces only when a build exists whose version is neither the user's skipped version
        // nor the one last announced.
        if (BuildAvailable is { } latestAvailableBuild && latestAvailableBuild.Version != _app.SkippedVersion && latestAvailableBuild.Version != _announcedVersion)
        {
            AnnounceUpdateViewer();
            return true;
        }

        return false;
    }

    private void AnnounceUpdateViewer()
    {
        _announcedVersion = BuildAvailable?.Version ?? string.Empty;
        _appUpdateUserDialogService.EnsureUpdateViewerIsShown(this);
    }

    private void InitiateCheckForUpgradesAfterChannelChange()
    {
        // Captured and cleared before the async work, so a later channel change does not inherit
        // the flag.
        var announceUnchanged = _announceAfterChannelChange;
        _announceAfterChannelChange = false;

        _ = _asyncExecutor.ExecuteAsync(async () =>
        {
            var outcome = await RefetchAvailableSoftwareWithUpdateCheckUiAsync();
            if (outcome == UpdateCheckOutcome.Failed)
            {
                _appUpdateUserDialogService.ShowUpdateCheckFailed();
                return;
            }

            // Announces when the fetched builds changed or the user just opted into beta; with
            // nothing announced, the revert-to-production prompt may appear instead.
            if ((outcome == UpdateCheckOutcome.Changed || announceUnchanged) && ShowUpdatesWhenAvailable())
            {
                return;
            }

            RevertToProduction();
        });
    }

    private void InitiateCheckForUpgradesAfterRegistrationChange()
    {
        // Set synchronously, before the fetch, so a Start call made meanwhile does not schedule a
        // second check.
        _registrationCheckScheduled = true;
        _ = _asyncExecutor.ExecuteAsync(async () =>
        {
            await RefetchAvailableSoftwareRetryingOnFailureAsync();
            // A license that does not cover the running build takes precedence over update
            // notifications.
            if (AskUserToDowngradeWhenLicenseDoesNotSupportCurrentVersion())
            {
                return;
            }

            NotifyWhenUpdatesAvailable();
        });
    }

    private async Task<UpdateCheckOutcome> RefetchAvailableSoftwareWithUpdateCheckUiAsync()
    {
        var updateCheck = _appUpdateUserDialogService.ShowCheckingForUpdates();
        try
        {
            return await RefetchAvailableSoftwareAsync();
        }
        finally
        {
            // The indicator is closed even when the fetch throws; the null check allows the dialog
            // service to return no handle.
            updateCheck?.Dispose();
        }
    }

    private async Task<UpdateCheckOutcome> RefetchAvailableSoftwareRetryingOnFailureAsync()
    {
        var outcome = await RefetchAvailableSoftwareAsync();
        if (outcome == UpdateCheckOutcome.Failed)
        {
            _retryFailedUpdateCheck.Start();
        }

        return outcome;
    }

    private async Task<UpdateCheckOutcome> RefetchAvailableSoftwareAsync()
    {
        var newAvailableSoftware = await _registrationOperationFactory.GetAvailableUpgrades(IsUsingBetaChannel);
        return ApplyFetchedSoftware(newAvailableSoftware);
    }

    private UpdateCheckOutcome ApplyFetchedSoftware(AvailableSoftware? newAvailableSoftware)
    {
        // A null result from either fetch client counts as a failed check and leaves the previous
        // state untouched.
        if (newAvailableSoftware == null)
        {
            return UpdateCheckOutcome.Failed;
        }

        return SetAvailableSoftware(newAvailableSoftware) ? UpdateCheckOutcome.Changed : UpdateCheckOutcome.NoChange;
    }

    private bool RevertToProduction()
    {
        // The prompt is shown only when the server reports non-production active and the app is
        // not on the beta channel.
        if (_isNonProductionActive && !IsUsingBetaChannel)
        {
            _appUpdateUserDialogService.ShowRevertToProduction();
            return true;
        }

        return false;
    }

    private bool AskUserToDowngradeWhenLicenseDoesNotSupportCurrentVersion()
    {
        // Only a CodeState registration whose license does not cover the current build triggers
        // the dialog.
        if (_registrationStateProvider.Registration.ProPresenter is CodeState codeState && !codeState.IsCurrentBuildCoveredByLicense)
        {
            _appUpdateUserDialogService.ShowLicenseDoesNotCoverCurrentVersion();
            return true;
        }

        return false;
    }

    /// <summary>
    /// Checks in order: license coverage, then no updates at all, then purchase-only updates, and
    /// only then the viewer.
    /// </summary>
    private void ShowAllUpdatesAvailable()
    {
        if (AskUserToDowngradeWhenLicenseDoesNotSupportCurrentVersion())
        {
            return;
        }

        if (_numberOfUpdatesAvailableIncludingPurchase == 0)
        {
            if (RevertToProduction())
            {
                return;
            }

            _appUpdateUserDialogService.ShowNoUpdatesAvailable();
            return;
        }

        // Example: 3 non-downgrade builds, 1 not available, BuildAvailable set: the dialog is told
        // 2 updates are installable; if it returns true, the viewer is announced next.
        if (_unavailableCount > 0)
        {
            if (BuildAvailable != null)
            {
                if (PromptUserToPurchaseOrInstallLatestAvailable(_unavailableCount, BuildAvailable))
                {
                    return;
                }
            }
            else
            {
                HandleOnlyPurchasedUpdatesAvailable();
                return;
            }
        }

        AnnounceUpdateViewer();
    }

    private bool PromptUserToPurchaseOrInstallLatestAvailable(int unavailableCount, BuildInformation latestAvailableBuild)
    {
        var numberOfUpdatesAvailable = _numberOfUpdatesAvailableIncludingPurchase - unavailableCount;
        // The dialog's result is negated, so a false answer ends ShowAllUpdatesAvailable without
        // announcing the viewer.
        return !_appUpdateUserDialogService.ShowNotAllLicesnesAvailableForLicense(latestAvailableBuild.Version, numberOfUpdatesAvailable);
    }

    private void HandleOnlyPurchasedUpdatesAvailable()
    {
        if (RevertToProduction())
        {
            return;
        }

        _appUpdateUserDialogService.ShowOnlyLicensesNotCoveredByLicenseAvailable();
    }

    private bool SetAvailableSoftware(AvailableSoftware availableSoftware)
    {
        // Snapshot of the four build properties, so the return value reports whether this fetch
        // changed any of them.
        var priorState = (BetaBuildAvailable, ReleaseBuildAvailable, BetaBuildAvailableForPurchase, ReleaseBuildAvailableForPurchase);
        // Array.Find takes the first match in the server's order and returns null when none
        // matches; downgrades are never chosen.
        BetaBuildAvailable = Array.Find(availableSoftware.BuildInformation, b => b.IsAvailable && b.IsBeta && !b.IsDowngrade);
        ReleaseBuildAvailable = Array.Find(availableSoftware.BuildInformation, b => b.IsAvailable && !b.IsBeta && !b.IsDowngrade);
        BuildAvailable = BetaBuildAvailable ?? ReleaseBuildAvailable;

        BetaBuildAvailableForPurchase = Array.Find(availableSoftware.BuildInformation, b => !b.IsAvailable && b.IsBeta && !b.IsDowngrade);
        ReleaseBuildAvailableForPurchase = Array.Find(availableSoftware.BuildInformation, b => !b.IsAvailable && !b.IsBeta && !b.IsDowngrade);

        ReleaseNotes = availableSoftware.ReleaseNotes;

        // Not including downgrade. This is the number in the heading.
        _numberOfUpdatesAvailableIncludingPurchase = availableSoftware.BuildInformation.Count(static b => !b.IsDowngrade);
        _isNonProductionActive = availableSoftware.IsNonProductionActive;
        // Example: [available beta, available release, unavailable release, downgrade] gives 3
        // updates including purchase and 1 unavailable.
        _unavailableCount = availableSoftware.BuildInformation.Count(static b => !b.IsAvailable && !b.IsDowngrade);

        // Release notes, counters and the non-production flag are not part of the comparison, so
        // changes only to them report no change.
        return priorState != (BetaBuildAvailable, ReleaseBuildAvailable, BetaBuildAvailableForPurchase, ReleaseBuildAvailableForPurchase);
    }

    /// <summary>
    /// Result of one fetch: Failed when nothing was returned, otherwise whether any of the four
    /// build properties changed.
    /// </summary>
    private enum UpdateCheckOutcome
    {
        Failed,
        NoChange,
        Changed,
    }
}
