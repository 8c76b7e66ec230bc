/*
 * Manages the workspace list for the UI: it keeps SelectedWorkspace on the row the workspace
 * service marks Active, keeps SelectedManagedWorkspace as the row the manage windows act on, and
 * exposes commands to create, switch, rename, delete, duplicate, import, export, publish and
 * download workspaces. Switches go through the change-workspace handler, and its Completed event
 * comes back into ChangeWorkspaceHandler_Completed, which fixes the selection and shows any
 * follow-up dialogs. File and cloud work goes through the cloud workspace service. The constructor
 * sets up reactive subscriptions that re-project registry, collection and registration changes
 * onto the UI scheduler, and the Disposable attribute lists them for disposal. Publish and
 * download flows each open a CloudWorkspaceTransferAttempt and report Succeed, Refuse or Fail on
 * it for analytics.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO.Abstractions;
using System.Linq;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents;
using Pro.Common;
using Pro.Common.Background;
using Pro.Common.Collections;
using Pro.Common.Concurrency;
using Pro.Common.Dispatcher;
using Pro.Common.FeatureFlag;
using Pro.Common.FileSystem;
using Pro.Common.HTTP;
using Pro.Common.Logging;
using Pro.Common.Mathematics;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Strings;
using Pro.Common.Utility;
using Pro.CoreApplication.Analytics;
using Pro.CoreApplication.Document;
using Pro.CoreApplication.Workspace;
using Pro.Entity.Persistence;
using Pro.Localization;
using Pro.Localization.Services;
using Pro.UI;
using Pro.UI.DialogService;
using Pro.UI.Utility;
using Pro.Web.Services;
using ProPresenter.DO;
using ProPresenter.DO.Analytics;
using ProPresenter.DO.Analytics.Events;
using ProPresenter.DO.Analytics.Events.TrackedEvents.Workspace;
using ProPresenter.DO.Analytics.Events.TrackedEvents.Workspace.ControlTriggered;
using ProPresenter.DO.Changes;
using ProPresenter.DO.ChangeDirectory;
using ProPresenter.DO.CloudOnboarding;
using ProPresenter.DO.CommonPathsWrapper;
using ProPresenter.DO.Cues;
using ProPresenter.DO.CueOutputSetting;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Registration.State;
using ProPresenter.DO.Registration.State.Subscription;
using ProPresenter.DO.Updates;
using ProPresenter.DO.Workspaces;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.Workspaces;
using ProPresenter.UI.Views.Workspaces;
using ProPresenter.ViewModels.Cloud;
using ProPresenter.ViewModels.Settings.Pages.General;
using WorkspaceType = ProPresenter.UI.ViewModels.Workspaces.WorkspaceType;
using DoWorkspaceType = ProPresenter.DO.Workspaces.WorkspaceType;

namespace ProPresenter.ViewModels.Workspaces
{
    [Disposable(nameof(_cloudCollaboratorsSubscription), nameof(_activeWorkspaceSubscription), nameof(_userStateSubscription), nameof(_upgradeRequiredSubscription))]
    public partial class WorkspacesVM :
        ObservableObject,
        IWorkspacesVM
    {
        /// <summary>
        /// Compared with Name.Length in PublishWorkspaceAsync: a 256-character name is refused with
        /// NameTooLong, and a 255-character name passes.
        /// </summary>
        public const long MAX_WORKSPACE_NAME_CHARACTERS = 255;

        /// <summary>
        /// DeleteWorkspace's exception filter looks for this text with Contains. When it matches,
        /// the user sees the active-workspace deletion dialog instead of the generic delete error.
        /// </summary>
        private const string CORE_ACTIVE_WORKSPACE_DELETION_REFUSAL = "Cannot delete the active workspace";

        private readonly IChangeWorkspaceHandler _changeWorkspaceHandler;
        private readonly IFileSelectorService _fileSelectorService;
        private readonly ILocalization _localization;
        private readonly IFileSystem _fileSystem;
        private readonly IProcessHelper _processHelper;
        private readonly IManageWorkspacesWindowProvider _manageWorkspacesWindowProvider;
        private readonly IProgressWindowService _progressWindowService;
        private readonly ILogger _logger;
        private readonly IFileService _fileService;
        private readonly IWorkspaceService _workspaceService;
        private readonly ICommonPathsWrapper _commonPathsWrapper;
        private readonly IMainLayoutVM _mainLayoutVM;
        private readonly IWorkspaceSwitchValidator _workspaceSwitchValidator;
        private readonly ICloudWorkspaceService _cloudWorkspaceService;
        private readonly IFlagService _flagService;
        private readonly IRegistrationWebResourceService _registrationWebResourceService;
        private readonly IHyperlinkService _hyperlinkService;
        private readonly IMessageDialogService _messageDialogService;
        /// <summary>
        /// Assigned only inside the CloudWorkspaces flag branch of the constructor, so it stays
        /// null when the flag is off.
        /// </summary>
        private readonly IDisposable? _cloudCollaboratorsSubscription;
        /// <summary>
        /// Subscription that projects the active registry workspace onto SelectedWorkspace. It is
        /// created unconditionally in the constructor.
        /// </summary>
        private readonly IDisposable _activeWorkspaceSubscription;
        private readonly IWorkspaceCollectionVM _workspaceCollectionVM;
        private readonly IWorkspaceAnalyticsEventPublisher _workspaceAnalytics;
        private readonly IVisualPlaylistRepo _visualPlaylistRepo;
        private readonly IStopwatchFactory _stopwatchFactory;
        private readonly IAsyncExecutor _asyncExecutor;
        private readonly IRegistrationStateProvider _registration;
        /// <summary>
        /// Subscription that mirrors registration changes into IsCloudSignedIn and
        /// SeatAllowsCloudWorkspace on the UI scheduler.
        /// </summary>
        private readonly IDisposable _userStateSubscription;
        private readonly IAppUpdateService _appUpdateService;
        private readonly IDocumentService _documentService;
        private readonly IAuthoritativeDocumentSnapshotProvider _snapshotProvider;
        private readonly IWorkspaceDocumentOrchestrator _workspaceDocumentOrchestrator;
        private readonly ICloudSyncActivationGate _syncActivationGate;
        private readonly IWorkspaceUnavailablePrompt _workspaceUnavailablePrompt;
        private readonly IBundledThemeInstaller _bundledThemeInstaller;
        private readonly IUnavailableSmartPlaylistMediaNotice _unavailableSmartPlaylistMediaNotice;
        /// <summary>
        /// Like the collaborators subscription, this is set only when the CloudWorkspaces flag is
        /// enabled, and null otherwise.
        /// </summary>
        private readonly IDisposable? _upgradeRequiredSubscription;
        /// <summary>
        /// A workspace that a completed switch made active before its row existed in Workspaces.
        /// ChangeWorkspaceHandler_Completed sets it, and ApplyActiveWorkspaceProjection consumes it
        /// once a matching row becomes active. Any change of SelectedManagedWorkspace clears it, so
        /// a selection made in the meantime wins.
        /// </summary>
        private IWorkspace? _pendingSelectedManagedWorkspace;

        /// <summary>
        /// Starts empty. It is replaced from the cloud service's collaborator stream only when the
        /// CloudWorkspaces flag is on.
        /// </summary>
        [ObservableProperty]
        private IReadOnlyList<string> _collaborators = Array.Empty<string>();

        /// <summary>
        /// A change re-evaluates the download, local-copy and publish commands, and raises
        /// IsCloudPublishAllowed, which depends on this value.
        /// </summary>
        [ObservableProperty]
        [NotifyCanExecuteChangedFor(nameof(DownloadCloudWorkspaceCommand))]
        [NotifyCanExecuteChangedFor(nameof(MakeLocalCopyCommand))]
        [NotifyCanExecuteChangedFor(nameof(PublishWorkspaceCommand))]
        [NotifyPropertyChangedFor(nameof(IsCloudPublishAllowed))]
        private bool _isCloudSignedIn;

        /// <summary>
        /// Filled from the registration's AllowsCloudWorkspaceCreation in ReadUserState.
        /// Action-time seat checks in EnsureSeatAllowsCloudWorkspace read the separate
        /// SeatAllowsCloudWorkspaceCreation property instead.
        /// </summary>
        [ObservableProperty]
        [NotifyPropertyChangedFor(nameof(IsCloudPublishAllowed))]
        private bool _seatAllowsCloudWorkspace;

        /// <summary>
        /// Row of the workspace the registry marks Active. It is assigned only in the constructor
        /// and in ApplyActiveWorkspaceProjection. Several commands compare it with
        /// SelectedManagedWorkspace by reference, so each change re-evaluates them.
        /// </summary>
        [ObservableProperty]
        [NotifyCanExecuteChangedFor(nameof(DownloadCloudWorkspaceCommand))]
        [NotifyCanExecuteChangedFor(nameof(MakeLocalCopyCommand))]
        [NotifyCanExecuteChangedFor(nameof(RenameWorkspaceCommand))]
        [NotifyCanExecuteChangedFor(nameof(DeleteWorkspaceCommand))]
        [NotifyCanExecuteChangedFor(nameof(PublishWorkspaceCommand))]
        [NotifyCanExecuteChangedFor(nameof(PublishWorkspaceWithConfirmCommand))]
        [NotifyCanExecuteChangedFor(nameof(DuplicateSelectedWorkspaceCommand))]
        [NotifyCanExecuteChangedFor(nameof(ExportSelectedLegacyWorkspaceCommand))]
        private IWorkspaceItemVM? _selectedWorkspace;

        /// <summary>
        /// The row the user picked in the manage windows. It can differ from the active row, for
        /// example a cloud or inactive local workspace shown in the list.
        /// </summary>
        [ObservableProperty]
        [NotifyCanExecuteChangedFor(nameof(DownloadCloudWorkspaceCommand))]
        [NotifyCanExecuteChangedFor(nameof(MakeLocalCopyCommand))]
        [NotifyCanExecuteChangedFor(nameof(RenameWorkspaceCommand))]
        [NotifyCanExecuteChangedFor(nameof(DeleteWorkspaceCommand))]
        [NotifyCanExecuteChangedFor(nameof(PublishWorkspaceCommand))]
        [NotifyCanExecuteChangedFor(nameof(PublishWorkspaceWithConfirmCommand))]
        [NotifyCanExecuteChangedFor(nameof(DuplicateSelectedWorkspaceCommand))]
        [NotifyCanExecuteChangedFor(nameof(OpenInExplorerCommand))]
        private IWorkspaceItemVM? _selectedManagedWorkspace;

        /// <summary>
        /// Rows come from the collection view model. This view model only reads them and maps them
        /// back to registry objects through IWorkspaceItemVMInternal.
        /// </summary>
        public INotifyEnumerableChanged<IWorkspaceItemVM> Workspaces => _workspaceCollectionVM.Workspaces;

        /// <summary>
        /// Both values must be true. The ObservableProperty attributes on both fields raise this
        /// property whenever either one changes.
        /// </summary>
        public bool IsCloudPublishAllowed => IsCloudSignedIn && SeatAllowsCloudWorkspace;

        /// <summary>
        /// False when nothing is selected, because the null-conditional gives null and null is not
        /// equal to CloudLibrary.
        /// </summary>
        private bool SelectedManagedWorkspaceIsCloud => SelectedManagedWorkspace?.WorkspaceType == WorkspaceType.CloudLibrary;
        /// <summary>
        /// Needs the exact same row instance as the active one. A synced row that is not currently
        /// active gives false, so MakeLocalCopy is offered only for the open synced workspace.
        /// </summary>
        private bool SelectedManagedWorkspaceIsSyncedAndActive => SelectedManagedWorkspace?.WorkspaceType == WorkspaceType.SyncedLibrary &&
            ReferenceEquals(SelectedManagedWorkspace, SelectedWorkspace);

        /// <summary>
        /// Cloud rows cannot be deleted, and at least two rows must exist. Count() enumerates the
        /// whole collection on each evaluation. With one local row and one cloud row the check
        /// passes, but DeleteWorkspace then finds no local replacement and ends in its generic
        /// error dialog.
        /// </summary>
        private bool CanDeleteSelectedWorkspace =>
            SelectedManagedWorkspace is not null &&
            SelectedManagedWorkspace.WorkspaceType != WorkspaceType.CloudLibrary &&
            Workspaces.Count() > 1;

        private bool SelectedManagedWorkspaceIsNotNull =>
            SelectedManagedWorkspace is not null;

        /// <summary>
        /// Publish and duplicate act on Core's active workspace. They are enabled only when the row
        /// being managed is the active row instance.
        /// </summary>
        private bool SelectedWorkspaceIsManagedWorkspace =>
            SelectedWorkspace is not null && ReferenceEquals(SelectedManagedWorkspace, SelectedWorkspace);

        /// <summary>
        /// Gates export, which works on the active workspace rather than on the managed selection.
        /// </summary>
        private bool HasActiveWorkspace =>
            SelectedWorkspace is not null;

        public WorkspacesVM(
            IChangeWorkspaceHandler changeWorkspaceHandler,
            IFileSelectorService fileSelectorService,
            ILocalization localization,
            IFileSystem fileSystem,
            IProcessHelper processHelper,
            IManageWorkspacesWindowProvider manageWorkspacesWindowProvider,
            IProgressWindowService progressWindowService,
            IWorkspaceService workspaceService,
            ILogger logger,
            IFileService fileService,
            ICommonPathsWrapper commonPathsWrapper,
            IMainLayoutVM mainLayoutVm,
            IWorkspaceSwitchValidator workspaceSwitchValidator,
            IHyperlinkService hyperlinkService,
            ICloudWorkspaceService cloudWorkspaceService,
            IFlagService flagService,
            IRegistrationStateProvider registration,
            IRegistrationWebResourceService registrationWebResourceService,
            IUiScheduler uiScheduler,
            IMessageDialogService messageDialogService,
            IWorkspaceAnalyticsEventPublisher workspaceAnalytics,
            IVisualPlaylistRepo visualPlaylistRepo,
            IStopwatchFactory stopwatchFactory,
            IAsyncExecutor asyncExecutor,
            IAppUpdateService appUpdateService,
            IWorkspaceCollectionVM workspaceCollectionVM,
            IDocumentService documentService,
            IAuthoritativeDocumentSnapshotProvider snapshotProvider,
            IWorkspaceDocumentOrchestrator workspaceDocumentOrchestrator,
            ICloudSyncActivationGate syncActivationGate,
            IWorkspaceUnavailablePrompt workspaceUnavailablePrompt,
            IBundledThemeInstaller bundledThemeInstaller,
            IUnavailableSmartPlaylistMediaNotice unavailableSmartPlaylistMediaNotice)
        {
            // The Completed handler is attached before any other state is built, so a switch that
            // completes during construction still reaches ChangeWorkspaceHandler_Completed.
            _changeWorkspaceHandler = changeWorkspaceHandler;
            _changeWorkspaceHandler.Completed += ChangeWorkspaceHandler_Completed;
            _cloudWorkspaceService = cloudWorkspaceService;
            _flagService = flagService;
            _registration = registration;
            _fileSelectorService = fileSelectorService;
            _localization = localization;
            _fileSystem = fileSystem;
            _hyperlinkService = hyperlinkService;
            _processHelper = processHelper;
            _workspaceService = workspaceService;
            _manageWorkspacesWindowProvider = manageWorkspacesWindowProvider;
            _progressWindowService = progressWindowService;
            _registrationWebResourceService = registrationWebResourceService;
            _logger = logger;
            _fileService = fileService;
            _commonPathsWrapper = commonPathsWrapper;
            _mainLayoutVM = mainLayoutVm;
            _workspaceSwitchValidator = workspaceSwitchValidator;
            _messageDialogService = messageDialogService;
            _workspaceAnalytics = workspaceAnalytics;
            _visualPlaylistRepo = visualPlaylistRepo;
            _stopwatchFactory = stopwatchFactory;
            _asyncExecutor = asyncExecutor;
            _appUpdateService = appUpdateService;
            _workspaceCollectionVM = workspaceCollectionVM;
            _documentService = documentService;
            _snapshotProvider = snapshotProvider;
            _workspaceDocumentOrchestrator = workspaceDocumentOrchestrator;
            _syncActivationGate = syncActivationGate;
            _workspaceUnavailablePrompt = workspaceUnavailablePrompt;
            _bundledThemeInstaller = bundledThemeInstaller;
            _unavailableSmartPlaylistMediaNotice = unavailableSmartPlaylistMediaNotice;

            // Throws WorkspaceApplicationException when no row is Active, so the view model cannot
            // be built without an active workspace.
            RequireActiveWorkspace();

            // Seeds the selection now, because the active-workspace stream built below has no
            // StartWith. It emits only after the registry or the collection changes.
            SelectedWorkspace = GetActiveWorkspace();
            // Falls back to the first row when the active registry workspace has no matching row
            // yet. On an empty collection it stays null.
            SelectedManagedWorkspace = SelectedWorkspace ?? Workspaces.FirstOrDefault();
            // Each DataModified event re-reads the Active registry entry. DistinctUntilChanged
            // drops events where the same active object is reported again.
            var workspaceDataChanges = Observable
                .FromEvent<IWorkspaceCollection>(
                    handler => _workspaceService.Workspaces.DataModified += handler,
                    handler => _workspaceService.Workspaces.DataModified -= handler)
                .Select(_ => GetActiveCoreWorkspace())
                .DistinctUntilChanged();
            // Collection changes also re-resolve the active workspace, because its row can appear
            // after the registry has already marked it Active.
            var collectionItemChanges = Workspaces
                .WhenCollectionChanges()
                .Select(_ => GetActiveCoreWorkspace());
            // Both sources are moved to the UI scheduler before FindWorkspaceItem reads
            // Workspaces. DistinctUntilChanged compares rows by reference, so
            // ApplyActiveWorkspaceProjection runs only when the resolved row instance changes. An
            // error is logged in Do, and Retry resubscribes so the projection keeps running. A
            // resubscription also resets the distinct filter.
            _activeWorkspaceSubscription = Observable
                .Merge(workspaceDataChanges, collectionItemChanges)
                .ObserveOn(uiScheduler.Scheduler)
                .Select(FindWorkspaceItem)
                .DistinctUntilChanged(ReferenceEqualityComparer.Instance)
                .Do(
                    ApplyActiveWorkspaceProjection,
                    ex => _logger.Error("Failed to project Core's active workspace: {0}", ex))
                .Retry()
                .Subscribe();

            // Collaborators and the upgrade-hold prompt exist only with the CloudWorkspaces flag
            // on. Without it, both subscription fields stay null.
            if (_flagService.IsFlagEnabled(Flag.CloudWorkspaces))
            {
                // Collaborator lists are assigned on the UI scheduler because Collaborators raises
                // PropertyChanged for bindings.
                _cloudCollaboratorsSubscription = _cloudWorkspaceService.WhenCollaboratorsChanged
                    .ObserveOn(uiScheduler.Scheduler)
                    .Subscribe(@new => Collaborators = @new);
                // A stream of the active registry workspace. It starts with the current one, so
                // the prompt has a value before the first DataModified event.
                var activeWorkspacePath = Observable
                    .FromEvent<IWorkspaceCollection>(
                        handler => _workspaceService.Workspaces.DataModified += handler,
                        handler => _workspaceService.Workspaces.DataModified -= handler)
                    .Select(_ => _workspaceService.Workspaces.FirstOrDefault(workspace => workspace.Active))
                    .StartWith(_workspaceService.Workspaces.FirstOrDefault(workspace => workspace.Active));
                // The prompt watches the cloud service's upgrade-hold stream together with the
                // active workspace. Its returned subscription is kept only so it can be disposed
                // with this view model.
                _upgradeRequiredSubscription = new CloudWorkspaceUpgradeRequiredPrompt(_messageDialogService, _localization, _appUpdateService)
                    .Watch(_cloudWorkspaceService.WhenUpgradeHoldChanged, activeWorkspacePath, uiScheduler.Scheduler);
            }

            // The user-state signal is raised off the UI thread, which breaks the
            // binding's read-back of IsCloudPublishAllowed. Project onto the UI
            // scheduler so property raises and downstream commands stay main-thread coherent.
            var registrationChanges = Observable
                .FromEventPattern<System.ComponentModel.PropertyChangedEventHandler, System.ComponentModel.PropertyChangedEventArgs>(
                    handler => _registration.PropertyChanged += handler,
                    handler => _registration.PropertyChanged -= handler)
                .Where(e => e.EventArgs.PropertyName == nameof(_registration.Registration))
                .Select(_ => ReadUserState());
            // StartWith gives the current state at once. DistinctUntilChanged compares the tuples
            // by value, so a new registration object with the same three flags emits nothing.
            var userState = registrationChanges
                .StartWith(ReadUserState())
                .DistinctUntilChanged();

            // Set synchronously so bindings see correct values before the first scheduled
            // callback. That callback then carries equal values, and the generated setters ignore
            // equal values.
            var (signedIn, seatAllowsCloudWorkspace, _) = ReadUserState();
            IsCloudSignedIn = signedIn;
            SeatAllowsCloudWorkspace = seatAllowsCloudWorkspace;
            _userStateSubscription = userState.ObserveOn(uiScheduler.Scheduler).Subscribe(userState =>
            {
                try
                {
                    var (nextSignedIn, nextSeatAllowsCloudWorkspace, _) = userState;
                    IsCloudSignedIn = nextSignedIn;
                    SeatAllowsCloudWorkspace = nextSeatAllowsCloudWorkspace;
                    // CanDownloadCloudWorkspace also reads HasActiveSubscription, which no
                    // observable property tracks. An explicit refresh covers subscription-only
                    // changes.
                    DownloadCloudWorkspaceCommand.NotifyCanExecuteChanged();
                }
                catch (Exception ex)
                {
                    // Only the message is logged, and the subscription stays alive because the
                    // exception does not leave the handler.
                    _logger.Error("Failed to handle user state change: {0}", ex.Message);
                }
            });
        }

        /// <summary>
        /// The generated setter calls this only when the value really changes. That includes the
        /// assignments in ApplyActiveWorkspaceProjection and ChangeWorkspaceHandler_Completed, so
        /// every new selection drops a pending one.
        /// </summary>
        partial void OnSelectedManagedWorkspaceChanged(IWorkspaceItemVM? value)
        {
            _pendingSelectedManagedWorkspace = null;
        }

        /// <summary>
        /// Builds a value tuple used for equality in the user-state stream. With a null
        /// Registration, the first test sees null, which is not UnsubscribedState, so SignedIn is
        /// true while the other two flags are false.
        /// </summary>
        private (bool SignedIn, bool SeatAllowsCloudWorkspace, bool ActiveSubscription) ReadUserState()
        {
            var registration = _registration.Registration;
            return (
                registration?.SubscriptionState is not UnsubscribedState,
                registration?.AllowsCloudWorkspaceCreation == true,
                registration?.HasActiveSubscription == true);
        }

        /// <summary>
        /// A null Registration counts as not allowed, because the comparison with true fails.
        /// </summary>
        private bool DoesSeatAllowCloudWorkspace() => _registration.Registration?.SeatAllowsCloudWorkspaceCreation == true;

        /// <summary>
        /// On refusal it both logs and shows the seat message. Callers then only record the refusal
        /// on their transfer and return.
        /// </summary>
        private bool EnsureSeatAllowsCloudWorkspace()
        {
            if (DoesSeatAllowCloudWorkspace())
            {
                return true;
            }

            _logger.Error("Cloud workspace creation rejected because the seat does not allow it");
            _manageWorkspacesWindowProvider.ShowSeatDoesNotAllowCloudWorkspaceMessage();
            return false;
        }

        /// <summary>
        /// Used by DeleteWorkspace to promote a replacement. It returns false for rows without a
        /// registry model, rows with an empty path, cloud rows, a switch the handler declines, or a
        /// switch Core does not confirm. Exceptions are logged and also turn into false, so the
        /// caller sees one failure signal.
        /// </summary>
        private async Task<bool> SetActiveWorkspace(IWorkspaceItemVM value)
        {
            if (value is not IWorkspaceItemVMInternal internalVM)
                return false;

            try
            {
                if (string.IsNullOrEmpty(value.Path))
                {
                    return false;
                }

                if (value.WorkspaceType == WorkspaceType.CloudLibrary)
                {
                    _logger?.Error("Attempted to set a cloud workspace as the active workspace for '{0}'", value?.Name);
                    return false;
                }

                // Awaited here, unlike the fire-and-forget ChangeWorkspace calls, because deletion
                // must not start until the switch has finished.
                if (!await _changeWorkspaceHandler.ChangeWorkspaceAsync(internalVM.Workspace))
                    return false;

                // After the handler returns true, the document service must report the new path
                // active at the snapshot's current generation. Without that confirmation, deletion
                // of the old active workspace would proceed with Core still on it.
                if (!_snapshotProvider.IsReady || !_documentService.IsWorkspaceActive(internalVM.Workspace.Path, _snapshotProvider.Generation))
                {
                    _logger.Error("Core did not acknowledge replacement workspace '{0}'.", value.Name);
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                _logger?.Error("Failed to open cloud workspace locally for '{0}': {1}", value?.Name, ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Checks the rows' Active flag. The exception message tells an empty registry apart from
        /// one that lists workspaces but marks none of them active.
        /// </summary>
        private void RequireActiveWorkspace()
        {
            if (_workspaceCollectionVM.Workspaces.Any(a => a.Active))
                return;

            throw new WorkspaceApplicationException(
                _workspaceCollectionVM.Workspaces.Any()
                    ? "Core's registry projected workspaces but named none of them active."
                    : "Core's registry projected no workspaces.");
        }

        /// <summary>
        /// Returns null when no registry entry is Active, and the first one when several are.
        /// </summary>
        private IWorkspace? GetActiveCoreWorkspace() =>
            _workspaceService.Workspaces.FirstOrDefault(workspace => workspace.Active);

        private IWorkspaceItemVM? GetActiveWorkspace() =>
            FindWorkspaceItem(GetActiveCoreWorkspace());

        /// <summary>
        /// Only rows that expose a registry workspace can be matched. A null workspace gives null
        /// without scanning the rows.
        /// </summary>
        private IWorkspaceItemVM? FindWorkspaceItem(IWorkspace? workspace)
        {
            if (workspace is null)
                return null;

            return Workspaces
                .OfType<IWorkspaceItemVMInternal>()
                .FirstOrDefault(item => IsSameWorkspace(item.Workspace, workspace));
        }

        /// <summary>
        /// Maps an IWorkspace from elsewhere, such as a handler completion, to the registry's own
        /// instance, matching by reference or LocalId.
        /// </summary>
        private IWorkspace? FindCoreWorkspace(IWorkspace workspace) =>
            _workspaceService.Workspaces.FirstOrDefault(item => IsSameWorkspace(item, workspace));

        /// <summary>
        /// Same instance, or equal LocalIds. Two different objects that both have a null LocalId
        /// never match, because HasValue is checked on the left side.
        /// </summary>
        private static bool IsSameWorkspace(IWorkspace left, IWorkspace right)
        {
            if (ReferenceEquals(left, right))
                return true;

            return left.LocalId.HasValue && right.LocalId == left.LocalId;
        }

        /// <summary>
        /// SelectedWorkspace is always updated first. Any pending managed selection is handled
        /// afterwards.
        /// </summary>
        private void ApplyActiveWorkspaceProjection(IWorkspaceItemVM? workspace)
        {
            var previousWorkspace = SelectedWorkspace as IWorkspaceItemVMInternal;
            SelectedWorkspace = workspace;

            // Nothing is pending, or no row is active, so only SelectedWorkspace changes.
            if (_pendingSelectedManagedWorkspace is null ||
                workspace is not IWorkspaceItemVMInternal activeWorkspace)
            {
                return;
            }

            // The active workspace identity did not change, for example when a row instance was
            // rebuilt. The pending entry is kept for a later emission.
            if (previousWorkspace is not null &&
                IsSameWorkspace(previousWorkspace.Workspace, activeWorkspace.Workspace))
            {
                return;
            }

            // Cleared before assigning SelectedManagedWorkspace. The pending entry is consumed
            // once, whether or not it matches.
            var pendingWorkspace = _pendingSelectedManagedWorkspace;
            _pendingSelectedManagedWorkspace = null;

            // Matches by LocalId. A pending workspace without a LocalId may instead match by
            // CloudId. For example, a pending entry with CloudId C and no LocalId selects the
            // newly active row whose workspace has CloudId C.
            if (IsSameWorkspace(activeWorkspace.Workspace, pendingWorkspace) ||
                (pendingWorkspace.LocalId is null &&
                    pendingWorkspace.CloudId is { } cloudId &&
                    activeWorkspace.Workspace.CloudId == cloudId))
            {
                SelectedManagedWorkspace = workspace;
            }
        }

        /// <summary>
        /// Runs for every switch outcome reported by the handler, including failures. Any pending
        /// selection from an earlier switch is dropped first.
        /// </summary>
        private void ChangeWorkspaceHandler_Completed(ChangeWorkspaceCompleted completed)
        {
            _pendingSelectedManagedWorkspace = null;
            IWorkspace? completedCoreWorkspace = null;
            IWorkspaceItemVM? completedRow = null;
            if (completed.Success)
            {
                // Resolves the registry instance first, then its row. Either one can be missing if
                // projection has not caught up yet.
                completedCoreWorkspace = FindCoreWorkspace(completed.NewWorkspace);
                completedRow = FindWorkspaceItem(completedCoreWorkspace);
                if (completedCoreWorkspace is null)
                {
                    _logger.Error("Core completed the switch to '{0}', but its registry row is missing.", completed.NewWorkspace.Name);
                }

                // With no row yet, the workspace is parked in _pendingSelectedManagedWorkspace. If
                // the registry entry is missing too, the handler's own object is parked.
                // ApplyActiveWorkspaceProjection selects it when it turns active.
                if (completedRow is null)
                {
                    _pendingSelectedManagedWorkspace = completedCoreWorkspace ?? completed.NewWorkspace;
                }
                else
                {
                    SelectedManagedWorkspace = completedRow;
                }

                // The workspace service is told about the switch only on success.
                _workspaceService.OnWorkspaceSwitch();
            }

            // Read after the success branch, so it reflects the registry after the switch.
            var active = _workspaceService.Workspaces.FirstOrDefault(workspace => workspace.Active);
            // The unavailable dialog appears only when the workspace was entered and the
            // registry's active entry is that same workspace marked IsUnavailable.
            if (completed.Outcome == WorkspaceChangeOutcome.Entered &&
                completedCoreWorkspace is not null &&
                active?.IsUnavailable == true &&
                IsSameWorkspace(active, completedCoreWorkspace))
            {
                _manageWorkspacesWindowProvider.ShowWorkspaceErrorDialog(
                    _localization.Get("LOCALWORKSPACE_ACTIVATED_WORKSPACE_UNAVAILABLE_title"),
                    _localization.Get("LOCALWORKSPACE_ACTIVATED_WORKSPACE_UNAVAILABLE_message", completed.NewWorkspace.Name));
            }

            // Reports a switch that ended after promotion, or a success whose registry row could
            // not be found. When a publish was requested on a successful switch, the dialog also
            // says the cloud conversion did not finish.
            if (completed.Outcome == WorkspaceChangeOutcome.IncompleteAfterPromotion ||
                (completed.Success && completedCoreWorkspace is null))
            {
                var publishWasInterrupted = completed.Success && completed.PublishAfterChange;
                _manageWorkspacesWindowProvider.ShowWorkspaceErrorDialog(
                    _localization.Get(publishWasInterrupted
                        ? "LOCALWORKSPACE_ACTIVATION_AND_CLOUD_CONVERSION_INCOMPLETE_title"
                        : "LOCALWORKSPACE_ACTIVATION_INCOMPLETE_title"),
                    _localization.Get(publishWasInterrupted
                        ? "LOCALWORKSPACE_ACTIVATION_AND_CLOUD_CONVERSION_INCOMPLETE_message"
                        : "LOCALWORKSPACE_ACTIVATION_INCOMPLETE_message",
                        completed.NewWorkspace.Name));
            }

            // Publishing after a switch needs a resolved registry entry. It runs through the async
            // executor so this handler returns without waiting. Inside, the bundled theme is
            // installed before the publish starts, and the transfer is disposed when the lambda
            // ends.
            if (completed.Outcome == WorkspaceChangeOutcome.Entered &&
                completed.PublishAfterChange &&
                completedCoreWorkspace is not null)
            {
                _asyncExecutor.ExecuteAsync(async () =>
                {
                    await _bundledThemeInstaller.InstallAfterChangeAsync(completed);
                    using var transfer = NewTransfer(
                        CloudWorkspaceTransfer.Types.Direction.Publish,
                        CloudWorkspaceTransfer.Types.EntryPoint.Promote);
                    await PublishWorkspaceAsync(
                        completedCoreWorkspace,
                        transfer);
                });
            }

            // The main view is shown after every completion, successful or not.
            _mainLayoutVM.ShowMainViewCommand.Invoke();

            // Restored gets its own alert after the main view is shown.
            if (completed.Outcome == WorkspaceChangeOutcome.Restored)
            {
                _messageDialogService.ShowAlert(
                    _localization.Get("WORKSPACE_ACTIVATION_RESTORED_title"),
                    _localization.Get("WORKSPACE_ACTIVATION_RESTORED_message"));
            }
        }

        /// <summary>
        /// Creates a workspace by importing an empty folder through Core into a fresh managed path,
        /// then switches to it. The cloud choice is passed on so the switch can publish afterwards.
        /// </summary>
        [RelayCommand(FlowExceptionsToTaskScheduler = true, IncludeCancelCommand = false)]
        private async Task CreateWorkspace()
        {
            var title = _localization.Get("LOCALWORKSPACE_NEW_WORKSPACE_DIALOG_title");
            var newWorkspaceId = Guid.NewGuid();
            // A draft registry object with a default name and a path built from the new GUID. The
            // name dialog edits this same object.
            var defaultWorkspace = _workspaceService.Workspaces.Create(_localization.Get("CLOUDWORKSPACE_DEFAULT_WORKSPACE_name"), ManagedWorkspacePath(newWorkspaceId), DoWorkspaceType.SyncedLibrary);

            if (!_manageWorkspacesWindowProvider.ShowNameWorkspaceDialog(title, defaultWorkspace, out var isCloudWorkspace))
            {
                return;
            }

            // A cloud request without a seat is stopped before any disk work. The refusal is
            // recorded as its own Promote transfer.
            if (isCloudWorkspace && !EnsureSeatAllowsCloudWorkspace())
            {
                RecordNewCloudWorkspaceSeatRefusal();
                return;
            }

            // A unique temporary directory for each call, so concurrent or repeated creations
            // never share a source.
            var emptySource = _fileSystem.Path.Combine(_fileSystem.Path.GetTempPath(), $"ProPresenter-empty-workspace-{Guid.NewGuid():N}");
            try
            {
                _fileSystem.Directory.CreateDirectory(emptySource);
                // An empty source path makes Core's create+import host initialize
                // the managed directory tree without copying any user content.
                var imported = await ImportLegacyWorkspaceWithProgressAsync(emptySource, defaultWorkspace.Path, newWorkspaceId, defaultWorkspace.Name);
                // Core's returned target path replaces the draft path before the switch.
                defaultWorkspace.Path = imported.TargetPath;
                // Not awaited. The result arrives through ChangeWorkspaceHandler_Completed, which
                // publishes afterwards when the cloud flag was set.
                _changeWorkspaceHandler.ChangeWorkspace(defaultWorkspace, isCloudWorkspace, true);
            }
            catch (InsufficientDiskSpaceException exception)
            {
                _logger.Error("Cannot create workspace through Core: {0}", exception);
                ShowInsufficientDiskSpaceDialog(defaultWorkspace.Name, exception);
            }
            catch (Exception exception)
            {
                _logger.Error("Failed to create workspace through Core: {0}", exception);
                _manageWorkspacesWindowProvider.ShowWorkspaceErrorDialog(
                    _localization.Get("LOCALWORKSPACE_CREATE_WORKSPACE_ERROR_title"),
                    _localization.Get("LOCALWORKSPACE_CREATE_WORKSPACE_ERROR_message"));
            }
            finally
            {
                // Runs on success and on every failure, so the empty source never outlives the
                // call.
                if (_fileSystem.Directory.Exists(emptySource))
                {
                    _fileService.DeleteDirectory(emptySource);
                }
            }
        }

        /// <summary>
        /// Deleting the active workspace first promotes a replacement and then deletes. Core
        /// refuses to delete the workspace that is still active.
        /// </summary>
        [RelayCommand(FlowExceptionsToTaskScheduler = true, CanExecute = nameof(CanDeleteSelectedWorkspace), IncludeCancelCommand = false)]
        private async Task DeleteWorkspace()
        {
            var selectedWorkspace = SelectedManagedWorkspace;
            // The command's CanExecute can be stale, so null and pathless rows are checked again
            // here.
            if (selectedWorkspace is null || string.IsNullOrEmpty(selectedWorkspace.Path))
            {
                _logger.Error("Cannot delete workspace: Workspace or its path is null.");
                return;
            }

            try
            {
                // The second argument tells the confirmation dialog whether the row is a synced
                // library.
                if (!_manageWorkspacesWindowProvider.ConfirmDeletion(selectedWorkspace.Name, selectedWorkspace.WorkspaceType == WorkspaceType.SyncedLibrary))
                {
                    return;
                }

                // The row's position before removal, used below to pick a neighbouring
                // replacement.
                var index = _workspaceCollectionVM.Workspaces.IndexOf(selectedWorkspace);
                var otherWorkspaces = Workspaces.Where(workspace => workspace != selectedWorkspace).ToList();
                if (otherWorkspaces.Count == 0)
                    return;

                if (selectedWorkspace is not IWorkspaceItemVMInternal selectedInternal)
                    throw new WorkspaceApplicationException($"Workspace '{selectedWorkspace.Name}' does not name the row it is deleting.");

                var workspaceToRemove = selectedInternal.Workspace;
                var wasActiveWorkspace = selectedWorkspace.Active;
                var replacementCandidates = new List<IWorkspaceItemVMInternal>();
                // Only non-cloud rows can replace. When the active workspace is being deleted,
                // rows Core refuses access to are skipped. A failed access check has no Reason, so
                // that row stays a candidate.
                foreach (var candidate in otherWorkspaces.OfType<IWorkspaceItemVMInternal>().Where(workspace => workspace.WorkspaceType != WorkspaceType.CloudLibrary))
                {
                    if (wasActiveWorkspace && (await CoreAccessRefusalAsync(candidate)).Reason is not null)
                        continue;

                    replacementCandidates.Add(candidate);
                }

                // An already active candidate wins, which keeps the current workspace when a
                // non-active row is deleted. Otherwise the row's old index is clamped into range.
                // For example, index 3 with two candidates gives Clamp(3, 0, 1) = 1, the second
                // candidate. With no candidates, ElementAtOrDefault yields null and the throw
                // runs.
                var replacement = replacementCandidates.FirstOrDefault(workspace => workspace.Active)
                    ?? replacementCandidates.ElementAtOrDefault(MathHelper.Clamp(index, 0, replacementCandidates.Count - 1))
                    ?? throw new WorkspaceApplicationException("No local workspace is available to replace the active workspace.");

                // Core promotes the replacement before deleting the active workspace.
                if (wasActiveWorkspace && !await SetActiveWorkspace(replacement))
                {
                    throw new WorkspaceApplicationException($"Could not activate replacement workspace '{replacement.Name}'.");
                }

                // The path is captured before deletion, for the folder-kept message.
                var selectedPath = selectedWorkspace.Path;
                var deletion = await DeleteThroughCoreAsync(selectedPath!, workspaceToRemove);
                // The replacement row is found again by its registry object, because the
                // collection may have been rebuilt by the switch and the removal. First throws if
                // it vanished, and the generic catch reports that.
                var selectedReplacement = Workspaces.OfType<IWorkspaceItemVMInternal>().First(workspace => ReferenceEquals(workspace.Workspace, replacement.Workspace));
                SelectedManagedWorkspace = selectedReplacement;
                // Re-evaluated explicitly because the row count changed, and
                // CanDeleteSelectedWorkspace depends on it.
                DeleteWorkspaceCommand.NotifyCanExecuteChanged();
                // Core may remove the registry entry but leave the folder on disk. The user is
                // then told where it remains.
                if (deletion == LocalWorkspaceDeletion.FolderRetained)
                {
                    _manageWorkspacesWindowProvider.ShowWorkspaceFolderKeptMessage(selectedPath!);
                }
            }
            catch (WorkspaceApplicationException exception) when (exception.Message.Contains(CORE_ACTIVE_WORKSPACE_DELETION_REFUSAL))
            {
                _logger.Error("Core refused to delete the active workspace '{0}': {1}", selectedWorkspace.Name, exception);
                _manageWorkspacesWindowProvider.ShowWorkspaceErrorDialog(
                    _localization.Get("LOCALWORKSPACE_DELETE_ACTIVE_WORKSPACE_ERROR_title"),
                    _localization.Get("LOCALWORKSPACE_DELETE_ACTIVE_WORKSPACE_ERROR_message"));
            }
            catch (Exception exception)
            {
                _logger.Error("An error occurred while deleting the workspace '{0}': {1}", selectedWorkspace.Name, exception);
                _manageWorkspacesWindowProvider.ShowWorkspaceErrorDialog(
                    _localization.Get("LOCALWORKSPACE_DELETE_WORKSPACE_ERROR_title"),
                    _localization.Get("LOCALWORKSPACE_DELETE_WORKSPACE_ERROR_message"));
            }
        }

        /// <summary>
        /// Files are removed before the registry entry. If the first call throws, the registry
        /// entry is left in place. The result from the file deletion is returned as is.
        /// </summary>
        private async Task<LocalWorkspaceDeletion> DeleteThroughCoreAsync(string path, IWorkspace workspace)
        {
            var deletion = await _cloudWorkspaceService.DeleteLocalWorkspaceAsync(path);
            await _workspaceService.RemoveWorkspaceAsync(workspace);
            return deletion;
        }

        [RelayCommand(FlowExceptionsToTaskScheduler = true, IncludeCancelCommand = false)]
        private async Task ImportSelectedLegacyFolderToWorkspace()
        {
            await ImportFolderToWorkspaceAsync();
        }

        /// <summary>
        /// Exports the active workspace, not the managed selection, to a file the user picks.
        /// Missing media is handled with the SkipSelectedItem policy.
        /// </summary>
        [RelayCommand(FlowExceptionsToTaskScheduler = true, CanExecute = nameof(HasActiveWorkspace), IncludeCancelCommand = false)]
        private async Task ExportSelectedLegacyWorkspace()
        {
            string? path;
            var workspace = SelectedWorkspace;
            if (workspace is null)
            {
                return;
            }

            // Unsaved documents block the export, so the user saves first.
            if (!string.IsNullOrEmpty(workspace.Path) &&
                _documentService.IsDocumentDirty(workspace.Path))
            {
                _messageDialogService.ShowAlert(_localization.Get("LOCALWORKSPACE_EXPORT_WORKSPACE_UNSAVED_TITLE"), _localization.Get("LOCALWORKSPACE_EXPORT_WORKSPACE_UNSAVED_MESSAGE"));
                return;
            }

            if (!_fileSelectorService.SelectSaveProFilePathWithoutExtension(out path, workspace.Name))
            {
                return;
            }

            LegacyWorkspaceExport exported;
            try
            {
                // The spinner is disposed when the export completes or throws, before any error
                // dialog appears.
                using (_progressWindowService.ShowSpinner(_localization.Get("LOCALWORKSPACE_EXPORT_WORKSPACE_title", workspace.Name)))
                {
                    exported = await _cloudWorkspaceService.ExportLegacyWorkspaceAsync(path, LegacyWorkspaceExportMissingMediaPolicy.SkipSelectedItem);
                }
            }
            catch (OperationCanceledException)
            {
                // A cancelled export ends silently.
                return;
            }
            catch (Exception ex)
            {
                _logger.Error("Failed to export legacy workspace through Core: {0}", ex);
                _manageWorkspacesWindowProvider.ShowWorkspaceErrorDialog(
                    _localization.Get("LOCALWORKSPACE_EXPORT_WORKSPACE_error_title"),
                    _localization.Get("LOCALWORKSPACE_EXPORT_WORKSPACE_error_message"));
                return;
            }

            // The export manifest lists documents and media left out. An empty shortfall shows
            // nothing.
            ReportLegacyWorkspaceExportShortfall(LegacyWorkspaceExportShortfall.Read(_fileSystem, exported.ManifestPath));
        }

        [RelayCommand]
        private void ManageCloudWorkspacesLink()
        {
            // Opens the workspace dashboard address from the registration resource service through
            // the hyperlink service.
            _hyperlinkService.Open(new Uri(_registrationWebResourceService.GetWorkspaceDashboard()));
        }

        /// <summary>
        /// The confirmed publish path: check the seat, measure the workspace size, ask the user
        /// with that size shown, then publish. Each early exit records its reason on the Context
        /// transfer.
        /// </summary>
        [RelayCommand(FlowExceptionsToTaskScheduler = true, CanExecute = nameof(SelectedWorkspaceIsManagedWorkspace), IncludeCancelCommand = false)]
        private async Task PublishWorkspaceWithConfirm()
        {
            var selectedWorkspace = SelectedWorkspace;
            if (selectedWorkspace is null)
            {
                return;
            }

            using var transfer = NewTransfer(
                CloudWorkspaceTransfer.Types.Direction.Publish,
                CloudWorkspaceTransfer.Types.EntryPoint.Context);

            // Checked before the size scan, so a refused seat does not cost a full folder walk.
            if (!EnsureSeatAllowsCloudWorkspace())
            {
                transfer.Refuse(CloudWorkspaceTransfer.Types.ClientReason.SeatNotAllowed);
                return;
            }

            string formattedSize;

            try
            {
                using (_progressWindowService.ShowSpinner(_localization.Get("CLOUDWORKSPACE_CALCULATING_SIZE_title", selectedWorkspace.Name)))
                {
                    // The size walk runs on the thread pool while the spinner shows, which keeps
                    // the UI thread free. Any failure ends the attempt with a generic publish
                    // error.
                    formattedSize = await Task.Run(() =>
                        FormatByteHelper.BytesToReadableSizeFormat(_fileService.GetTotalSize(selectedWorkspace.Path)));
                }
            }
            catch (Exception ex)
            {
                transfer.Fail(ex);
                _logger.Error("Failed to calculate workspace size for '{0}': {1}", selectedWorkspace.Name, ex);
                var title = _localization.Get("CLOUDWORKSPACE_PUBLISH_WORKSPACE_ERROR_title", selectedWorkspace.Name);
                _manageWorkspacesWindowProvider.ShowWorkspaceErrorDialog(title, _localization.Get("CLOUDWORKSPACE_PUBLISH_WORKSPACE_ERROR_description"));
                return;
            }

            var userConfirmed = false;

            var message = _localization.Get(
                "CLOUDWORKSPACE_CONVERT_TO_CLOUD_CONFIRM_title",
                selectedWorkspace.Name,
                formattedSize);
            // Only the confirm button's callback sets userConfirmed. The flag is read right after
            // ShowDialog returns, so closing the dialog any other way counts as declined.
            _messageDialogService.ShowDialog(
                string.Empty,
                message,
                string.Empty,
                new[]
                {
                    new ButtonDescriptor(LocalizedStrings.Get("CLOUDWORKSPACE_CONVERT_TO_CLOUD_CONFIRM_button"), true, false, () => userConfirmed = true),
                    new ButtonDescriptor(LocalizedStrings.Get("GLOBAL_CANCEL_BUTTON_title"), false, false, () => { })
                },
                DialogIcon.Default);

            if (!userConfirmed)
            {
                transfer.Refuse(CloudWorkspaceTransfer.Types.ClientReason.UserDeclined);
                return;
            }

            await PublishWorkspaceItemAsync(selectedWorkspace, transfer);
        }

        /// <summary>
        /// Publishes the active workspace from the menu without the size confirmation. The Menu
        /// entry point tells this path apart in analytics.
        /// </summary>
        [RelayCommand(FlowExceptionsToTaskScheduler = true, CanExecute = nameof(SelectedWorkspaceIsManagedWorkspace), IncludeCancelCommand = false)]
        private async Task PublishWorkspace()
        {
            var selectedWorkspace = SelectedWorkspace;
            if (selectedWorkspace is null)
            {
                return;
            }

            using var transfer = NewTransfer(
                CloudWorkspaceTransfer.Types.Direction.Publish,
                CloudWorkspaceTransfer.Types.EntryPoint.Menu);
            await PublishWorkspaceItemAsync(selectedWorkspace, transfer);
        }

        private void RecordNewCloudWorkspaceSeatRefusal()
        {
            // A new cloud workspace is converted after it opens, but its seat
            // decision is made here, before any conversion work begins.
            using var transfer = NewTransfer(
                CloudWorkspaceTransfer.Types.Direction.Publish,
                CloudWorkspaceTransfer.Types.EntryPoint.Promote);
            transfer.Refuse(CloudWorkspaceTransfer.Types.ClientReason.SeatNotAllowed);
        }

        private CloudWorkspaceTransferAttempt NewTransfer(
            CloudWorkspaceTransfer.Types.Direction direction,
            CloudWorkspaceTransfer.Types.EntryPoint entryPoint)
        {
            // Transfer entry and direction are structural choices made where a
            // publish or download starts, not inferred from workspace state.
            return new CloudWorkspaceTransferAttempt(
                _workspaceAnalytics, direction, entryPoint);
        }

        /// <summary>
        /// Rows without a registry model cannot be published. The user sees the generic publish
        /// error, with the reason logged.
        /// </summary>
        private async Task PublishWorkspaceItemAsync(IWorkspaceItemVM selectedWorkspace,
            CloudWorkspaceTransferAttempt transfer)
        {
            if (selectedWorkspace is not IWorkspaceItemVMInternal internalWorkspace)
            {
                ShowPublishWorkspaceError(selectedWorkspace.Name, "The selected row does not identify a Core workspace.");
                return;
            }

            await PublishWorkspaceAsync(internalWorkspace.Workspace, transfer);
        }

        /// <summary>
        /// Converts Core's active workspace to a cloud workspace. PublishAsync takes no workspace,
        /// so the method keeps checking that the given workspace is still the active one. Early
        /// exits each record a Refuse reason, and exceptions record Fail.
        /// </summary>
        private async Task PublishWorkspaceAsync(IWorkspace selectedWorkspace,
            CloudWorkspaceTransferAttempt transfer)
        {
            // With the flag off it returns without touching the transfer.
            if (!_flagService.IsFlagEnabled(Flag.CloudWorkspaces))
                return;

            // Checked again here because the Promote path from ChangeWorkspaceHandler_Completed
            // reaches this method without the command-level check.
            if (!EnsureSeatAllowsCloudWorkspace())
            {
                transfer.Refuse(CloudWorkspaceTransfer.Types.ClientReason.SeatNotAllowed);
                return;
            }

            if (selectedWorkspace.Name.Length > MAX_WORKSPACE_NAME_CHARACTERS)
            {
                // cloud service cannot persist overly with names that far exceed 255 character limit.
                _manageWorkspacesWindowProvider.ShowWorkspaceErrorDialog(
                    _localization.Get("LOCALWORKSPACE_WORKSPACE_NAME_TOO_LONG_title"),
                    _localization.Get("LOCALWORKSPACE_WORKSPACE_NAME_TOO_LONG_message"));
                transfer.Refuse(CloudWorkspaceTransfer.Types.ClientReason.NameTooLong);
                return;
            }

            // A non-empty CloudId means the workspace was already published. It is only marked
            // CloudLibrary and counted as a success, without uploading.
            if (selectedWorkspace.CloudId is { } existingCloudId && existingCloudId != Guid.Empty)
            {
                _logger.Info("Workspace '{0}' is already published as {1}; nothing to upload.",
                    selectedWorkspace.Name, existingCloudId);
                selectedWorkspace.WorkspaceType = DoWorkspaceType.CloudLibrary;
                transfer.Succeed();
                return;
            }

            // Scans every visual playlist, nested ones included, for smart playlists. If any
            // exist, the user must accept that they stay local, or the publish is refused as
            // UserDeclined.
            var containsSmartPlaylist = _visualPlaylistRepo.Playlists
                .OfType<IPlaylist<MediaCue>>().Flatten().OfType<SmartPlaylist>().ToArray().Any();
            var userConfirmed = false;
            if (containsSmartPlaylist)
            {
                _messageDialogService.ShowDialog(
                    string.Empty,
                    _localization.Get("CLOUDWORKSPACE_CONVERSION_SMART_PLAYLISTS_STAY_LOCAL_title"),
                    _localization.Get("CLOUDWORKSPACE_CONVERSION_SMART_PLAYLISTS_STAY_LOCAL_description"),
                    new[]
                    {
                        new ButtonDescriptor(LocalizedStrings.Get("GLOBAL_OK_BUTTON_title"), true, false, () => userConfirmed = true),
                        new ButtonDescriptor(LocalizedStrings.Get("GLOBAL_CANCEL_BUTTON_title"), false, false, () => { })
                    },
                    DialogIcon.Default);

                if (!userConfirmed)
                {
                    transfer.Refuse(CloudWorkspaceTransfer.Types.ClientReason.UserDeclined);
                    return;
                }
            }

            // The user can switch workspaces while dialogs are open. Publishing the wrong active
            // workspace is prevented here.
            if (!IsActiveWorkspace(selectedWorkspace))
            {
                ShowPublishWorkspaceError(selectedWorkspace.Name, "The workspace stopped being active before publishing began.");
                transfer.Refuse(CloudWorkspaceTransfer.Types.ClientReason.WorkspaceUnavailable);
                return;
            }

            // A null result means the gate already recorded the refusal or failure and told the
            // user.
            var activationResult = await EnsureSyncActiveAsync(selectedWorkspace.Name, transfer);
            if (activationResult is null)
            {
                return;
            }

            // Measures the conversion time reported with the WorkspaceCreation analytics event.
            var stopwatch = _stopwatchFactory.Create();
            stopwatch.Restart();
            IDisposable? spinnerDisposable = _progressWindowService.ShowSpinner(
                _localization.Get("CLOUDWORKSPACE_PUBLISH_WORKSPACE_title", selectedWorkspace.Name));

            // One resume-and-retry is offered only if sync was already active before publishing.
            // If the gate had to activate sync just now, a pause during upload is treated as a
            // failure.
            var canOfferResumeRetry = activationResult == SyncActivationResult.AlreadyActive;
            try
            {
                // Runs at most twice. Only the first SyncPausedException with canOfferResumeRetry
                // loops back, and that catch clears the flag.
                while (true)
                {
                    try
                    {
                        if (!IsActiveWorkspace(selectedWorkspace))
                        {
                            ShowPublishWorkspaceError(selectedWorkspace.Name, "The workspace stopped being active while preparing to publish.");
                            transfer.Refuse(CloudWorkspaceTransfer.Types.ClientReason.WorkspaceUnavailable);
                            return;
                        }

                        // Upload steps are marked before and after PublishAsync, so analytics can
                        // tell how far the attempt got.
                        transfer.Reach(CloudWorkspaceTransfer.Types.Step.UploadStarted);
                        var result = await _cloudWorkspaceService.PublishAsync();
                        var cloudId = result.CloudId;
                        transfer.ReportSmartPlaylistMedia(result);
                        transfer.Reach(CloudWorkspaceTransfer.Types.Step.UploadCompleted);
                        // Checked again after the await, before the cloud id is written into a
                        // workspace that may no longer be active.
                        if (!IsActiveWorkspace(selectedWorkspace))
                        {
                            ShowPublishWorkspaceError(selectedWorkspace.Name, "The workspace stopped being active while publishing.");
                            transfer.Refuse(CloudWorkspaceTransfer.Types.ClientReason.WorkspaceUnavailable);
                            return;
                        }

                        // The registry entry becomes a cloud library carrying the id Core
                        // returned.
                        selectedWorkspace.WorkspaceType = DoWorkspaceType.CloudLibrary;
                        selectedWorkspace.CloudId = cloudId;
                        _workspaceAnalytics.WorkspaceCreation(WorkspaceCreationSource.CloudWorkspaceConverted, stopwatch.Elapsed);
                        // Removes a Pro6-type registry entry that carries the same new cloud id,
                        // so one cloud workspace is not listed twice.
                        var legacyDuplicate = _workspaceService.Workspaces.FirstOrDefault(w => w.CloudId == cloudId && w.WorkspaceType == DoWorkspaceType.Pro6);
                        if (legacyDuplicate is not null)
                        {
                            _workspaceService.Workspaces.Remove(legacyDuplicate);
                        }
                        transfer.Succeed();
                        _unavailableSmartPlaylistMediaNotice.Show(result);
                        return;
                    }
                    catch (SyncPausedException) when (canOfferResumeRetry)
                    {
                        canOfferResumeRetry = false;
                        spinnerDisposable?.Dispose();
                        spinnerDisposable = null;
                        activationResult = await EnsureSyncActiveAsync(selectedWorkspace.Name, transfer);
                        if (activationResult is null)
                        {
                            return;
                        }

                        if (!IsActiveWorkspace(selectedWorkspace))
                        {
                            ShowPublishWorkspaceError(selectedWorkspace.Name, "The workspace stopped being active while resuming sync.");
                            transfer.Refuse(CloudWorkspaceTransfer.Types.ClientReason.WorkspaceUnavailable);
                            return;
                        }

                        spinnerDisposable = _progressWindowService.ShowSpinner(
                            _localization.Get("CLOUDWORKSPACE_PUBLISH_WORKSPACE_title", selectedWorkspace.Name));
                    }
                    catch (SyncPausedException exception)
                    {
                        transfer.Fail(exception);
                        ShowPublishWorkspaceError(selectedWorkspace.Name, exception.ToString());
                        return;
                    }
                    catch (MediaProjectionSuspendedException exception)
                    {
                        transfer.Fail(exception);
                        ShowMediaNotReadyError(selectedWorkspace.Name, exception);
                        return;
                    }
                    catch (UnmanagedMediaRemainsException exception)
                    {
                        transfer.Fail(exception);
                        // The spinner is closed before the error dialog so the two do not overlap.
                        // The finally block then sees null and does nothing.
                        spinnerDisposable?.Dispose();
                        spinnerDisposable = null;
                        ShowUnmanagedMediaError(selectedWorkspace.Name, exception);
                        return;
                    }
                    catch (CloudTerminatedException exception)
                    {
                        transfer.Fail(exception);
                        spinnerDisposable?.Dispose();
                        spinnerDisposable = null;
                        ShowCloudSyncTerminatedError(selectedWorkspace.Name, exception.Message);
                        return;
                    }
                    catch (SmartPlaylistsNotRestoredException exception)
                    {
                        transfer.Fail(exception);
                        _logger.Error("Failed to publish workspace '{0}': {1}", selectedWorkspace.Name, exception);
                        spinnerDisposable?.Dispose();
                        spinnerDisposable = null;
                        _manageWorkspacesWindowProvider.ShowWorkspaceErrorDialog(
                            _localization.Get("CLOUDWORKSPACE_CONVERT_TO_CLOUD_ERROR_title"),
                            _localization.Get("CLOUDWORKSPACE_CONVERT_TO_CLOUD_SMART_PLAYLISTS_NOT_RESTORED_description"));
                        return;
                    }
                    catch (SyncBlockedException exception)
                    {
                        transfer.Fail(exception);
                        _logger.Error("Cloud workspace publish refused by Core because the seat does not allow sync");
                        _manageWorkspacesWindowProvider.ShowSeatDoesNotAllowCloudWorkspaceMessage();
                        return;
                    }
                    catch (Exception exception)
                    {
                        transfer.Fail(exception);
                        ShowPublishWorkspaceError(selectedWorkspace.Name, exception.ToString());
                        return;
                    }
                }
            }
            finally
            {
                // Disposes whichever spinner is open at exit. Paths that already closed it set the
                // variable to null, so it is not disposed twice.
                spinnerDisposable?.Dispose();
            }
        }

        /// <summary>
        /// Turns the gate's result into null, meaning stop because it is already reported, or a
        /// result to continue with. InactiveSubscription is recorded as UserDeclined with no
        /// dialog. Unavailable is recorded as ServiceFailed with the publish error shown. Other
        /// results are returned unchanged.
        /// </summary>
        private async Task<SyncActivationResult?> EnsureSyncActiveAsync(
            string workspaceName,
            CloudWorkspaceTransferAttempt transfer)
        {
            try
            {
                var activationResult = await _syncActivationGate.EnsureSyncActiveAsync();
                if (activationResult == SyncActivationResult.InactiveSubscription)
                {
                    transfer.Refuse(CloudWorkspaceTransfer.Types.ClientReason.UserDeclined);
                    return null;
                }

                if (activationResult == SyncActivationResult.Unavailable)
                {
                    transfer.Refuse(CloudWorkspaceTransfer.Types.ClientReason.ServiceFailed);
                    ShowPublishWorkspaceError(
                        workspaceName,
                        "Cloud synchronization could not be resumed, so the workspace was not converted.");
                    return null;
                }

                return activationResult;
            }
            catch (CloudTerminatedException exception)
            {
                transfer.Fail(exception);
                ShowCloudSyncTerminatedError(workspaceName, exception.Message);
                return null;
            }
        }

        /// <summary>
        /// False when the registry has no Active entry. Otherwise identity is compared by reference
        /// or LocalId.
        /// </summary>
        private bool IsActiveWorkspace(IWorkspace workspace) =>
            GetActiveCoreWorkspace() is { } activeWorkspace && IsSameWorkspace(activeWorkspace, workspace);

        /// <summary>
        /// The reason goes only to the log. The user sees a generic title and description that name
        /// the workspace.
        /// </summary>
        private void ShowPublishWorkspaceError(string workspaceName, string reason)
        {
            _logger.Error("Failed to publish workspace '{0}': {1}", workspaceName, reason);
            var title = _localization.Get("CLOUDWORKSPACE_PUBLISH_WORKSPACE_ERROR_title", workspaceName);
            _manageWorkspacesWindowProvider.ShowWorkspaceErrorDialog(title, _localization.Get("CLOUDWORKSPACE_PUBLISH_WORKSPACE_ERROR_description"));
        }

        /// <summary>
        /// The server-side reason is logged. The user gets the fixed sync-terminated message.
        /// </summary>
        private void ShowCloudSyncTerminatedError(string workspaceName, string reason)
        {
            _logger.Error("Failed to publish workspace '{0}' because the server has terminated cloud sync: {1}", workspaceName, reason);
            _manageWorkspacesWindowProvider.ShowCloudSyncTerminatedMessage();
        }

        /// <summary>
        /// Title and message come from CloudConversionMediaNotReadyAlert, which takes the exception
        /// and so can include its details.
        /// </summary>
        private void ShowMediaNotReadyError(string workspaceName, MediaProjectionSuspendedException exception)
        {
            _logger.Error("Failed to publish workspace '{0}': {1}", workspaceName, exception);
            _manageWorkspacesWindowProvider.ShowWorkspaceErrorDialog(
                CloudConversionMediaNotReadyAlert.Title(_localization),
                CloudConversionMediaNotReadyAlert.Message(_localization, exception));
        }

        /// <summary>
        /// Built the same way as the media-not-ready error, from
        /// CloudConversionUnmanagedMediaAlert.
        /// </summary>
        private void ShowUnmanagedMediaError(string workspaceName, UnmanagedMediaRemainsException exception)
        {
            _logger.Error("Failed to publish workspace '{0}': {1}", workspaceName, exception);
            _manageWorkspacesWindowProvider.ShowWorkspaceErrorDialog(
                CloudConversionUnmanagedMediaAlert.Title(_localization),
                CloudConversionUnmanagedMediaAlert.Message(_localization, exception));
        }

        /// <summary>
        /// Renames the managed selection locally first, then in Core. If Core reports terminated
        /// cloud sync, the local rename is reverted.
        /// </summary>
        [RelayCommand(FlowExceptionsToTaskScheduler = true, CanExecute = nameof(SelectedManagedWorkspaceIsNotNull), IncludeCancelCommand = false)]
        private async Task RenameWorkspace()
        {
            var selectedWorkspace = SelectedManagedWorkspace;
            if (selectedWorkspace is null)
            {
                return;
            }

            var title = _localization.Get("LOCALWORKSPACE_RENAME_WORKSPACE_DIALOG_title");
            var currentName = selectedWorkspace.Name;
            // A scratch registry object with the current name and path. The rename dialog edits
            // its Name and checks duplicates through DoesWorkspaceNameExists.
            var workspace = _workspaceService.Workspaces.Create(selectedWorkspace.Name, selectedWorkspace.Path);

            if (!_manageWorkspacesWindowProvider.ShowRenameWorkspaceDialog(
                    title,
                    workspace,
                    DoesWorkspaceNameExists,
                    currentName))
            {
                return;
            }

            if (selectedWorkspace is not IWorkspaceItemVMInternal selectedWorkspaceInternal)
                return;

            // Saved before the local rename so it can be restored below.
            var previousName = selectedWorkspaceInternal.Workspace.Name;
            var previousPath = selectedWorkspace.Path;
            _workspaceService.Workspaces.RenameWorkspace(selectedWorkspaceInternal.Workspace, workspace.Name, selectedWorkspace.Path);

            try
            {
                // Core receives the cloud id and local id together with the new name. A workspace
                // that was never published passes whatever CloudId the row holds.
                await _cloudWorkspaceService.RenameAsync(selectedWorkspace.CloudId, selectedWorkspaceInternal.Workspace.LocalId, workspace.Name);
            }
            catch (CloudTerminatedException exception)
            {
                // Only this failure rolls back the local rename to the saved name and path.
                _logger.Error("Core refused to rename workspace because the server has terminated cloud sync: {0}", exception);
                _workspaceService.Workspaces.RenameWorkspace(selectedWorkspaceInternal.Workspace, previousName, previousPath);
                _manageWorkspacesWindowProvider.ShowCloudSyncTerminatedMessage();
            }
            catch (Exception exception)
            {
                // Other failures are only logged, so the local name stays changed.
                _logger.Error("Failed to rename workspace in Core: {0}", exception);
            }
        }

        [RelayCommand]
        private void ManageWorkspaces() => _manageWorkspacesWindowProvider.ShowManageWorkspacesWindow(this);

        [RelayCommand]
        private void ManageCloudWorkspaces() => _manageWorkspacesWindowProvider.ShowManageCloudWorkspacesWindow(this);

        /// <summary>
        /// Also gates OpenInExplorer's CanExecute. The method checks again because the selection
        /// may change between the evaluation and the call.
        /// </summary>
        private bool SelectedManagedWorkspaceHasFolder =>
            !string.IsNullOrEmpty(SelectedManagedWorkspace?.Path);

        [RelayCommand(CanExecute = nameof(SelectedManagedWorkspaceHasFolder))]
        private void OpenInExplorer()
        {
            if (SelectedManagedWorkspace?.Path is { Length: > 0 } path)
            {
                _processHelper.OpenFileInExplorer(path);
            }
        }

        /// <summary>
        /// Copying exports Core's active workspace, so this is enabled only when the managed
        /// selection is the active row.
        /// </summary>
        [RelayCommand(FlowExceptionsToTaskScheduler = true, CanExecute = nameof(SelectedWorkspaceIsManagedWorkspace), IncludeCancelCommand = false)]
        private async Task DuplicateSelectedWorkspaceAsync()
        {
            if (SelectedManagedWorkspace is not null)
            {
                await DuplicateWorkspaceAsync(SelectedManagedWorkspace);
            }
        }

        /// <summary>
        /// Switches to the chosen row, based on its type. Synced rows pass a Core access check
        /// first, and a refusal ends the switch.
        /// </summary>
        [RelayCommand(FlowExceptionsToTaskScheduler = true, IncludeCancelCommand = false)]
        private async Task SelectWorkspace(WorkspaceSelection selection)
        {
            var workspace = selection.Workspace;
            // Choosing the already active row does nothing.
            if (workspace.Equals(SelectedWorkspace))
            {
                return;
            }

            if (workspace is IWorkspaceItemVMInternal internalWorkspace)
            {
                // Refused means the user has already been prompted and any chosen action has
                // already run. Confirmed with sign-in also makes sure the cloud side exists, and a
                // failure there stops the switch. Unverified goes straight on to switching.
                switch (await EnsureWorkspaceAccessAsync(internalWorkspace))
                {
                    case WorkspaceAccessOutcome.Refused:
                        return;
                    case WorkspaceAccessOutcome.Confirmed:
                        if (IsCloudSignedIn)
                        {
                            try
                            {
                                await _workspaceCollectionVM.EnsureCloudWorkspaceExists(internalWorkspace.Workspace);
                            }
                            catch (Exception exception)
                            {
                                ShowConvertToLocalError(workspace.Name, exception);
                                return;
                            }
                        }

                        break;
                }
            }

            // Pro6 and any unknown type switch directly. Synced and cloud rows first check the app
            // version, and cloud rows are downloaded.
            if (workspace.WorkspaceType == WorkspaceType.Pro6)
            {
                ChangeWorkspace(workspace);
            }
            else if (workspace.WorkspaceType == WorkspaceType.SyncedLibrary)
            {
                await ChangeToSyncedWorkspace(workspace);
            }
            else if (workspace.WorkspaceType == WorkspaceType.CloudLibrary)
            {
                await ChangeToCloudWorkspace(workspace, selection.EntryPoint);
            }
            else
            {
                _logger.Error("New workspace type. Workspace: '{0}' Type: '{1}'", workspace.Name, workspace.WorkspaceType);
                ChangeWorkspace(workspace);
            }
        }

        /// <summary>
        /// A cloud workspace is downloaded and opened only when the app supports its data model.
        /// Otherwise the user is offered an update.
        /// </summary>
        private async Task ChangeToCloudWorkspace(IWorkspaceItemVM workspace,
            CloudWorkspaceTransfer.Types.EntryPoint entryPoint)
        {
            var regulation = _registration.Registration;
            // Blocks only a subscribed registration whose subscription is not active. A null
            // registration or an unsubscribed state goes on to the version check.
            if (regulation is { SubscriptionState: SubscribedState, HasActiveSubscription: false })
            {
                _logger.Info("Cloud workspace '{0}' not downloaded because the device is not on a subscription", workspace.Name);
                _manageWorkspacesWindowProvider.ShowSeatDoesNotAllowCloudWorkspaceMessage();
                return;
            }

            if (Workspace.IsSupportedDataModelVersion(workspace.MinimumRequiredAppVersion))
            {
                await MakeLocal(workspace, entryPoint);
            }
            else
            {
                var userChoseUpdate = false;
                _messageDialogService.ShowDialog(
                    null,
                    _localization.Get("CLOUDWORKSPACE_REQUIRES_NEWER_PROPRESENTER_title"),
                    _localization.Get("CLOUDWORKSPACE_DOWNLOAD_REQUIRES_NEWER_VERSION_info", workspace.Name),
                    new[]
                    {
                        new ButtonDescriptor(LocalizedStrings.Get(nameof(LocalizedStrings.APP_OUTDATED_UPDATE_button)), true, false, () => userChoseUpdate = true),
                        new ButtonDescriptor(LocalizedStrings.Get("GLOBAL_CANCEL_BUTTON_title"), false, false, () => { })
                    },
                    DialogIcon.Default);
                // Installs a known newer build. When none is known, it logs and starts an upgrade
                // check instead.
                if (userChoseUpdate)
                {
                    if (_appUpdateService.BuildAvailable is not null)
                    {
                        _appUpdateService.InstallVersion(_appUpdateService.BuildAvailable);
                    }
                    else
                    {
                        _logger.Error("MinimumRequiredAppVersion mismatch without an available update. Workspace: '{0}' Version: '{1}'", workspace.Name, workspace.MinimumRequiredAppVersion);
                        _appUpdateService.InitiateCheckForUpgrades();
                    }
                }
            }
        }

        /// <summary>
        /// Same version gate as the cloud path, but a supported synced workspace is switched to
        /// directly rather than downloaded.
        /// </summary>
        private async Task ChangeToSyncedWorkspace(IWorkspaceItemVM workspace)
        {
            if (Workspace.IsSupportedDataModelVersion(workspace.MinimumRequiredAppVersion))
            {
                ChangeWorkspace(workspace);
            }
            else
            {
                var userChoseUpdate = false;
                _messageDialogService.ShowDialog(
                    null,
                    _localization.Get("CLOUDWORKSPACE_REQUIRES_NEWER_PROPRESENTER_title"),
                    _localization.Get("CLOUDWORKSPACE_SWITCH_REQUIRES_NEWER_VERSION_UPDATE_ONLY_info", workspace.Name),
                    new[]
                    {
                        new ButtonDescriptor(LocalizedStrings.Get(nameof(LocalizedStrings.APP_OUTDATED_UPDATE_button)), true, false, () => userChoseUpdate = true),
                        new ButtonDescriptor(LocalizedStrings.Get(nameof(LocalizedStrings.CLOUDWORKSPACE_MAKE_LOCAL_COPY_OF_WORKSPACE_button)), false, false, null, null, false),
                        new ButtonDescriptor(LocalizedStrings.Get("GLOBAL_CANCEL_BUTTON_title"), false, false, () => { })
                    },
                    DialogIcon.Default);
                if (userChoseUpdate)
                {
                    if (_appUpdateService.BuildAvailable is not null)
                    {
                        _appUpdateService.InstallVersion(_appUpdateService.BuildAvailable);
                    }
                    else
                    {
                        _logger.Error("MinimumRequiredAppVersion mismatch without an available update. Workspace: '{0}' Version: '{1}'", workspace.Name, workspace.MinimumRequiredAppVersion);
                        _appUpdateService.InitiateCheckForUpgrades();
                    }
                }
            }
        }

        private void ShowConvertToLocalError(string workspaceName, Exception exception)
        {
            _logger.Error("Failed to convert workspace '{0}' to local: {1}", workspaceName, exception);
            _manageWorkspacesWindowProvider.ShowWorkspaceErrorDialog(
                _localization.Get("LOCALWORKSPACE_GENERIC_ERROR_title"),
                _localization.Get("LOCALWORKSPACE_GENERIC_ERROR_message"));
        }

        /// <summary>
        /// Validates the switch, then hands it to the handler without waiting. The outcome comes
        /// back through ChangeWorkspaceHandler_Completed.
        /// </summary>
        private void ChangeWorkspace(IWorkspaceItemVM workspace)
        {
            if (workspace is not IWorkspaceItemVMInternal localWorkspace)
                return;

            var core = localWorkspace.Workspace;

            if (_workspaceSwitchValidator.Validate(core, false))
            {
                // A workspace marked unavailable is skipped after validation, and the only trace
                // is the log entry.
                if (core.IsUnavailable)
                {
                    _logger.Error("Ignoring switch to unavailable workspace '{0}' at '{1}'.", core.Name, core.Path);
                    return;
                }

                _changeWorkspaceHandler.ChangeWorkspace(core, publishAfterChange: false);
            }
        }

        [RelayCommand(CanExecute = nameof(CanDownloadCloudWorkspace), FlowExceptionsToTaskScheduler = true, IncludeCancelCommand = false)]
        private async Task DownloadCloudWorkspace(IWorkspaceItemVM? workspace)
        {
            // A row passed as the command parameter wins. With no parameter, the managed selection
            // is downloaded.
            var target = workspace ?? SelectedManagedWorkspace;
            if (target is null)
            {
                return;
            }

            await MakeLocal(target, CloudWorkspaceTransfer.Types.EntryPoint.Menu);
        }

        /// <summary>
        /// An active subscription is required. With no parameter, the managed selection must be a
        /// cloud row. For example, a null parameter with a synced selection gives false, while a
        /// cloud row passed directly gives true.
        /// </summary>
        private bool CanDownloadCloudWorkspace(IWorkspaceItemVM? workspace)
        {
            if (_registration.Registration?.HasActiveSubscription != true)
            {
                return false;
            }

            return workspace is null
                ? SelectedManagedWorkspaceIsCloud
                : workspace.WorkspaceType == WorkspaceType.CloudLibrary;
        }

        [RelayCommand(CanExecute = nameof(SelectedManagedWorkspaceIsSyncedAndActive), FlowExceptionsToTaskScheduler = true, IncludeCancelCommand = false)]
        private async Task MakeLocalCopy()
        {
            // Runs again from the pattern match, because the selection may have changed since
            // CanExecute was evaluated.
            if (SelectedManagedWorkspace is not { WorkspaceType: WorkspaceType.SyncedLibrary } source)
            {
                return;
            }

            var (newWorkspaceId, newWorkspace) = CreateLocalCopyWorkspace(source);
            await CopyWorkspaceToLocalAsync(source, newWorkspace, newWorkspaceId);
        }

        /// <summary>
        /// The copy name is the localized copy label adjusted by DuplicateName against existing
        /// workspace names. The new GUID determines the managed path and is returned for the
        /// import.
        /// </summary>
        private (Guid WorkspaceId, IWorkspace Workspace) CreateLocalCopyWorkspace(IWorkspaceItemVM source)
        {
            var copyName = _localization.Get("LOCALWORKSPACE_WORKSPACE_COPY_name", source.Name).DuplicateName(
                _workspaceService.Workspaces, workspace => workspace.Name);
            var workspaceId = Guid.NewGuid();
            return (workspaceId, _workspaceService.Workspaces.Create(copyName, ManagedWorkspacePath(workspaceId), DoWorkspaceType.SyncedLibrary));
        }

        /// <summary>
        /// Confirmed means no refusal. Unverified means the check itself failed. A refusal that
        /// comes with a LocalId prompts the user, may open a local copy or remove the workspace,
        /// and always returns Refused, so the original switch does not continue.
        /// </summary>
        private async Task<WorkspaceAccessOutcome> EnsureWorkspaceAccessAsync(IWorkspaceItemVMInternal workspace)
        {
            var (refusal, verificationFailed) = await CoreAccessRefusalAsync(workspace);
            if (refusal is not { } reason || workspace.Workspace.LocalId is not { } localId)
                return verificationFailed ? WorkspaceAccessOutcome.Unverified : WorkspaceAccessOutcome.Confirmed;

            _logger.Info("Core refused workspace '{0}': {1}", workspace.Name, reason);
            switch (await _workspaceUnavailablePrompt.ShowAsync(reason))
            {
                case WorkspaceUnavailableChoice.OpenAsLocalCopy:
                    await OpenAsLocalCopyAsync(workspace, localId);
                    break;
                case WorkspaceUnavailableChoice.RemoveFromDevice:
                    await RemoveFromDeviceAsync(workspace);
                    break;
            }

            return WorkspaceAccessOutcome.Refused;
        }

        /// <summary>
        /// Only synced rows with a LocalId are checked, and others count as allowed. Known access
        /// exceptions map to a refusal reason. Any other exception is logged and reported as (null,
        /// true).
        /// </summary>
        private async Task<(WorkspaceUnavailableReason? Reason, bool VerificationFailed)> CoreAccessRefusalAsync(IWorkspaceItemVMInternal workspace)
        {
            if (workspace.WorkspaceType != WorkspaceType.SyncedLibrary ||
                workspace.Workspace.LocalId is not { } localId)
            {
                return (null, false);
            }

            try
            {
                await _cloudWorkspaceService.CheckWorkspaceAccessAsync(localId);
                return (null, false);
            }
            catch (WorkspaceOrganizationMismatchException)
            {
                return (WorkspaceUnavailableReason.OtherOrganization, false);
            }
            catch (WorkspaceAccessDeniedException)
            {
                return (WorkspaceUnavailableReason.NoCloudSeat, false);
            }
            catch (WorkspaceSignedOutException)
            {
                return (WorkspaceUnavailableReason.SignedOut, false);
            }
            catch (Exception exception)
            {
                _logger.Error("Checking access to workspace '{0}' failed: {1}", workspace.Name, exception);
                return (null, true);
            }
        }

        /// <summary>
        /// Opens a refused synced workspace as a new local copy through the handler. A dedicated
        /// progress window is fed by Core's import events for the copy's id.
        /// </summary>
        private async Task OpenAsLocalCopyAsync(IWorkspaceItemVMInternal source, Guid sourceLocalId)
        {
            var (copyId, copy) = CreateLocalCopyWorkspace(source);
            // The LocalId is set before opening so Core's progress events can be matched to the
            // copy.
            copy.LocalId = copyId;
            IReadOnlyList<LegacyWorkspaceImportDiagnostic>? importDiagnostics = null;
            using (_manageWorkspacesWindowProvider.ShowImportProgressWindow(copy.Name, out var progress))
            using (_cloudWorkspaceService.WhenImportProgressChanged
                .Where(update => update.LocalId == copyId && update.Phase != LegacyWorkspaceImportPhase.Finalizing)
                .Subscribe(progress.Report))
            {
                try
                {
                    // Core hands import diagnostics back through this callback. They are reported
                    // after the progress window has closed.
                    var activation = new LocalCopyActivation(
                        sourceLocalId,
                        diagnostics => importDiagnostics = diagnostics);
                    if (await _changeWorkspaceHandler.OpenAsLocalCopyAsync(copy, activation))
                    {
                        progress.Report(new LegacyWorkspaceImportProgress(copyId, LegacyWorkspaceImportPhase.Finalizing, 1, 1, 0, 0));
                    }
                }
                catch (InsufficientDiskSpaceException exception)
                {
                    _logger.Error("Cannot open '{0}' as a local copy: {1}", source.Name, exception.Message);
                    ShowInsufficientDiskSpaceDialog(copy.Name, exception);
                }
                catch (Exception exception)
                {
                    _logger.Error("Opening '{0}' as a local copy failed: {1}", source.Name, exception);
                    _manageWorkspacesWindowProvider.ShowWorkspaceErrorDialog(
                        _localization.Get("LOCALWORKSPACE_DUPLICATE_WORKSPACE_ERROR_title"),
                        _localization.Get("LOCALWORKSPACE_DUPLICATE_WORKSPACE_ERROR_message"));
                }
            }

            if (importDiagnostics is not null)
            {
                ReportLegacyWorkspaceImportDiagnostics(importDiagnostics);
            }
        }

        private async Task RemoveFromDeviceAsync(IWorkspaceItemVMInternal workspace)
        {
            try
            {
                // Uses the row's path with the null-forgiving operator and deletes files before
                // the registry entry, as DeleteThroughCoreAsync does.
                var deletion = await DeleteThroughCoreAsync(workspace.Path!, workspace.Workspace);
                if (deletion == LocalWorkspaceDeletion.FolderRetained)
                {
                    _manageWorkspacesWindowProvider.ShowWorkspaceFolderKeptMessage(workspace.Path!);
                }
            }
            catch (Exception exception)
            {
                _logger.Error("Removing workspace '{0}' from this device failed: {1}", workspace.Name, exception);
                _manageWorkspacesWindowProvider.ShowWorkspaceErrorDialog(
                    _localization.Get("LOCALWORKSPACE_DELETE_WORKSPACE_ERROR_title"),
                    _localization.Get("LOCALWORKSPACE_DELETE_WORKSPACE_ERROR_message"));
            }
        }

        /// <summary>
        /// Downloads a cloud workspace to a local copy and verifies Core's Opened.
        /// </summary>
        private async Task<bool> MakeLocal(IWorkspaceItemVM workspace,
            CloudWorkspaceTransfer.Types.EntryPoint entryPoint)
        {
            // The Download transfer is disposed when this method returns. Cancellation is logged
            // at Info level, and other escaping exceptions at Error level. Both count as failures.
            using var transfer = NewTransfer(
                CloudWorkspaceTransfer.Types.Direction.Download, entryPoint);

            bool opened;
            try
            {
                opened = await DownloadAndSyncCloudWorkspace(workspace, transfer);
            }
            catch (OperationCanceledException exception)
            {
                transfer.Fail(exception);
                _logger.Info("Cloud workspace download cancelled by the user for '{0}'.", workspace.Name);
                return false;
            }
            catch (Exception exception)
            {
                transfer.Fail(exception);
                _logger.Error("Failed to sync cloud workspace remote for '{0}': {1}", workspace.Name, exception);
                return false;
            }

            // False means DownloadAndSyncCloudWorkspace has already refused or failed the transfer
            // and shown any message.
            if (!opened)
            {
                _logger.Error("Download failed for cloud workspace '{0}'", workspace.Name);
                return false;
            }

            transfer.Succeed();
            return true;
        }

        private async Task<bool> DownloadAndSyncCloudWorkspace(IWorkspaceItemVM workspace,
            CloudWorkspaceTransferAttempt transfer)
        {
            // A missing modification time is shown as the current time in the dialog text.
            var lastModified = workspace.LastModified ?? DateTimeOffset.Now;
            var userConfirmed = false;

            // The size is clamped to long.MaxValue before formatting. An unknown size is shown as
            // 0B.
            var formattedSize = workspace.WorkspaceSizeInBytes is { } bytes
                ? FormatByteHelper.BytesToReadableSizeFormat((long)Math.Min(bytes, long.MaxValue))
                : "0B";

            var content = new MessageContent
            {
                Heading = _localization.Get("CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_DIALOG_description", workspace.Name),
                Message = _localization.Get("CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_DIALOG_subtext", lastModified.ToLocalTime().ToString("g", CultureInfo.CurrentCulture), formattedSize)
            };
            _messageDialogService.ShowDialog(
                null,
                content,
                new[]
                {
                    new ButtonDescriptor(LocalizedStrings.Get("CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_DIALOG_DOWNLOAD_button"), true, false, () => userConfirmed = true),
                    new ButtonDescriptor(LocalizedStrings.Get("GLOBAL_CANCEL_BUTTON_title"), false, false, () => { })
                },
                null,
                null,
                true);

            // Only the Download button's callback confirms. Any other way of closing the dialog is
            // recorded as UserDeclined.
            if (!userConfirmed)
            {
                transfer.Refuse(CloudWorkspaceTransfer.Types.ClientReason.UserDeclined);
                return false;
            }

            // Both a size and a CloudId are required to download, and their absence is reported as
            // a download error.
            if (workspace.WorkspaceSizeInBytes is null || workspace.CloudId is null)
            {
                _manageWorkspacesWindowProvider.ShowWorkspaceErrorDialog(
                    _localization.Get("CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_ERROR_title", workspace.Name),
                    _localization.Get("CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_ERROR_description"));
                _logger.Error("Cannot sync cloud workspace '{0}': missing size or CloudId.", workspace.Name);
                return false;
            }

            if (workspace is not IWorkspaceItemVMInternal internalWorkspace)
            {
                _logger.Error("Cannot sync cloud workspace '{0}': Remote workspace model is unavailable.", workspace.Name);
                var title = _localization.Get("CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_ERROR_title", workspace.Name);
                _manageWorkspacesWindowProvider.ShowWorkspaceErrorDialog(title, _localization.Get("CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_ERROR_description"));
                return false;
            }

            // Correlates the progress events Core raises with this particular download.
            var operationId = Guid.NewGuid();
            using var downloadCancellation = new CancellationTokenSource();
            // Written by the progress subscription and read by the cancel callback, possibly on
            // different threads, hence the Volatile access. Cancel has an effect only while the
            // last reported phase allowed it.
            var downloadCanBeCancelled = true;
            using var progressDisposable = _progressWindowService.ShowCancellableProgress(
                _localization.Get("CLOUDWORKSPACE_DOWNLOADING_title", workspace.Name),
                out var downloadProgress,
                () =>
                {
                    if (Volatile.Read(in downloadCanBeCancelled))
                    {
                        downloadCancellation.Cancel();
                    }
                });
            // Events from other operations or other cloud ids are ignored, and so is NotStarted.
            // Each remaining event also updates whether cancelling is allowed.
            using var progressSubscription = _cloudWorkspaceService.WhenDownloadProgressChanged
                .Where(update => update.OperationId == operationId &&
                    update.CloudId == workspace.CloudId)
                .Where(update => update.Phase != CloudWorkspaceDownloadPhase.NotStarted)
                .Subscribe(update =>
                {
                    var progressUpdate = ToProgressUpdate(update, workspace.Name);
                    Volatile.Write(ref downloadCanBeCancelled, progressUpdate.AllowsCancellation);
                    downloadProgress.Report(progressUpdate);
                });

            try
            {
                // Returns the handler's result. An OperationCanceledException is not caught below
                // and reaches MakeLocal.
                return await _changeWorkspaceHandler.OpenRemoteWorkspaceAsync(internalWorkspace.Workspace, transfer,
                    operationId, downloadCancellation.Token, false);
            }
            catch (InsufficientDiskSpaceException exception)
            {
                transfer.Fail(exception);
                _logger.Error("Cannot sync cloud workspace '{0}': {1}", workspace.Name, exception.Message);
                ShowInsufficientDiskSpaceDialog(workspace.Name, exception);
            }
            catch (CloudTerminatedException exception)
            {
                transfer.Fail(exception);
                _logger.Error("Cannot sync cloud workspace '{0}' because the server has terminated cloud sync: {1}", workspace.Name, exception.Message);
                _manageWorkspacesWindowProvider.ShowCloudSyncTerminatedMessage();
            }
            catch (WorkspaceApplicationException exception)
            {
                transfer.Fail(exception);
                _logger.Error("Failed to sync cloud workspace remote: {0}", exception.Error?.Description);
                var title = _localization.Get("CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_ERROR_title", workspace.Name);
                _manageWorkspacesWindowProvider.ShowWorkspaceErrorDialog(title, _localization.Get("CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_ERROR_description"));
            }
            catch (Exception exception) when (exception is not OperationCanceledException)
            {
                transfer.Fail(exception);
                _logger.Error("Failed to sync cloud workspace remote: {0}", exception);
                var title = _localization.Get("CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_ERROR_title", workspace.Name);
                _manageWorkspacesWindowProvider.ShowWorkspaceErrorDialog(title, _localization.Get("CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_ERROR_description"));
            }

            return false;
        }

        /// <summary>
        /// Named phases show a localized title and cannot be cancelled. Only Converting and
        /// ApplyingChanges with determinate progress show a fraction and file counts. Any other
        /// phase is cancellable, with a fraction only when determinate. For example, Converting at
        /// 30 of 120 files shows the fraction, a counts status and the converting title. Finalizing
        /// shows only its title.
        /// </summary>
        private ProgressUpdate ToProgressUpdate(CloudWorkspaceDownloadProgress progress, string workspaceName)
        {
            string title = progress.Phase switch
            {
                CloudWorkspaceDownloadPhase.PreparingWorkspace or CloudWorkspaceDownloadPhase.ScanningWorkspace => "CLOUDWORKSPACE_DOWNLOAD_PREPARING_title",
                CloudWorkspaceDownloadPhase.Converting => "CLOUDWORKSPACE_DOWNLOAD_CONVERTING_title",
                CloudWorkspaceDownloadPhase.ApplyingChanges => "CLOUDWORKSPACE_DOWNLOAD_UPLOADING_title",
                CloudWorkspaceDownloadPhase.Finalizing => "CLOUDWORKSPACE_DOWNLOAD_FINALIZING_title",
                _ => null
            };

            if (title is not null)
            {
                var progressCountKnown = progress.Phase is CloudWorkspaceDownloadPhase.Converting or CloudWorkspaceDownloadPhase.ApplyingChanges && progress.IsDeterminate;
                return new ProgressUpdate(
                    progressCountKnown ? progress.Fraction : null,
                    progressCountKnown ? DownloadProgressStatus(progress) : string.Empty,
                    _localization.Get(title, workspaceName),
                    AllowsCancellation: false);
            }

            if (!progress.IsDeterminate)
            {
                return new ProgressUpdate(null, string.Empty, AllowsCancellation: true);
            }

            return new ProgressUpdate(progress.Fraction, DownloadProgressStatus(progress), AllowsCancellation: true);
        }

        /// <summary>
        /// N0 adds group separators, so 1234 completed files show as 1,234 under an en-US culture.
        /// </summary>
        private string DownloadProgressStatus(CloudWorkspaceDownloadProgress progress) =>
            _localization.Get(
                "CLOUDWORKSPACE_DOWNLOADING_subtext",
                progress.CompletedFiles.ToString("N0", CultureInfo.CurrentCulture),
                progress.TotalFiles.ToString("N0", CultureInfo.CurrentCulture));

        /// <summary>
        /// Passed to the rename and duplicate dialogs to validate the typed name.
        /// </summary>
        private bool DoesWorkspaceNameExists(string workspaceName) =>
            _workspaceService.DoesWorkspaceNameExist(workspaceName);

        /// <summary>
        /// The draft keeps the source name and a fresh managed path. The dialog is seeded with the
        /// localized copy name and writes the chosen name into the draft.
        /// </summary>
        private async Task DuplicateWorkspaceAsync(IWorkspaceItemVM workspace)
        {
            var title = _localization.Get("LOCALWORKSPACE_DUPLICATE_WORKSPACE_DIALOG_title");
            var nameToDuplicate = _localization.Get("LOCALWORKSPACE_WORKSPACE_COPY_name", workspace.Name);
            var newWorkspaceId = Guid.NewGuid();
            var newWorkspace = _workspaceService.Workspaces.Create(workspace.Name, ManagedWorkspacePath(newWorkspaceId));

            if (!_manageWorkspacesWindowProvider.ShowDuplicateWorkspaceDialog(
                    title,
                    newWorkspace,
                    DoesWorkspaceNameExists,
                    nameToDuplicate))
            {
                return;
            }

            await CopyWorkspaceToLocalAsync(workspace, newWorkspace, newWorkspaceId);
        }

        /// <summary>
        /// Copies Core's active workspace: export to a unique temporary folder, skipping missing
        /// media, then import into the destination's managed path. The temporary folder is removed
        /// in finally whether the copy succeeds or not.
        /// </summary>
        private async Task CopyWorkspaceToLocalAsync(IWorkspaceItemVM source, IWorkspace destination, Guid workspaceId)
        {
            var temporaryExport = _fileSystem.Path.Combine(_fileSystem.Path.GetTempPath(), $"ProPresenter-workspace-copy-{Guid.NewGuid():N}");
            IReadOnlyList<LegacyWorkspaceImportDiagnostic>? importDiagnostics = null;
            var exportShortfall = LegacyWorkspaceExportShortfall.Empty;
            using (_manageWorkspacesWindowProvider.ShowImportProgressWindow(destination.Name, out var progress))
            {
                try
                {
                    // The source must be the workspace Core reports active at the snapshot's
                    // current generation, because the export takes no source argument.
                    if (string.IsNullOrWhiteSpace(source.Path) ||
                        !_snapshotProvider.IsReady ||
                        !_documentService.IsWorkspaceActive(source.Path, _snapshotProvider.Generation))
                    {
                        throw new WorkspaceApplicationException($"Workspace '{source.Name}' is not the active Core workspace and cannot be copied.");
                    }

                    var exported = await _cloudWorkspaceService.ExportLegacyWorkspaceAsync(temporaryExport, LegacyWorkspaceExportMissingMediaPolicy.SkipMissingMedia);
                    exportShortfall = LegacyWorkspaceExportShortfall.Read(_fileSystem, exported.ManifestPath);
                    var imported = await ImportLegacyWorkspaceWithProgressAsync(
                        exported.TargetPath, destination.Path, workspaceId, destination.Name, progress: progress);
                    // Core's resulting target path is written back into the destination entry.
                    destination.Path = imported.TargetPath;
                    importDiagnostics = imported.Diagnostics;
                }
                catch (OperationCanceledException)
                {
                    // A cancelled copy shows no dialog. Diagnostics stay null, so nothing is
                    // reported afterwards.
                    _logger.Error("Duplicate operation canceled by the user.");
                }
                catch (InsufficientDiskSpaceException exception)
                {
                    _logger.Error("Cannot duplicate workspace '{0}': {1}", source.Name, exception.Message);
                    ShowInsufficientDiskSpaceDialog(destination.Name, exception);
                }
                catch (Exception exception)
                {
                    _logger.Error("An error occurred while duplicating the workspace: {0}", exception);
                    _manageWorkspacesWindowProvider.ShowWorkspaceErrorDialog(
                        _localization.Get("LOCALWORKSPACE_DUPLICATE_WORKSPACE_ERROR_title"),
                        _localization.Get("LOCALWORKSPACE_DUPLICATE_WORKSPACE_ERROR_message"));
                }
                finally
                {
                    if (_fileSystem.Directory.Exists(temporaryExport))
                    {
                        _fileService.DeleteDirectory(temporaryExport);
                    }
                }
            }

            // Both reports follow a completed import, after the progress window has closed.
            if (importDiagnostics is not null)
            {
                ReportLegacyWorkspaceImportDiagnostics(importDiagnostics);
                ReportLegacyWorkspaceExportShortfall(exportShortfall);
            }
        }

        /// <summary>
        /// Imports a legacy folder the user picks into a new managed workspace, then activates it,
        /// publishing afterwards if the user chose cloud.
        /// </summary>
        private async Task ImportFolderToWorkspaceAsync()
        {
            if (!_fileSelectorService.SelectFolderPath(out var sourcePath))
            {
                return;
            }

            // A folder that is already registered as a workspace is rejected before any dialog.
            if (_workspaceService.DoesWorkspacePathExist(sourcePath))
            {
                _manageWorkspacesWindowProvider.ShowWorkspaceAlreadyExistsMessage();
                return;
            }

            var title = _localization.Get("LOCALWORKSPACE_IMPORT_LEGACY_FOLDER_DIALOG_title");
            var defaultName = _fileSystem.Path.GetFileName(sourcePath);
            var newWorkspaceId = Guid.NewGuid();
            var newWorkspace = _workspaceService.Workspaces.Create(defaultName, ManagedWorkspacePath(newWorkspaceId));

            if (!_manageWorkspacesWindowProvider.ShowImportWorkspaceDialog(
                    title,
                    newWorkspace,
                    out var isCloudWorkspace,
                    DoesWorkspaceNameExists,
                    defaultName))
            {
                return;
            }

            if (isCloudWorkspace && !EnsureSeatAllowsCloudWorkspace())
            {
                RecordNewCloudWorkspaceSeatRefusal();
                return;
            }

            // The name and target are checked again after the dialog, since the dialog edits the
            // draft's name.
            if (_workspaceService.DoesWorkspaceNameExist(newWorkspace.Name))
            {
                _manageWorkspacesWindowProvider.ShowWorkspaceAlreadyExistsMessage();
                return;
            }

            // The target must be new both in the registry and on disk, which
            // ImportLegacyWorkspaceWithProgressAsync also requires.
            if (_workspaceService.DoesWorkspacePathExist(newWorkspace.Path) || _fileSystem.Directory.Exists(newWorkspace.Path))
            {
                _manageWorkspacesWindowProvider.ShowWorkspaceAlreadyExistsMessage();
                return;
            }

            // Set once Core's import succeeds. A later exception then comes from activation and
            // gets the not-opened dialog instead of the import error.
            var importCompleted = false;
            LegacyWorkspaceImport imported;

            try
            {
                imported = await ImportLegacyWorkspaceWithProgressAsync(
                    sourcePath,
                    newWorkspace.Path,
                    newWorkspaceId,
                    newWorkspace.Name,
                    afterImport: async (imported, progress) =>
                    {
                        importCompleted = true;
                        newWorkspace.Path = imported.TargetPath;
                        await ActivateImportedWorkspaceAsync(newWorkspace, newWorkspaceId, isCloudWorkspace, progress);
                    });
            }
            catch (InsufficientDiskSpaceException exception)
            {
                _logger.Error("Cannot import workspace '{0}': {1}", newWorkspace.Name, exception.Message);
                ShowInsufficientDiskSpaceDialog(newWorkspace.Name, exception);
                return;
            }
            catch (Exception exception)
            {
                _logger.Error("Failed to import legacy workspace: {0}", exception);
                if (importCompleted)
                {
                    _manageWorkspacesWindowProvider.ShowWorkspaceErrorDialog(
                        _localization.Get("LOCALWORKSPACE_IMPORTED_WORKSPACE_NOT_OPENED_title"),
                        _localization.Get("LOCALWORKSPACE_IMPORTED_WORKSPACE_NOT_OPENED_message", newWorkspace.Name));
                    return;
                }

                _manageWorkspacesWindowProvider.ShowWorkspaceErrorDialog(
                    _localization.Get("LOCALWORKSPACE_IMPORT_WORKSPACE_ERROR_title"),
                    _localization.Get("LOCALWORKSPACE_IMPORT_WORKSPACE_ERROR_message"));
                return;
            }

            ReportLegacyWorkspaceImportDiagnostics(imported.Diagnostics);
        }

        /// <summary>
        /// Reports theme and opening phases around the switch. The switch is started before the
        /// first report and awaited only after OpeningWorkspace starts. A false result throws, and
        /// callers treat that as a workspace that was imported but not opened.
        /// </summary>
        private async Task ActivateImportedWorkspaceAsync(
            IWorkspace newWorkspace,
            Guid workspaceId,
            bool publishAfterChange,
            IProgress<LegacyWorkspaceImportProgress> progress)
        {
            // Each report gives the workspace id, phase, then what look like completed and total
            // counts, so 0, 1 starts a phase and 1, 1 ends it.
            progress.Report(new LegacyWorkspaceImportProgress(workspaceId, LegacyWorkspaceImportPhase.InstallingTheme, 0, 1, 0, 0));
            var openTask = _changeWorkspaceHandler.ChangeWorkspaceAsync(
                newWorkspace,
                publishAfterChange: publishAfterChange,
                useThemeInCloud: false);
            progress.Report(new LegacyWorkspaceImportProgress(workspaceId, LegacyWorkspaceImportPhase.InstallingTheme, 1, 1, 0, 0));
            progress.Report(new LegacyWorkspaceImportProgress(workspaceId, LegacyWorkspaceImportPhase.OpeningWorkspace, 0, 1, 0, 0));
            if (!await openTask)
            {
                throw new InvalidOperationException("The imported workspace could not be activated.");
            }

            progress.Report(new LegacyWorkspaceImportProgress(workspaceId, LegacyWorkspaceImportPhase.OpeningWorkspace, 1, 1, 0, 0));
            progress.Report(new LegacyWorkspaceImportProgress(workspaceId, LegacyWorkspaceImportPhase.Finalizing, 1, 1, 0, 0));
        }

        /// <summary>
        /// Re-imports a legacy source for a stale local-only workspace under the stale entry's
        /// name. The new import supersedes the stale LocalId. Dialogs distinguish a disk shortfall,
        /// an imported-but-not-opened workspace and a failed import.
        /// </summary>
        public async Task MigrateLegacySourceAgainAsync(Guid staleLocalId, string sourcePath, string previousName)
        {
            var stale = _workspaceService.Workspaces.FirstOrDefault(workspace =>
                workspace.LocalId == staleLocalId);
            // A missing stale entry, or one that already has a CloudId, shows the
            // source-unavailable dialog and stops.
            if (stale is null || stale.CloudId is not null)
            {
                _manageWorkspacesWindowProvider.ShowWorkspaceErrorDialog(
                    _localization.Get("LEGACY_SOURCE_CHANGED_UNAVAILABLE_title"),
                    _localization.Get("LEGACY_SOURCE_CHANGED_UNAVAILABLE_message", sourcePath));
                return;
            }

            var name = stale.Name;
            var workspaceId = Guid.NewGuid();
            var newWorkspace = _workspaceService.Workspaces.Create(
                name, ManagedWorkspacePath(workspaceId));
            LegacyWorkspaceImport? imported = null;
            var registered = false;
            try
            {
                // UpgradeAgainSequence receives a rename step for the stale entry, which also
                // refreshes the local reference, the import step, a handler for a failed name
                // restore, and both names.
                await UpgradeAgainSequence.RunAsync(
                    async newName => { stale = await RegisteredWorkspaceRename.RenameRegisteredAsync(
                        _cloudWorkspaceService, _workspaceService.Workspaces, stale, newName); },
                    async onRegistered =>
                {
                    imported = await ImportLegacyWorkspaceWithProgressAsync(
                        sourcePath,
                        newWorkspace.Path,
                        workspaceId,
                        name,
                        afterImport: async (result, progress) =>
                        {
                            // The sequence's registration callback runs after Core's import
                            // succeeds and before activation. The registered flag then selects the
                            // not-opened dialog if activation fails.
                            onRegistered();
                            registered = true;
                            newWorkspace.Path = result.TargetPath;
                            await ActivateImportedWorkspaceAsync(
                                newWorkspace, workspaceId, publishAfterChange: false, progress);
                        },
                        supersedes: staleLocalId);
                },
                    renameException =>
                    {
                        _logger.Error(
                            "Could not restore the name of '{0}': {1}",
                            name,
                            renameException);
                        _manageWorkspacesWindowProvider.ShowWorkspaceErrorDialog(
                            _localization.Get("LEGACY_SOURCE_CHANGED_NAME_NOT_RESTORED_title"),
                            _localization.Get("LEGACY_SOURCE_CHANGED_NAME_NOT_RESTORED_message",
                                previousName,
                                name));
                    },
                    name,
                    previousName);
            }
            catch (Exception exception)
            {
                _logger.Error("Failed to upgrade the 21.x workspace at '{0}' again: {1}", sourcePath, exception);
                if (exception is InsufficientDiskSpaceException insufficientDiskSpaceException)
                {
                    ShowInsufficientDiskSpaceDialog(name, insufficientDiskSpaceException);
                }
                else if (registered)
                {
                    _manageWorkspacesWindowProvider.ShowWorkspaceErrorDialog(
                        _localization.Get("LOCALWORKSPACE_IMPORTED_WORKSPACE_NOT_OPENED_title"),
                        _localization.Get("LOCALWORKSPACE_IMPORTED_WORKSPACE_NOT_OPENED_message", name));
                }
                else
                {
                    _manageWorkspacesWindowProvider.ShowWorkspaceErrorDialog(
                        _localization.Get("LOCALWORKSPACE_IMPORT_WORKSPACE_ERROR_title"),
                        _localization.Get("LOCALWORKSPACE_IMPORT_WORKSPACE_ERROR_message"));
                }
                return;
            }

            if (imported is not null)
            {
                ReportLegacyWorkspaceImportDiagnostics(imported.Diagnostics);
            }
        }

        /// <summary>
        /// Each skipped item is logged, then a count. The completion warning is shown last, and a
        /// failure to show it is only logged so a finished import is not reported as failed.
        /// </summary>
        private void ReportLegacyWorkspaceImportDiagnostics(
            IReadOnlyList<LegacyWorkspaceImportDiagnostic> diagnostics)
        {
            if (diagnostics.Count == 0)
            {
                return;
            }

            foreach (var diagnostic in diagnostics)
            {
                _logger.Warning(
                    "Legacy workspace item skipped: path={0} kind={1} severity={2} reason={3}",
                    diagnostic.Path ?? "<none>",
                    diagnostic.Kind,
                    diagnostic.Severity,
                    diagnostic.Description);
            }

            _logger.Warning(
                "Legacy workspace import completed with {0} skipped known item(s)",
                diagnostics.Count);

            try
            {
                _manageWorkspacesWindowProvider.ShowLegacyWorkspaceImportCompletionWarning(diagnostics);
            }
            catch (Exception exception)
            {
                _logger.Error("Failed to show legacy workspace import completion warning: {0}", exception);
            }
        }

        /// <summary>
        /// An empty shortfall does nothing. Otherwise the counts are logged and the warning is
        /// shown, with UI failures only logged.
        /// </summary>
        private void ReportLegacyWorkspaceExportShortfall(LegacyWorkspaceExportShortfall shortfall)
        {
            if (shortfall.IsEmpty)
            {
                return;
            }

            _logger.Warning(
                "Workspace copy or export completed without {0} document(s) and {1} media file(s)",
                shortfall.Documents.Count,
                shortfall.Media.Count);

            try
            {
                _manageWorkspacesWindowProvider.ShowLegacyWorkspaceExportShortfallWarning(shortfall);
            }
            catch (Exception exception)
            {
                _logger.Error("Failed to show legacy workspace export shortfall warning: {0}", exception);
            }
        }

        /// <summary>
        /// An empty workspace name falls back to the localized default name in the title.
        /// </summary>
        private void ShowInsufficientDiskSpaceDialog(string workspaceName, InsufficientDiskSpaceException exception)
        {
            _manageWorkspacesWindowProvider.ShowWorkspaceErrorDialog(
                _localization.Get("WORKSPACE_INSUFFICIENT_DISK_ERROR_title",
                    string.IsNullOrEmpty(workspaceName)
                        ? _localization.Get("CLOUDWORKSPACE_DEFAULT_WORKSPACE_name")
                        : workspaceName),
                _localization.Get("WORKSPACE_INSUFFICIENT_DISK_ERROR_description",
                    ShortfallDescription(exception)));
        }

        private static string ShortfallDescription(InsufficientDiskSpaceException exception)
        {
            // ShortfallBytes is clamped to long.MaxValue and formatted rounding up, so a shortfall
            // never reads smaller than it is.
            return FormatByteHelper.BytesToCeilingReadableSizeFormat(
                (long)Math.Min(exception.ShortfallBytes, long.MaxValue));
        }

        /// <summary>
        /// Every new workspace path comes from its GUID. ImportLegacyWorkspaceWithProgressAsync
        /// relies on this to check its target.
        /// </summary>
        private string ManagedWorkspacePath(Guid workspaceId) =>
            _commonPathsWrapper.ManagedWorkspacePath(workspaceId);

        /// <summary>
        /// Imports through Core into a new managed path, optionally superseding an older LocalId.
        /// It then runs afterImport with the same progress sink. A failed import removes the
        /// partial target before rethrowing.
        /// </summary>
        private async Task<LegacyWorkspaceImport> ImportLegacyWorkspaceWithProgressAsync(
            string sourcePath,
            string targetPath,
            Guid workspaceId,
            string workspaceName,
            Func<LegacyWorkspaceImport, IProgress<LegacyWorkspaceImportProgress>, Task>? afterImport = null,
            IProgress<LegacyWorkspaceImportProgress>? progress = null,
            Guid? supersedes = null)
        {
            // The target must be the canonical managed path for this GUID and must exist neither
            // in the registry nor on disk. Otherwise nothing is imported.
            var canonicalTargetPath = ManagedWorkspacePath(workspaceId);
            if (!PathExtensions.IsPathEqual(targetPath, canonicalTargetPath) ||
                _workspaceService.DoesWorkspacePathExist(targetPath) ||
                _fileSystem.Directory.Exists(targetPath))
            {
                throw new WorkspaceApplicationException("Workspace import target is not a new managed workspace path.");
            }

            IDisposable? progressDisposable = null;
            // A caller-supplied progress sink is reused with no new window. Otherwise this method
            // opens a window and disposes it when done.
            if (progress is null)
            {
                progressDisposable = _manageWorkspacesWindowProvider.ShowImportProgressWindow(workspaceName, out progress);
            }

            using (progressDisposable)
            using (_cloudWorkspaceService.WhenImportProgressChanged
                .Where(update => update.LocalId == workspaceId)
                .Where(update => afterImport is null || update.Phase != LegacyWorkspaceImportPhase.Finalizing)
                .Subscribe(progress.Report))
            {
                LegacyWorkspaceImport imported;
                try
                {
                    // A supersedes id selects Core's import-again call, which receives the
                    // superseded copy's LocalId.
                    imported = supersedes is { } supersededCopy
                        ? await _cloudWorkspaceService.ImportLegacyWorkspaceAgainAsync(
                            sourcePath,
                            targetPath,
                            workspaceId,
                            workspaceName,
                            supersededCopy)
                        : await _cloudWorkspaceService.ImportLegacyWorkspaceAsync(
                            sourcePath,
                            targetPath,
                            workspaceId,
                            workspaceName);
                }
                catch
                {
                    // No registry entry exists yet, so only the partial directory
                    // remains; remove it now instead of at the next startup.
                    try
                    {
                        await _cloudWorkspaceService.DeleteLocalWorkspaceAsync(targetPath);
                    }
                    catch (Exception cleanupException)
                    {
                        _logger.Error("Failed to clean imported workspace target {0}: {1}", targetPath, cleanupException);
                    }
                    // The original import exception is rethrown whether or not the cleanup
                    // succeeded.
                    throw;
                }

                if (afterImport is not null)
                {
                    // Runs outside the try that cleans up, so a failure here leaves the imported
                    // directory in place and propagates to the caller.
                    await afterImport(imported, progress);
                }

                return imported;
            }
        }

        /// <summary>
        /// Result of EnsureWorkspaceAccessAsync. Unverified lets SelectWorkspace switch without the
        /// cloud existence step, and Refused stops the switch.
        /// </summary>
        private enum WorkspaceAccessOutcome
        {
            Confirmed = 0,
            Unverified = 1,
            Refused = 2,
        }
    }
}
