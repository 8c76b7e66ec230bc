using System;
using System.Collections.Specialized;
using System.Reactive.Linq;
using Pro.Common.HTTP;
using Pro.Common.Logging;
using Pro.CoreApplication.Media;
using Pro.CoreApplication.Media.V2;
using Pro.CoreApplication.Workspace;
using Pro.Localization.Services;
using ProPresenter.ViewModels.Settings.Pages.General;
using ProPresenter.UI.ViewModels.Workspaces;
using ProPresenter.UI.ViewModels.Welcome;
using ProPresenter.DO.CloudOnboarding;
using ProPresenter.DO.Analytics.Events.TrackedEvents.Workspace;
using ProPresenter.DO.Web;
using ProPresenter.DO.Workspaces;
using ProPresenter.Registration.UserInteraction;
using ProPresenter.ViewModels.Welcome;

namespace ProPresenter.ViewModels.UnifiedOnboarding;

/// <summary>
/// Real workspaces data for the unified onboarding first-launch flow: the user's workspaces
/// (empty on a brand-new install) for the "Your workspaces" card and, once there is at least
/// one, to launch. Also owns the "creating workspace" progress and hands off to
/// <see cref="ProPresenter.UI.ViewModels.Welcome.IWelcomeJoinWorkspaceVM"/> only when the user
/// chooses to join existing workspaces.
/// </summary>
public sealed class UnifiedOnboardingFirstLaunch
{
    /// <summary>
    /// Every dependency is held only to be passed into the join and create view models built below;
    /// each call to Join or Create builds a new instance that shares these same services.
    /// </summary>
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
    private readonly IWorkspaceDocumentOrchestrator _workspaceDocumentOrchestrator;
    /// <summary>
    /// Handed to the create view model only, so creating a workspace can control when cloud sync
    /// starts; the join path never receives it.
    /// </summary>
    private readonly ICloudSyncActivationGate _syncActivationGate;
    private readonly IWorkspaceAnalyticsEventPublisher _workspaceAnalytics;
    private readonly IMediaServiceV2 _mediaService;
    private readonly ILogger _logger;

    /// <summary>
    /// The constructor only stores its arguments, and no argument is checked for null here.
    /// </summary>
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
        IWorkspaceDocumentOrchestrator workspaceDocumentOrchestrator,
        ICloudSyncActivationGate syncActivationGate,
        IWorkspaceAnalyticsEventPublisher workspaceAnalytics,
        IMediaServiceV2 mediaService,
        ILogger logger)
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
        _workspaceDocumentOrchestrator = workspaceDocumentOrchestrator;
        _syncActivationGate = syncActivationGate;
        _workspaceAnalytics = workspaceAnalytics;
        _mediaService = mediaService;
        _logger = logger;
    }

    /// <summary>The user's real workspaces collection (empty on a brand-new install).</summary>
    public INotifyCollectionChanged Workspaces => _workspaceCollectionVM.Workspaces;

    /// <summary>Import progress mapped to a 0..1 fraction for the "creating workspace" card.</summary>
    public IObservable<double?> CreateProgress =>
        _mediaService.WhenUnmanagedMediaImportProgressChanged.Select(CreateFraction);

    /// <summary>
    /// Brackets the whole create/join run so background work (analytics) holds off until the
    /// user opens their workspace, to keep launch CPU low.
    /// </summary>
    public void SetOnboardingInProgress(bool inProgress) => _cloudOnboardingService.IsOnboardingInProgress = inProgress;

    /// <summary>
    /// Pack-download progress for the join progress card, filtered to the workspace being
    /// joined (<paramref name="cloudId"/>) and mapped to a 0..1 fraction (null while
    /// indeterminate). Covers pack download and content refresh; the sync card takes over
    /// after join.
    /// </summary>
    public IObservable<double?> JoinProgress(Guid cloudId) =>
        _cloudWorkspaceService.WhenDownloadProgressChanged
            .Where(update => update.CloudId == cloudId)
            .Select(JoinFraction);

    /// <summary>
    /// Maps a join-phase update to a 0..1 fraction. Local CPU/disk phases, where the
    /// downloaded-bytes fraction would sit pegged at 1.0 on large offline packs, are always
    /// reported indeterminate. The phases that carry real byte/work progress use the phase
    /// fraction, which is null while still indeterminate.
    /// </summary>
    public static double? JoinFraction(CloudWorkspaceDownloadProgress? progress) =>
        progress is { Phase: CloudWorkspaceDownloadPhase.Downloading or
                CloudWorkspaceDownloadPhase.Refreshing or
                CloudWorkspaceDownloadPhase.Reconciling,
            IsDeterminate: true }
            ? progress.Fraction
            : null;

    /// <summary>
    /// Maps import progress to a 0..1 fraction for determinate "creating workspace" progress.
    /// Import progress is file-based: the orchestrator emits the total file count at 0/total
    /// and then one update per completed file. The fraction is mapped to a fixed 10% setup
    /// segment followed by a 50% file-copy segment driven by the completed-file count. Once all
    /// files are reported complete the creation may still be finishing, so null is returned
    /// then, as it is while nothing is known.
    /// </summary>
    public static double? CreateFraction(UnmanagedMediaImportProgress progress)
    {
        // Setup takes the first 10% of the bar and file copying the next 50%, so a determinate
        // value here always lies between 0.1 and 0.6; the rest of creation is shown as
        // indeterminate rather than given a share.
        const double SetupWeight = 0.1;
        const double FileCopyWeight = 0.5;

        // A null fraction means nothing is known yet, and it is passed on as null so the card
        // shows indeterminate progress rather than 0.
        double? fileFraction = progress.Fraction;
        // Once the completed-file count reaches the total, the bar stops at the file segment
        // instead of jumping to 0.6, because creation can still be running. An empty import with 0
        // of 0 files also takes this branch and yields null.
        if (fileFraction is not { } fraction || progress.CompletedFiles >= progress.TotalFiles)
        {
            return null;
        }

        // Example: 3 of 10 files copied gives a fraction of 0.3, so this returns 0.1 + 0.5 × 0.3 =
        // 0.25.
        return SetupWeight + (FileCopyWeight * fraction);
    }

    /// <summary>
    /// The real join-existing steps view model (shared with the legacy welcome window). A
    /// no-library-change rejoin (<paramref name="launchBlankLocalId"/>) still routes through
    /// the shared wait-and-confirm rejoin orchestrator, so the card stays up until the
    /// credential-bound handoff lands and then replaces the scratch launch workspace with
    /// the real current one; a fresh join keeps the default joiner. The rejoin is scoped to
    /// the user's own click and awaits the join, so background sync has already resumed —
    /// hold-off is released like the fresh join.
    /// </summary>
    public IWelcomeJoinWorkspaceVM Join(Guid? launchBlankLocalId, Action joined) =>
        new WelcomeJoinWorkspaceVM(
            _listBuilder,
            launchBlankLocalId is { } launched
                ? new LaunchBlankReplacingJoiner(
                    _joiner, launched, _workspaceService, _cloudWorkspaceService, _logger)
                : _joiner,
            () => { },
            joined,
            _logger,
            _workspaceCollectionVM,
            _cloudOnboardingService,
            _noCloudEditorSeatsAlert,
            _manageWorkspacesWindowProvider,
            _workspaceAnalytics);

    /// <summary>
    /// The real create-a-new-workspace menu (copy at most one file, else blank; never add under
    /// an existing workspace). On success the route replaces the welcome window, so onboarding
    /// ends via the service and the view only closes itself.
    /// </summary>
    public IWelcomeCreateWorkspaceVM Create(Action created) =>
        new WelcomeCreateWorkspaceVM(
            _cloudOnboardingService,
            _hyperlinkService,
            _webSourceProvider,
            _localization,
            _workspaceService,
            _cloudWorkspaceService,
            _workspaceDocumentOrchestrator,
            created,
            _manageWorkspacesWindowProvider,
            _logger,
            _syncActivationGate,
            _noCloudEditorSeatsAlert,
            _workspaceAnalytics);
}
