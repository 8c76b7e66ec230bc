/*
 * Turns registration state, the active workspace, cloud sync events, connectivity, transfer
 * progress, synced-font notices and media-management status into read-only reactive properties for
 * an account center view, plus commands that pause or resume cloud sync, update payment and open
 * web pages. Cloud sync is handled as a small reducer: sync, authentication and connectivity
 * events are each mapped to a function that transforms a SyncViewState, merged, and folded by Scan
 * into one shared stream. Status, pause, migration, countdown and badge values are all projected
 * from that one stream. Every subscription made in the constructor is added to _disposables, and
 * each property is built with the UI scheduler passed in.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows.Media;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.Dispatcher;
using Pro.Common.HTTP;
using Pro.Common.Internet;
using Pro.Common.Logging;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.CoreApplication.Media;
using Pro.CoreApplication.Media.V2;
using Pro.CoreApplication.Workspace;
using Pro.Localization.Services;
using Pro.Reporting;
using Pro.UI.DialogService;
using ProPresenter.DO.Registration.State;
using ProPresenter.DO.Registration.State.ProPresenter;
using ProPresenter.DO.Web;
using ProPresenter.DO.Web.Reporting;
using ProPresenter.DO.Workspaces;
using ProPresenter.Registration.Services;
using ProPresenter.UI.ViewModels.AccountCenter;
using ProPresenter.ViewModels.DispatchingExtensions;
using ProPresenter.ViewModels.Extensions;
using Reactive.Bindings;
using SyncStatus = ProPresenter.UI.ViewModels.AccountCenter.SyncStatus;

namespace ProPresenter.ViewModels.AccountCenter;

[Disposable(nameof(_disposables))]
public partial class AccountCenterVM : ObservableObject, ProPresenter.UI.ViewModels.AccountCenter.IAccountCenterVM
{
    private readonly ICloudWorkspaceService _cloudWorkspaceService;
    private readonly IHyperlinkService _hyperlinkService;
    private readonly IWebSourceProvider _webSource;
    private readonly IWorkspaceService _workspaceService;
    private readonly IUiScheduler _scheduler;
    private readonly ILocalization _localization;
    private readonly ILogger _logger;
    /// <summary>
    /// Source of both local Now and UtcNow, used for same-day checks, countdowns and pause
    /// deadlines.
    /// </summary>
    private readonly ICurrentTimeOffset _currentTime;
    private readonly IMessageDialogService _messageDialogService;
    private readonly IPaymentMethodUpdater _paymentMethodUpdater;

    /// <summary>
    /// The generated IsPopUpOpen property is set to false by the payment and cloud-tease commands
    /// to close the popup after acting.
    /// </summary>
    [ObservableProperty]
    private bool _isPopUpOpen = false;

    /// <summary>
    /// Wires every reactive property in order; later pipelines reuse earlier ones (ActiveWorkspace,
    /// IsRegistered, syncViewState), so moving a declaration above what it depends on would read a
    /// null property.
    /// </summary>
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
        IPaymentMethodUpdater paymentMethodUpdater,
        IInternetAccessCheck internetAccessCheck)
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

        // Used only as a change trigger: each Select below ignores the emitted value and re-reads
        // the provider, so every projection sees the current Registration.
        var registration = registrationStateProvider.WhenPropertyChanges(nameof(registrationStateProvider.Registration));

        // Snapshot taken once and used as the starting value for ActiveWorkspace, ShowSyncStatus
        // and Badge, before any DataModified event arrives.
        var activeWorkspace = _workspaceService.Workspaces.FirstOrDefault(workspace => workspace.Active);

        Icon = userAvatarProvider
            .ToReadOnlyReactivePropertySlim(scheduler)
            .DisposeWith(_disposables);
        
        // Each DataModified event re-queries the collection for the workspace flagged Active; null
        // when none is.
        ActiveWorkspace = Observable.FromEvent<IWorkspaceCollection>(
                h => _workspaceService.Workspaces.DataModified += h,
                h => _workspaceService.Workspaces.DataModified -= h)
            .Select(_ => _workspaceService.Workspaces.FirstOrDefault(workspace => workspace.Active))
            .ToReadOnlyReactivePropertySlim(scheduler, activeWorkspace)
            .DisposeWith(_disposables);

        ListItemTitle = registration
            .Select(_ => registrationStateProvider.ToItemTitle(localization))
            .ToReadOnlyReactivePropertySlim(scheduler, registrationStateProvider.ToItemTitle(localization))
            .DisposeWith(_disposables);
        
        ListItemSubscript = registration
            .Select(_ => registrationStateProvider.ToItemSubtitle(localization))
            .ToReadOnlyReactivePropertySlim(scheduler, registrationStateProvider.ToItemSubtitle(localization))
            .DisposeWith(_disposables);

        IsRegistered = registration
            .Select(_ => IsProPresenterRegistered(registrationStateProvider))
            .ToReadOnlyReactivePropertySlim(scheduler, IsProPresenterRegistered(registrationStateProvider))
            .DisposeWith(_disposables);

        HasPaymentAlert = registration
            .Select(_ => registrationStateProvider.Registration.HasPaymentAlert)
            .ToReadOnlyReactivePropertySlim(scheduler, registrationStateProvider.Registration.HasPaymentAlert)
            .DisposeWith(_disposables);

        // True when the active workspace is a cloud workspace or ProPresenter is registered; a
        // null workspace counts only through registration.
        ShowSyncStatus = ActiveWorkspace
            .CombineLatest(IsRegistered, (workspace, isRegistered) =>
                workspace?.WorkspaceType == WorkspaceType.Cloud || isRegistered)
            .ToReadOnlyReactivePropertySlim(scheduler, activeWorkspace?.WorkspaceType == WorkspaceType.Cloud || IsProPresenterRegistered(registrationStateProvider))
            .DisposeWith(_disposables);
        
        var syncStatusChanges = _cloudWorkspaceService.WhenSyncingChanged;
        var workspacesChanges = _cloudWorkspaceService.WhenWorkspacesChanged;
        var connectivityChanges = internetAccessCheck.WhenIsConnectedToInternetChanged;

        // Each source event becomes a function from old state to new state, and Scan applies them
        // in arrival order starting from Initial. Replay(1).RefCount() shares one Scan among all
        // the projections below and hands the latest state to each new subscriber; without it
        // every projection would run its own Scan over its own subscriptions and could drift
        // apart. Scan emits nothing until the first event, which is why each projection supplies
        // its own start value.
        var syncViewState = Observable
            .Merge(
                syncStatusChanges.Select(sync => new Func<SyncViewState, SyncViewState>(state => ReduceSync(state, sync))),
                workspacesChanges.Select(workspaces => new Func<SyncViewState, SyncViewState>(state => ReduceAuthentication(state, workspaces))),
                connectivityChanges.Select(online => new Func<SyncViewState, SyncViewState>(state => ReduceConnectivity(state, online)))
            )
            .Scan(SyncViewState.Initial, (state, reduce) => reduce(state))
            .Replay(1)
            .RefCount();
        
        CloudSyncStatus = syncViewState
            .Select(state => state.Shown)
            .ToReadOnlyReactivePropertySlim(scheduler, SyncStatus.None)
            .DisposeWith(_disposables);

        // StartWith gives CombineLatest a value at once, so the badge can be computed before the
        // provider reports any change; ResolveBadge reads the provider directly, so the Unit value
        // itself carries nothing.
        var isLicenseMarkedChanges = registrationStateProvider.WhenPropertyChanges(nameof(registrationStateProvider.Registration), nameof(registrationStateProvider.IsLicenseValid))
            .Select(_ => System.Reactive.Unit.Default)
            .StartWith(System.Reactive.Unit.Default);

        // Uses Status rather than Shown, so going offline does not by itself disable pausing or
        // hide the pause controls.
        var badgeStatusChanges = syncViewState
            .Select(state => state.Status)
            .DistinctUntilChanged();

        // Switch follows the WorkspaceType of whichever workspace is active now and drops the
        // subscription to the previous one. A null workspace yields a single null, which
        // ResolveBadge treats like a local workspace.
        var workspaceTypeChanges = ActiveWorkspace
            .Select(workspace => workspace is null
                ? Observable.Return<WorkspaceType?>(null)
                : workspace
                    .WhenPropertyChanges(nameof(workspace.WorkspaceType))
                    .Select(_ => (WorkspaceType?) workspace.WorkspaceType)
                    .StartWith(workspace.WorkspaceType))
            .Switch();

        // CombineLatest fires only once all three inputs have a value, so the sync input is seeded
        // with None; the start value below covers the moment before the first combined value
        // arrives.
        Badge = Observable
            .CombineLatest(
                isLicenseMarkedChanges,
                workspaceTypeChanges,
                syncViewState.Select(state => state.BadgeStatus).StartWith(SyncStatus.None),
                (_, workspaceType, status) => ResolveBadge(registrationStateProvider.Registration, registrationStateProvider.IsLicenseValid, workspaceType, status))
            .ToReadOnlyReactivePropertySlim(scheduler, ResolveBadge(registrationStateProvider.Registration, registrationStateProvider.IsLicenseValid, activeWorkspaceType: activeWorkspace?.WorkspaceType, syncStatus: default))
            .DisposeWith(_disposables);

        // Pausing is enabled only while signed in and the sync state is not Blocked,
        // ConnectionRefused or CloudTerminated. It starts disabled and stays so until both
        // workspacesChanges and the sync stream have emitted, because CombineLatest waits for
        // both.
        PauseCloudSyncCommand = new ReactiveCommand<PauseSyncOptions>(
            workspacesChanges
                .Select(workspaces => workspaces is not AvailableWorkspacesUnauthenticated)
                .CombineLatest(badgeStatusChanges, (isAuthenticated, status) =>
                    isAuthenticated && status is not (SyncStatus.Blocked or SyncStatus.ConnectionRefused or SyncStatus.CloudTerminated))
                .DistinctUntilChanged()
                .ObserveOn(scheduler.Scheduler),
            false)
            .DisposeWith(_disposables);

        // FromAsync defers each pause until subscription and Concat runs them one after another,
        // so two quick requests never overlap. PauseCloudSyncAsync catches its own failures, so an
        // error in one pause call does not end this subscription.
        PauseCloudSyncCommand
            .Select(options => Observable.FromAsync(() => PauseCloudSyncAsync(options)))
            .Concat()
            .Subscribe()
            .DisposeWith(_disposables);

        IsCloudSyncPaused = syncViewState
            .Select(state => state.IsPaused)
            .ToReadOnlyReactivePropertySlim(scheduler, start: false)
            .DisposeWith(_disposables);

        // Pause controls show while sync is not paused and the state is not signed out, blocked,
        // refused or terminated; start true so they are visible before any sync event.
        ShowCloudSyncPausedControls = IsCloudSyncPaused
            .CombineLatest(badgeStatusChanges,
                (isPaused, status) =>
                    !isPaused && status is not (SyncStatus.SignedOut or SyncStatus.Blocked or SyncStatus.ConnectionRefused or SyncStatus.CloudTerminated))
            .ToReadOnlyReactivePropertySlim(scheduler, start: true)
            .DisposeWith(_disposables);

        // Syncing is produced only for MigratingSync, and Shown turns it into Offline while
        // disconnected, so this is false during a migration that happens while offline.
        IsCloudSyncMigrating = syncViewState
            .Select(state => state.Shown == SyncStatus.Syncing)
            .ToReadOnlyReactivePropertySlim(scheduler, start: false)
            .DisposeWith(_disposables);

        MigrationPercent = syncViewState
            .Select(state => state.Migration?.Percent ?? 0)
            .ToReadOnlyReactivePropertySlim(scheduler, start: 0u)
            .DisposeWith(_disposables);

        // Indeterminate only while a migration is present and its percent is 0 or at least 100;
        // for example 0 gives true, 42 gives false, and no migration gives false.
        IsMigrationIndeterminate = syncViewState
            .Select(state => state.Migration is { Percent: var percent } && (percent >= 100 || percent == 0))
            .ToReadOnlyReactivePropertySlim(scheduler, start: false)
            .DisposeWith(_disposables);

        // LastActive is filled only for the paused state, so this is empty for every other status.
        LastActiveSync = syncViewState
            .Select(state => state.LastActive)
            .ToReadOnlyReactivePropertySlim(scheduler, start: string.Empty)
            .DisposeWith(_disposables);

        // DistinctUntilChanged keeps repeated states with the same resume time from restarting the
        // countdown; Switch drops the old timer when the time changes, and a null time shows an
        // empty string.
        PausedSyncCountdown = syncViewState
            .Select(state => state.PausedUntil)
            .DistinctUntilChanged()
            .Select(until => until is { } resumesAt
                ? BuildCountdown(resumesAt)
                : Observable.Return(string.Empty))
            .Switch()
            .ToReadOnlyReactivePropertySlim(scheduler, start: string.Empty)
            .DisposeWith(_disposables);

        // A null progress means no transfer is running; every transfer property below treats null
        // that way.
        var transferChanges = _cloudWorkspaceService.WhenTransferProgressChanged;

        IsCloudTransferring = transferChanges
            .Select(progress => progress is not null)
            .ToReadOnlyReactivePropertySlim(scheduler, start: false)
            .DisposeWith(_disposables);

        // The ring hides while a transfer has issues, even though IsCloudTransferring is still
        // true.
        ShowCloudTransferRing = transferChanges
            .Select(progress => progress is not null && !progress.HasIssues)
            .ToReadOnlyReactivePropertySlim(scheduler, start: false)
            .DisposeWith(_disposables);

        CloudTransferOverallFraction = transferChanges
            .Select(progress => progress?.OverallFraction ?? 0)
            .ToReadOnlyReactivePropertySlim(scheduler, start: 0)
            .DisposeWith(_disposables);

        CloudTransferRows = transferChanges
            .Select(BuildTransferRows)
            .ToReadOnlyReactivePropertySlim(scheduler, start: Array.Empty<CloudTransferRowViewModel>())
            .DisposeWith(_disposables);

        SyncedFontsRows = _cloudWorkspaceService.WhenSyncedFontsChanged
            .Select(BuildSyncedFontsRows)
            .ToReadOnlyReactivePropertySlim(scheduler, start: Array.Empty<SyncedFontsRowViewModel>())
            .DisposeWith(_disposables);

        HasSyncedFontsRows = SyncedFontsRows
            .Select(rows => rows.Count > 0)
            .ToReadOnlyReactivePropertySlim(scheduler, start: false)
            .DisposeWith(_disposables);

        // Idle shows the idle message. A pause with a known end shows only the time when it ends
        // today in local time, or month/day plus time otherwise. Any other case, including a pause
        // with no end time, falls through to the processing message with Count and Total.
        MediaManagementProgressStatus = mediaService.WhenMediaManagementStatusChanged
            .Select(x =>
            {
                if (x.Idle)
                {
                    return localization.Get("MEDIA_MANAGEMENT_STATUS_IDLE_message");
                }

                if (x.Paused)
                {
                    if (x.PausedUntil is { } pauseUntil)
                    {
                        var pauseUntilLocal = pauseUntil.ToLocalTime();

                        if (pauseUntilLocal.Date == _currentTime.Now.Date)
                        {
                            return string.Format(localization.Get("MEDIA_MANAGEMENT_STATUS_PAUSED_message"), pauseUntilLocal.ToString("h:mm tt"));
                        }
                        else
                        {
                            return string.Format(localization.Get("MEDIA_MANAGEMENT_STATUS_PAUSED_WITH_DATE_message"), pauseUntilLocal.ToString("M/d"), pauseUntilLocal.ToString("h:mm tt"));
                        }
                    }
                }

                return string.Format(localization.Get("MEDIA_MANAGEMENT_STATUS_PROCESSING_message"), x.Count, x.Total);
            })
            .ToReadOnlyReactivePropertySlim(scheduler, localization.Get("MEDIA_MANAGEMENT_STATUS_IDLE_message"))
            .DisposeWith(_disposables);
    }

    public IReadOnlyReactiveProperty<System.Windows.Media.ImageSource?> Icon { get; }

    public IReadOnlyReactiveProperty<IWorkspace?> ActiveWorkspace { get; }

    public IReadOnlyReactiveProperty<string> ListItemTitle { get; }

    public IReadOnlyReactiveProperty<string> ListItemSubscript { get; }

    public IReadOnlyReactiveProperty<bool> IsRegistered { get; }

    /// <summary>
    /// See the pipeline in the constructor: cloud workspace or registered.
    /// </summary>
    public IReadOnlyReactiveProperty<bool> ShowSyncStatus { get; }

    public IReadOnlyReactiveProperty<string> MediaManagementProgressStatus { get; }

    /// <summary>
    /// Reports Shown, so connectivity loss overrides any other status here.
    /// </summary>
    public IReadOnlyReactiveProperty<SyncStatus> CloudSyncStatus { get; }

    public IReadOnlyReactiveProperty<bool> IsCloudSyncPaused { get; }

    public IReadOnlyReactiveProperty<bool> ShowCloudSyncPausedControls { get; }

    public IReadOnlyReactiveProperty<string> PausedSyncCountdown { get; }

    public IReadOnlyReactiveProperty<bool> IsCloudSyncMigrating { get; }

    public IReadOnlyReactiveProperty<uint> MigrationPercent { get; }

    public IReadOnlyReactiveProperty<bool> IsMigrationIndeterminate { get; }

    public IReadOnlyReactiveProperty<string> LastActiveSync { get; }

    public ReactiveCommand<PauseSyncOptions> PauseCloudSyncCommand { get; }

    /// <summary>
    /// Error for license or payment problems, otherwise derived from the workspace type and
    /// BadgeStatus.
    /// </summary>
    public IReadOnlyReactiveProperty<AccountBadge> Badge { get; }

    public IReadOnlyReactiveProperty<bool> HasPaymentAlert { get; }

    public IReadOnlyReactiveProperty<bool> IsCloudTransferring { get; }

    public IReadOnlyReactiveProperty<bool> ShowCloudTransferRing { get; }

    public IReadOnlyReactiveProperty<double> CloudTransferOverallFraction { get; }

    public IReadOnlyReactiveProperty<IReadOnlyList<CloudTransferRowViewModel>> CloudTransferRows { get; }

    public IReadOnlyReactiveProperty<IReadOnlyList<SyncedFontsRowViewModel>> SyncedFontsRows { get; }

    public IReadOnlyReactiveProperty<bool> HasSyncedFontsRows { get; }

    internal static bool IsProPresenterRegistered(IRegistrationStateProvider registrationStateProvider) =>
        registrationStateProvider.Registration.ProPresenter.IsRegistered;

    /// <summary>
    /// Checks run in priority order: license problems win over everything, then a null or local
    /// workspace yields None, and only then is the sync status mapped. So a local workspace with a
    /// blocked sync shows no badge, while a cloud workspace that is paused or migrating shows
    /// Syncing. A ProContent failure counts only once ProPresenter registration has moved past
    /// InitialState and CodeState.
    /// </summary>
    private static AccountBadge ResolveBadge(RegistrationState registration, bool isLicenseValid, WorkspaceType? activeWorkspaceType, SyncStatus syncStatus)
    {
        var isLicenseInvalid =
            (registration.ProPresenter is not InitialState and not CodeState &&
             registration.ProContent == ProContentRegistrationState.Failure) ||
            !isLicenseValid ||
            registration.HasPaymentAlert;
            
        if (isLicenseInvalid)
        {
            return AccountBadge.Error;
        }

        if (activeWorkspaceType is null or WorkspaceType.Local)
        {
            return AccountBadge.None;
        }
            
        return syncStatus switch
        {
            SyncStatus.Blocked => AccountBadge.Error,
            SyncStatus.Paused or SyncStatus.Syncing => AccountBadge.Syncing,
            SyncStatus.Offline or SyncStatus.IncompleteMedia or SyncStatus.UpgradeRequired or SyncStatus.ConnectionRefused or SyncStatus.CloudTerminated => AccountBadge.Warning,
            _ => AccountBadge.None
        };
    }

    /// <summary>
    /// While signed out the incoming status is only remembered in LastSync so LeaveSignOut can
    /// replay it on sign-in. Otherwise the state is rebuilt from scratch, keeping only IsOnline,
    /// which ProjectSync would otherwise reset to true.
    /// </summary>
    private SyncViewState ReduceSync(SyncViewState state, ISyncStatus syncStatus)
    {
        if (state.Status == SyncStatus.SignedOut)
        {
            // Record the latest sync status without changing the UI state.
            return state with { LastSync = syncStatus };
        }

        return ProjectSync(syncStatus) with { LastSync = syncStatus, IsOnline = state.IsOnline };
    }

    /// <summary>
    /// Only IsOnline changes; Status is kept, so coming back online restores exactly what was shown
    /// before.
    /// </summary>
    private static SyncViewState ReduceConnectivity(SyncViewState state, bool isOnline)
    {
        return state with { IsOnline = isOnline };
    }

    /// <summary>
    /// Each case starts from Initial, so pause, last-active and migration fields from an earlier
    /// state are cleared. Cases are tried in order and the first match wins. A PausedSync whose
    /// IsPaused is false matches no case and falls to default, giving the None state.
    /// </summary>
    private SyncViewState ProjectSync(ISyncStatus syncStatus)
    {
        switch (syncStatus)
        {
            case CloudTerminatedSync:
                return SyncViewState.Initial with { Status = SyncStatus.CloudTerminated };
            case BlockedSync:
                return SyncViewState.Initial with { Status = SyncStatus.Blocked };
            case UpgradeRequiredSync:
                return SyncViewState.Initial with { Status = SyncStatus.UpgradeRequired };
            case ConnectionRefusedSync:
                return SyncViewState.Initial with { Status = SyncStatus.ConnectionRefused };
            case PausedSync { IsPaused: true, Until: var until } pausedSync:
                return new SyncViewState(
                    SyncStatus.Paused,
                    IsPaused: true,
                    LastActive: FormatLastActiveMessage(pausedSync.At),
                    PausedUntil: until);
            case MigratingSync migration:
                return SyncViewState.Initial with { Status = SyncStatus.Syncing, Migration = migration };
            case IncompleteMediaSync:
                return SyncViewState.Initial with { Status = SyncStatus.IncompleteMedia };
            default:
                return SyncViewState.Initial;
        }
    }

    /// <summary>
    /// Signing out replaces the state with SignedOut but keeps LastSync and IsOnline. Receiving
    /// workspaces while signed out leaves sign-out; receiving them while already signed in, or any
    /// other value, leaves the state unchanged.
    /// </summary>
    private SyncViewState ReduceAuthentication(SyncViewState state, IAvailableWorkspaces workspaces)
    {
        switch (workspaces)
        {
            case AvailableWorkspacesUnauthenticated:
                return SyncViewState.SignedOut with
                {
                    LastSync = state.LastSync,
                    IsOnline = state.IsOnline
                };
            case AvailableWorkspaces when state.Status == SyncStatus.SignedOut:
                return LeaveSignOut(state);
            default:
                return state;
        }
    }

    /// <summary>
    /// Replays the remembered status through ReduceSync starting from Initial, whose Status is None
    /// rather than SignedOut, so it is projected normally; with nothing remembered the result is
    /// the None state. IsOnline is carried over in both cases.
    /// </summary>
    private SyncViewState LeaveSignOut(SyncViewState state)
    {
        return (state.LastSync is { } lastSync
            ? ReduceSync(SyncViewState.Initial, lastSync)
            : SyncViewState.Initial) with
        {
            IsOnline = state.IsOnline
        };
    }

    /// <summary>
    /// Date is month name, day and four-digit year in the current culture; the time has no space
    /// before the AM/PM designator and is lowercased, for example "3:07pm".
    /// </summary>
    private string FormatLastActiveMessage(DateTimeOffset timestamp)
    {
        var local = timestamp.ToLocalTime();
        var date = local.ToString("MMMM d, yyyy", CultureInfo.CurrentCulture);
        var time = local.ToString("h:mmtt", CultureInfo.CurrentCulture).ToLowerInvariant();
        return string.Format(_localization.Get("CLOUDWORKSPACE_SYNC_STATUS_LAST_ACTIVE_message"), date, time);
    }

    /// <summary>
    /// The remaining seconds are computed once when the countdown is built and then decremented per
    /// tick. For a resume time 90.6 seconds away, totalSeconds is 90 and ticks 0 to 90 emit 90 down
    /// to 0, after which TakeWhile completes the stream. A time already past gives 0, so "00:00:00"
    /// is emitted once.
    /// </summary>
    private IObservable<string> BuildCountdown(DateTimeOffset resumesAt)
    {
        var totalSeconds = (int) Math.Max(0, (resumesAt - _currentTime.UtcNow).TotalSeconds);
        return Observable.Timer(TimeSpan.Zero, TimeSpan.FromSeconds(1), _scheduler.Scheduler)
            .Select(tick => totalSeconds - (int) tick)
            .TakeWhile(remaining => remaining >= 0)
            .Select(FormatCountdown);
    }

    /// <summary>
    /// Hours come from TotalHours, so they are not capped at 23: 90061 seconds becomes "25:01:01",
    /// and a 24-hour pause starts at "24:00:00".
    /// </summary>
    private static string FormatCountdown(int secondsLeft)
    {
        var span = TimeSpan.FromSeconds(Math.Max(0, secondsLeft));
        return $"{(int) span.TotalHours:D2}:{span.Minutes:D2}:{span.Seconds:D2}";
    }

    /// <summary>
    /// Rows appear in a fixed order: workspace upload, workspace download, media upload, media
    /// download, then the stale media-list notice; the capacity of five matches that maximum.
    /// </summary>
    private IReadOnlyList<CloudTransferRowViewModel> BuildTransferRows(CloudTransferProgress? progress)
    {
        if (progress is null)
        {
            return Array.Empty<CloudTransferRowViewModel>();
        }

        var rows = new List<CloudTransferRowViewModel>(capacity: 5);

        if (progress.WorkspaceUpload is { } workspaceUpload)
        {
            rows.Add(WorkspaceRow(workspaceUpload, isUpload: true));
        }

        if (progress.WorkspaceDownload is { } workspaceDownload)
        {
            rows.Add(WorkspaceRow(workspaceDownload, isUpload: false));
        }

        if (progress.MediaUpload is { } mediaUpload)
        {
            rows.Add(MediaRow(mediaUpload, isUpload: true));
        }

        if (progress.MediaDownload is { } mediaDownload)
        {
            rows.Add(MediaRow(mediaDownload, isUpload: false));
        }

        if (progress.MediaListStale)
        {
            rows.Add(MediaListStaleRow());
        }

        return rows;
    }

    /// <summary>
    /// Workspace transfers are reported in files only, with completed and total counts.
    /// </summary>
    private CloudTransferRowViewModel WorkspaceRow(CloudTransferProgress.FileTransfer transfer, bool isUpload)
    {
        var label = _localization.Get(isUpload
            ? "CLOUDWORKSPACE_TRANSFER_UPLOADING_WORKSPACE_message"
            : "CLOUDWORKSPACE_TRANSFER_DOWNLOADING_WORKSPACE_message");
        var detail = _localization.Get(
            "CLOUDWORKSPACE_TRANSFER_FILES_detail",
            FormatCount(transfer.CompletedFiles),
            FormatCount(transfer.TotalFiles));

        return new CloudTransferRowViewModel(isUpload, label, FormatPercent(transfer.Fraction), transfer.Fraction, detail);
    }

    /// <summary>
    /// A stalled transfer takes precedence over one with issues, which takes precedence over the
    /// normal row. The short form without a byte total is used only when more than one file is
    /// involved and the byte total is partial; a single file with a partial total still shows
    /// completed of total bytes.
    /// </summary>
    private CloudTransferRowViewModel MediaRow(CloudTransferProgress.ByteTransfer transfer, bool isUpload)
    {
        if (transfer.Stalled)
        {
            return MediaStalledRow(transfer, isUpload);
        }

        if (transfer.HasIssues)
        {
            return MediaIssueRow(transfer, isUpload);
        }

        var label = _localization.Get(isUpload
            ? "CLOUDWORKSPACE_TRANSFER_UPLOADING_MEDIA_message"
            : "CLOUDWORKSPACE_TRANSFER_DOWNLOADING_MEDIA_message");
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
        // Only when there are failures; empty pieces are dropped before joining so no blank lines
        // appear.
        var warningDetail = transfer.HasFailures
            ? string.Join(Environment.NewLine, new[] { IssueDetail(transfer), FailedFileLines(transfer) }.Where(line => line.Length > 0))
            : string.Empty;

        return new CloudTransferRowViewModel(
            isUpload,
            label,
            FormatPercent(transfer.Fraction),
            transfer.Fraction,
            detail,
            HasWarningDetail: false,
            warningDetail);
    }

    /// <summary>
    /// Always shown as a download at 0%, flagged with a warning.
    /// </summary>
    private CloudTransferRowViewModel MediaListStaleRow()
    {
        var label = _localization.Get("CLOUDWORKSPACE_TRANSFER_MEDIA_LIST_STALE_message");
        var detail = _localization.Get("CLOUDWORKSPACE_TRANSFER_MEDIA_LIST_STALE_detail");

        return new CloudTransferRowViewModel(
            IsUpload: false,
            label,
            FormatPercent(0),
            CompletionFraction: 0,
            detail,
            HasWarningDetail: true,
            WarningDetail: "");
    }

    /// <summary>
    /// Keeps the transfer's percent but replaces counts with a generic stalled detail.
    /// </summary>
    private CloudTransferRowViewModel MediaStalledRow(CloudTransferProgress.ByteTransfer transfer, bool isUpload)
    {
        var label = _localization.Get(isUpload
            ? "CLOUDWORKSPACE_TRANSFER_MEDIA_UPLOAD_STALLED_message"
            : "CLOUDWORKSPACE_TRANSFER_MEDIA_DOWNLOAD_STALLED_message");
        var detail = _localization.Get("CLOUDWORKSPACE_TRANSFER_MEDIA_STALLED_detail");

        return new CloudTransferRowViewModel(
            isUpload,
            label,
            FormatPercent(transfer.Fraction),
            transfer.Fraction,
            detail,
            HasWarningDetail: true,
            WarningDetail: "");
    }

    /// <summary>
    /// The detail summarizes missing and failed counts, and the warning lists up to three failed
    /// files by name.
    /// </summary>
    private CloudTransferRowViewModel MediaIssueRow(CloudTransferProgress.ByteTransfer transfer, bool isUpload)
    {
        var label = _localization.Get(isUpload
            ? "CLOUDWORKSPACE_TRANSFER_MEDIA_UPLOAD_INCOMPLETE_message"
            : "CLOUDWORKSPACE_TRANSFER_MEDIA_DOWNLOAD_INCOMPLETE_message");
        var detail = IssueDetail(transfer);

        return new CloudTransferRowViewModel(
            IsUpload: isUpload,
            label,
            FormatPercent(transfer.Fraction),
            transfer.Fraction,
            detail,
            HasWarningDetail: true,
            WarningDetail: FailedFileLines(transfer));
    }

    /// <summary>
    /// Both counts above zero use the combined message; otherwise missing files win, and the
    /// failed-files message is the fallback even when FailedFiles is zero.
    /// </summary>
    private string IssueDetail(CloudTransferProgress.ByteTransfer transfer)
    {
        if (transfer.MissingFiles > 0 && transfer.FailedFiles > 0)
        {
            return _localization.Get(
                "CLOUDWORKSPACE_TRANSFER_MEDIA_MISSING_AND_FAILED_detail",
                FormatCount(transfer.MissingFiles),
                FormatCount(transfer.FailedFiles));
        }

        return transfer.MissingFiles > 0
            ? _localization.Get("CLOUDWORKSPACE_TRANSFER_MEDIA_MISSING_detail", FormatCount(transfer.MissingFiles))
            : _localization.Get("CLOUDWORKSPACE_TRANSFER_MEDIA_FAILED_detail", FormatCount(transfer.FailedFiles));
    }

    /// <summary>
    /// Names at most the first three failures, each phrased by its reason, with an unknown reason
    /// shown as the bare file name. If more failed than were listed, a trailing line gives the
    /// rest: FailedFiles 7 with three listed adds a line for 4 more. An empty Failed list returns
    /// an empty string with no extra line.
    /// </summary>
    private string FailedFileLines(CloudTransferProgress.ByteTransfer transfer)
    {
        var failedFiles = transfer.Failed.Take(3).ToList();
        var lines = failedFiles.Select(file => file.Reason switch
        {
            CloudTransferProgress.FailureReason.Connection => _localization.Get("CLOUDWORKSPACE_TRANSFER_MEDIA_FAILED_FILE_CONNECTION_detail", file.FileName),
            CloudTransferProgress.FailureReason.Access => _localization.Get("CLOUDWORKSPACE_TRANSFER_MEDIA_FAILED_FILE_ACCESS_detail", file.FileName),
            CloudTransferProgress.FailureReason.Server => _localization.Get("CLOUDWORKSPACE_TRANSFER_MEDIA_FAILED_FILE_SERVER_detail", file.FileName),
            CloudTransferProgress.FailureReason.DiskFull => _localization.Get("CLOUDWORKSPACE_TRANSFER_MEDIA_FAILED_FILE_SPACE_detail", file.FileName),
            _ => file.FileName
        }).ToList();
        if (failedFiles.Count > 0 && transfer.FailedFiles > (ulong) failedFiles.Count)
        {
            lines.Add(_localization.Get("CLOUDWORKSPACE_TRANSFER_MEDIA_FAILED_MORE_detail", FormatCount(transfer.FailedFiles - (ulong) failedFiles.Count)));
        }

        return string.Join(Environment.NewLine, lines);
    }

    /// <summary>
    /// Group separators follow the current culture; in en-US 12345 becomes "12,345".
    /// </summary>
    private static string FormatCount(ulong value) =>
        value.ToString("N0", CultureInfo.CurrentCulture);

    /// <summary>
    /// Returns at most two rows, not-loaded fonts first and then not-shared ones. A section with no
    /// matching issues is skipped, so an empty notice gives an empty list; each row's label carries
    /// the issue count and its detail has one line per font with the localized reason.
    /// </summary>
    public IReadOnlyList<SyncedFontsRowViewModel> BuildSyncedFontsRows(SyncedFontsNotice notice)
    {
        var rows = new List<SyncedFontsRowViewModel>(capacity: 2);

        void AddSection(SyncedFontIssueKind kind, string labelKey)
        {
            var issues = notice.Issues.Where(issue => issue.Kind == kind).ToList();
            if (issues.Count == 0)
            {
                return;
            }

            var label = _localization.Get(labelKey, FormatCount((ulong) issues.Count));
            var lines = issues.Select(issue => _localization.Get(
                "SYNCED_FONTS_ISSUE_line",
                issue.Name,
                _localization.Get(SyncedFontReasonKey(issue.Reason, issue.Kind))));
            rows.Add(new SyncedFontsRowViewModel(label, string.Join(Environment.NewLine, lines), HasDetail: true));
        }

        AddSection(SyncedFontIssueKind.NotLoaded, "SYNCED_FONTS_NOT_LOADED_label");
        AddSection(SyncedFontIssueKind.NotShared, "SYNCED_FONTS_NOT_SHARED_label");

        return rows;
    }

    /// <summary>
    /// Reasons without a specific key fall back to a general key chosen by kind.
    /// </summary>
    public static string SyncedFontReasonKey(SyncedFontIssueReason reason, SyncedFontIssueKind kind) => reason switch
    {
        SyncedFontIssueReason.ComesWithMacOS => "SYNCED_FONTS_REASON_COMES_WITH_MACOS",
        SyncedFontIssueReason.ComesWithWindows => "SYNCED_FONTS_REASON_COMES_WITH_WINDOWS",
        SyncedFontIssueReason.AdobeFonts => "SYNCED_FONTS_REASON_ADOBE_FONTS",
        SyncedFontIssueReason.MicrosoftOffice => "SYNCED_FONTS_REASON_MICROSOFT_OFFICE",
        SyncedFontIssueReason.BundledWithProPresenter => "SYNCED_FONTS_REASON_BUNDLED_WITH_PROPRESENTER",
        SyncedFontIssueReason.LicenseDoesNotAllowSharing => "SYNCED_FONTS_REASON_LICENSE_DOES_NOT_ALLOW_SHARING",
        SyncedFontIssueReason.FormatNotSupported => "SYNCED_FONTS_REASON_FORMAT_NOT_SUPPORTED",
        SyncedFontIssueReason.CannotReadFile => "SYNCED_FONTS_REASON_CANNOT_READ_FILE",
        SyncedFontIssueReason.FileTooLarge => "SYNCED_FONTS_REASON_FILE_TOO_LARGE",
        SyncedFontIssueReason.UploadFailed => "SYNCED_FONTS_REASON_UPLOAD_FAILED",
        SyncedFontIssueReason.NotAFont => "SYNCED_FONTS_REASON_NOT_A_FONT",
        SyncedFontIssueReason.NotRegistered => "SYNCED_FONTS_REASON_NOT_REGISTERED",
        _ => kind == SyncedFontIssueKind.NotShared ? "SYNCED_FONTS_REASON_NOT_SHARED_GENERAL" : "SYNCED_FONTS_REASON_NOT_LOADED_GENERAL"
    };

    /// <summary>
    /// Values above long.MaxValue are clamped before the cast so they do not wrap to a negative
    /// size.
    /// </summary>
    private static string FormatBytes(ulong value) =>
        Pro.Common.Strings.FormatByteHelper.BytesToReadableSizeFormat((long) Math.Min(value, long.MaxValue));

    /// <summary>
    /// Clamped to the 0–1 range and rounded to a whole percent: 0.456 gives "46%", 1.2 gives
    /// "100%", and -0.1 gives "0%".
    /// </summary>
    private static string FormatPercent(double fraction) =>
        string.Format(CultureInfo.CurrentCulture, "{0:0}%", Math.Clamp(fraction, 0, 1) * 100);

    /// <summary>
    /// Only a CloudTerminatedException is handled here, by logging and a dialog; any other
    /// exception propagates to the generated command.
    /// </summary>
    [RelayCommand]
    private async Task ResumeCloudSync()
    {
        try
        {
            await _cloudWorkspaceService.ResumeSyncAsync();
        }
        catch (CloudTerminatedException refused)
        {
            _logger.Info("Resuming cloud sync was refused because the server has terminated it: {0}", refused.Message);
            ShowCloudTerminatedRefusedDialog();
        }
    }

    /// <summary>
    /// A single OK button serves as both the default and the cancel button.
    /// </summary>
    private void ShowCloudTerminatedRefusedDialog()
    {
        _messageDialogService.ShowDialog(
            _localization.Get("CLOUDWORKSPACE_SYNC_STATUS_CLOUD_TERMINATED_message"),
            _localization.Get("CLOUDWORKSPACE_CLOUD_TERMINATED_REFUSED_message"),
            new[] { new ButtonDescriptor(_localization.Get("GLOBAL_OK_BUTTON_title"), isDefault: true, isCancel: true) });
    }

    /// <summary>
    /// Each option is turned into a Unix-seconds deadline: one hour from now, the next local
    /// midnight, or 24 hours from now. An unknown option throws inside the try and is logged by the
    /// general catch, as is any other failure from the pause call.
    /// </summary>
    private async Task PauseCloudSyncAsync(PauseSyncOptions options)
    {
        try
        {
            var resumesAtUnixTimeSeconds = options switch
            {
                PauseSyncOptions.OneHour => _currentTime.UtcNow.AddHours(1).ToUnixTimeSeconds(),
                PauseSyncOptions.Today => GetEndOfDay().ToUnixTimeSeconds(),
                PauseSyncOptions.TwentyFourHours => _currentTime.UtcNow.AddHours(24).ToUnixTimeSeconds(),
                _ => throw new ArgumentException($"Unexpected value for {nameof(options)} provided - {options}"),
            };

            await _cloudWorkspaceService.PauseSyncAsync(unchecked((ulong) resumesAtUnixTimeSeconds));
        }
        catch (CloudTerminatedException refused)
        {
            _logger.Info("Pausing cloud sync was refused because the server has terminated it: {0}", refused.Message);
            ShowCloudTerminatedRefusedDialog();
        }
        catch (Exception ex)
        {
            _logger.Error("Failed to pause cloud sync: {0}", ex);
        }
    }

    /// <summary>
    /// Midnight at the start of the next local day, keeping the current UTC offset; at 21:15 +02:00
    /// this gives the following day at 00:00 +02:00.
    /// </summary>
    private DateTimeOffset GetEndOfDay()
    {
        var now = _currentTime.Now;
        return new DateTimeOffset(now.Date.AddDays(1), now.Offset);
    }

    [RelayCommand]
    private void UpdatePaymentMethod()
    {
        // The popup is closed before the payment flow starts.
        IsPopUpOpen = false;

        _paymentMethodUpdater.UpdatePaymentMethod();
    }

    [RelayCommand]
    private void CloudTroubleShootingLink()
    {
        // No exception handling and the popup stays open, unlike the two cloud-tease commands.
        _hyperlinkService.Open(_webSource.CloudTroubleShooting);
    }

    [RelayCommand]
    private void CloudTeaseSignUpForEarlyAccess()
    {
        // The popup closes only if opening the link succeeds, because that line follows Open
        // inside the try.
        try
        {
            _hyperlinkService.Open(_webSource.CloudEarlyAccess);
            IsPopUpOpen = false;
        }
        catch (Exception ex)
        {
            _logger.Error("Failed to open Cloud Early Access link: {0}", ex);
        }
    }

    [RelayCommand]
    private void CloudTeaseLearnMore()
    {
        // Same pattern as the early-access command: close the popup only after Open returns.
        try
        {
            _hyperlinkService.Open(_webSource.DiscoverCloud);
            IsPopUpOpen = false;
        }
        catch (Exception ex)
        {
            _logger.Error("Failed to open Discover Cloud link: {0}", ex);
        }
    }

    /// <summary>
    /// Owns every subscription and reactive property created in the constructor. Although declared
    /// near the end of the class, its initializer runs before the constructor body, so the
    /// DisposeWith calls there already have a collection to add to.
    /// </summary>
    private readonly CompositeDisposable _disposables = new();

    /// <summary>
    /// Holds three, the same number of failed files that FailedFileLines names before summarizing
    /// the rest.
    /// </summary>
    internal const int MaxNamedFailedFiles = 3;

    /// <summary>
    /// Immutable snapshot of cloud sync for the view; every reducer returns a new instance through
    /// with-expressions. LastSync keeps the most recent raw status so it can be replayed after
    /// sign-in, and IsOnline defaults to true.
    /// </summary>
    private sealed record SyncViewState(
        SyncStatus Status,
        bool IsPaused,
        string LastActive,
        DateTimeOffset? PausedUntil,
        MigratingSync? Migration = null,
        ISyncStatus? LastSync = null,
        bool IsOnline = true)
    {
        /// <summary>
        /// Starting state before any event and the base for every projected status; its Status is
        /// None.
        /// </summary>
        public static readonly SyncViewState Initial = new(SyncStatus.None, IsPaused: false, string.Empty, null);

        /// <summary>
        /// Used when authentication is lost; carries no pause, migration or last-active
        /// information.
        /// </summary>
        public static readonly SyncViewState SignedOut = new(SyncStatus.SignedOut, IsPaused: false, string.Empty, null);

        /// <summary>
        /// Connectivity overrides status for display: a paused state while offline is shown as
        /// Offline.
        /// </summary>
        public SyncStatus Shown => IsOnline ? Status : SyncStatus.Offline;

        /// <summary>
        /// Blocked wins over Offline: a blocked state stays Blocked while offline, and an offline
        /// state whose last raw status was BlockedSync also reports Blocked, which can happen while
        /// signed out because only LastSync is updated then.
        /// </summary>
        public SyncStatus BadgeStatus =>
            Status != SyncStatus.Blocked && (IsOnline || LastSync is not BlockedSync)
                ? Shown
                : SyncStatus.Blocked;
    }
}
