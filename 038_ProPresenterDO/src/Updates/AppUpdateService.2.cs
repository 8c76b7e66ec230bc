/*
 * Tracks which newer builds the update server offers and drives the dialogs for checking,
 * announcing and installing them. Each fetch goes through the registration operation factory, and
 * SetAvailableSoftware keeps the first available and for-purchase beta and release builds plus
 * counts of non-downgrade builds. Both the automatic notification path and the user-initiated
 * viewer path read that state. Checks come from a daily timer after Start, from registration
 * changes, from update channel changes and from explicit user requests, and failed background
 * fetches schedule a one-minute one-shot retry. Disposal stops both timers and detaches the
 * registration event and the property links.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Common.Background;
using Pro.Common.DisposeCheck;
using Pro.Common.Internet;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Time;
using Pro.Common.Time.Timer;
using ProPresenter.DO.Registration.Model;
using ProPresenter.DO.Registration.Operations;
using ProPresenter.DO.Registration.State;
using ProPresenter.DO.Registration.State.ProPresenter;
using ProPresenter.DO.Settings;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace ProPresenter.DO.Updates;

/// <summary>
/// Lightweight service that periodically checks for updates and notifies when available.
/// </summary>
[Disposable(new[] { "_periodicUpdatePoll", "_retryFailedUpdateCheck" })]
public partial class AppUpdateService : ObservableObject, IAppUpdateService
{
    // Delay before the one-shot retry that follows a failed background fetch.
    private static readonly TimeSlice RETRY_AFTER_FAILED_CHECK = TimeSlice.FromMinutes(1);
    private readonly IRegistrationOperationFactory _registrationOperationFactory;

    // Pairs the app's UpdateChannel with InitiateCheckForUpgradesAfterChannelChange;
    // AddPropertyLinks in the constructor and RemovePropertyLinks in OnDispose bracket that link.
    [ActionLink(nameof(IApp.UpdateChannel), nameof(InitiateCheckForUpgradesAfterChannelChange))]
    private readonly IApp _app;
    private readonly IAppDownloadFactory _appDownloadFactory;
    private readonly IAppUpdateUserDialogService _appUpdateUserDialogService;
    private readonly IInternetAccessCheck _internetAccessCheck;
    private readonly IRegistrationStateProvider _registrationStateProvider;
    private readonly IAsyncExecutor _asyncExecutor;
    private readonly IPeriodicTimer _periodicUpdatePoll;
    private readonly IOneShotTimer _retryFailedUpdateCheck;

    // Comes from the last successful fetch; RevertToProduction offers a return to production only
    // while this is true and the beta channel is not selected.
    private bool _isNonProductionActive;
    // Version last shown through AnnounceUpdateViewer, so automatic checks do not pop the viewer
    // again for the same build; it stays empty until the first announcement.
    private string _announcedVersion = string.Empty;
    // Non-downgrade builds that are not available under the current license, from the last fetch.
    // Together with the total count below, this gives how many builds the license covers.
    private int _unavailableCount;
    private int _numberOfUpdatesAvailableIncludingPurchase;

    // Set to the beta build when one exists, otherwise to the release build; installs and
    // notifications use this value.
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
        IApp app,
        IAppDownloadFactory appDownloadFactory,
        ITimerFactory timerFactory,
        IAppUpdateUserDialogService appUpdateUserDialogService,
        IInternetAccessCheck internetAccessCheck,
        IRegistrationStateProvider registrationStateProvider,
        IAsyncExecutor asyncExecutor)
    {
        _registrationOperationFactory = registrationOperationFactory;
        _app = app;
        _appDownloadFactory = appDownloadFactory;
        _appUpdateUserDialogService = appUpdateUserDialogService;
        _internetAccessCheck = internetAccessCheck;
        _registrationStateProvider = registrationStateProvider;
        _asyncExecutor = asyncExecutor;

        // Registration changes trigger a fetch that retries once on failure; the handler is
        // detached in OnDispose.
        _registrationStateProvider.PerformUpdateCheck += InitiateCheckForUpgradesAfterRegistrationChange;

        // Does not tick until Start is called. After each fetch, notification is attempted even if
        // the fetch failed, using whatever state the previous fetch left.
        _periodicUpdatePoll = timerFactory.CreatePeriodic(TimeSlice.FromDays(1), () =>
        {
            _asyncExecutor.ExecuteAsync(async () =>
            {
                await RefetchAvailableSoftwareRetryingOnFailureAsync();
                NotifyWhenUpdatesAvailable();
            });
        });

        // The retry fetch does not reschedule itself, so a second consecutive failure waits for
        // the next daily poll or another trigger.
        _retryFailedUpdateCheck = timerFactory.CreateOneShot(RETRY_AFTER_FAILED_CHECK, () =>
        {
            _asyncExecutor.ExecuteAsync(async () =>
            {
                await RefetchAvailableSoftwareAsync();
                NotifyWhenUpdatesAvailable();
            });
        });

        AddPropertyLinks();
    }

    // Passed to the server with each fetch, so the selected channel decides whether beta builds
    // are requested.
    private bool IsUsingBetaChannel => _app.UpdateChannel == UpdateChannel.Beta;

    public void Start()
    {
        // Start periodic poll (just timer, no immediate check - Registration controls the initial fetch)
        _periodicUpdatePoll.Start();
    }

    public void ShowUpdateViewer()
    {
        ShowAllUpdatesAvailable();
    }

    // ShowUpdatesWhenAvailable skips automatic announcements of this version, but
    // ShowAllUpdatesAvailable still shows the viewer for it.
    public void SkipVersion(BuildInformation build)
    {
        _app.SkippedVersion = build.Version;
    }

    public void InstallVersion(BuildInformation build)
    {
        TryInstallVersion(build);
    }

    // Returns false only when offline, after showing that dialog; otherwise hands a new download
    // for the build to the progress dialog.
    private bool TryInstallVersion(BuildInformation build)
    {
        if(!_internetAccessCheck.Available())
        {
            _appUpdateUserDialogService.ShowInternetUnavailable();
            return false;
        }

        _appUpdateUserDialogService.ShowUpdateProgress(_appDownloadFactory.Create(build));
        return true;
    }

    public void InitiateCheckForUpgrades()
    {
        // The offline check comes first, so no background work or checking UI starts.
        if(!_internetAccessCheck.Available())
        {
            _appUpdateUserDialogService.ShowInternetUnavailable();
            return;
        }

        _asyncExecutor.ExecuteAsync(async () =>
        {
            // Unlike the automatic checks, a NoChange outcome here still leads to the full
            // results.
            UpdateCheckOutcome outcome = await RefetchAvailableSoftwareWithUpdateCheckUiAsync();
            if(outcome == UpdateCheckOutcome.Failed)
            {
                _appUpdateUserDialogService.ShowUpdateCheckFailed();
                return;
            }

            ShowAllUpdatesAvailable();
        });
    }

    // Every path that returns normally calls exactly one of the callbacks; in the background path,
    // the finally block calls onNoInstall unless an install started.
    public void InitiateCheckForUpgradesAndInstall(Action onInstallStarted, Action onNoInstall)
    {
        ArgumentNullException.ThrowIfNull(onInstallStarted);
        ArgumentNullException.ThrowIfNull(onNoInstall);

        // A build already known from an earlier fetch is installed right away, without refetching.
        if(BuildAvailable is { } build)
        {
            if(TryInstallVersion(build))
            {
                onInstallStarted();
                return;
            }

            onNoInstall();
            return;
        }

        if(!_internetAccessCheck.Available())
        {
            _appUpdateUserDialogService.ShowInternetUnavailable();
            onNoInstall();
            return;
        }

        _asyncExecutor.ExecuteAsync(async () =>
        {
            // Becomes true only after an install actually starts. A failed check, an exception,
            // having no installable build or being offline at install time therefore all end in
            // onNoInstall.
            bool installStarted = false;

            try
            {
                UpdateCheckOutcome outcome;
                // The checking UI is disposed before any follow-up dialog is shown.
                using(_appUpdateUserDialogService.ShowCheckingForUpdates())
                {
                    outcome = await RefetchAvailableSoftwareAsync();
                }
                if(outcome == UpdateCheckOutcome.Failed)
                {
                    _appUpdateUserDialogService.ShowUpdateCheckFailed();
                    return;
                }

                if(BuildAvailable is { } toInstall)
                {
                    installStarted = TryInstallVersion(toInstall);
                    if(installStarted)
                    {
                        onInstallStarted();
                    }
                }
                else
                {
                    // With no installable build, the viewer path explains why, for example that
                    // there are no updates or only ones that need purchase.
                    ShowAllUpdatesAvailable();
                }
            }
            finally
            {
                if(!installStarted)
                {
                    onNoInstall();
                }
            }
        });
    }

    private void NotifyWhenUpdatesAvailable()
    {
        if(_app.NotifyUpdates)
        {
            ShowUpdatesWhenAvailable();
        }
    }

    // Returns true only when the viewer was announced, which needs a build that is neither the
    // skipped version nor the one already announced.
    private bool ShowUpdatesWhenAvailable()
    {
        if(BuildAvailable is { } build && build.Version != _app.SkippedVersion &&  build.Version != _announcedVersion)
        {
            AnnounceUpdateViewer();
            return true;
        }

        return false;
    }

    private void AnnounceUpdateViewer()
    {
        // Records the version before showing the viewer, so later automatic checks for the same
        // build stay quiet.
        _announcedVersion = BuildAvailable?.Version ?? string.Empty;
        _appUpdateUserDialogService.EnsureUpdateViewerIsShown(this);
    }

    // Fetches with UI. If the results changed and a new build gets announced, it stops there;
    // otherwise it may offer reverting to production, for example after leaving beta.
    private void InitiateCheckForUpgradesAfterChannelChange()
    {
        _asyncExecutor.ExecuteAsync(async () =>
        {
            UpdateCheckOutcome outcome = await RefetchAvailableSoftwareWithUpdateCheckUiAsync();
            if(outcome == UpdateCheckOutcome.Failed)
            {
                _appUpdateUserDialogService.ShowUpdateCheckFailed();
                return;
            }

            if(outcome == UpdateCheckOutcome.Changed && ShowUpdatesWhenAvailable())
            {
                return;
            }

            RevertToProduction();
        });
    }

    private void InitiateCheckForUpgradesAfterRegistrationChange()
    {
        _asyncExecutor.ExecuteAsync(async () =>
        {
            // This is not interactive from the user side and we might lose connection after the registration.
            // So we keep retrying to fetch even when something fails.
            await RefetchAvailableSoftwareRetryingOnFailureAsync();

            // A license that does not cover the running build takes precedence over update
            // notifications, even when NotifyUpdates is off.
            if(AskUserToDowngradeWhenLicenseDoesNotSupportCurrentVersion())
            {
                return;
            }
            
            if(!_app.NotifyUpdates)
            {
                return;
            }

            ShowUpdatesWhenAvailable();
        });
    }

    private async Task<UpdateCheckOutcome> RefetchAvailableSoftwareWithUpdateCheckUiAsync()
    {
        using IDisposable? updateCheck = _appUpdateUserDialogService.ShowCheckingForUpdates();
        // The using declaration keeps the checking UI open until the fetch completes.
        return await RefetchAvailableSoftwareAsync();
    }

    private async Task<UpdateCheckOutcome> RefetchAvailableSoftwareRetryingOnFailureAsync()
    {
        // A failure starts the one-minute retry timer; the outcome is returned unchanged either
        // way.
        UpdateCheckOutcome outcome = await RefetchAvailableSoftwareAsync();
        if(outcome == UpdateCheckOutcome.Failed)
        {
            _retryFailedUpdateCheck.Start();
        }
        return outcome;
    }

    /// <summary>Returns <see cref="UpdateCheckOutcome.Failed"/> only for no response from server.</summary>
    private async Task<UpdateCheckOutcome> RefetchAvailableSoftwareAsync()
    {
        // A null result means no server response and is the only failure; an empty build list
        // counts as success and clears every category.
        AvailableSoftware? availableSoftware = await _registrationOperationFactory.GetAvailableUpgrades(IsUsingBetaChannel);
        if(availableSoftware is null)
        {
            return UpdateCheckOutcome.Failed;
        }

        return SetAvailableSoftware(availableSoftware) ? UpdateCheckOutcome.Changed : UpdateCheckOutcome.NoChange;
    }

    private bool RevertToProduction()
    {
        if(_isNonProductionActive && !IsUsingBetaChannel)
        {
            _appUpdateUserDialogService.ShowRevertToProduction();
            return true;
        }

        return false;
    }

    private bool AskUserToDowngradeWhenLicenseDoesNotSupportCurrentVersion()
    {
        // Only a code registration state that explicitly reports the current build as uncovered
        // triggers the dialog.
        if(_registrationStateProvider.Registration.ProPresenter is CodeState { IsCurrentBuildCoveredByLicense: false })
        {
            _appUpdateUserDialogService.ShowLicenseDoesNotCoverCurrentVersion();
            return true;
        }

        return false;
    }

    // Decisions run in this order: license problem, then nothing listed (offer a production revert
    // or show none), then builds that need purchase, then the viewer.
    private void ShowAllUpdatesAvailable()
    {
        if(AskUserToDowngradeWhenLicenseDoesNotSupportCurrentVersion())
        {
            return;
        }

        // The count includes for-purchase builds, so zero means the server listed no non-downgrade
        // builds at all.
        if(_numberOfUpdatesAvailableIncludingPurchase == 0)
        {
            if(RevertToProduction())
            {
                return;
            }

            _appUpdateUserDialogService.ShowNoUpdatesAvailable();
            return;
        }

        // When some builds need purchase and one is installable, the user chooses between
        // purchasing and installing. When none is installable, only the purchase message remains.
        if(_unavailableCount > 0)
        {
            if(BuildAvailable is not null)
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
        // Example: 4 non-downgrade builds with 1 unavailable gives 3 builds the license covers.
        int availableCount = _numberOfUpdatesAvailableIncludingPurchase - unavailableCount;
        // We take the inverse as we don't want to continue/show update viewer.
        return !_appUpdateUserDialogService.ShowNotAllLicesnesAvailableForLicense(latestAvailableBuild.Version, availableCount);
    }

    private void HandleOnlyPurchasedUpdatesAvailable()
    {
        // A pending production revert is offered before the purchase-only message.
        if(RevertToProduction())
        {
            return;
        }

        _appUpdateUserDialogService.ShowOnlyLicensesNotCoveredByLicenseAvailable();
    }

    // Array.Find takes the first match in the server's order, so that order decides which build
    // fills each category.
    private bool SetAvailableSoftware(AvailableSoftware availableSoftware)
    {
        (BuildInformation? betaBuildAvailable, BuildInformation? releaseBuildAvailable, BuildInformation? betaBuildAvailableForPurchase, BuildInformation? releaseBuildAvailableForPurchase) previous =
            (BetaBuildAvailable, ReleaseBuildAvailable, BetaBuildAvailableForPurchase, ReleaseBuildAvailableForPurchase);

        BetaBuildAvailable = Array.Find(availableSoftware.BuildInformation, b => b.IsAvailable && b.IsBeta && !b.IsDowngrade);
        ReleaseBuildAvailable = Array.Find(availableSoftware.BuildInformation, b => b.IsAvailable && !b.IsBeta && !b.IsDowngrade);
        BuildAvailable = BetaBuildAvailable ?? ReleaseBuildAvailable;

        BetaBuildAvailableForPurchase = Array.Find(availableSoftware.BuildInformation, b => !b.IsAvailable && b.IsBeta && !b.IsDowngrade);
        ReleaseBuildAvailableForPurchase = Array.Find(availableSoftware.BuildInformation, b => !b.IsAvailable && !b.IsBeta && !b.IsDowngrade);

        ReleaseNotes = availableSoftware.ReleaseNotes;

        // Counts are recomputed from this fetch, not accumulated across fetches.
        _numberOfUpdatesAvailableIncludingPurchase = availableSoftware.BuildInformation.Count(b => !b.IsDowngrade);
        _isNonProductionActive = availableSoftware.IsNonProductionActive;
        _unavailableCount = availableSoftware.BuildInformation.Count(b => !b.IsAvailable && !b.IsDowngrade);

        // Change detection compares only the four category builds with their previous values;
        // BuildAvailable, the release notes and the counts are not part of it.
        return (BetaBuildAvailable, ReleaseBuildAvailable, BetaBuildAvailableForPurchase, ReleaseBuildAvailableForPurchase) != previous;
    }

    // Stops both timers so no further fetches start, then detaches the registration event and the
    // property links.
    partial void OnDispose()
    {
        _retryFailedUpdateCheck.Stop();
        _periodicUpdatePoll.Stop();
        _registrationStateProvider.PerformUpdateCheck -= InitiateCheckForUpgradesAfterRegistrationChange;
        RemovePropertyLinks();
    }

    // Failed means no server response; NoChange and Changed refer to the four category builds.
    private enum UpdateCheckOutcome
    {
        Failed,
        NoChange,
        Changed,
    }
}
