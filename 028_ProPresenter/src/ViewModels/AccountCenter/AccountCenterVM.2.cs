/*
 * Backs the account center by turning registration state, the active workspace, cloud sync,
 * authentication, transfer progress and media management events into read-only reactive properties
 * built with the UI scheduler, plus commands that pause or resume cloud sync, update the payment
 * method and open web links. The constructor wires everything once. Sync and authentication events
 * are folded by ReduceSync, ProjectSync and ReduceAuthentication into one shared SyncViewState,
 * from which the status, pause, migration, last-active and countdown properties are projected.
 * ResolveBadge combines that status with registration and workspace type, and BuildTransferRows
 * turns each progress snapshot into display rows. Each reactive property, the pause command and
 * its subscription are added to one CompositeDisposable.
 */
using System.CodeDom.Compiler;
using System.Globalization;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.Dispatcher;
using Pro.Common.HTTP;
using Pro.Common.Logging;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Strings;
using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.CoreApplication.Media.V2;
using Pro.CoreApplication.Workspace;
using Pro.Localization.Services;
using Pro.UI.DialogService;
using ProPresenter.DO.Registration.State;
using ProPresenter.DO.Registration.State.ProPresenter;
using ProPresenter.DO.Workspaces;
using ProPresenter.DO.Web;
using ProPresenter.UI.ViewModels.AccountCenter;
using ProPresenter.ViewModels.Extensions;
using ProPresenter.ViewModels.DispatchingExtensions;
using ProPresenter.Registration.Services;
using Reactive.Bindings;
using System.Windows.Media;

namespace ProPresenter.ViewModels.AccountCenter;

/// <summary>
///     The manager for "AccountCenter".
/// </summary>
[Disposable(new[] { "_disposables" })]
public partial class AccountCenterVM
    : ObservableObject,
      UI.ViewModels.AccountCenter.IAccountCenterVM,
      IDisposable
{
    // Upper bound on failed media files that FailedFileLines names individually; any further
    // failures are summarised as a single count line.
    internal const int MaxNamedFailedFiles = 3;

    // Collects every reactive property, the pause command and the pause subscription created in
    // the constructor, so disposing it tears all of them down together.
    private readonly CompositeDisposable _disposables = [];

    private readonly ICloudWorkspaceService _cloudWorkspaceService;
    private readonly IHyperlinkService _hyperlinkService;
    private readonly IWebSourceProvider _webSource;
    private readonly IWorkspaceService _workspaceService;
    private readonly IUiScheduler _scheduler;
    private ILocalization _localization;
    private readonly ILogger _logger;
    private readonly ICurrentTimeOffset _currentTime;
    private readonly IMessageDialogService _messageDialogService;
    private readonly IPaymentMethodUpdater _paymentMethodUpdater;

    public IReadOnlyReactiveProperty<ImageSource> Icon { get; }
    public IReadOnlyReactiveProperty<IWorkspace> ActiveWorkspace { get; }
    public IReadOnlyReactiveProperty<string> ListItemTitle { get; }
    public IReadOnlyReactiveProperty<string> ListItemSubscript { get; }
    public IReadOnlyReactiveProperty<bool> IsRegistered { get; }
    public IReadOnlyReactiveProperty<bool> HasPaymentAlert { get; }
    [ObservableProperty]
    private bool _isPopUpOpen = false;
    public IReadOnlyReactiveProperty<bool> ShowSyncStatus { get; }
    public IReadOnlyReactiveProperty<string> MediaManagementProgressStatus { get; }
    public IReadOnlyReactiveProperty<SyncStatus> CloudSyncStatus { get; }
    public IReadOnlyReactiveProperty<bool> IsCloudSyncPaused { get; }
    public IReadOnlyReactiveProperty<bool> ShowCloudSyncPausedControls { get; }
    public IReadOnlyReactiveProperty<string> PausedSyncCountdown { get; }

    public IReadOnlyReactiveProperty<bool> IsCloudSyncMigrating { get; }

    public IReadOnlyReactiveProperty<uint> MigrationPercent { get; }

    public IReadOnlyReactiveProperty<bool> IsMigrationIndeterminate { get; }

    public IReadOnlyReactiveProperty<string> LastActiveSync { get; }
    public IReadOnlyReactiveProperty<AccountBadge> Badge { get; }

    public IReadOnlyReactiveProperty<bool> IsCloudTransferring { get; }
    public IReadOnlyReactiveProperty<bool> ShowCloudTransferRing { get; }
    public IReadOnlyReactiveProperty<double> CloudTransferOverallFraction { get; }
    public IReadOnlyReactiveProperty<IReadOnlyList<CloudTransferRowViewModel>> CloudTransferRows { get; }

    public ReactiveCommand<PauseSyncOptions> PauseCloudSyncCommand { get; }

    // Immutable snapshot folded by the Scan in the constructor. LastSync remembers the most recent
    // raw sync event even while the view shows signed-out, so the view can be rebuilt once
    // authentication returns. Migration is only set for a migrating status, and PausedUntil only
    // for a paused one.
    private sealed record SyncViewState(
        SyncStatus Status,
        bool IsPaused,
        string LastActive,
        DateTimeOffset? PausedUntil,
        MigratingSync? Migration = null,
        ISyncStatus? LastSync = null)
    {
        /// <summary>
        /// Neutral starting point, and also the base that ProjectSync copies with `with` for
        /// non-paused states, so those states always carry IsPaused false, an empty LastActive and
        /// no PausedUntil.
        /// </summary>
        public static readonly SyncViewState Initial = new(
            SyncStatus.Unknown,
            IsPaused: false,
            LastActive: string.Empty,
            PausedUntil: null);

        /// <summary>
        /// Differs from Initial only in Status; ReduceAuthentication copies LastSync onto it so the
        /// sync that was current before sign-out is kept.
        /// </summary>
        public static readonly SyncViewState SignedOut = new(
            SyncStatus.SignedOut,
            IsPaused: false,
            LastActive: string.Empty,
            PausedUntil: null);
    }

    // All dependencies are stored before any property is built, because the reducers, countdown
    // and row builders read _localization, _currentTime and _scheduler when the streams later
    // fire.
    public AccountCenterVM(
        IRegistrationStateProvider registrationStateProvider,
        ILocalization localization,
        IMediaServiceV2 mediaService,
        IUiScheduler scheduler,
        IHyperlinkService hyperlinkService,
        IWebSourceProvider webSource,
        ICloudWorkspaceService cloudWorkspaceService,
        IWorkspaceService workspaceService,
        ILogger logger,
        ICurrentTimeOffset currentTime,
        IUserAvatarProvider userAvatarProvider,
        IMessageDialogService messageDialogService,
        IPaymentMethodUpdater paymentMethodUpdater)
    {
        _messageDialogService = messageDialogService;
        _paymentMethodUpdater = paymentMethodUpdater;
        _cloudWorkspaceService = cloudWorkspaceService;
        _workspaceService = workspaceService;
        _hyperlinkService = hyperlinkService;
        _webSource = webSource;
        _localization = localization;
        _logger = logger;
        _currentTime = currentTime;
        _scheduler = scheduler;

        // Shared trigger for the title, subtitle, registration and payment-alert properties. Each
        // of them recomputes from the provider's current state on every change instead of using
        // the event payload.
        var registrationChanged = registrationStateProvider
            .WhenPropertyChanges(nameof(registrationStateProvider.Registration));

        // Seeds ActiveWorkspace, ShowSyncStatus and Badge, so they are correct before any
        // DataModified event fires; null when no workspace is active.
        var initialActiveWorkspace = _workspaceService.Workspaces.FirstOrDefault(workspace => workspace.Active);

        // The avatar starts out null until the provider produces an image.
        Icon = userAvatarProvider
            .ToReadOnlyReactivePropertySlim(scheduler, initialValue: null)
            .DisposeWith(_disposables);
        // Any modification of the workspace collection rescans it for the first active workspace;
        // if none is active the property becomes null.
        ActiveWorkspace = Observable
            .FromEvent<IWorkspaceCollection>(
               h => _workspaceService.Workspaces.DataModified += h,
               h => _workspaceService.Workspaces.DataModified -= h)
            .Select(_ => _workspaceService.Workspaces.FirstOrDefault(workspace => workspace.Active))
            .ToReadOnlyReactivePropertySlim(scheduler, initialActiveWorkspace)
            .DisposeWith(_disposables);

        // The initial value is computed from the same call, so the title is right before the first
        // registration change arrives.
        ListItemTitle = registrationChanged
            .Select(_ => registrationStateProvider.ToItemTitle(localization))
            .ToReadOnlyReactivePropertySlim(scheduler, registrationStateProvider.ToItemTitle(localization))
            .DisposeWith(_disposables);

        ListItemSubscript = registrationChanged
            .Select(_ => registrationStateProvider.ToItemSubtitle(localization))
            .ToReadOnlyReactivePropertySlim(scheduler, registrationStateProvider.ToItemSubtitle(localization))
            .DisposeWith(_disposables);

        // Drives ShowSyncStatus below; registration is read from the ProPresenter part of the
        // registration only.
        IsRegistered = registrationChanged
            .Select(_ => IsProPresenterRegistered(registrationStateProvider))
            .ToReadOnlyReactivePropertySlim(scheduler, IsProPresenterRegistered(registrationStateProvider))
            .DisposeWith(_disposables);

        // Read directly from the current registration each time it changes; the initial value
        // comes from the registration present at construction.
        HasPaymentAlert = registrationChanged
            .Select(_ => registrationStateProvider.Registration.HasPaymentAlert)
            .ToReadOnlyReactivePropertySlim(scheduler, registrationStateProvider.Registration.HasPaymentAlert)
            .DisposeWith(_disposables);

        // Sync status is shown when the active workspace is a cloud workspace or the product is
        // registered. For example a local workspace with no registration hides it, while a cloud
        // workspace shows it even when unregistered.
        ShowSyncStatus = ActiveWorkspace
            .CombineLatest(
                IsRegistered,
                (workspace, isRegistered) => workspace?.WorkspaceType == WorkspaceType.Cloud || isRegistered)
            .ToReadOnlyReactivePropertySlim(
                scheduler,
                initialActiveWorkspace?.WorkspaceType == WorkspaceType.Cloud
                || IsProPresenterRegistered(registrationStateProvider))
            .DisposeWith(_disposables);

        // Both streams feed the reducer pipeline below; the workspaces stream is also reused by
        // the pause command to decide whether the user is authenticated.
        var cloudSyncStatus = _cloudWorkspaceService.WhenSyncingChanged;
        var whenAvailableWorkspacesChanged = _cloudWorkspaceService.WhenWorkspacesChanged;

        // Single source of truth for the cloud badge's view state. Two event channels
        // (sync status, authentication) both reduce the same SyncViewState.
        IObservable<SyncViewState> viewState = Observable
            .Merge<Func<SyncViewState, SyncViewState>>(
                cloudSyncStatus.Select<ISyncStatus, Func<SyncViewState, SyncViewState>>(sync => (SyncViewState state) => ReduceSync(state, sync)),
                whenAvailableWorkspacesChanged.Select<IAvailableWorkspaces, Func<SyncViewState, SyncViewState>>(workspaces => (SyncViewState state) => ReduceAuthentication(state, workspaces)))
            .Scan(
                SyncViewState.Initial,
                static (state, reduce) => reduce(state))
            .Replay(1)
            .RefCount();

        // Only the status is projected here; the badge, the pause command's availability and
        // ShowCloudSyncPausedControls all depend on this property.
        CloudSyncStatus = viewState
            .Select(state => state.Status)
            .ToReadOnlyReactivePropertySlim(scheduler, SyncStatus.Unknown)
            .DisposeWith(_disposables);

        // Account badge — a pure function of registration, the active workspace type and the
        // rendered sync state. The pure mapping itself is ResolveBadge below.
        IObservable<Unit> accountBadges = registrationStateProvider
            .WhenPropertyChanges(nameof(registrationStateProvider.Registration), nameof(registrationStateProvider.IsLicenseValid))
            .Select(_ => Unit.Default)
            .StartWith(Unit.Default);

        // Switch follows the current active workspace: when it changes, the old workspace's
        // WorkspaceType subscription is dropped and the new one starts with its current type. With
        // no active workspace a single null is emitted, which ResolveBadge treats like a local
        // workspace.
        IObservable<WorkspaceType?> activeWorkspaceType = ActiveWorkspace
            .Select(workspace => workspace is not null
                ? workspace.WhenPropertyChanges(nameof(IWorkspace.WorkspaceType))
                    .Select(_ => (WorkspaceType?)workspace.WorkspaceType)
                    .StartWith(workspace.WorkspaceType)
                : Observable.Return((WorkspaceType?)null))
            .Switch();

        // CombineLatest only emits once every input has produced a value, so the StartWith on
        // accountBadges lets the badge compute without waiting for a registration change.
        // Registration and license validity are read fresh from the provider on each emission.
        Badge = accountBadges
            .CombineLatest(
                activeWorkspaceType,
                CloudSyncStatus,
                (_, workspaceType, status) => ResolveBadge(
                    registrationStateProvider.Registration,
                    registrationStateProvider.IsLicenseValid,
                    workspaceType,
                    status))
            .ToReadOnlyReactivePropertySlim(
                scheduler,
                ResolveBadge(
                    registrationStateProvider.Registration,
                    registrationStateProvider.IsLicenseValid,
                    initialActiveWorkspace?.WorkspaceType,
                    SyncStatus.Unknown))
            .DisposeWith(_disposables);

        // Pausing is allowed only when the latest workspaces event is authenticated and sync is
        // not blocked by retention, connection-refused or terminated. No value is produced until
        // the workspaces stream has emitted at least once, so the command starts disabled through
        // the false passed to ToReactiveCommand. DistinctUntilChanged avoids redundant CanExecute
        // updates, and ObserveOn raises them on the UI scheduler.
        PauseCloudSyncCommand = whenAvailableWorkspacesChanged
            .Select(workspaces => workspaces is not AvailableWorkspacesUnauthenticated)
            .CombineLatest(
                CloudSyncStatus,
                static (isAuthenticated, status) =>
                    isAuthenticated
                    && status is not SyncStatus.BlockedByRetention
                    and not SyncStatus.ConnectionRefused
                    and not SyncStatus.CloudTerminated)
            .DistinctUntilChanged()
            .ObserveOn(scheduler.Scheduler)
            .ToReactiveCommand<PauseSyncOptions>(false)
            .DisposeWith(_disposables);

        // Each execution becomes a deferred async call, and Concat runs them one at a time in
        // order, so a second pause request waits for the first to finish. PauseCloudSyncAsync
        // catches every exception, which keeps this chain from faulting and ending the
        // subscription.
        this.PauseCloudSyncCommand
            .Select(options => Observable.FromAsync(() => PauseCloudSyncAsync(options)))
            .Concat()
            .Subscribe()
            .DisposeWith(_disposables);

        // True only for a PausedSync whose IsPaused flag is set; every other projected state and
        // the signed-out state report false.
        IsCloudSyncPaused = viewState
            .Select(state => state.IsPaused)
            .ToReadOnlyReactivePropertySlim(scheduler, false)
            .DisposeWith(_disposables);

        // The pause controls are offered only while sync is not paused and is in a state that can
        // be paused. The initial value is true, before any sync state has been reduced.
        ShowCloudSyncPausedControls = IsCloudSyncPaused
            .CombineLatest(CloudSyncStatus, static (isPaused, status) =>
                !isPaused
                && status is not SyncStatus.SignedOut
                and not SyncStatus.BlockedByRetention
                and not SyncStatus.ConnectionRefused
                and not SyncStatus.CloudTerminated)
            .ToReadOnlyReactivePropertySlim(scheduler, true)
            .DisposeWith(_disposables);

        // Derived from the status, not from Migration being non-null, although ProjectSync sets
        // both together.
        IsCloudSyncMigrating = viewState
            .Select(state => state.Status == SyncStatus.Migrating)
            .ToReadOnlyReactivePropertySlim(scheduler, false)
            .DisposeWith(_disposables);

        // Zero whenever the current state carries no migration.
        MigrationPercent = viewState
            .Select(state => (uint)(state.Migration?.Percent ?? 0u))
            .ToReadOnlyReactivePropertySlim(scheduler, 0u)
            .DisposeWith(_disposables);

        // The bar is indeterminate when a migration is present and its percent is 0 or at least
        // 100. For example 0 gives true, 45 gives false, 100 gives true; no migration gives false.
        IsMigrationIndeterminate = viewState
            .Select(state => state.Migration is { Percent: >= 100u or 0u })
            .ToReadOnlyReactivePropertySlim(scheduler, false)
            .DisposeWith(_disposables);

        // Holds the formatted last-active text from the most recent paused state; every other
        // state resets it to an empty string through Initial.
        LastActiveSync = viewState
            .Select(state => state.LastActive)
            .ToReadOnlyReactivePropertySlim(scheduler, string.Empty)
            .DisposeWith(_disposables);

        // Live "Resumes in HH:MM:SS" countdown
        PausedSyncCountdown = viewState
            .Select(state => state.PausedUntil)
            .DistinctUntilChanged()
            .Select(until => until is { } resumesAt ? this.BuildCountdown(resumesAt) : Observable.Return(string.Empty))
            .Switch()
            .ToReadOnlyReactivePropertySlim(scheduler, string.Empty)
            .DisposeWith(_disposables);

        // Live transfer progress for the AccountCenter; null when no transfer is in flight.
        IObservable<CloudTransferProgress?> cloudTransferProgress = _cloudWorkspaceService.WhenTransferProgressChanged;
        // A null snapshot means no transfer is in flight, so any non-null snapshot counts as
        // transferring.
        IsCloudTransferring = cloudTransferProgress.Select(progress => progress is not null)
            .ToReadOnlyReactivePropertySlim(scheduler, false)
            .DisposeWith(_disposables);

        // The ring is hidden while a transfer has issues, so only a healthy in-flight transfer
        // shows it.
        ShowCloudTransferRing = cloudTransferProgress.Select(progress => progress is not null && !progress.HasIssues)
            .ToReadOnlyReactivePropertySlim(scheduler, false)
            .DisposeWith(_disposables);

        // Overall progress.
        CloudTransferOverallFraction = cloudTransferProgress
            .Select(progress => progress?.OverallFraction ?? 0d)
            .ToReadOnlyReactivePropertySlim(scheduler, 0d)
            .DisposeWith(_disposables);

        // Per-transfer rows; at most five.
        CloudTransferRows = cloudTransferProgress
            .Select(BuildTransferRows)
            .ToReadOnlyReactivePropertySlim(scheduler, Array.Empty<CloudTransferRowViewModel>())
            .DisposeWith(_disposables);

        // The lambda parameter shadows the cloudSyncStatus local above; here it is the media
        // management status, not the cloud sync stream.
        MediaManagementProgressStatus = mediaService
            .WhenMediaManagementStatusChanged
            .Select(
                cloudSyncStatus =>
                {
                    // Idle takes priority over both the paused and the processing messages.
                    if (cloudSyncStatus.Idle)
                        return localization.Get("MEDIA_MANAGEMENT_STATUS_IDLE_message");

                    // A paused status without a PausedUntil value falls through to the processing
                    // message below.
                    if (cloudSyncStatus is { Paused: true, PausedUntil: not null })
                    {
                        // The resume time is converted to local time before both the same-day
                        // comparison and the formatting, so the date test matches what the user
                        // sees.
                        var pausedUntil = cloudSyncStatus.PausedUntil.Value.ToLocalTime();

                        // A resume later the same local day shows only the time, for example "3:05
                        // PM"; any other day also includes a month/day such as "7/4".
                        if (pausedUntil.Date == _currentTime.Now.Date)
                            return string.Format(
                                localization.Get("MEDIA_MANAGEMENT_STATUS_PAUSED_message"),
                                pausedUntil.ToString("h:mm tt"));

                        return string.Format(
                            localization.Get("MEDIA_MANAGEMENT_STATUS_PAUSED_WITH_DATE_message"),
                            pausedUntil.ToString("M/d"),
                            pausedUntil.ToString("h:mm tt"));
                    }

                    // Shows progress as count and total, for example 3 and 10 passed into the
                    // localized template.
                    return string.Format(
                        localization.Get("MEDIA_MANAGEMENT_STATUS_PROCESSING_message"),
                        cloudSyncStatus.Count,
                        cloudSyncStatus.Total);
                })
            .ToReadOnlyReactivePropertySlim(
                scheduler,
                localization.Get("MEDIA_MANAGEMENT_STATUS_IDLE_message"))
            .DisposeWith(_disposables);
    }

    // Maps registration, license validity, workspace type and sync status to a badge. Registration
    // and license checks come first, so SignInNeeded wins over every sync state. A local workspace
    // or no workspace always gives Idle. For a cloud workspace, for example, Offline gives
    // Warning, Paused gives Syncing and BlockedByRetention gives SignInNeeded; statuses not
    // listed, including Unknown and SignedOut, fall to Idle.
    private static AccountBadge ResolveBadge(
        RegistrationState registration,
        bool isLicenseValid,
        WorkspaceType? activeWorkspaceType,
        SyncStatus syncStatus)
    {
        // Prompt to register unless ProPresenter is in its initial or code state or
        // ProContent is registered.
        var isProRegistered = registration.ProPresenter is InitialState or CodeState
            || registration.ProContent != ProContentRegistrationState.NotSignedIn;

        // An invalid license is blocking regardless of registration state.
        if (!isProRegistered || !isLicenseValid)
            return AccountBadge.SignInNeeded;

        // Sync status is ignored entirely unless the active workspace is a cloud workspace.
        if (activeWorkspaceType is null or WorkspaceType.Local)
            return AccountBadge.Idle;

        return syncStatus switch
        {
            SyncStatus.BlockedByRetention => AccountBadge.SignInNeeded,

            SyncStatus.Paused or SyncStatus.Migrating => AccountBadge.Syncing,

            SyncStatus.Offline
                or SyncStatus.Error
                or SyncStatus.UpgradeRequired
                or SyncStatus.ConnectionRefused
                or SyncStatus.CloudTerminated => AccountBadge.Warning,

            _ => AccountBadge.Idle
        };
    }

    // Used for IsRegistered and its initial value, and as part of the initial value of
    // ShowSyncStatus.
    internal static bool IsProPresenterRegistered(IRegistrationStateProvider registrationStateProvider) => registrationStateProvider.Registration.ProPresenter.IsRegistered;

    // Reducer for sync events. While signed out, only LastSync is updated so the signed-out view
    // stays put. Otherwise the event is projected from scratch, so nothing from the previous state
    // except the new LastSync survives.
    private SyncViewState ReduceSync(SyncViewState state, ISyncStatus syncStatus)
    {
        // While signed out, keep the signed-out view and only remember the latest sync.
        return state.Status is SyncStatus.SignedOut
            ? state with { LastSync = syncStatus }
            : this.ProjectSync(syncStatus) with { LastSync = syncStatus };
    }

    // Builds a fresh view state from one sync event without looking at the previous state. Order
    // matters only where types overlap; unmatched events, including a PausedSync whose IsPaused is
    // false, fall through the remaining cases and may end at the Initial default.
    private SyncViewState ProjectSync(ISyncStatus syncStatus)
    {
        // Termination and constraint detections each render with their own dedicated status so
        // each can surface the right message instead of blending into the generic
        // "Problems Detected" view.
        switch (syncStatus)
        {
            case CloudTerminatedSync:
                return SyncViewState.Initial with { Status = SyncStatus.CloudTerminated };
            case BlockedSync:
                return SyncViewState.Initial with { Status = SyncStatus.BlockedByRetention };
            case UpgradeRequiredSync:
                return SyncViewState.Initial with { Status = SyncStatus.UpgradeRequired };
            case ConnectionRefusedSync:
                return SyncViewState.Initial with { Status = SyncStatus.ConnectionRefused };

            // Only this case carries IsPaused, a last-active message and a resume time; the resume
            // time then drives PausedSyncCountdown.
            case PausedSync paused when syncStatus.IsPaused:
                return new SyncViewState(
                    SyncStatus.Paused,
                    IsPaused: true,
                    FormatLastActiveMessage(paused.At),
                    paused.Until);

            // The migration event is kept so MigrationPercent and IsMigrationIndeterminate can
            // read its percent.
            case MigratingSync migrating:
                return SyncViewState.Initial with { Status = SyncStatus.Migrating, Migration = migrating };

            // An incomplete media sync surfaces as the generic error status, which ResolveBadge
            // turns into a Warning badge.
            case IncompleteMediaSync:
                return SyncViewState.Initial with { Status = SyncStatus.Error };

            default:
                return SyncViewState.Initial;
        }
    }

    // Reducer for authentication events. For example: a paused sync arrives; authentication is
    // lost, so the state becomes SignedOut with LastSync set to the paused sync; an offline sync
    // then arrives and only replaces LastSync; authentication returns, and the offline sync is
    // re-projected from Initial. Initial's Unknown status is not SignedOut, so ReduceSync projects
    // rather than preserves.
    private SyncViewState ReduceAuthentication(SyncViewState state, IAvailableWorkspaces workspaces)
    {
        // Losing authentication renders the signed-out view. Once authenticated again, a
        // signed-out view recovers by re-projecting the most recent sync status.
        switch (workspaces)
        {
            case AvailableWorkspacesUnauthenticated:
                return SyncViewState.SignedOut with { LastSync = state.LastSync };
            case AvailableWorkspaces:
                return state.Status == SyncStatus.SignedOut
                    ? state.LastSync is { } lastSync
                        ? this.ReduceSync(SyncViewState.Initial, lastSync)
                        : SyncViewState.Initial
                    : state;
            // Any other workspaces type leaves the state unchanged, including an already signed-in
            // view receiving another authenticated event.
            default:
                return state;
        }
    }

    // Produces the last-active text for a paused sync. Date and time are formatted separately in
    // local time and inserted into the localized template.
    private string FormatLastActiveMessage(DateTimeOffset timestamp)
    {
        var localized = timestamp.ToLocalTime();
        var date = localized.ToString("MMMM d, yyyy", CultureInfo.CurrentCulture);
        // The time is lower-cased after formatting, so for example 3:05 PM in an English culture
        // becomes "3:05pm".
        var time = localized.ToString("h:mmtt", CultureInfo.CurrentCulture).ToLowerInvariant();

        return string.Format(_localization.Get("CLOUDWORKSPACE_SYNC_STATUS_LAST_ACTIVE_message"), date, time);
    }

    // Ticks once per second on the UI scheduler, starting immediately. The remaining seconds are
    // computed once here and then decremented per tick, without rereading the clock. For example a
    // resume 90.4 s away gives 90, emitting "00:01:30" down to "00:00:00", after which TakeWhile
    // completes the stream on the first negative value. A resume already in the past emits
    // "00:00:00" once.
    private IObservable<string> BuildCountdown(DateTimeOffset resumesAt)
    {
        var totalSeconds = (int)Math.Max(0, (resumesAt - _currentTime.UtcNow).TotalSeconds);

        return Observable.Timer(TimeSpan.Zero, TimeSpan.FromSeconds(1), _scheduler.Scheduler)
            .Select(tick => totalSeconds - (int)tick)
            .TakeWhile(remaining => remaining >= 0)
            .Select(FormatCountdown);
    }

    // Hours come from TotalHours so they are not wrapped at a day; for example 90061 seconds
    // formats as "25:01:01". D2 pads to at least two digits, so 100 hours prints as "100".
    private static string FormatCountdown(int secondsLeft)
    {
        var span = TimeSpan.FromSeconds(Math.Max(0, secondsLeft));
        var hours = (int)span.TotalHours; // crosses 24h if the resume is far enough out
        return $"{hours:D2}:{span.Minutes:D2}:{span.Seconds:D2}";
    }

    // Builds the render-ready rows for the AccountCenter from a progress snapshot. The media
    // variant depends on the transition: stalled and issue take over the whole media row;
    // otherwise the healthy row may carry detail lines appended under the percent bar (the
    // issue summary plus one reason-specific line per failed file).
    private IReadOnlyList<CloudTransferRowViewModel> BuildTransferRows(CloudTransferProgress? progress)
    {
        // No snapshot means nothing is in flight, which empties the row list.
        if (progress is null)
            return Array.Empty<CloudTransferRowViewModel>();

        // Rows are added in a fixed order: workspace upload, workspace download, media upload,
        // media download, then the stale media list. That gives at most five rows, matching the
        // initial capacity.
        var rows = new List<CloudTransferRowViewModel>(5);

        if (progress.WorkspaceUpload is { } workspaceUpload)
            rows.Add(WorkspaceRow(workspaceUpload, isUpload: true));

        if (progress.WorkspaceDownload is { } workspaceDownload)
            rows.Add(WorkspaceRow(workspaceDownload, isUpload: false));

        if (progress.MediaUpload is { } mediaUpload)
            rows.Add(MediaRow(mediaUpload, isUpload: true));

        if (progress.MediaDownload is { } mediaDownload)
            rows.Add(MediaRow(mediaDownload, isUpload: false));

        if (progress.MediaListStale)
            rows.Add(MediaListStaleRow());

        return rows;
    }

    // Workspace rows render in every state; only media rows swap into the stalled or
    // issue rows.
    private CloudTransferRowViewModel WorkspaceRow(
        CloudTransferProgress.FileTransfer transfer,
        bool isUpload)
    {
        // Workspace rows count files only and never carry issues or failed-file lines.
        var title = _localization.Get(isUpload
            ? "CLOUDWORKSPACE_TRANSFER_UPLOADING_WORKSPACE_message"
            : "CLOUDWORKSPACE_TRANSFER_DOWNLOADING_WORKSPACE_message");
        var detail = _localization.Get(
            "CLOUDWORKSPACE_TRANSFER_FILES_detail",
            FormatCount(transfer.CompletedFiles),
            FormatCount(transfer.TotalFiles));

        return new CloudTransferRowViewModel(
            isUpload,
            title,
            FormatPercent(transfer.Fraction),
            transfer.Fraction,
            detail,
            HasIssues: false,
            FailedFiles: string.Empty);
    }

    // Stalled is checked before HasIssues, so a transfer that is both stalled and has issues
    // renders as the stalled row.
    private CloudTransferRowViewModel MediaRow(
        CloudTransferProgress.ByteTransfer transfer,
        bool isUpload)
    {
        if (transfer.Stalled)
            return MediaStalledRow(transfer, isUpload);

        if (transfer.HasIssues)
            return MediaIssueRow(transfer, isUpload);

        var title = _localization.Get(isUpload
            ? "CLOUDWORKSPACE_TRANSFER_UPLOADING_MEDIA_message"
            : "CLOUDWORKSPACE_TRANSFER_DOWNLOADING_MEDIA_message");

        // While a multi-file queue's byte total is still partial, show the bytes so far with
        // the file count instead of a drifting "of N".
        var detail = transfer.TotalFiles > 1 && transfer.TotalBytesIsPartial
            ? _localization.Get(
                "CLOUDWORKSPACE_TRANSFER_BYTES_SO_FAR_AND_FILES_detail",
                FormatBytes(transfer.CompletedBytes),
                FormatCount(transfer.CompletedFiles),
                FormatCount(transfer.TotalFiles))
            : _localization.Get(
                "CLOUDWORKSPACE_TRANSFER_BYTES_AND_FILES_detail",
                FormatBytes(transfer.CompletedBytes),
                FormatBytes(transfer.TotalBytes),
                FormatCount(transfer.CompletedFiles),
                FormatCount(transfer.TotalFiles));

        // A healthy row with failures appends the issue summary and the per-file lines under the
        // bar; empty parts are dropped before joining, and the row still reports HasIssues false.
        var lines = transfer.HasFailures
            ? string.Join(
                Environment.NewLine,
                new[] { IssueDetail(transfer), FailedFileLines(transfer) }.Where(line => line.Length > 0))
            : string.Empty;

        return new CloudTransferRowViewModel(
            isUpload,
            title,
            FormatPercent(transfer.Fraction),
            transfer.Fraction,
            detail,
            HasIssues: false,
            lines);
    }

    // Shown as a download-direction row at 0% flagged with issues, with no byte or file counts.
    private CloudTransferRowViewModel MediaListStaleRow()
    {
        var title = _localization.Get("CLOUDWORKSPACE_TRANSFER_MEDIA_LIST_STALE_message");
        var detail = _localization.Get("CLOUDWORKSPACE_TRANSFER_MEDIA_LIST_STALE_detail");

        return new CloudTransferRowViewModel(
            IsUpload: false,
            Label: title,
            Percent: FormatPercent(0),
            Fraction: 0d,
            Detail: detail,
            HasIssues: true,
            FailedFiles: string.Empty);
    }

    // The stalled row keeps the current fraction but replaces the byte and file detail with a
    // fixed stalled message.
    private CloudTransferRowViewModel MediaStalledRow(
        CloudTransferProgress.ByteTransfer transfer,
        bool isUpload)
    {
        var title = _localization.Get(isUpload
            ? "CLOUDWORKSPACE_TRANSFER_MEDIA_UPLOAD_STALLED_message"
            : "CLOUDWORKSPACE_TRANSFER_MEDIA_DOWNLOAD_STALLED_message");
        var detail = _localization.Get("CLOUDWORKSPACE_TRANSFER_MEDIA_STALLED_detail");

        return new CloudTransferRowViewModel(
            isUpload,
            title,
            FormatPercent(transfer.Fraction),
            transfer.Fraction,
            detail,
            HasIssues: true,
            FailedFiles: string.Empty);
    }

    // The detail line carries the missing and failed counts, while the failed file names go into
    // FailedFiles rather than into the detail.
    private CloudTransferRowViewModel MediaIssueRow(
        CloudTransferProgress.ByteTransfer transfer,
        bool isUpload)
    {
        var title = _localization.Get(isUpload
            ? "CLOUDWORKSPACE_TRANSFER_MEDIA_UPLOAD_INCOMPLETE_message"
            : "CLOUDWORKSPACE_TRANSFER_MEDIA_DOWNLOAD_INCOMPLETE_message");
        var detail = IssueDetail(transfer);

        return new CloudTransferRowViewModel(
            isUpload,
            title,
            FormatPercent(transfer.Fraction),
            transfer.Fraction,
            detail,
            HasIssues: true,
            FailedFiles: FailedFileLines(transfer));
    }

    // Missing files take precedence: both counts when both are non-zero, missing only when nothing
    // failed. Otherwise the failed count is shown, even when it is zero.
    private string IssueDetail(CloudTransferProgress.ByteTransfer transfer)
    {
        // the display title already says what went wrong; the detail line says how much.
        if (transfer.MissingFiles > 0)
        {
            return transfer.FailedFiles > 0
                ? _localization.Get(
                    "CLOUDWORKSPACE_TRANSFER_MEDIA_MISSING_AND_FAILED_detail",
                    FormatCount(transfer.MissingFiles),
                    FormatCount(transfer.FailedFiles))
                : _localization.Get("CLOUDWORKSPACE_TRANSFER_MEDIA_MISSING_detail", FormatCount(transfer.MissingFiles));
        }

        return _localization.Get("CLOUDWORKSPACE_TRANSFER_MEDIA_FAILED_detail", FormatCount(transfer.FailedFiles));
    }

    private string FailedFileLines(CloudTransferProgress.ByteTransfer transfer)
    {
        // Only the first MaxNamedFailedFiles entries of the failure list are named; a failure
        // reason without a dedicated message is shown as the bare file name.
        var shown = transfer.Failed.Take(MaxNamedFailedFiles).ToList();
        var lines = shown
            .Select(file => file.Reason switch
            {
                CloudTransferProgress.FailureReason.Connection =>
                    _localization.Get("CLOUDWORKSPACE_TRANSFER_MEDIA_FAILED_FILE_CONNECTION_detail", file.FileName),
                CloudTransferProgress.FailureReason.FileAccess =>
                    _localization.Get("CLOUDWORKSPACE_TRANSFER_MEDIA_FAILED_FILE_ACCESS_detail", file.FileName),
                CloudTransferProgress.FailureReason.Server =>
                    _localization.Get("CLOUDWORKSPACE_TRANSFER_MEDIA_FAILED_FILE_SERVER_detail", file.FileName),
                _ => file.FileName,
            })
            .ToList();

        // failures beyond the named files only count, never itemize.
        if (shown.Count > 0 && transfer.FailedFiles > (ulong)shown.Count)
        {
            lines.Add(_localization.Get(
                "CLOUDWORKSPACE_TRANSFER_MEDIA_FAILED_MORE_detail",
                FormatCount(transfer.FailedFiles - (ulong)shown.Count)));
        }

        return string.Join(Environment.NewLine, lines);
    }

    // Grouped with the current culture and no decimals, for example 12345 becomes "12,345" in an
    // English culture.
    private static string FormatCount(ulong value) => value.ToString("N0", CultureInfo.CurrentCulture);

    // The helper takes a long, so values above long.MaxValue are clamped before the cast instead
    // of wrapping to a negative number.
    private static string FormatBytes(ulong value) => FormatByteHelper.BytesToReadableSizeFormat(
        (long)Math.Min(value, long.MaxValue));

    // The fraction is clamped to [0, 1] and rounded to a whole percent; for example 0.456 gives
    // "46%" and 1.2 gives "100%".
    private static string FormatPercent(double fraction) => string.Format(
        CultureInfo.CurrentCulture,
        "{0:0}%",
        Math.Clamp(fraction, 0d, 1d) * 100d);

    // Only a server-side termination is caught here; any other failure from ResumeSyncAsync
    // propagates out of the generated command.
    [RelayCommand]
    private async Task ResumeCloudSync()
    {
        try
        {
            await _cloudWorkspaceService.ResumeSyncAsync();
        }
        catch (CloudTerminatedException refused)
        {
            // Cloud has terminated us — resume is no longer a valid path. Surface that
            // explicitly rather than swallow the refusal silently.
            _logger.Info("Resuming cloud sync was refused because the server has terminated it: {0}", refused.Message);
            ShowCloudTerminatedRefusedDialog();
        }
    }

    // Surface to the user that an action against a server-terminated cloud workspace is
    // refused.
    private void ShowCloudTerminatedRefusedDialog()
    {
        _messageDialogService.ShowDialog(
            _localization.Get("CLOUDWORKSPACE_SYNC_STATUS_CLOUD_TERMINATED_message"),
            _localization.Get("CLOUDWORKSPACE_CLOUD_TERMINATED_REFUSED_message"),
            [new ButtonDescriptor(_localization.Get("GLOBAL_OK_BUTTON_title"), true, true, null, null, true)],
            DialogIcon.Default);
    }

    // Converts the chosen option to a resume time in Unix seconds and asks the service to pause
    // until then. An unexpected option throws inside the try and is caught by the general handler,
    // so it is logged and never escapes into the command's Concat pipeline.
    private async Task PauseCloudSyncAsync(PauseSyncOptions options)
    {
        try
        {
            // One hour and twenty-four hours are measured from the current UTC time; end of day
            // uses local midnight from GetEndOfDay.
            var resumeTime = options switch
            {
                PauseSyncOptions.ONE_HOUR => _currentTime.UtcNow.AddHours(1).ToUnixTimeSeconds(),
                PauseSyncOptions.EOD => GetEndOfDay().ToUnixTimeSeconds(),
                PauseSyncOptions.TWENTY_FOUR_HOURS => _currentTime.UtcNow.AddHours(24).ToUnixTimeSeconds(),
                _ => throw new ArgumentException($"Unexpected value for {nameof(options)} provided - {options}")
            };

            await _cloudWorkspaceService.PauseSyncAsync((ulong)resumeTime);
        }
        catch (CloudTerminatedException refused)
        {
            // Cloud has terminated us — pause is no longer valid server-side. Same coverage
            // as ResumeCloudSync above.
            _logger.Info("Pausing cloud sync was refused because the server has terminated it: {0}", refused.Message);
            ShowCloudTerminatedRefusedDialog();
        }
        catch (Exception ex)
        {
            _logger.Error("Failed to pause cloud sync: {0}", ex);
        }
    }

    // Returns the next local midnight at the current offset; for example 14:30 at -05:00 gives
    // 00:00 of the following day at -05:00.
    private DateTimeOffset GetEndOfDay()
    {
        var currentTime = this._currentTime.Now;
        return new DateTimeOffset(currentTime.Date.AddDays(1), currentTime.Offset);
    }

    // Closes the popup before handing off to the payment updater, so the popup is gone even if the
    // updater opens its own UI.
    [RelayCommand]
    private void UpdatePaymentMethod()
    {
        IsPopUpOpen = false;

        _paymentMethodUpdater.UpdatePaymentMethod();
    }

    // Opens the troubleshooting link without a catch, so any failure from the hyperlink service
    // reaches the command.
    [RelayCommand]
    private void CloudTroubleShootingLink() => _hyperlinkService.Open(_webSource.CloudTroubleShooting);

    // The popup is closed only if the link opens without throwing; on failure the error is logged
    // and the popup stays open.
    [RelayCommand]
    private void CloudTeaseSignUpForEarlyAccess()
    {
        try
        {
            _hyperlinkService.Open(_webSource.CloudEarlyAccess);
            IsPopUpOpen = false;
        }
        catch (Exception ex)
        {
            // Log the error without failing the UI - fail silently for tease feature
            _logger.Error("Failed to open Cloud Early Access link: {0}", ex);
        }
    }

    // Same pattern as the early-access command: the popup closes only after the link opens
    // successfully, and any failure is logged.
    [RelayCommand]
    private void CloudTeaseLearnMore()
    {
        try
        {
            _hyperlinkService.Open(_webSource.DiscoverCloud);
            IsPopUpOpen = false;
        }
        catch (Exception ex)
        {
            // Log the error without failing the UI - fail silently for UX promotion feature
            _logger.Error("Failed to open Discover Cloud link: {0}", ex);
        }
    }
}
