using System.Collections.Specialized;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.CoreApplication.Workspace;
using Pro.Common.ErrorReporting;
using Pro.Common.HTTP;
using Pro.Common.Logging;
using Pro.Localization.Services;
using ProPresenter.DO.Analytics.Events.TrackedEvents.Workspace;
using ProPresenter.DO.CloudOnboarding;
using ProPresenter.DO.Web;
using ProPresenter.DO.Workspaces;
using ProPresenter.Registration.UserInteraction;
using ProPresenter.UI.ViewModels.Welcome;
using ProPresenter.UI.ViewModels.Workspaces;
using ProPresenter.ViewModels.Settings.Pages.General;
using ProPresenter.ViewModels.Welcome;

namespace ProPresenter.ViewModels.UnifiedOnboarding;

/// <summary>
/// The first-launch onboarding plumbing: the workspace listing, the join flow, the join
/// download progress and the create flow.
/// </summary>
public sealed class UnifiedOnboardingFirstLaunch
{
    private readonly ICloudJoinableWorkspaceListBuilder _listBuilder;
    private readonly ICloudWorkspaceJoiner _joiner;
    private readonly IWorkspaceCollectionVM _workspaceCollectionVM;
    private readonly ICloudOnboardingService _cloudOnboardingService;
    private readonly INoCloudEditorSeatsAlert _noCloudEditorSeatsAlert;
    private readonly IManageWorkspacesWindowProvider _manageWorkspacesWindowProvider;
    private readonly IHyperlinkService _hyperlinkService;
    private readonly IWebSourceProvider _webSourceProvider;
    private readonly ILocalization _localization;
    private readonly IWorkspaceService _workspaceService;
    private readonly ICloudWorkspaceService _cloudWorkspaceService;
    private readonly ICloudSyncActivationGate _syncActivationGate;
    private readonly IWorkspaceAnalyticsEventPublisher _workspaceAnalytics;
    private readonly ILogger _logger;
    private readonly IErrorReporter _errorReporter;

    public UnifiedOnboardingFirstLaunch(
        ICloudJoinableWorkspaceListBuilder listBuilder,
        ICloudWorkspaceJoiner joiner,
        IWorkspaceCollectionVM workspaceCollectionVM,
        ICloudOnboardingService cloudOnboardingService,
        INoCloudEditorSeatsAlert noCloudEditorSeatsAlert,
        IManageWorkspacesWindowProvider manageWorkspacesWindowProvider,
        IHyperlinkService hyperlinkService,
        IWebSourceProvider webSourceProvider,
        ILocalization localization,
        IWorkspaceService workspaceService,
        ICloudWorkspaceService cloudWorkspaceService,
        ICloudSyncActivationGate syncActivationGate,
        IWorkspaceAnalyticsEventPublisher workspaceAnalytics,
        ILogger logger,
        IErrorReporter errorReporter)
    {
        _listBuilder = listBuilder;
        _joiner = joiner;
        _workspaceCollectionVM = workspaceCollectionVM;
        _cloudOnboardingService = cloudOnboardingService;
        _noCloudEditorSeatsAlert = noCloudEditorSeatsAlert;
        _manageWorkspacesWindowProvider = manageWorkspacesWindowProvider;
        _hyperlinkService = hyperlinkService;
        _webSourceProvider = webSourceProvider;
        _localization = localization;
        _workspaceService = workspaceService;
        _cloudWorkspaceService = cloudWorkspaceService;
        _syncActivationGate = syncActivationGate;
        _workspaceAnalytics = workspaceAnalytics;
        _logger = logger;
        _errorReporter = errorReporter;
    }

    /// <summary>
    /// The workspaces of the workspace collection, filled while
    /// <see cref="ListJoinableWorkspaces"/> is active.
    /// </summary>
    public INotifyCollectionChanged Workspaces => _workspaceCollectionVM.Workspaces;

    /// <summary>
    /// Marks onboarding in progress (or ended).
    /// </summary>
    public void SetOnboardingInProgress(bool inProgress) =>
        _cloudOnboardingService.IsOnboardingInProgress = inProgress;

    /// <summary>
    /// Starts listing the account's joinable cloud workspaces; disposing the returned scope
    /// hides the listing again once the show has settled.
    /// </summary>
    public IDisposable ListJoinableWorkspaces()
    {
        // The show starts at once, and its task is kept so the later hide can wait for it. This
        // task never faults, because ShowJoinableWorkspacesAsync reports its errors instead of
        // throwing.
        var shown = ShowJoinableWorkspacesAsync(true);
        // The hide runs without being awaited. The discard is harmless because every failure
        // inside it is caught and reported, not thrown.
        return Disposable.Create(() => _ = HideJoinableWorkspacesAsync(shown));
    }

    private async Task HideJoinableWorkspacesAsync(Task shown)
    {
        // Let the set finish before reverting, so the hide cannot overtake the show.
        try
        {
            await shown;
        }
        finally
        {
            // In a finally block, so the listing is always set back to hidden once the show has
            // ended, whatever its outcome.
            await ShowJoinableWorkspacesAsync(false);
        }
    }

    /// <summary>
    /// Failures from Core are sent to the error reporter and swallowed. Callers, including the hide
    /// that nobody awaits, therefore never see a faulted task.
    /// </summary>
    private async Task ShowJoinableWorkspacesAsync(bool shown)
    {
        try
        {
            await _cloudWorkspaceService.ShowJoinableWorkspacesAsync(shown);
        }
        catch (Exception ex)
        {
            _errorReporter.Error(ex, "Could not set Core's Join listing to {0}.", shown);
        }
    }

    /// <summary>
    /// The progress of one workspace's join: its filling fraction in a determinate phase,
    /// or <see langword="null"/> otherwise. Filtered from the shared download progress by id.
    /// </summary>
    public IObservable<double?> JoinProgress(Guid cloudId) =>
        _cloudWorkspaceService.WhenDownloadProgressChanged
            .Where(update => update.CloudId == cloudId)
            .Select(JoinFraction);

    /// <summary>
    /// An update's filling fraction while it sits in a determinate phase, or
    /// <see langword="null"/> otherwise.
    /// </summary>
    public static double? JoinFraction(CloudWorkspaceDownloadProgress progress) =>
        progress is
        {
            // Only these three phases, and only when determinate, give a fraction. For example,
            // ChaseCurrent with Fraction 0.4 gives 0.4, while the same update with IsDeterminate
            // false, or any other phase, gives null.
            Phase:
            CloudWorkspaceDownloadPhase.VerifyingBackground
            or CloudWorkspaceDownloadPhase.ChaseBackground
            or CloudWorkspaceDownloadPhase.ChaseCurrent,
            IsDeterminate: true
        }
            ? progress.Fraction
            : (double?)null;

    /// <summary>
    /// The Join VM over the surface's own listing, its join flow, and the manage window.
    /// Launched from a blank local workspace (<paramref name="launchBlankLocalId"/>), the join
    /// replaces that workspace.
    /// </summary>
    public IWelcomeJoinWorkspaceVM Join(Guid? launchBlankLocalId, Action joined)
    {
        // Launched from a blank local workspace, the join goes through a wrapper that is given
        // that local id. Otherwise the shared joiner is used as is.
        ICloudWorkspaceJoiner joiner = launchBlankLocalId is { } localId
            ? new LaunchBlankReplacingJoiner(_joiner, localId, _workspaceService, _cloudWorkspaceService, _logger)
            : _joiner;

        // The create callback does nothing here. On this surface, creating is started by the Join
        // page's own command, which raises CreateRequested.
        return new WelcomeJoinWorkspaceVM(
            _listBuilder,
            joiner,
            onCreateNewWorkspace: () => { },
            onWorkspaceJoined: joined,
            _logger,
            _workspaceCollectionVM,
            _cloudOnboardingService,
            _noCloudEditorSeatsAlert,
            _manageWorkspacesWindowProvider,
            _workspaceAnalytics);
    }

    /// <summary>
    /// The create-workspace VM, calling <paramref name="created"/> once a workspace is created.
    /// </summary>
    public IWelcomeCreateWorkspaceVM Create(Action created) =>
        new WelcomeCreateWorkspaceVM(
            _cloudOnboardingService,
            _hyperlinkService,
            _webSourceProvider,
            _localization,
            _workspaceService,
            _cloudWorkspaceService,
            created,
            _manageWorkspacesWindowProvider,
            _logger,
            _syncActivationGate,
            _noCloudEditorSeatsAlert,
            _workspaceAnalytics);
}
