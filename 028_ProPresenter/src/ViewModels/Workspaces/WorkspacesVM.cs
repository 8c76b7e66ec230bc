/*
 * Drives the workspace list and the manage-workspaces windows. It mirrors the registry's active
 * row into SelectedWorkspace and keeps SelectedManagedWorkspace as the row the user is acting on.
 * It also runs the commands that create, import, duplicate, rename, delete, export, publish and
 * download workspaces. The heavy work goes to the change-workspace handler, the workspace service
 * and the cloud workspace service; this class orders the dialogs, checks, progress windows and
 * analytics transfer records around those calls. Activation is asynchronous, so the selection is
 * updated later from the handler's Completed event and from Rx streams over registry and
 * projection changes, with _pendingSelectedManagedWorkspace carrying the expected row between
 * them. Construction throws unless an active workspace is already projected.
 */
using System.ComponentModel;
using System.Reactive;
using System.Reactive.Linq;

namespace ProPresenter.ViewModels.Workspaces
{
    using Pro.Common.Collections;
    using Pro.Common.Concurrency;
    using Pro.Common.Dispatcher;
    using Pro.Common.FeatureFlag;
    using Pro.Common.FileSystem;
    using Pro.Common.HTTP;
    using Pro.Common.Logging;
    using Pro.Common.Mathematics;
    using Pro.Common.Strings;
    using Pro.Common.Utility;
    using Pro.Common.SourceGenerator.Attributes;
    using Pro.CoreApplication.Document;
    using Pro.CoreApplication.Workspace;
    using Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents;
    using ProPresenter.DO;
    using ProPresenter.DO.Analytics.Events.TrackedEvents.Workspace;
    using ProPresenter.DO.ChangeDirectory;
    using ProPresenter.DO.CloudOnboarding;
    using ProPresenter.DO.CommonPathsWrapper;
    using ProPresenter.DO.Cues;
    using ProPresenter.DO.Playlists;
    using ProPresenter.DO.Registration.State;
    using ProPresenter.DO.Registration.State.Subscription;
    using ProPresenter.DO.Updates;
    using ProPresenter.DO.Workspaces;
    using ProPresenter.UI.MediaOnDemand;
    using ProPresenter.UI.ViewModels;
    using ProPresenter.UI.ViewModels.MediaOnDemand;
    using ProPresenter.UI.ViewModels.Workspaces;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.IO.Abstractions;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows;
    using Pro.Common.Background;
    using Pro.Entity.Persistence;
    using Pro.Localization;
    using Pro.Localization.Services;
    using Pro.UI.DependencyInjection;
    using Pro.UI.DialogService;
    using Pro.UI.Utility;
    using Pro.Web.Services;
    using ProPresenter.ViewModels.Settings.Pages.General;
    using CommunityToolkit.Mvvm.ComponentModel;
    using CommunityToolkit.Mvvm.Input;
    using WorkspaceType = ProPresenter.UI.ViewModels.Workspaces.WorkspaceType;
    using CoreWorkspaceType = ProPresenter.DO.Workspaces.WorkspaceType;

    [Disposable(nameof(_cloudCollaboratorsSubscription), nameof(_activeWorkspaceSubscription), nameof(_userStateSubscription), nameof(_upgradeRequiredSubscription))]
    public partial class WorkspacesVM : ObservableObject, IWorkspacesVM
    {
        /// <summary>
        /// Upper bound checked against Name.Length in PublishWorkspaceAsync. A 255-character name
        /// passes. A 256-character name shows the too-long dialog and is recorded as a refusal
        /// before any cloud call.
        /// </summary>
        public const long MAX_WORKSPACE_NAME_CHARACTERS = 255;
        /// <summary>
        /// Matched by substring against the exception message in DeleteWorkspace's catch filter.
        /// The text must stay identical to what the deletion call puts in its message, or that
        /// refusal falls through to the generic delete error dialog.
        /// </summary>
        private const string CORE_ACTIVE_WORKSPACE_DELETION_REFUSAL = "Cannot delete the active workspace";

        /// <summary>
        /// Every lookup here that maps core rows to items walks this projection: FindWorkspaceItem,
        /// the delete candidates and the replacement lookup. A row present in the registry but not
        /// yet projected therefore yields no item.
        /// </summary>
        public INotifyEnumerableChanged<IWorkspaceItemVM> Workspaces => _workspaceCollectionVM.Workspaces;

        private readonly IChangeWorkspaceHandler _changeWorkspaceHandler;
        private readonly IDocumentService _documentService;
        private readonly IFileSelectorService _fileSelectorService;
        private readonly ILocalization _localization;
        private readonly IFileSystem _fileSystem;
        private readonly IProcessHelper _processHelper;
        private readonly IManageWorkspacesWindowProvider _manageWorkspacesWindowProvider;
        private readonly IProgressWindowService _progressWindowService;
        private readonly ILogger _logger;
        private readonly IFileService _fileService;
        private readonly IWorkspaceService _workspaceService;
        private readonly IWorkspaceCollectionVM _workspaceCollectionVM;
        private readonly IWorkspaceAnalyticsEventPublisher _workspaceAnalytics;
        private readonly ICommonPathsWrapper _commonPathsWrapper;
        private readonly IMainLayoutVM _mainLayoutVM;
        private readonly IWorkspaceSwitchValidator _workspaceSwitchValidator;
        private readonly ICloudWorkspaceService _cloudWorkspaceService;
        private readonly IFlagService _flagService;
        private readonly IRegistrationStateProvider _registration;
        private readonly IRegistrationWebResourceService _registrationWebResourceService;
        private readonly IHyperlinkService _hyperlinkService;
        private readonly IMessageDialogService _messageDialogService;
        /// <summary>
        /// These four subscriptions are the ones named in the Disposable attribute on the class, so
        /// disposal tears them down. The collaborators and upgrade-prompt subscriptions stay null
        /// when the CloudFeatures flag is off.
        /// </summary>
        private readonly IDisposable _cloudCollaboratorsSubscription;
        private readonly IDisposable _activeWorkspaceSubscription;
        private readonly IVisualPlaylistRepo _visualPlaylistRepo;
        private readonly IStopwatchFactory _stopwatchFactory;
        private readonly IAsyncExecutor _asyncExecutor;
        private readonly IDisposable _userStateSubscription;
        private readonly IAppUpdateService _appUpdateService;
        private readonly IAuthoritativeDocumentSnapshotProvider _snapshotProvider;
        private readonly IWorkspaceDocumentOrchestrator _workspaceDocumentOrchestrator;
        private readonly ICloudSyncActivationGate _syncActivationGate;
        private readonly IWorkspaceUnavailablePrompt _workspaceUnavailablePrompt;
        private readonly IBundledThemeInstaller _bundledThemeInstaller;
        private readonly IDisposable _upgradeRequiredSubscription;
        /// <summary>
        /// Holds the core row that a finished switch made active before its item was projected. It
        /// is set in ChangeWorkspaceHandler_Completed and consumed by
        /// ApplyActiveWorkspaceProjection once that row becomes the active item. It is cleared
        /// whenever SelectedManagedWorkspace changes, so a newer choice by the user is never
        /// overridden.
        /// </summary>
        private IWorkspace _pendingSelectedManagedWorkspace;

        /// <summary>
        /// Replaced as a whole from WhenCollaboratorsChanged on the UI scheduler. It starts as an
        /// empty array so bindings never see null. It stays empty when cloud features are off,
        /// because then no subscription feeds it.
        /// </summary>
        [ObservableProperty]
        private IReadOnlyList<string> _collaborators = Array.Empty<string>();

        /// <summary>
        /// Read by CanDownloadCloudWorkspace when the command has no parameter; a null selection
        /// yields false.
        /// </summary>
        private bool SelectedManagedWorkspaceIsCloud
            => SelectedManagedWorkspace?.WorkspaceType == WorkspaceType.Cloud;

        /// <summary>
        /// CanExecute of MakeLocalCopy. The managed row must be Synced and must be the very same
        /// object as the active row, because the copy exports the active workspace and
        /// CopyWorkspaceToLocalAsync rejects any other source.
        /// </summary>
        private bool SelectedManagedWorkspaceIsSyncedAndActive
            => SelectedManagedWorkspace?.WorkspaceType == WorkspaceType.Synced
                && ReferenceEquals(SelectedManagedWorkspace, SelectedWorkspace);

        /// <summary>
        /// Cloud rows and the only remaining row cannot be deleted. With rows [Local active,
        /// Cloud], the local row still passes this check, but DeleteWorkspace then finds no
        /// non-cloud replacement and shows the generic delete error. Count() enumerates the
        /// projection on each evaluation.
        /// </summary>
        private bool CanDeleteSelectedWorkspace => SelectedManagedWorkspace != null
            && SelectedManagedWorkspace.WorkspaceType != WorkspaceType.Cloud
            && Workspaces.Count() > 1;

        private bool SelectedManagedWorkspaceIsNotNull => SelectedManagedWorkspace != null;

        /// <summary>
        /// Gates publish and duplicate. Only a row that is both selected for management and the
        /// active row qualifies, because those operations act on whatever workspace is active.
        /// </summary>
        private bool SelectedWorkspaceIsManagedWorkspace => SelectedWorkspace != null
            && ReferenceEquals(SelectedManagedWorkspace, SelectedWorkspace);

        /// <summary>
        /// Gates export, which always exports SelectedWorkspace rather than the managed selection.
        /// </summary>
        private bool HasActiveWorkspace => SelectedWorkspace != null;

        /// <summary>
        /// Per ReadUserState, this is true whenever the subscription state is not
        /// UnsubscribedState, so a null Registration also reads as signed in. Changes refresh the
        /// download, local-copy and publish commands.
        /// </summary>
        [ObservableProperty]
        [NotifyCanExecuteChangedFor(nameof(DownloadCloudWorkspaceCommand), nameof(MakeLocalCopyCommand), nameof(PublishWorkspaceCommand))]
        private bool _isCloudSignedIn;

        /// <summary>
        /// Set alongside IsCloudSignedIn from ReadUserState. No command's CanExecute reads it, so
        /// it only feeds bindings.
        /// </summary>
        [ObservableProperty] private bool _isCloudPublishAllowed;

        /// <summary>
        /// The active row as projected from the registry, written by the constructor and by
        /// ApplyActiveWorkspaceProjection. Changes refresh the commands listed in the attribute,
        /// several of which compare it with the managed selection.
        /// </summary>
        [ObservableProperty]
        [NotifyCanExecuteChangedFor(nameof(DownloadCloudWorkspaceCommand), nameof(MakeLocalCopyCommand), nameof(RenameWorkspaceCommand), nameof(DeleteWorkspaceCommand), nameof(PublishWorkspaceCommand), nameof(PublishWorkspaceWithConfirmCommand), nameof(DuplicateSelectedWorkspaceCommand), nameof(ExportSelectedLegacyWorkspaceCommand))]
        private IWorkspaceItemVM _selectedWorkspace;

        /// <summary>
        /// The row the user is acting on in the management UI; it may differ from the active row.
        /// Setting it to a different row also clears the pending expectation through
        /// OnSelectedManagedWorkspaceChanged.
        /// </summary>
        [ObservableProperty]
        [NotifyCanExecuteChangedFor(nameof(DownloadCloudWorkspaceCommand), nameof(MakeLocalCopyCommand), nameof(RenameWorkspaceCommand), nameof(DeleteWorkspaceCommand), nameof(PublishWorkspaceCommand), nameof(PublishWorkspaceWithConfirmCommand), nameof(DuplicateSelectedWorkspaceCommand), nameof(OpenInExplorerCommand))]
        private IWorkspaceItemVM _selectedManagedWorkspace;

        /// <summary>
        /// Generated hook that runs only when the value actually changes. Any such change, whether
        /// by the user or by this class, ends the wait for a projected row.
        /// ChangeWorkspaceHandler_Completed sets the pending value only on paths where it does not
        /// also assign this property, so the two never cancel each other.
        /// </summary>
        partial void OnSelectedManagedWorkspaceChanged(IWorkspaceItemVM value)
        {
            _pendingSelectedManagedWorkspace = null;
        }

        /// <summary>
        /// Stores the dependencies, then works in order. It requires an active projected row and
        /// seeds both selections. It then wires the active-row projection stream, the cloud-only
        /// collaborator and upgrade-prompt streams, and the user-state stream. The handler's
        /// Completed subscription is made first, so switch results reach this instance from then
        /// on.
        /// </summary>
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
            IBundledThemeInstaller bundledThemeInstaller)
        {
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

            // Throws WorkspaceApplicationException before any selection is set, so this view model
            // is never built without an active row.
            RequireActiveWorkspace();
            SelectedWorkspace = GetActiveWorkspace();
            // GetActiveWorkspace looks up the registry's active row in the projection. If that
            // item is not found, the management selection falls back to the first row, or to null
            // when the list is empty.
            SelectedManagedWorkspace = SelectedWorkspace ?? Workspaces.FirstOrDefault();

            // Each registry DataModified re-reads the active core row. DistinctUntilChanged drops
            // modifications that leave an equal active row, so ordinary edits to other rows don't
            // trigger a re-projection.
            var activeWorkspaceAdded = Observable
                .FromEvent<IWorkspaceCollection>(
                    handler => _workspaceService.Workspaces.DataModified += handler,
                    handler => _workspaceService.Workspaces.DataModified -= handler)
                .Select(_ => GetActiveCoreWorkspace())
                .DistinctUntilChanged();

            // Projection changes are not deduplicated at this point. An item for an already-active
            // core row can appear later and must still pass through, and only the item-level check
            // below can tell that case apart.
            var activeWorkspaceCleared = Workspaces
                .WhenCollectionChanges()
                .Select(_ => GetActiveCoreWorkspace());

            // Both streams are moved to the UI scheduler, mapped to projected items and
            // deduplicated by reference. A null-to-item transition therefore passes, while repeats
            // of the same item do not. Retry resubscribes after any error so one failure doesn't
            // end the projection. The fresh DistinctUntilChanged then lets the next value through
            // even if it is unchanged.
            _activeWorkspaceSubscription = Observable.Merge(activeWorkspaceAdded, activeWorkspaceCleared)
                .ObserveOn(uiScheduler.Scheduler)
                .Select(FindWorkspaceItem)
                .DistinctUntilChanged((IEqualityComparer<IWorkspaceItemVM>)System.Collections.Generic.ReferenceEqualityComparer.Instance)
                .Do(
                    ApplyActiveWorkspaceProjection,
                    ex => _logger.Error($"Failed to project Core's active workspace: {ex}"))
                .Retry()
                .Subscribe();

            // The collaborator and upgrade-hold streams exist only with CloudFeatures on;
            // otherwise both fields stay null.
            if (_flagService.IsFlagEnabled(Flag.CloudFeatures))
            {
                _cloudCollaboratorsSubscription = _cloudWorkspaceService.WhenCollaboratorsChanged
                        .ObserveOn(uiScheduler.Scheduler)
                        .Subscribe(@new => Collaborators = @new);

                // Emits the registry's active row on each modification, prefixed by the current
                // one. This lets the prompt judge the workspace already active at startup instead
                // of waiting for the first change.
                var workspaceChanged = Observable
                    .FromEvent<IWorkspaceCollection>(
                        handler => _workspaceService.Workspaces.DataModified += handler,
                        handler => _workspaceService.Workspaces.DataModified -= handler)
                    .Select(_ => _workspaceService.Workspaces.FirstOrDefault(workspace => workspace.Active))
                    .StartWith(_workspaceService.Workspaces.FirstOrDefault(workspace => workspace.Active));
                // The prompt combines upgrade-hold changes with the active-row stream on the UI
                // scheduler. The disposable it returns is what ends the watch on disposal.
                _upgradeRequiredSubscription = new CloudWorkspaceUpgradeRequiredPrompt(
                        _messageDialogService,
                        _localization,
                        _appUpdateService)
                    .Watch(
                        _cloudWorkspaceService.WhenUpgradeHoldChanged,
                        workspaceChanged,
                        uiScheduler.Scheduler);
            }

            // Only changes to the Registration property are read, and StartWith supplies the
            // current state. DistinctUntilChanged compares the whole tuple, so a change in
            // HasActiveSubscription alone still passes even though both observable properties stay
            // the same.
            var userState = Observable
                .FromEventPattern<PropertyChangedEventHandler, PropertyChangedEventArgs>(
                    handler => _registration.PropertyChanged += handler,
                    handler => _registration.PropertyChanged -= handler)
                .Where(e => e.EventArgs.PropertyName == nameof(IRegistrationStateProvider.Registration))
                .Select(_ => ReadUserState())
                .StartWith(ReadUserState())
                .DistinctUntilChanged();

            // Applied synchronously so bindings and command states are right at once, before the
            // first ObserveOn delivery reaches the UI scheduler. That first delivery carries the
            // StartWith value read just above.
            var initialUserState = ReadUserState();
            IsCloudSignedIn = initialUserState.IsCloudSignedIn;
            IsCloudPublishAllowed = initialUserState.IsCloudPublishAllowed;

            _userStateSubscription = userState
                .ObserveOn(uiScheduler.Scheduler)
                .Subscribe(userState =>
                {
                    // A throwing property setter or command notification is logged here instead of
                    // escaping the subscriber.
                    try
                    {
                        IsCloudSignedIn = userState.IsCloudSignedIn;
                        IsCloudPublishAllowed = userState.IsCloudPublishAllowed;
                        // Refreshed explicitly because its CanExecute reads
                        // Registration.HasActiveSubscription, which is not an observable property
                        // here. A change in that value alone raises no other notification.
                        DownloadCloudWorkspaceCommand.NotifyCanExecuteChanged();
                    }
                    catch (Exception ex)
                    {
                        _logger.Error($"Failed to handle user state change: {ex.Message}");
                    }
                });
        }

        /// <summary>
        /// Example: a null Registration yields (true, false, false). That counts as signed in, but
        /// with no publish permission and no subscription.
        /// </summary>
        private (bool IsCloudSignedIn, bool IsCloudPublishAllowed, bool HasActiveSubscription)
            ReadUserState()
            => (
                !(_registration.Registration?.SubscriptionState is UnsubscribedState),
                _registration.Registration?.AllowsCloudWorkspaceCreation ?? false,
                _registration.Registration?.HasActiveSubscription ?? false);

        /// <summary>
        /// Only an explicit true passes. A null Registration or a null flag is refused, logged and
        /// shown the seat message. Callers record their own refusal on the transfer after a false
        /// result.
        /// </summary>
        private bool EnsureSeatAllowsCloudWorkspace()
        {
            if (_registration.Registration?.SeatAllowsCloudWorkspaceCreation == true)
            {
                return true;
            }

            _logger.Error("Cloud workspace creation rejected because the seat does not allow it");
            _manageWorkspacesWindowProvider.ShowSeatDoesNotAllowCloudWorkspaceMessage();
            return false;
        }

        /// <summary>
        /// Returns true only after the handler reports the switch and Core confirms the path is
        /// active for the current snapshot generation. Rows that are not internal, have an empty
        /// path or are Cloud are rejected without calling the handler. DeleteWorkspace relies on
        /// this before removing an active row.
        /// </summary>
        private async Task<bool> SetActiveWorkspace(IWorkspaceItemVM value)
        {
            if (value is not IWorkspaceItemVMInternal internalVM)
                return false;

            try
            {
                if (string.IsNullOrEmpty(value.Path))
                    return false;

                // A cloud workspace is never activated directly.
                if (value.WorkspaceType == WorkspaceType.Cloud)
                {
                    _logger?.Error($"Attempted to set a cloud workspace as the active workspace for '{value?.Name}'");
                    return false;
                }

                // The false argument sits in the same position as publishAfterChange in
                // ActivateImportedWorkspaceAsync, so this switch asks for no publish afterwards.
                if (!await _changeWorkspaceHandler.ChangeWorkspaceAsync(internalVM.Workspace, false))
                {
                    return false;
                }

                // The handler's own success is not taken as enough. The snapshot must be ready,
                // and the document service must report this workspace's path as active at that
                // generation; otherwise the replacement counts as not acknowledged.
                if (!_snapshotProvider.IsReady || !_documentService.IsWorkspaceActive(internalVM.Workspace.Path, _snapshotProvider.Generation))
                {
                    _logger.Error($"Core did not acknowledge replacement workspace '{value.Name}'.");
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                // Any exception becomes false, so DeleteWorkspace reports it through its own
                // could-not-activate exception rather than this one.
                _logger?.Error($"Failed to open cloud workspace locally for '{value?.Name}': {ex.Message}");
                return false;
            }
        }

        /// <summary>
        /// Checks the projection, not the registry. The two messages tell an empty projection apart
        /// from one where no row is marked active.
        /// </summary>
        private void RequireActiveWorkspace()
        {
            if (_workspaceCollectionVM.Workspaces.Any(workspace => workspace.Active))
            {
                return;
            }

            throw new WorkspaceApplicationException(_workspaceCollectionVM.Workspaces.Any()
                ? "Core's registry projected workspaces but named none of them active."
                : "Core's registry projected no workspaces.");
        }

        /// <summary>
        /// Returns the first registry row flagged Active, or null when none is. Every active-row
        /// comparison in this class uses it.
        /// </summary>
        private IWorkspace GetActiveCoreWorkspace()
        {
            return _workspaceService.Workspaces.FirstOrDefault(workspace => workspace.Active);
        }

        private IWorkspaceItemVM GetActiveWorkspace()
        {
            return FindWorkspaceItem(GetActiveCoreWorkspace());
        }

        /// <summary>
        /// Maps a core row to its projected item using IsSameWorkspace. Items that don't expose a
        /// core workspace are skipped, and a null input gives a null result.
        /// </summary>
        private IWorkspaceItemVM FindWorkspaceItem(IWorkspace workspace)
        {
            if (workspace == null)
            {
                return null;
            }

            return Workspaces
                .OfType<IWorkspaceItemVMInternal>()
                .FirstOrDefault(item => IsSameWorkspace(item.Workspace, workspace));
        }

        /// <summary>
        /// Reverse lookup from a possibly different object to the registry's own row, by reference
        /// or by LocalId.
        /// </summary>
        private IWorkspace FindCoreWorkspace(IWorkspace workspace) =>
            _workspaceService.Workspaces.FirstOrDefault(item => IsSameWorkspace(item, workspace));

        /// <summary>
        /// Two rows are the same workspace if they are the same reference, or if the left side's
        /// LocalId is non-null and equals the right side's. Example: two distinct objects with the
        /// same LocalId match, while two objects that both lack a LocalId never match, whatever
        /// their paths. The left argument is read for LocalId unless both arguments are the same
        /// reference.
        /// </summary>
        private static bool IsSameWorkspace(IWorkspace left, IWorkspace right) =>
            ReferenceEquals(left, right) || (left.LocalId is { } localId && right.LocalId == localId);

        /// <summary>
        /// Always mirrors the new active item into SelectedWorkspace. It moves
        /// SelectedManagedWorkspace only when four things hold: a pending expectation exists, the
        /// new active item exposes a core row, the active row really changed, and that row matches
        /// what was expected.
        /// </summary>
        private void ApplyActiveWorkspaceProjection(IWorkspaceItemVM workspace)
        {
            // `Active` describes the local registry row. Cloud metadata on a
            // different row must never steal row selection from the active one.
            var previousActiveWorkspace = SelectedWorkspace as IWorkspaceItemVMInternal;
            SelectedWorkspace = workspace;

            if (_pendingSelectedManagedWorkspace is not { } expectedSelectedWorkspace
                || workspace is not IWorkspaceItemVMInternal activeWorkspace)
            {
                return;
            }

            // A re-emission for the row that was already active, for example from an unrelated
            // projection change, keeps the expectation alive, because the awaited switch has not
            // surfaced yet.
            if (previousActiveWorkspace != null && IsSameWorkspace(previousActiveWorkspace.Workspace, activeWorkspace.Workspace))
            {
                return;
            }

            // The expectation is used once. It is cleared even when the new active row turns out
            // not to match, so a different activation ends the wait.
            _pendingSelectedManagedWorkspace = null;

            // The match is by identity or, for an expected row with no LocalId, by CloudId.
            // Example: the expected row has LocalId null and CloudId X, and the new active row has
            // LocalId L and CloudId X, so it is selected. An expected LocalId M against an active
            // L with no CloudId rule applying leaves the selection unchanged.
            if (!IsSameWorkspace(activeWorkspace.Workspace, expectedSelectedWorkspace)
                && !(expectedSelectedWorkspace.LocalId == null
                    && expectedSelectedWorkspace.CloudId is { } selectedCloudId
                    && activeWorkspace.Workspace.CloudId == selectedCloudId))
            {
                return;
            }

            SelectedManagedWorkspace = workspace;
        }

        /// <summary>
        /// Runs after every switch attempt. On success it moves the management selection to the new
        /// row now, or marks that row as pending. It then shows whichever of the unavailable,
        /// incomplete and restored dialogs apply, starts a queued publish, and returns to the main
        /// view.
        /// </summary>
        private void ChangeWorkspaceHandler_Completed(ChangeWorkspaceCompleted completed)
        {
            _pendingSelectedManagedWorkspace = null;
            IWorkspace completedCoreWorkspace = null;
            IWorkspaceItemVM managedWorkspace = null;

            if (completed.Success)
            {
                // The event's workspace object is re-resolved to the registry's own row and then
                // to its projected item, since either may not exist yet.
                completedCoreWorkspace = FindCoreWorkspace(completed.NewWorkspace);
                managedWorkspace = FindWorkspaceItem(completedCoreWorkspace);

                if (completedCoreWorkspace == null)
                {
                    _logger.Error($"Core completed the switch to '{completed.NewWorkspace.Name}', but its registry row is missing.");
                }

                if (managedWorkspace == null)
                {
                    // No item exists yet, so the row is awaited. The event's own object is used
                    // when the registry row is missing, and ApplyActiveWorkspaceProjection later
                    // matches it by LocalId or CloudId.
                    _pendingSelectedManagedWorkspace = completedCoreWorkspace ?? completed.NewWorkspace;
                }

                if (managedWorkspace != null)
                {
                    SelectedManagedWorkspace = managedWorkspace;
                }

                // The service is told about the switch only for successful completions.
                _workspaceService.OnWorkspaceSwitch();
            }

            // Read after the selection work, so it reflects the registry as it is now rather than
            // when the event was raised.
            var activeWorkspace = _workspaceService.Workspaces.FirstOrDefault(workspace => workspace.Active);

            // Shown only for a Synchronized outcome where the registry's active row is the
            // completed row and that row is flagged unavailable.
            if (completed.Outcome == WorkspaceChangeOutcome.Synchronized
                && completedCoreWorkspace != null && activeWorkspace != null
                && activeWorkspace.IsUnavailable && IsSameWorkspace(activeWorkspace, completedCoreWorkspace))
            {
                _manageWorkspacesWindowProvider.ShowWorkspaceErrorDialog(
                    _localization.Get("LOCALWORKSPACE_ACTIVATED_WORKSPACE_UNAVAILABLE_title"),
                    _localization.Get(
                        "LOCALWORKSPACE_ACTIVATED_WORKSPACE_UNAVAILABLE_message",
                        completed.NewWorkspace.Name));
            }

            // Shown for ActivatedIncomplete, or for a success whose registry row is missing. The
            // wording depends on whether a cloud conversion was also requested.
            if (completed.Outcome == WorkspaceChangeOutcome.ActivatedIncomplete
                || (completed.Success && completedCoreWorkspace == null))
            {
                // Example: Success true with PublishAfterChange true picks the
                // activation-and-cloud-conversion keys. An ActivatedIncomplete outcome with
                // Success false always picks the plain activation keys.
                var cloudConversionIncomplete = completed.Success && completed.PublishAfterChange;
                _manageWorkspacesWindowProvider.ShowWorkspaceErrorDialog(
                    _localization.Get(
                        cloudConversionIncomplete
                            ? "LOCALWORKSPACE_ACTIVATION_AND_CLOUD_CONVERSION_INCOMPLETE_title"
                            : "LOCALWORKSPACE_ACTIVATION_INCOMPLETE_title"),
                    _localization.Get(
                        cloudConversionIncomplete
                            ? "LOCALWORKSPACE_ACTIVATION_AND_CLOUD_CONVERSION_INCOMPLETE_message"
                            : "LOCALWORKSPACE_ACTIVATION_INCOMPLETE_message",
                        completed.NewWorkspace.Name));
            }

            // A publish starts only when the switch synchronized and the row exists. It runs
            // through the async executor, so this handler returns without waiting. It awaits the
            // bundled theme installer first, then publishes under a LocalNewWorkspace transfer
            // that is disposed when the lambda ends.
            if (completed.Outcome == WorkspaceChangeOutcome.Synchronized && completed.PublishAfterChange && completedCoreWorkspace != null)
            {
                _asyncExecutor.ExecuteAsync(async () =>
                {
                    await _bundledThemeInstaller.InstallAfterChangeAsync(completed);

                    using var transfer = NewTransfer(
                        CloudWorkspaceTransfer.Types.Direction.Publish,
                        CloudWorkspaceTransfer.Types.EntryPoint.LocalNewWorkspace);
                    await PublishWorkspaceAsync(completedCoreWorkspace, transfer);
                });
            }

            // The main view is shown after every completion, whatever the outcome.
            _mainLayoutVM.ShowMainViewCommand.Invoke();

            // The restored alert covers a Restored outcome and a failure whose error has not yet
            // been reported. A failure already flagged as reported gets no second message.
            if (completed.Outcome == WorkspaceChangeOutcome.Restored
                || (completed.Outcome == WorkspaceChangeOutcome.Failed && completed.FailureUnreported))
            {
                _messageDialogService.ShowAlert(
                    _localization.Get("WORKSPACE_ACTIVATION_RESTORED_title"),
                    _localization.Get("WORKSPACE_ACTIVATION_RESTORED_message"));
            }
        }

        /// <summary>
        /// Builds a new local workspace by importing an empty temporary folder into a fresh managed
        /// path. It then asks the handler to switch to it, optionally converting it to cloud.
        /// </summary>
        [RelayCommand(FlowExceptionsToTaskScheduler = true)]
        private async Task CreateWorkspace()
        {
            var heading = _localization.Get("LOCALWORKSPACE_NEW_WORKSPACE_DIALOG_title");

            // The same Guid names the managed path here and serves as the import id later.
            // ImportLegacyWorkspaceWithProgressAsync refuses any target that is not
            // ManagedWorkspacePath of that id.
            var workspaceId = Guid.NewGuid();
            var newWorkspace = _workspaceService.Workspaces.Create(
                _localization.Get("CLOUDWORKSPACE_DEFAULT_WORKSPACE_name"),
                ManagedWorkspacePath(workspaceId));

            bool isCloudWorkspace = false;
            // The dialog receives the row object and the name checker, and reports the cloud
            // choice through the out flag. The name used afterwards is read back from
            // newWorkspace.
            var dialogResult = _manageWorkspacesWindowProvider.ShowNameWorkspaceDialog(
                heading, newWorkspace, out isCloudWorkspace, DoesWorkspaceNameExists);

            if (!dialogResult)
            {
                return;
            }

            // The seat is checked only when the user picked cloud. A refusal is recorded as its
            // own transfer, so analytics still sees the attempt.
            if (isCloudWorkspace && !EnsureSeatAllowsCloudWorkspace())
            {
                RecordNewCloudWorkspaceSeatRefusal();
                return;
            }

            // Core imports a source and registers it. A new workspace has — and
            // will consume — nothing, so the source it imports is an empty one.
            var emptySource = _fileSystem.Path.Combine(
                _fileSystem.Path.GetTempPath(),
                $"ProPresenter-empty-workspace-{Guid.NewGuid():N}");

            try
            {
                // Each attempt creates a fresh temp folder whose name comes from a new Guid in N
                // format (32 hex digits), so repeated creates never share a source.
                _fileSystem.Directory.CreateDirectory(emptySource);
                var imported = await ImportLegacyWorkspaceWithProgressAsync(
                    emptySource, newWorkspace.Path, workspaceId, newWorkspace.Name);
                newWorkspace.Path = imported.TargetPath;
                // The import result's target path is adopted before switching. The switch is
                // started without awaiting its outcome, so this method's catch blocks cover the
                // folder setup and the import.
                _changeWorkspaceHandler.ChangeWorkspace(newWorkspace, isCloudWorkspace, true);
            }
            catch (InsufficientDiskSpaceException shortfall)
            {
                // A disk shortfall gets the specific dialog showing the missing size; any other
                // failure gets the generic create error.
                _logger.Error($"Cannot create workspace through Core: {shortfall}");
                ShowInsufficientDiskSpaceDialog(newWorkspace.Name, shortfall);
            }
            catch (Exception ex)
            {
                _logger.Error($"Failed to create workspace through Core: {ex}");
                _manageWorkspacesWindowProvider.ShowWorkspaceErrorDialog(
                    _localization.Get("LOCALWORKSPACE_CREATE_WORKSPACE_ERROR_title"),
                    _localization.Get("LOCALWORKSPACE_CREATE_WORKSPACE_ERROR_message"));
            }
            finally
            {
                // Runs on success and failure alike. The existence check covers a CreateDirectory
                // that never ran or failed.
                if (_fileSystem.Directory.Exists(emptySource))
                    _fileService.DeleteDirectory(emptySource);
            }
        }

        /// <summary>
        /// Deletes the managed row after confirmation. If that row is active, another local row is
        /// activated first. The folder and registry row are then removed, and the selection moves
        /// to the replacement.
        /// </summary>
        [RelayCommand(CanExecute = nameof(CanDeleteSelectedWorkspace), FlowExceptionsToTaskScheduler = true)]
        private async Task DeleteWorkspace()
        {
            var selectedWorkspace = SelectedManagedWorkspace;
            if (selectedWorkspace == null || string.IsNullOrEmpty(selectedWorkspace.Path))
            {
                _logger.Error("Cannot delete workspace: Workspace or its path is null.");
                return;
            }

            try
            {
                var confirmed = _manageWorkspacesWindowProvider.ConfirmDeletion(
                    selectedWorkspace.Name,
                    selectedWorkspace.WorkspaceType == WorkspaceType.Synced);

                if (!confirmed)
                {
                    return;
                }

                // Captured before anything changes, to position the fallback replacement near the
                // deleted row. An IndexOf result of -1 clamps to 0, the first candidate.
                var index = _workspaceCollectionVM.Workspaces.IndexOf(selectedWorkspace);

                // Excludes the deleted row by reference. The empty check repeats the command's
                // CanExecute rule in case the list changed after that rule was evaluated.
                var remainingWorkspaceItems = Workspaces
                    .Where(workspace => !ReferenceEquals(workspace, selectedWorkspace))
                    .ToList();
                if (remainingWorkspaceItems.Count == 0)
                {
                    return;
                }

                if (selectedWorkspace is not IWorkspaceItemVMInternal selectedWorkspaceInternal)
                {
                    throw new WorkspaceApplicationException(
                        $"Workspace '{selectedWorkspace.Name}' does not name the row it is deleting.");
                }

                var workspaceToRemove = selectedWorkspaceInternal.Workspace;
                var wasActiveWorkspace = selectedWorkspace.Active;
                var replacementCandidates = new List<IWorkspaceItemVMInternal>();

                // Only non-cloud rows that expose a core workspace can replace the deleted row.
                // When the active row is being deleted, rows Core refuses access to are skipped,
                // since they could not be activated. When an inactive row is deleted, every such
                // row is kept without an access check.
                foreach (var candidate in remainingWorkspaceItems.Where(workspace => workspace.WorkspaceType != WorkspaceType.Cloud).OfType<IWorkspaceItemVMInternal>())
                {
                    if (wasActiveWorkspace && (await CoreAccessRefusalAsync(candidate)).Refusal != null)
                    {
                        continue;
                    }

                    replacementCandidates.Add(candidate);
                }

                // If the active workspace is deleted, Core must first activate another
                // registered local workspace. Deleting before that activation completes
                // leaves the document actor pointed at a workspace that no longer exists.
                var replacement = replacementCandidates.FirstOrDefault(workspace => workspace.Active)
                    ?? replacementCandidates.ElementAtOrDefault(index.Clamp(0, replacementCandidates.Count - 1))
                    ?? throw new WorkspaceApplicationException("No local workspace is available to replace the active workspace.");

                // The replacement chosen above prefers a candidate that is already active;
                // otherwise it takes the candidate at the deleted row's index, clamped to the
                // list. Example: deleting B from rows [A, B active, C] at index 1 gives candidates
                // [A, C] and picks C. An empty candidate list throws and lands in the generic
                // error dialog. Only an active deleted row needs the replacement activated here.
                if (wasActiveWorkspace && !await SetActiveWorkspace(replacement))
                {
                    throw new WorkspaceApplicationException($"Could not activate replacement workspace '{replacement.Name}'.");
                }

                // The path is captured before deletion because the folder-kept message needs it
                // after the row is gone.
                var selectedPath = selectedWorkspace.Path;
                // Runs only after any needed activation has been confirmed, so the row being
                // removed is no longer active.
                var deletion = await DeleteThroughCoreAsync(selectedPath, workspaceToRemove);

                // Looked up again in the projection by the replacement's core object and then
                // selected; First throws if that object is no longer projected.
                var replacementItem = Workspaces
                    .OfType<IWorkspaceItemVMInternal>()
                    .First(workspace => ReferenceEquals(workspace.Workspace, replacement.Workspace));
                SelectedManagedWorkspace = replacementItem;
                // Needed because CanDeleteSelectedWorkspace also depends on the row count, and the
                // selection change only notifies when the selected row actually differs.
                DeleteWorkspaceCommand.NotifyCanExecuteChanged();
                // For FolderKept, the user is shown the path of the folder that stayed on disk.
                if (deletion == LocalWorkspaceDeletion.FolderKept)
                {
                    _manageWorkspacesWindowProvider.ShowWorkspaceFolderKeptMessage(selectedPath);
                }
            }
            catch (WorkspaceApplicationException exception)
                when (exception.Message.Contains(CORE_ACTIVE_WORKSPACE_DELETION_REFUSAL))
            {
                // Reached through the message filter above, this branch shows the dedicated dialog
                // for a refused active-row deletion. Every other failure falls through to the
                // generic delete error.
                _logger.Error($"Core refused to delete the active workspace '{selectedWorkspace.Name}': {exception}");
                _manageWorkspacesWindowProvider.ShowWorkspaceErrorDialog(
                    _localization.Get("LOCALWORKSPACE_DELETE_ACTIVE_WORKSPACE_ERROR_title"),
                    _localization.Get("LOCALWORKSPACE_DELETE_ACTIVE_WORKSPACE_ERROR_message"));
            }
            catch (Exception ex)
            {
                _logger.Error($"An error occurred while deleting the workspace '{selectedWorkspace.Name}': {ex}");
                _manageWorkspacesWindowProvider.ShowWorkspaceErrorDialog(
                    _localization.Get("LOCALWORKSPACE_DELETE_WORKSPACE_ERROR_title"),
                    _localization.Get("LOCALWORKSPACE_DELETE_WORKSPACE_ERROR_message"));
            }
        }

        /// <summary>
        /// Deletes the folder through Core, then removes the workspace from the registry.
        /// </summary>
        private async Task<LocalWorkspaceDeletion> DeleteThroughCoreAsync(string path, IWorkspace workspace)
        {
            // Folder deletion runs first, and its result is returned once the registry step has
            // finished or its failure was swallowed. A RemoveWorkspaceAsync failure is swallowed
            // only when the registry no longer contains the row, meaning the removal itself took
            // effect. Otherwise the exception reaches the caller's error handling.
            var deletion = await _cloudWorkspaceService.DeleteLocalWorkspaceAsync(path);
            try
            {
                await _workspaceService.RemoveWorkspaceAsync(workspace);
            }
            catch (Exception removalFailure) when (
                !_workspaceService.Workspaces.Contains(workspace))
            {
                // Logged as a warning rather than an error, because the row is already out of the
                // registry.
                _logger.Warning(
                    $"Removed workspace '{workspace.Name}', but Media Management did not take the new " +
                    $"workspace list: {removalFailure}");
            }

            return deletion;
        }

        /// <summary>
        /// Command entry point; all of the work, including dialogs and error handling, is in
        /// ImportFolderToWorkspaceAsync.
        /// </summary>
        [RelayCommand(FlowExceptionsToTaskScheduler = true)]
        private async Task ImportSelectedLegacyFolderToWorkspace()
        {
            await ImportFolderToWorkspaceAsync();
        }

        /// <summary>
        /// Exports the active workspace to a temporary folder through Core and reports any
        /// shortfall. It then copies only the manifest file to a path the user picks, and removes
        /// the temporary folder.
        /// </summary>
        [RelayCommand(CanExecute = nameof(HasActiveWorkspace), FlowExceptionsToTaskScheduler = true)]
        private async Task ExportSelectedLegacyWorkspace()
        {
            var selectedWorkspace = SelectedWorkspace;
            if (selectedWorkspace == null)
            {
                return;
            }

            // The window is closed explicitly once the export finishes, so it does not sit over
            // the save dialog. The using statement still closes it on the early error returns.
            using var progress = _manageWorkspacesWindowProvider.ShowExportProgressWindow(
                _localization.Get("EXPORT_LEGACY_WORKSPACE_PROGRESS_title"),
                _localization.Get("EXPORT_LEGACY_WORKSPACE_PROGRESS_waiting"),
                out var downloadProgress);

            // The export's own progress events carry the operation id it is started with.
            var operationId = Guid.NewGuid();
            // Progress events are matched on the export's Guid as a string, so events from other
            // exports don't move this window. The subscription ends with the method.
            using var subscription = _cloudWorkspaceService.WhenExportProgressChanged
                .Where(update =>
                {
                    if (selectedWorkspace is not IWorkspaceItemVMInternal vm)
                    {
                        throw new WorkspaceApplicationException(
                            $"Workspace '{selectedWorkspace.Name}' does not name its Core workspace.");
                    }

                    return update.OperationId == operationId.ToString();
                })
                .Subscribe(downloadProgress);

            LegacyWorkspaceExport exported;
            try
            {
                // PreserveAndReport asks the export to keep going past missing media and list it,
                // which is why the manifest is then read for a shortfall report.
                exported = await _cloudWorkspaceService.ExportLegacyWorkspaceAsync(
                    selectedWorkspace.Path,
                    LegacyWorkspaceExportMissingMediaPolicy.PreserveAndReport,
                    operationId);
                // The shortfall warning appears right after the export, before the user chooses
                // where to save.
                ReportLegacyWorkspaceExportShortfall(LegacyWorkspaceExportShortfall.Read(
                    _fileSystem,
                    exported.ManifestPath));
            }
            catch (WorkspaceApplicationException ex)
            {
                // Both catch branches show the same dialog. This one logs only the structured
                // error description; the other logs the whole exception.
                _logger.Error($"Failed to export legacy workspace via Core primitive: {ex.Error?.Description}");
                _manageWorkspacesWindowProvider.ShowWorkspaceErrorDialog(
                    _localization.Get("EXPORT_LEGACY_WORKSPACE_ERROR_title"),
                    _localization.Get("EXPORT_LEGACY_WORKSPACE_ERROR_description"));
                return;
            }
            catch (Exception ex)
            {
                _logger.Error($"Failed to export legacy workspace via Core primitive: {ex}");
                _manageWorkspacesWindowProvider.ShowWorkspaceErrorDialog(
                    _localization.Get("EXPORT_LEGACY_WORKSPACE_ERROR_title"),
                    _localization.Get("EXPORT_LEGACY_WORKSPACE_ERROR_description"));
                return;
            }

            var workspaceJsonPath = exported.ManifestPath;
            var exportDir = exported.TargetPath;
            _logger.Info($"Exported workspace.json at '{workspaceJsonPath}'");

            progress.Dispose();

            // A false result means the user dismissed the dialog, and nothing is copied.
            var savePath = _fileSelectorService.SaveFile(
                FileFilters.Build(_localization.Get("SAVE_WORKSPACE_EXPORT_DIALOG_title"), [".json"]),
                _localization.Get("SAVE_WORKSPACE_EXPORT_DIALOG_name"),
                string.Empty,
                out var filePath);
            if (!savePath)
            {
                return;
            }

            var destination = filePath;
            try
            {
                // Any existing file at the chosen path is removed first, so the non-overwriting
                // copy below only meets a free destination.
                if (_fileSystem.File.Exists(destination))
                {
                    _fileSystem.File.Delete(destination);
                }

                _fileSystem.File.Copy(workspaceJsonPath, destination, overwrite: false);
                _logger.Info($"Exported workspace.json to '{destination}'");

                _manageWorkspacesWindowProvider.ShowMessageDialog(
                    _localization.Get("EXPORT_WORKSPACE_SUCCESS_message", destination));
            }
            catch (UnauthorizedAccessException ex)
            {
                _logger.Error($"Access denied exporting workspace.json to '{destination}': {ex}");
                _manageWorkspacesWindowProvider.ShowWorkspaceErrorDialog(
                    _localization.Get("EXPORT_LEGACY_WORKSPACE_ERROR_title"),
                    _localization.Get("EXPORT_LEGACY_WORKSPACE_ERROR_description"));
            }
            catch (Exception ex)
            {
                _logger.Error($"Failed to export workspace.json to '{destination}': {ex}");
                _manageWorkspacesWindowProvider.ShowWorkspaceErrorDialog(
                    _localization.Get("EXPORT_LEGACY_WORKSPACE_ERROR_title"),
                    _localization.Get("EXPORT_LEGACY_WORKSPACE_ERROR_description"));
            }
            finally
            {
                // Removes the whole export folder after the copy attempt, whether the copy
                // succeeded or failed.
                if (_fileSystem.Directory.Exists(exportDir))
                {
                    _fileService.DeleteDirectory(exportDir);
                }
            }
        }

        [RelayCommand]
        private void ManageCloudWorkspacesLink()
        {
            // The dashboard address comes from the registration web resource service and must be
            // an absolute URI string for the Uri constructor.
            _hyperlinkService.Open(new Uri(_registrationWebResourceService.GetWorkspaceDashboard()));
        }

        /// <summary>
        /// Asks for confirmation, showing the workspace's computed size and an optional
        /// media-behavior panel, before publishing the active row. It then applies the media
        /// choice.
        /// </summary>
        [RelayCommand(CanExecute = nameof(SelectedWorkspaceIsManagedWorkspace), FlowExceptionsToTaskScheduler = true)]
        private async Task PublishWorkspaceWithConfirm()
        {
            var selectedWorkspace = SelectedWorkspace;
            if (selectedWorkspace == null)
            {
                return;
            }

            // Captured so the publish targets the row shown in the dialog, even if
            // SelectedWorkspace changes during the awaits below.
            var workspaceToPublish = selectedWorkspace;
            using var transfer = NewTransfer(
                CloudWorkspaceTransfer.Types.Direction.Publish,
                CloudWorkspaceTransfer.Types.EntryPoint.WorkspacesList);

            // Checked before the size walk, so a seat without cloud rights doesn't wait for the
            // calculation. PublishWorkspaceAsync checks again.
            if (!EnsureSeatAllowsCloudWorkspace())
            {
                transfer.Refuse(CloudWorkspaceTransfer.Types.ClientReason.SeatDoesNotAllowCloudProjects);
                return;
            }

            // We need to calculate the size of the existing workspace to show to the user
            string workspaceSize;
            try
            {
                var spinnerDisposable = _progressWindowService.ShowSpinner(
                    _localization.Get("CLOUDWORKSPACE_CALCULATING_SIZE_title", selectedWorkspace.Name));
                try
                {
                    // Task.Run keeps the directory walk off the UI thread while the spinner shows.
                    workspaceSize = await Task.Run(() =>
                    {
                        var totalSize = _fileService.GetTotalSize(selectedWorkspace.Path);
                        return Pro.Common.Strings.FormatByteHelper.BytesToReadableSizeFormat(totalSize);
                    });
                }
                finally
                {
                    // Closes the spinner whether or not the size calculation threw.
                    spinnerDisposable?.Dispose();
                }
            }
            catch (Exception ex)
            {
                // A failed size calculation fails the transfer and stops; nothing is published.
                transfer.Fail(ex);
                _logger.Error($"Failed to calculate workspace size for '{selectedWorkspace.Name}': {ex}");

                var errorHeading = _localization.Get("CLOUDWORKSPACE_PUBLISH_WORKSPACE_ERROR_title", selectedWorkspace.Name);
                _manageWorkspacesWindowProvider.ShowWorkspaceErrorDialog(errorHeading, _localization.Get("CLOUDWORKSPACE_PUBLISH_WORKSPACE_ERROR_description"));
                return;
            }

            var userConfirmed = false;
            var heading = _localization.Get("CLOUDWORKSPACE_CONVERT_TO_CLOUD_CONFIRM_title", selectedWorkspace.Name, workspaceSize);

            // TryCreate can return null, in which case the plain heading-only dialog below is
            // used.
            var mediaBehaviorPanel = MediaBehaviorChoicePanel.TryCreate(
                createContent: () => new MessageContent
                {
                    Heading = heading,
                    Message = LocalizedStrings.Get("CLOUDWORKSPACE_CONVERT_TO_CLOUD_CONFIRM_description")
                },
                text: new MediaBehaviorChoiceText(
                    LocalizedStrings.Get("MEDIA_BEHAVIOR_CONVERT_KEEP_LOCAL_description"),
                    LocalizedStrings.Get("MEDIA_BEHAVIOR_CONVERT_CLOUD_ONLY_description", workspaceSize),
                    LocalizedStrings.Get("MEDIA_BEHAVIOR_CONVERT_FOOTER_description")));

            // userConfirmed is set only by the default button's action. Cancelling or closing the
            // dialog leaves it false, and the flag is read as soon as ShowDialog returns.
            var dialogButtons = new[]
            {
                new ButtonDescriptor(
                    LocalizedStrings.Get("CLOUDWORKSPACE_CONVERT_TO_CLOUD_CONFIRM_button"),
                    isDefault: true,
                    action: () => userConfirmed = true),
                new ButtonDescriptor(LocalizedStrings.Get("GLOBAL_CANCEL_BUTTON_title"), isCancel: true)
            };

            if (mediaBehaviorPanel is not null)
            {
                // Body-only overload: MediaBehaviorChoicePanel already renders heading + radios + footer.
                _messageDialogService.ShowDialog(
                    string.Empty,
                    mediaBehaviorPanel,
                    dialogButtons,
                    DialogIcon.Default,
                    canClose: true);
            }
            else
            {
                _messageDialogService.ShowDialog(
                    string.Empty,
                    heading,
                    string.Empty,
                    dialogButtons,
                    DialogIcon.Default);
            }

            // A dismissed dialog is recorded as a Cancelled refusal.
            if (!userConfirmed)
            {
                transfer.Refuse(CloudWorkspaceTransfer.Types.ClientReason.Cancelled);
                return;
            }

            await PublishWorkspaceItemAsync(workspaceToPublish, transfer);
            // The media choice is applied after the publish call returns, using the row's CloudId
            // at that point. PublishWorkspaceItemAsync reports most failures through dialogs
            // rather than throwing, so this line also runs after many failed publishes.
            mediaBehaviorPanel?.Apply(workspaceToPublish.CloudId, workspaceToPublish.Name);
        }

        /// <summary>
        /// Publishes the active row directly under the ManageWorkspacesWindow entry point. If an
        /// enabled IMediaBehaviorMock service is registered, the confirm flow runs instead, with
        /// its own transfer.
        /// </summary>
        [RelayCommand(CanExecute = nameof(SelectedWorkspaceIsManagedWorkspace), FlowExceptionsToTaskScheduler = true)]
        private async Task PublishWorkspace()
        {
            var selectedWorkspace = SelectedWorkspace;
            if (selectedWorkspace == null)
            {
                return;
            }

            var mediaBehaviorMock = UIServiceProvider.GetOptionalService<IMediaBehaviorMock>();
            if (mediaBehaviorMock != null && mediaBehaviorMock.IsEnabled)
            {
                await PublishWorkspaceWithConfirm();
                return;
            }

            using var transfer = NewTransfer(
                CloudWorkspaceTransfer.Types.Direction.Publish,
                CloudWorkspaceTransfer.Types.EntryPoint.ManageWorkspacesWindow);
            await PublishWorkspaceItemAsync(selectedWorkspace, transfer);
        }

        /// <summary>
        /// Returns the readable free space of the drive holding the path, or of the system
        /// directory's drive when the path is empty. Failures return "0B". For example, a relative
        /// path has an empty root, DriveInfo rejects it with ArgumentException, and the text is
        /// "0B".
        /// </summary>
        private static string FreeDiskSpaceText(string workspacePath)
        {
            try
            {
                var root = System.IO.Path.GetPathRoot(string.IsNullOrEmpty(workspacePath) ? Environment.SystemDirectory : workspacePath);
                var drive = new DriveInfo(root ?? string.Empty);
                return Pro.Common.Strings.FormatByteHelper.BytesToReadableSizeFormat(drive.AvailableFreeSpace);
            }
            catch (Exception ex) when (ex is IOException or ArgumentException or UnauthorizedAccessException)
            {
                return "0B";
            }
        }

        /// <summary>
        /// Records the seat refusal of a new-workspace cloud request as a complete transfer,
        /// created, refused and disposed here.
        /// </summary>
        private void RecordNewCloudWorkspaceSeatRefusal()
        {
            using var transfer = NewTransfer(
                CloudWorkspaceTransfer.Types.Direction.Publish,
                CloudWorkspaceTransfer.Types.EntryPoint.LocalNewWorkspace);
            transfer.Refuse(CloudWorkspaceTransfer.Types.ClientReason.SeatDoesNotAllowCloudProjects);
        }

        /// <summary>
        /// Each call starts one analytics attempt. Callers end it with Succeed, Refuse or Fail, and
        /// dispose it with using.
        /// </summary>
        private CloudWorkspaceTransferAttempt NewTransfer(
            CloudWorkspaceTransfer.Types.Direction direction,
            CloudWorkspaceTransfer.Types.EntryPoint entryPoint) =>
            new(_workspaceAnalytics, direction, entryPoint);

        /// <summary>
        /// Rows that don't expose a core workspace cannot be published. The error is shown, but
        /// nothing is recorded on the transfer.
        /// </summary>
        private async Task PublishWorkspaceItemAsync(IWorkspaceItemVM selectedWorkspace, CloudWorkspaceTransferAttempt transfer)
        {
            if (selectedWorkspace is not IWorkspaceItemVMInternal vm)
            {
                ShowPublishWorkspaceError(selectedWorkspace.Name, "The selected row does not identify a Core workspace.");
                return;
            }
            await PublishWorkspaceAsync(vm.Workspace, transfer);
        }

        /// <summary>
        /// Publishes the active workspace to cloud. Each refusal returns early: flag, seat, name
        /// length, the smart playlist prompt, a change of active row, or the sync gate. The loop
        /// then calls Core's publish, retrying once after a sync resume, and records the result on
        /// the transfer.
        /// </summary>
        private async Task PublishWorkspaceAsync(IWorkspace selectedWorkspace, CloudWorkspaceTransferAttempt transfer)
        {
            // With cloud features off this returns silently, and the transfer gets no outcome.
            if (!_flagService.IsFlagEnabled(Flag.CloudFeatures))
            {
                return;
            }

            if (!EnsureSeatAllowsCloudWorkspace())
            {
                transfer.Refuse(CloudWorkspaceTransfer.Types.ClientReason.SeatDoesNotAllowCloudProjects);
                return;
            }

            // Checked before any prompt or cloud call, using the limit in
            // MAX_WORKSPACE_NAME_CHARACTERS.
            if (selectedWorkspace.Name.Length > MAX_WORKSPACE_NAME_CHARACTERS)
            {
                _manageWorkspacesWindowProvider.ShowWorkspaceErrorDialog(_localization.Get("LOCALWORKSPACE_WORKSPACE_NAME_TOO_LONG_title"), _localization.Get("LOCALWORKSPACE_WORKSPACE_NAME_TOO_LONG_message"));
                transfer.Refuse(CloudWorkspaceTransfer.Types.ClientReason.WorkspaceNameTooLong);
                return;
            }

            // A row that already has a non-empty CloudId is only marked Synced and counted as
            // a success. Nothing is uploaded.
            if (selectedWorkspace.CloudId is { } existingCloudId && existingCloudId != Guid.Empty)
            {
                _logger.Info($"Workspace '{selectedWorkspace.Name}' is already published as {existingCloudId}; nothing to upload.");
                selectedWorkspace.WorkspaceType = CoreWorkspaceType.Synced;
                transfer.Succeed();
                return;
            }

            // Counts smart playlists at any nesting depth among the media playlists; only whether
            // the count is above zero is used.
            var smartPlaylistCount = _visualPlaylistRepo.Playlists
                .OfType<IPlaylist<MediaCue>>()
                .Flatten()
                .OfType<SmartPlaylist>()
                .ToArray()
                .Length;

            // If the workspace contains smart playlists, warn the user that the existing ones will remain local
            var userConfirmed = false;
            // The warning is shown only when smart playlists exist; cancelling it is a Cancelled
            // refusal.
            if (smartPlaylistCount > 0)
            {
                _messageDialogService.ShowDialog(
                    string.Empty,
                    _localization.Get("CLOUDWORKSPACE_CONVERSION_SMART_PLAYLISTS_STAY_LOCAL_title"),
                    _localization.Get("CLOUDWORKSPACE_CONVERSION_SMART_PLAYLISTS_STAY_LOCAL_description"),
                    new[]
                    {
                        new ButtonDescriptor(LocalizedStrings.Get("GLOBAL_OK_BUTTON_title"), isDefault: true,
                            action: () => userConfirmed = true),
                        new ButtonDescriptor(LocalizedStrings.Get("GLOBAL_CANCEL_BUTTON_title"), isCancel: true)
                    },
                    DialogIcon.Default);

                if (!userConfirmed)
                {
                    transfer.Refuse(CloudWorkspaceTransfer.Types.ClientReason.Cancelled);
                    return;
                }
            }

            // PublishAsync below takes no workspace argument, so it acts on whatever Core has
            // active. This check and the ones inside the loop make sure that is still the row the
            // user chose.
            if (!IsActiveWorkspace(selectedWorkspace))
            {
                ShowPublishWorkspaceError(selectedWorkspace.Name, "The workspace stopped being active before publishing began.");
                transfer.Refuse(CloudWorkspaceTransfer.Types.ClientReason.WorkspaceNoLongerActive);
                return;
            }

            // Null means the gate already recorded the refusal or failure. A non-null result is
            // kept to decide whether a resume retry may be offered.
            var syncActivation = await EnsureSyncActiveAsync(selectedWorkspace.Name, transfer);
            if (syncActivation == null)
            {
                return;
            }

            // Times the conversion from here, including any resume retry, for the
            // WorkspaceCreation analytics event.
            var conversionStopwatch = _stopwatchFactory.Create();
            conversionStopwatch.Restart();

            var spinnerDisposable = _progressWindowService.ShowSpinner(
                _localization.Get("CLOUDWORKSPACE_PUBLISH_WORKSPACE_title", selectedWorkspace.Name));

            // A resume retry is offered only when sync was already active before this publish.
            // Example: with AlreadyActive, the first PublishAsync throws SyncPausedException, the
            // gate runs again, and the loop tries once more. A second SyncPausedException then
            // goes to the plain handler, because the flag is now false.
            var canOfferResumeRetry = syncActivation == SyncActivationResult.AlreadyActive;

            try
            {
                // Every path ends the loop by break or return, except the resume branch, which
                // falls through to try again.
                while (true)
                {
                    try
                    {
                        if (!IsActiveWorkspace(selectedWorkspace))
                        {
                            ShowPublishWorkspaceError(selectedWorkspace.Name, "The workspace stopped being active while preparing to publish.");
                            transfer.Refuse(CloudWorkspaceTransfer.Types.ClientReason.WorkspaceNoLongerActive);
                            return;
                        }

                        // The reached steps record how far the attempt got, separating failures
                        // before the Core call from those after it returned.
                        transfer.Reach(CloudWorkspaceTransfer.Types.Step.PublishCalledCore);
                        var publishResult = await _cloudWorkspaceService.PublishAsync();
                        var cloudId = publishResult.CloudId;
                        transfer.Reach(CloudWorkspaceTransfer.Types.Step.CorePublished);

                        // Core has published by now. If the active row changed meanwhile, the
                        // result is not written to the chosen row and the attempt is refused.
                        if (!IsActiveWorkspace(selectedWorkspace))
                        {
                            ShowPublishWorkspaceError(selectedWorkspace.Name, "The workspace stopped being active while publishing.");
                            transfer.Refuse(CloudWorkspaceTransfer.Types.ClientReason.WorkspaceNoLongerActive);
                            return;
                        }

                        // The core row is marked Synced and given the new CloudId only after
                        // Core's publish returned and the row was confirmed still active.
                        selectedWorkspace.WorkspaceType = CoreWorkspaceType.Synced;
                        selectedWorkspace.CloudId = cloudId;
                        _workspaceAnalytics.WorkspaceCreation(WorkspaceCreationSource.CloudInitialUpload,
                            conversionStopwatch.Elapsed);

                        // Remove any cloud-only duplicate that may exist
                        var duplicateCloudWorkspace = _workspaceService.Workspaces.FirstOrDefault(w =>
                            w.CloudId == cloudId && w.WorkspaceType == CoreWorkspaceType.Cloud);
                        // A cloud-only row with the same CloudId would list the workspace twice,
                        // so it is removed from the registry.
                        if (duplicateCloudWorkspace != null)
                        {
                            _workspaceService.Workspaces.Remove(duplicateCloudWorkspace);
                        }

                        transfer.Succeed();
                        break;
                    }
                    catch (SyncPausedException) when (canOfferResumeRetry)
                    {
                        // Offer a resume only when sync was active before publishing began.
                        canOfferResumeRetry = false;
                        // The spinner is closed before the gate, which may show its own dialogs,
                        // and reopened only if the retry goes ahead.
                        spinnerDisposable?.Dispose();
                        spinnerDisposable = null;

                        syncActivation = await EnsureSyncActiveAsync(selectedWorkspace.Name, transfer);
                        if (syncActivation == null)
                        {
                            return;
                        }

                        if (!IsActiveWorkspace(selectedWorkspace))
                        {
                            ShowPublishWorkspaceError(selectedWorkspace.Name, "The workspace stopped being active while resuming sync.");
                            transfer.Refuse(CloudWorkspaceTransfer.Types.ClientReason.WorkspaceNoLongerActive);
                            return;
                        }

                        spinnerDisposable = _progressWindowService.ShowSpinner(
                            _localization.Get("CLOUDWORKSPACE_PUBLISH_WORKSPACE_title", selectedWorkspace.Name));
                    }
                    catch (SyncPausedException exception)
                    {
                        // Reached for a second pause, or for a first pause when sync was not
                        // active beforehand. It fails the transfer and shows the generic publish
                        // error.
                        transfer.Fail(exception);
                        ShowPublishWorkspaceError(selectedWorkspace.Name, exception.ToString());
                        break;
                    }
                    catch (MediaProjectionSuspendedException exception)
                    {
                        transfer.Fail(exception);
                        ShowMediaNotReadyError(selectedWorkspace.Name, exception);
                        break;
                    }
                    catch (CloudTerminatedException exception)
                    {
                        transfer.Fail(exception);
                        // The spinner is closed before the terminated message is shown, so the
                        // finally block has nothing left to close.
                        spinnerDisposable?.Dispose();
                        spinnerDisposable = null;
                        ShowCloudSyncTerminatedError(selectedWorkspace.Name, exception.Message);
                        break;
                    }
                    catch (SmartPlaylistsNotRestoredException exception)
                    {
                        transfer.Fail(exception);
                        _logger.Error($"Failed to publish workspace '{selectedWorkspace.Name}': {exception}");

                        spinnerDisposable?.Dispose();
                        spinnerDisposable = null;

                        _manageWorkspacesWindowProvider.ShowWorkspaceErrorDialog(
                            _localization.Get("CLOUDWORKSPACE_CONVERT_TO_CLOUD_ERROR_title"),
                            _localization.Get("CLOUDWORKSPACE_CONVERT_TO_CLOUD_SMART_PLAYLISTS_NOT_RESTORED_description"));
                        break;
                    }
                    catch (SyncBlockedException exception)
                    {
                        transfer.Fail(exception);
                        _logger.Error("Cloud workspace publish refused by Core because the seat does not allow sync");
                        _manageWorkspacesWindowProvider.ShowSeatDoesNotAllowCloudWorkspaceMessage();
                        break;
                    }
                    catch (Exception exception)
                    {
                        transfer.Fail(exception);
                        ShowPublishWorkspaceError(selectedWorkspace.Name, exception.ToString());
                        break;
                    }
                }
            }
            finally
            {
                // Closes whichever spinner is open on every exit, including early returns inside
                // the loop.
                spinnerDisposable?.Dispose();
            }
        }

        /// <summary>
        /// Runs Core's sync activation gate. Returns null when the caller should
        /// bail out; a failed resume also shows its error message.
        /// </summary>
        private async Task<SyncActivationResult?> EnsureSyncActiveAsync(string workspaceName, CloudWorkspaceTransferAttempt transfer)
        {
            try
            {
                // Declined maps to a Cancelled refusal, and ResumeFailed to a SyncTimedOut refusal
                // plus an error dialog. Any other result is handed back. CloudTerminatedException
                // fails the transfer, and other exceptions propagate to the caller.
                var syncActivation = await _syncActivationGate.EnsureSyncActiveAsync();

                switch (syncActivation)
                {
                    case SyncActivationResult.Declined:
                        transfer.Refuse(CloudWorkspaceTransfer.Types.ClientReason.Cancelled);
                        return null;
                    case SyncActivationResult.ResumeFailed:
                        transfer.Refuse(CloudWorkspaceTransfer.Types.ClientReason.SyncTimedOut);
                        ShowPublishWorkspaceError(workspaceName, "Cloud synchronization could not be resumed, so the workspace was not converted.");
                        return null;
                    default:
                        return syncActivation;
                }
            }
            catch (CloudTerminatedException exception)
            {
                transfer.Fail(exception);
                ShowCloudSyncTerminatedError(workspaceName, exception.Message);
                return null;
            }
        }

        /// <summary>
        /// True only when the registry has an active row and it is the same workspace by reference
        /// or LocalId.
        /// </summary>
        private bool IsActiveWorkspace(IWorkspace workspace)
        {
            var activeWorkspace = GetActiveCoreWorkspace();
            return activeWorkspace != null && IsSameWorkspace(activeWorkspace, workspace);
        }

        /// <summary>
        /// The reason goes to the log only; the user sees the generic publish error with the
        /// workspace name.
        /// </summary>
        private void ShowPublishWorkspaceError(string workspaceName, string reason)
        {
            _logger.Error($"Failed to publish workspace '{workspaceName}': {reason}");
            var heading = _localization.Get("CLOUDWORKSPACE_PUBLISH_WORKSPACE_ERROR_title", workspaceName);
            _manageWorkspacesWindowProvider.ShowWorkspaceErrorDialog(heading, _localization.Get("CLOUDWORKSPACE_PUBLISH_WORKSPACE_ERROR_description"));
        }

        /// <summary>
        /// The reason is logged; the user sees the dedicated terminated-sync message, which carries
        /// no workspace name.
        /// </summary>
        private void ShowCloudSyncTerminatedError(string workspaceName, string reason)
        {
            _logger.Error($"Failed to publish workspace '{workspaceName}' because the server has terminated cloud sync: {reason}");
            _manageWorkspacesWindowProvider.ShowCloudSyncTerminatedMessage();
        }

        /// <summary>
        /// Title and message come from CloudConversionMediaNotReadyAlert, with the message built
        /// from the exception.
        /// </summary>
        private void ShowMediaNotReadyError(
            string workspaceName,
            MediaProjectionSuspendedException exception)
        {
            _logger.Error($"Failed to publish workspace '{workspaceName}': {exception}");
            _manageWorkspacesWindowProvider.ShowWorkspaceErrorDialog(
                CloudConversionMediaNotReadyAlert.Title(_localization),
                CloudConversionMediaNotReadyAlert.Message(_localization, exception));
        }

        /// <summary>
        /// Renames the managed row locally, then asks Core to rename it. Only a terminated-sync
        /// failure rolls back the local rename.
        /// </summary>
        [RelayCommand(CanExecute = nameof(SelectedManagedWorkspaceIsNotNull), FlowExceptionsToTaskScheduler = true)]
        private async Task RenameWorkspace()
        {
            var selectedWorkspace = SelectedManagedWorkspace;
            if (selectedWorkspace == null)
            {
                return;
            }

            var heading = _localization.Get("LOCALWORKSPACE_RENAME_WORKSPACE_DIALOG_title");
            var existingName = selectedWorkspace.Name;

            // We need a workspace instance to pass to the dialog, create a copy to not modify the original yet
            var newWorkspace = _workspaceService.Workspaces.Create(selectedWorkspace.Name, selectedWorkspace.Path);

            var dialogResult = _manageWorkspacesWindowProvider.ShowRenameWorkspaceDialog(
                heading, newWorkspace, DoesWorkspaceNameExists, existingName);
            if (!dialogResult)
            {
                return;
            }

            if (selectedWorkspace is not IWorkspaceItemVMInternal selectedWorkspaceInternal)
            {
                return;
            }

            // Both previous values are kept so that a terminated-sync refusal can restore the row
            // exactly.
            var previousName = selectedWorkspaceInternal.Workspace.Name;
            var previousPath = selectedWorkspace.Path;
            // The registry is renamed before Core is told; the path is passed unchanged.
            _workspaceService.Workspaces.RenameWorkspace(selectedWorkspaceInternal.Workspace, newWorkspace.Name,
                selectedWorkspace.Path);

            try
            {
                // CloudId and LocalId are passed as they are, and either may be null for a row
                // that lacks one.
                await _cloudWorkspaceService.RenameAsync(selectedWorkspace.CloudId,
                    selectedWorkspaceInternal.Workspace.LocalId, newWorkspace.Name);
            }
            catch (CloudTerminatedException exception)
            {
                _logger.Error($"Core refused to rename workspace because the server has terminated cloud sync: {exception}");
                _workspaceService.Workspaces.RenameWorkspace(selectedWorkspaceInternal.Workspace, previousName, previousPath);
                _manageWorkspacesWindowProvider.ShowCloudSyncTerminatedMessage();
            }
            catch (Exception exception)
            {
                // Other failures are only logged, and the local rename stays in place.
                _logger.Error($"Failed to rename workspace in Core: {exception}");
            }
        }

        [RelayCommand]
        private void ManageWorkspaces()
        {
            // Both window commands pass this instance, so the windows bind to the same selections
            // and commands.
            _manageWorkspacesWindowProvider.ShowManageWorkspacesWindow(this);
        }

        [RelayCommand]
        private void ManageCloudWorkspaces()
        {
            _manageWorkspacesWindowProvider.ShowManageCloudWorkspacesWindow(this);
        }

        /// <summary>
        /// CanExecute of OpenInExplorer. A null selection or an empty path disables it, and the
        /// command body checks again.
        /// </summary>
        private bool SelectedManagedWorkspaceHasFolder => !string.IsNullOrEmpty(SelectedManagedWorkspace?.Path);

        [RelayCommand(CanExecute = nameof(SelectedManagedWorkspaceHasFolder))]
        private void OpenInExplorer()
        {
            if (SelectedManagedWorkspace?.Path is { } path && !string.IsNullOrEmpty(path))
            {
                _processHelper.OpenFileInExplorer(path);
            }
        }

        /// <summary>
        /// Requires the managed row to be the active one, because the copy is made by exporting the
        /// active workspace.
        /// </summary>
        [RelayCommand(CanExecute = nameof(SelectedWorkspaceIsManagedWorkspace), FlowExceptionsToTaskScheduler = true)]
        private async Task DuplicateSelectedWorkspaceAsync()
        {
            var selectedWorkspace = SelectedManagedWorkspace;
            if (selectedWorkspace != null)
            {
                await DuplicateWorkspaceAsync(selectedWorkspace);
            }
        }

        /// <summary>
        /// Switches to the chosen row, and re-selecting the active row does nothing. Internal rows
        /// go through the access check first. The switch is then dispatched by type: Local switches
        /// directly, while Synced and Cloud first check the required app version.
        /// </summary>
        [RelayCommand(FlowExceptionsToTaskScheduler = true)]
        private async Task SelectWorkspace(WorkspaceSelection selection)
        {
            var workspace = selection.Workspace;
            // Uses Equals rather than reference identity, so the item type's own equality decides
            // what counts as already selected.
            if (workspace.Equals(SelectedWorkspace))
            {
                return;
            }

            if (workspace is IWorkspaceItemVMInternal workspaceVm)
            {
                // A refused row stops here; any choice made in the refusal prompt has already been
                // carried out.
                var access = await EnsureWorkspaceAccessAsync(workspaceVm);
                if (access == WorkspaceAccessOutcome.Refused)
                {
                    return;
                }

                // EnsureCloudWorkspaceExists is called only after a Confirmed check while signed
                // in. An Unverified result skips this step but still switches. A failure here
                // aborts the switch with the convert-to-local error.
                if (IsCloudSignedIn && access == WorkspaceAccessOutcome.Confirmed)
                {
                    try
                    {
                        await _workspaceCollectionVM.EnsureCloudWorkspaceExists(workspaceVm.Workspace);
                    }
                    catch (Exception exception)
                    {
                        ShowConvertToLocalError(workspace.Name, exception);
                        return;
                    }
                }
            }

            if (workspace.WorkspaceType == WorkspaceType.Local)
            {
                ChangeWorkspace(workspace);
                return;
            }

            if (workspace.WorkspaceType == WorkspaceType.Synced)
            {
                await ChangeToSyncedWorkspace(workspace);
                return;
            }

            if (workspace.WorkspaceType == WorkspaceType.Cloud)
            {
                await ChangeToCloudWorkspace(workspace, selection.EntryPoint);
                return;
            }

            // An unknown type is logged and handled as a plain switch.
            _logger.Error($"New workspace type. Workspace: '{workspace.Name}' Type: '{workspace.WorkspaceType}'");
            ChangeWorkspace(workspace);
        }

        /// <summary>
        /// With a supported version, the cloud workspace is downloaded through MakeLocal. Otherwise
        /// the user may update the app, and nothing else happens.
        /// </summary>
        private async Task ChangeToCloudWorkspace(IWorkspaceItemVM workspace, CloudWorkspaceTransfer.Types.EntryPoint entryPoint)
        {
            if (Workspace.IsSupportedDataModelVersion(workspace.MinimumRequiredAppVersion))
            {
                await MakeLocal(workspace, entryPoint);
                return;
            }

            var userChoseUpdate = false;
            // The local function captures the flag, so the button action can set it while the
            // dialog is open.
            void OnUpdateButtonPressed() => userChoseUpdate = true;

            _messageDialogService.ShowDialog(
                null,
                _localization.Get("CLOUDWORKSPACE_REQUIRES_NEWER_PROPRESENTER_title"),
                _localization.Get("CLOUDWORKSPACE_DOWNLOAD_REQUIRES_NEWER_VERSION_info", workspace.Name),
                new[]
                {
                    new ButtonDescriptor(LocalizedStrings.Get("APP_OUTDATED_UPDATE_button"), isDefault: true,
                        action: OnUpdateButtonPressed),
                    new ButtonDescriptor(LocalizedStrings.Get("GLOBAL_CANCEL_BUTTON_title"), isCancel: true)
                },
                DialogIcon.Default);

            if (!userChoseUpdate)
            {
                return;
            }

            // An available build is installed directly. Without one, the mismatch is logged and an
            // upgrade check is started instead.
            if (_appUpdateService.BuildAvailable is { } versionAvailable)
            {
                _appUpdateService.InstallVersion(versionAvailable);
            }
            else
            {
                _logger.Error($"MinimumRequiredAppVersion mismatch without an available update. Workspace: '{workspace.Name}' Version: '{workspace.MinimumRequiredAppVersion}'");
                _appUpdateService.InitiateCheckForUpgrades();
            }
        }

        /// <summary>
        /// With a supported version this is a plain switch. Otherwise the user can update, open a
        /// local copy, or cancel.
        /// </summary>
        private async Task ChangeToSyncedWorkspace(IWorkspaceItemVM workspace)
        {
            if (Workspace.IsSupportedDataModelVersion(workspace.MinimumRequiredAppVersion))
            {
                ChangeWorkspace(workspace);
                return;
            }

            var userChoseLocalCopy = false;
            var userChoseUpdate = false;
            void OnUpdateButtonPressed() => userChoseUpdate = true;

            _messageDialogService.ShowDialog(
                null,
                _localization.Get("CLOUDWORKSPACE_REQUIRES_NEWER_PROPRESENTER_title"),
                _localization.Get("CLOUDWORKSPACE_SWITCH_REQUIRES_NEWER_VERSION_UPDATE_ONLY_info", workspace.Name),
                new[]
                {
                    new ButtonDescriptor(LocalizedStrings.Get("APP_OUTDATED_UPDATE_button"), isDefault: true,
                        action: OnUpdateButtonPressed),
                    new ButtonDescriptor(LocalizedStrings.Get("CLOUDWORKSPACE_MAKE_LOCAL_COPY_OF_WORKSPACE_button"),
                        action: () => userChoseLocalCopy = true),
                    new ButtonDescriptor(LocalizedStrings.Get("GLOBAL_CANCEL_BUTTON_title"), isCancel: true)
                },
                DialogIcon.Default);

            // The local-copy choice needs a row with a core workspace and a LocalId. Without a
            // LocalId it falls through to the update check, where userChoseUpdate is false and the
            // method ends.
            if (userChoseLocalCopy
                && workspace is IWorkspaceItemVMInternal internalWorkspace
                && internalWorkspace.Workspace.LocalId is { } sourceLocalId)
            {
                await OpenAsLocalCopyAsync(internalWorkspace, sourceLocalId);
                return;
            }

            if (!userChoseUpdate)
            {
                return;
            }

            if (_appUpdateService.BuildAvailable is { } versionAvailable)
            {
                _appUpdateService.InstallVersion(versionAvailable);
            }
            else
            {
                _logger.Error($"MinimumRequiredAppVersion mismatch without an available update. Workspace: '{workspace.Name}' Version: '{workspace.MinimumRequiredAppVersion}'");
                _appUpdateService.InitiateCheckForUpgrades();
            }
        }

        private void ShowConvertToLocalError(string workspaceName, Exception exception)
        {
            _logger.Error($"Failed to convert workspace '{workspaceName}' to local: {exception}");
            _manageWorkspacesWindowProvider.ShowWorkspaceErrorDialog(
                _localization.Get("LOCALWORKSPACE_GENERIC_ERROR_title"),
                _localization.Get("LOCALWORKSPACE_GENERIC_ERROR_message"));
        }

        /// <summary>
        /// Starts a switch without awaiting it. The validator must accept the row, and the row must
        /// not be flagged unavailable. Rows without a core workspace are ignored silently.
        /// </summary>
        private void ChangeWorkspace(IWorkspaceItemVM workspace)
        {
            if (workspace is not IWorkspaceItemVMInternal workspaceVm)
            {
                return;
            }

            var coreWorkspace = workspaceVm.Workspace;

            // Core owns activation and publishes the Active row.
            if (_workspaceSwitchValidator.Validate(coreWorkspace))
            {
                if (coreWorkspace.IsUnavailable)
                {
                    _logger.Error($"Ignoring switch to unavailable workspace '{coreWorkspace.Name}' at '{coreWorkspace.Path}'.");
                    return;
                }
                _changeWorkspaceHandler.ChangeWorkspace(coreWorkspace);
            }
        }

        /// <summary>
        /// The command parameter names the row to download; when it is null, the managed selection
        /// is used.
        /// </summary>
        [RelayCommand(CanExecute = nameof(CanDownloadCloudWorkspace), FlowExceptionsToTaskScheduler = true)]
        private async Task DownloadCloudWorkspace(IWorkspaceItemVM workspace)
        {
            var workspaceToDownload = workspace ?? SelectedManagedWorkspace;
            if (workspaceToDownload == null)
            {
                return;
            }

            await MakeLocal(workspaceToDownload, CloudWorkspaceTransfer.Types.EntryPoint.ManageWorkspacesWindow);
        }

        /// <summary>
        /// Requires an active subscription, compared against true so that a missing registration
        /// disables the command. Example: with a subscription, a Synced parameter row yields false,
        /// a Cloud one yields true, and null defers to the managed selection.
        /// </summary>
        private bool CanDownloadCloudWorkspace(IWorkspaceItemVM workspace)
        {
            if (_registration.Registration?.HasActiveSubscription != true)
            {
                return false;
            }

            return workspace == null
                ? SelectedManagedWorkspaceIsCloud
                : workspace.WorkspaceType == WorkspaceType.Cloud;
        }

        /// <summary>
        /// Copies the active Synced row into a new local workspace with a generated copy name.
        /// </summary>
        [RelayCommand(CanExecute = nameof(SelectedManagedWorkspaceIsSyncedAndActive), FlowExceptionsToTaskScheduler = true)]
        private async Task MakeLocalCopy()
        {
            var selectedWorkspace = SelectedManagedWorkspace;
            if (selectedWorkspace == null || selectedWorkspace.WorkspaceType != WorkspaceType.Synced)
            {
                return;
            }

            // The Guid returned with the row is the one its managed path was built from, and it
            // must go on to the copy as the import id.
            var (workspaceId, newWorkspace) = CreateLocalCopyWorkspace(selectedWorkspace);
            await CopyWorkspaceToLocalAsync(selectedWorkspace, newWorkspace, workspaceId);
        }

        /// <summary>
        /// The new row's name is the localized copy name passed through DuplicateName against all
        /// registry names. Its path is a managed path built from a new Guid.
        /// </summary>
        private (Guid Id, IWorkspace Workspace) CreateLocalCopyWorkspace(IWorkspaceItemVM source)
        {
            var workspaceName = _localization.Get("LOCALWORKSPACE_WORKSPACE_COPY_name", source.Name)
                .DuplicateName(_workspaceService.Workspaces, workspace => workspace.Name);
            var workspaceId = Guid.NewGuid();

            return (workspaceId, _workspaceService.Workspaces.Create(
                workspaceName,
                ManagedWorkspacePath(workspaceId)));
        }

        /// <summary>
        /// Turns the access check into an outcome. No refusal, or no LocalId, yields Confirmed or
        /// Unverified. A refusal shows the prompt and carries out the chosen action; it then always
        /// yields Refused, so the requested switch never continues.
        /// </summary>
        private async Task<WorkspaceAccessOutcome> EnsureWorkspaceAccessAsync(IWorkspaceItemVMInternal workspace)
        {
            var (refusal, ownerOrganizationName, refusalCouldNotBeChecked) = await CoreAccessRefusalAsync(workspace);
            if (refusal is not { } reason || workspace.Workspace.LocalId is not { } localId)
            {
                return refusalCouldNotBeChecked
                    ? WorkspaceAccessOutcome.Unverified
                    : WorkspaceAccessOutcome.Confirmed;
            }

            _logger.Info($"Core refused workspace '{workspace.Name}': {reason}");
            // Choices other than the two handled here do nothing further.
            switch (await _workspaceUnavailablePrompt.ShowAsync(reason, ownerOrganizationName))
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
        /// Only Synced rows with a LocalId are checked, and all other rows pass. Known refusal
        /// exceptions map to a reason. Any other failure is logged and reported as not checkable
        /// rather than refused, so the workspace stays usable.
        /// </summary>
        private async Task<(WorkspaceUnavailableReason? Refusal, string OwnerOrganizationName, bool RefusalCouldNotBeChecked)> CoreAccessRefusalAsync(
            IWorkspaceItemVMInternal workspace)
        {
            if (workspace.WorkspaceType != WorkspaceType.Synced ||
                workspace.Workspace.LocalId is not { } workspaceId)
            {
                return (null, null, false);
            }

            try
            {
                // A normal return means access is granted. Each known exception maps to one
                // reason, and only the organization mismatch carries an owner name for the prompt.
                await _cloudWorkspaceService.CheckWorkspaceAccessAsync(workspaceId);
                return (null, null, false);
            }
            catch (WorkspaceOrganizationMismatchException exception)
            {
                return (
                    WorkspaceUnavailableReason.OtherOrganization,
                    exception.OwnerOrganizationName,
                    false);
            }
            catch (WorkspaceAccessDeniedException)
            {
                return (WorkspaceUnavailableReason.NoCloudSeat, null, false);
            }
            catch (WorkspaceSignedOutException)
            {
                return (WorkspaceUnavailableReason.SignedOut, null, false);
            }
            catch (CloudTerminatedException)
            {
                return (WorkspaceUnavailableReason.CloudTerminated, null, false);
            }
            catch (Exception exception)
            {
                // An unexpected failure is not a refusal; the third value tells
                // EnsureWorkspaceAccessAsync to report Unverified.
                _logger.Error($"Checking access to workspace '{workspace.Name}' failed: {exception}");
                return (null, null, true);
            }
        }

        /// <summary>
        /// Opens a Synced row as a new local copy through the handler, showing byte progress in a
        /// cancellable import window. Import diagnostics collected by the callback are reported
        /// after the window closes.
        /// </summary>
        private async Task OpenAsLocalCopyAsync(IWorkspaceItemVMInternal source, Guid sourceLocalId)
        {
            var (copyId, destination) = CreateLocalCopyWorkspace(source);
            // The copy's LocalId is set to the same Guid used for its managed path, and the
            // progress filter below matches updates by that LocalId.
            destination.LocalId = copyId;
            IReadOnlyList<LegacyWorkspaceImportDiagnostic> importDiagnostics = null;

            using var copyCancellation = new CancellationTokenSource();
            // Every update goes through this one instance, including the final one reported below,
            // so its running state carries through to the end.
            var copyByteProgress = new WorkspaceCopyByteProgress();
            // The window's cancel button cancels the token handed to the handler. Core's own
            // WaitingForCoreReady updates are dropped, because that phase is reported here once
            // the handler returns true.
            using (_manageWorkspacesWindowProvider.ShowImportProgressWindow(
                destination.Name,
                out var progress,
                onCancel: copyCancellation.Cancel))
            using (_cloudWorkspaceService.WhenImportProgressChanged
                .Where(update => update.LocalId == copyId && update.Phase != LegacyWorkspaceImportPhase.WaitingForCoreReady)
                .Select(copyByteProgress.Apply)
                .Subscribe(progress.Report))
            {
                try
                {
                    var localCopy = new LocalCopyActivation(
                        sourceLocalId,
                        diagnostics => importDiagnostics = diagnostics,
                        copyCancellation.Token);
                    if (await _changeWorkspaceHandler.OpenAsLocalCopyAsync(destination, localCopy))
                    {
                        // Reported only after a successful open; since Core's updates for this
                        // phase are filtered out above, this is the only one the window receives.
                        progress.Report(copyByteProgress.Apply(new LegacyWorkspaceImportProgress(
                            copyId,
                            LegacyWorkspaceImportPhase.WaitingForCoreReady,
                            1,
                            1,
                            0,
                            0)));
                    }
                }
                catch (OperationCanceledException)
                {
                    // Cancellation by the user is logged as info and shows nothing.
                    _logger.Info($"Opening '{source.Name}' as a local copy was cancelled by the user.");
                }
                catch (InsufficientDiskSpaceException shortfall)
                {
                    _logger.Error($"Cannot open '{source.Name}' as a local copy: {shortfall.Message}");
                    ShowInsufficientDiskSpaceDialog(destination.Name, shortfall);
                }
                catch (Exception exception)
                {
                    _logger.Error($"Opening '{source.Name}' as a local copy failed: {exception}");
                    _manageWorkspacesWindowProvider.ShowWorkspaceErrorDialog(
                        _localization.Get("LOCALWORKSPACE_DUPLICATE_WORKSPACE_ERROR_title"),
                        _localization.Get("LOCALWORKSPACE_DUPLICATE_WORKSPACE_ERROR_message"));
                }
            }

            // Runs after the window has closed. The diagnostics stay null unless the handler's
            // callback supplied them.
            if (importDiagnostics != null)
            {
                ReportLegacyWorkspaceImportDiagnostics(importDiagnostics);
            }
        }

        /// <summary>
        /// Removes the row and its folder through DeleteThroughCoreAsync; any failure shows the
        /// generic delete error.
        /// </summary>
        private async Task RemoveFromDeviceAsync(IWorkspaceItemVMInternal workspace)
        {
            try
            {
                var deletion = await DeleteThroughCoreAsync(workspace.Path, workspace.Workspace);
                if (deletion == LocalWorkspaceDeletion.FolderKept)
                {
                    _manageWorkspacesWindowProvider.ShowWorkspaceFolderKeptMessage(workspace.Path);
                }
            }
            catch (Exception exception)
            {
                _logger.Error($"Removing workspace '{workspace.Name}' from this device failed: {exception}");
                _manageWorkspacesWindowProvider.ShowWorkspaceErrorDialog(
                    _localization.Get("LOCALWORKSPACE_DELETE_WORKSPACE_ERROR_title"),
                    _localization.Get("LOCALWORKSPACE_DELETE_WORKSPACE_ERROR_message"));
            }
        }

        /// <summary>
        /// Wraps the download in a Download transfer. Only a true result records success; a false
        /// result relies on the inner method to report its refusal or failure. A cancellation
        /// escaping it is recorded as a failure and logged as info.
        /// </summary>
        private async Task<bool> MakeLocal(IWorkspaceItemVM workspace, CloudWorkspaceTransfer.Types.EntryPoint entryPoint)
        {
            using var transfer = NewTransfer(CloudWorkspaceTransfer.Types.Direction.Download, entryPoint);
            try
            {
                if (!await DownloadAndSyncCloudWorkspace(workspace, transfer))
                {
                    _logger.Error($"Download failed for cloud workspace '{workspace.Name}'");
                    return false;
                }

                transfer.Succeed();
                return true;
            }
            catch (OperationCanceledException exception)
            {
                transfer.Fail(exception);
                _logger.Info($"Cloud workspace download cancelled by the user for '{workspace.Name}'.");
                return false;
            }
            catch (Exception ex)
            {
                transfer.Fail(ex);
                _logger.Error($"Failed to sync cloud workspace remote for '{workspace.Name}': {ex}");
                return false;
            }
        }

        /// <summary>
        /// Confirms with the user, then downloads and opens the cloud row through the handler, with
        /// its own cancellable progress window. Every refusal and failure returns false after being
        /// reported, except cancellation, which propagates.
        /// </summary>
        private async Task<bool> DownloadAndSyncCloudWorkspace(IWorkspaceItemVM workspace, CloudWorkspaceTransferAttempt transfer)
        {
            // A missing timestamp shows the current time, and a missing size shows "0B". A row
            // missing its size or CloudId is still refused after the dialog.
            var lastModified = workspace.LastModified ?? DateTimeOffset.Now;
            // The size is capped at long.MaxValue before the cast, so an out-of-range value cannot
            // wrap.
            var workspaceSize = !workspace.WorkspaceSizeInBytes.HasValue
                ? "0B"
                : Pro.Common.Strings.FormatByteHelper.BytesToReadableSizeFormat((long)Math.Min(workspace.WorkspaceSizeInBytes.Value, long.MaxValue));
            var userConfirmed = false;

            var downloadContent = new MessageContent
            {
                Heading = _localization.Get("CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_DIALOG_description", workspace.Name),
                Message = _localization.Get("CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_DIALOG_subtext",
                    lastModified.ToLocalTime().ToString("g", CultureInfo.CurrentCulture), workspaceSize)
            };

            var mediaBehaviorPanel = MediaBehaviorChoicePanel.TryCreate(
                createContent: () => downloadContent,
                text: new MediaBehaviorChoiceText(
                    LocalizedStrings.Get(
                        "MEDIA_BEHAVIOR_DOWNLOAD_KEEP_LOCAL_description",
                        workspaceSize),
                    LocalizedStrings.Get("MEDIA_BEHAVIOR_DOWNLOAD_CLOUD_ONLY_description"),
                    LocalizedStrings.Get(
                        "MEDIA_BEHAVIOR_DOWNLOAD_FOOTER_description",
                        FreeDiskSpaceText(workspace.Path))));

            // The cast gives both operands of ?? a common type: the media panel if TryCreate made
            // one, otherwise the plain content.
            _messageDialogService.ShowDialog(
                null,
                (DependencyObject)mediaBehaviorPanel ?? downloadContent,
                new[]
                {
                    new ButtonDescriptor(LocalizedStrings.Get("CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_DIALOG_DOWNLOAD_button"),
                        isDefault: true,
                        action: () => userConfirmed = true),
                    new ButtonDescriptor(LocalizedStrings.Get("GLOBAL_CANCEL_BUTTON_title"), isCancel: true)
                });

            // The media choice is applied as soon as the user confirms, before the size and
            // CloudId checks below.
            if (userConfirmed)
            {
                mediaBehaviorPanel?.Apply(workspace.CloudId, workspace.Name);
            }

            if (!userConfirmed)
            {
                transfer.Refuse(CloudWorkspaceTransfer.Types.ClientReason.Cancelled);
                return false;
            }

            // Both values are required for a download; without them an error dialog is shown and
            // false is returned.
            if (!workspace.WorkspaceSizeInBytes.HasValue || !workspace.CloudId.HasValue)
            {
                _manageWorkspacesWindowProvider.ShowWorkspaceErrorDialog(
                    _localization.Get("CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_ERROR_title", workspace.Name),
                    _localization.Get("CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_ERROR_description"));
                _logger.Error($"Cannot sync cloud workspace '{workspace.Name}': missing size or CloudId.");
                return false;
            }

            // The handler needs the core row, so an item that doesn't expose one is reported as a
            // download error.
            if (workspace is not IWorkspaceItemVMInternal remoteItem)
            {
                _logger.Error($"Cannot sync cloud workspace '{workspace.Name}': Remote workspace model is unavailable.");
                var heading = _localization.Get("CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_ERROR_title", workspace.Name);
                _manageWorkspacesWindowProvider.ShowWorkspaceErrorDialog(heading, _localization.Get("CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_ERROR_description"));
                return false;
            }

            // The same Guid filters the progress events below and is passed to the handler, so
            // only this download's events reach the window.
            var operationId = Guid.NewGuid();
            using var downloadCancellation = new CancellationTokenSource();
            // Written by the progress subscription and read by the cancel callback, which may run
            // on other threads, hence Volatile. It starts true. Once an update disallows
            // cancellation, pressing cancel does nothing until a later update allows it again.
            var downloadCanBeCancelled = true;
            using var progressDisposable = _progressWindowService.ShowCancellableProgress(
                _localization.Get("CLOUDWORKSPACE_DOWNLOADING_title", workspace.Name),
                out var downloadProgress,
                onCancel: () =>
                {
                    if (Volatile.Read(ref downloadCanBeCancelled))
                    {
                        downloadCancellation.Cancel();
                    }
                });
            // Events must match both the operation Guid and the row's CloudId, and Unspecified
            // phases are ignored.
            using var progressSubscription = _cloudWorkspaceService.WhenDownloadProgressChanged
                .Where(update =>
                    update.OperationId == operationId &&
                    workspace.CloudId is { } cloudId &&
                    update.CloudId == cloudId)
                .Where(update => update.Phase != CloudWorkspaceDownloadPhase.Unspecified)
                .Subscribe(update =>
                {
                    var downloadUpdate = ToProgressUpdate(update, workspace.Name);
                    Volatile.Write(ref downloadCanBeCancelled, downloadUpdate.AllowsCancellation);
                    downloadProgress.Report(downloadUpdate);
                });
            try
            {
                // showProgress is false because this method already shows its own progress window.
                return await _changeWorkspaceHandler.OpenRemoteWorkspaceAsync(
                    remoteItem.Workspace,
                    transfer,
                    operationId,
                    downloadCancellation.Token,
                    showProgress: false);
            }
            catch (InsufficientDiskSpaceException shortfall)
            {
                transfer.Fail(shortfall);
                _logger.Error($"Cannot sync cloud workspace '{workspace.Name}': {shortfall.Message}");
                ShowInsufficientDiskSpaceDialog(workspace.Name, shortfall);
                return false;
            }
            catch (CloudTerminatedException exception)
            {
                transfer.Fail(exception);
                _logger.Error($"Cannot sync cloud workspace '{workspace.Name}' because the server has terminated cloud sync: {exception.Message}");
                _manageWorkspacesWindowProvider.ShowCloudSyncTerminatedMessage();
                return false;
            }
            catch (WorkspaceApplicationException exception)
            {
                transfer.Fail(exception);
                _logger.Error($"Failed to sync cloud workspace remote: {exception.Error?.Description}");

                var heading = _localization.Get("CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_ERROR_title", workspace.Name);
                _manageWorkspacesWindowProvider.ShowWorkspaceErrorDialog(heading,
                    _localization.Get("CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_ERROR_description"));
                return false;
            }
            catch (Exception exception) when (exception is not OperationCanceledException)
            {
                // The filter lets OperationCanceledException escape to MakeLocal, which records
                // the cancellation.
                transfer.Fail(exception);
                _logger.Error($"Failed to sync cloud workspace remote: {exception}");

                var heading = _localization.Get("CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_ERROR_title", workspace.Name);
                _manageWorkspacesWindowProvider.ShowWorkspaceErrorDialog(heading,
                    _localization.Get("CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_ERROR_description"));
                return false;
            }
        }

        /// <summary>
        /// Maps a download event to a window update. Titled phases pass false as the last argument,
        /// and all other phases pass true. The caller reads AllowsCancellation from the result to
        /// gate its cancel button.
        /// </summary>
        private ProgressUpdate ToProgressUpdate(CloudWorkspaceDownloadProgress progress, string workspaceName)
        {
            var preparingPhaseTitle = progress.Phase switch
            {
                CloudWorkspaceDownloadPhase.Preparing or CloudWorkspaceDownloadPhase.Preparing => "CLOUDWORKSPACE_DOWNLOAD_PREPARING_title",
                CloudWorkspaceDownloadPhase.Converting => "CLOUDWORKSPACE_DOWNLOAD_CONVERTING_title",
                CloudWorkspaceDownloadPhase.Uploading => "CLOUDWORKSPACE_DOWNLOAD_UPLOADING_title",
                CloudWorkspaceDownloadPhase.Finalizing => "CLOUDWORKSPACE_DOWNLOAD_FINALIZING_title",
                _ => null
            };
            // Example: Converting, determinate at 0.4 with 12 of 30 files, gives fraction 0.4, the
            // localized files status and the converting title. Preparing gives no fraction, an
            // empty status, and its title.
            if (preparingPhaseTitle != null)
            {
                // The pattern binds before &&, so this reads (phase is Converting or Uploading) &&
                // IsDeterminate. Preparing and Finalizing show a title with no fraction.
                var hasWorkDone = progress.Phase is CloudWorkspaceDownloadPhase.Converting or CloudWorkspaceDownloadPhase.Uploading && progress.IsDeterminate;
                return new ProgressUpdate(
                    hasWorkDone ? progress.Fraction : null,
                    hasWorkDone ? DownloadProgressStatus(progress) : string.Empty,
                    _localization.Get(preparingPhaseTitle, workspaceName),
                    false);
            }

            // An untitled phase that is not determinate shows an indeterminate bar with no status
            // text.
            return progress.IsDeterminate
                ? new ProgressUpdate(
                    progress.Fraction,
                    DownloadProgressStatus(progress),
                    null,
                    true)
                : new ProgressUpdate(null, string.Empty, null, true);
        }

        /// <summary>
        /// Counts use N0 in the current culture; for example, 1234 becomes "1,234" under en-US.
        /// </summary>
        private string DownloadProgressStatus(CloudWorkspaceDownloadProgress progress) =>
            _localization.Get(
                "CLOUDWORKSPACE_DOWNLOADING_subtext",
                progress.CompletedFiles.ToString("N0", CultureInfo.CurrentCulture),
                progress.TotalFiles.ToString("N0", CultureInfo.CurrentCulture));

        /// <summary>
        /// Checks both the service and the projection. The projection comparison ignores case, so
        /// "Sunday" and "sunday" collide there.
        /// </summary>
        private bool DoesWorkspaceNameExists(string workspaceName)
        {
            return _workspaceService.DoesWorkspaceNameExist(workspaceName) ||
                   _workspaceCollectionVM.Workspaces.Any(workspace => string.Equals(workspace.Name, workspaceName, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Asks for a name for the copy, suggesting the localized copy name, then copies the row
        /// into a new managed path. The scratch row starts with the source name, and the dialog
        /// gets the suggestion separately.
        /// </summary>
        private async Task DuplicateWorkspaceAsync(IWorkspaceItemVM workspace)
        {
            var heading = _localization.Get("LOCALWORKSPACE_DUPLICATE_WORKSPACE_DIALOG_title");
            var newWorkspaceName = _localization.Get("LOCALWORKSPACE_WORKSPACE_COPY_name", workspace.Name);
            var workspaceId = Guid.NewGuid();

            // We need a workspace instance to pass to the dialog, it will be used for creating the new workspace later on if the user confirms
            var newWorkspace = _workspaceService.Workspaces.Create(workspace.Name, ManagedWorkspacePath(workspaceId));

            // A false result means the user cancelled; nothing is copied and the scratch row is
            // not used further here.
            var dialogResult =
                _manageWorkspacesWindowProvider.ShowDuplicateWorkspaceDialog(heading, newWorkspace,
                    DoesWorkspaceNameExists, newWorkspaceName);

            if (!dialogResult)
            {
                return;
            }

            await CopyWorkspaceToLocalAsync(workspace, newWorkspace, workspaceId);
        }

        /// <summary>
        /// Copies the active source in two stages under one progress window and one cancellation.
        /// First Core exports it to a temporary staging folder, then the export is imported into
        /// the destination's managed path. Both reports are shown only when the import succeeded.
        /// </summary>
        private async Task CopyWorkspaceToLocalAsync(IWorkspaceItemVM source, IWorkspace destination, Guid workspaceId)
        {
            // The staging folder is unique per call, built from a new Guid, and is removed in the
            // finally block below whether or not it was filled.
            var stagingParent = _fileSystem.Path.Combine(
                _fileSystem.Path.GetTempPath(),
                $"ProPresenter-workspace-copy-{Guid.NewGuid():N}");
            var importDiagnostics = (IReadOnlyList<LegacyWorkspaceImportDiagnostic>)null;
            // Starts as Empty, so nothing is reported when the export never completes.
            var exportShortfall = LegacyWorkspaceExportShortfall.Empty;

            using var copyCancellation = new CancellationTokenSource();
            var copyByteProgress = new WorkspaceCopyByteProgress();
            using (_manageWorkspacesWindowProvider.ShowImportProgressWindow(
                destination.Name,
                out var rawProgress,
                onCancel: copyCancellation.Cancel))
            {
                // Import progress goes through this Progress wrapper, which applies the byte
                // accounting before forwarding to the window. Progress<T> invokes its callback
                // through the synchronization context captured when it is created.
                var progress = new Progress<LegacyWorkspaceImportProgress>(
                    update => rawProgress.Report(copyByteProgress.Apply(update)));
                try
                {
                    try
                    {
                        // The export reads the active workspace. A blank path, an unready
                        // snapshot, or a source that is not active at the current generation is
                        // therefore rejected before anything is written.
                        if (string.IsNullOrWhiteSpace(source.Path)
                            || !_snapshotProvider.IsReady
                            || !_documentService.IsWorkspaceActive(source.Path, _snapshotProvider.Generation))
                        {
                            throw new WorkspaceApplicationException(
                                $"Workspace '{source.Name}' is not the active Core workspace and cannot be copied.");
                        }

                        LegacyWorkspaceExport exported;
                        // During the export, Core's progress events for this workspace id are
                        // forwarded directly. The subscription ends before the import, which
                        // reports through its own subscription into the Progress wrapper.
                        using (_cloudWorkspaceService.WhenImportProgressChanged
                            .Where(update => update.LocalId == workspaceId)
                            .Select(copyByteProgress.Apply)
                            .Subscribe(rawProgress.Report))
                        {
                            exported = await _cloudWorkspaceService.ExportLegacyWorkspaceAsync(
                                stagingParent,
                                LegacyWorkspaceExportMissingMediaPolicy.PreserveAndReport,
                                workspaceId,
                                copyCancellation.Token);
                        }

                        // Read before the import so the report describes the exported copy, but
                        // shown only after the import succeeds.
                        exportShortfall = LegacyWorkspaceExportShortfall.Read(
                            _fileSystem,
                            exported.ManifestPath);
                        var imported = await ImportLegacyWorkspaceWithProgressAsync(
                            exported.TargetPath,
                            destination.Path,
                            workspaceId,
                            destination.Name,
                            progress: progress,
                            cancellationToken: copyCancellation.Token);
                        // The destination row adopts the path Core reports as the import target.
                        destination.Path = imported.TargetPath;
                        importDiagnostics = imported.Diagnostics;
                    }
                    catch (OperationCanceledException)
                    {
                        _logger.Error("Duplicate operation canceled by the user.");
                    }
                    catch (InsufficientDiskSpaceException shortfall)
                    {
                        _logger.Error($"Cannot duplicate workspace '{source.Name}': {shortfall.Message}");
                        ShowInsufficientDiskSpaceDialog(destination.Name, shortfall);
                    }
                    catch (Exception ex)
                    {
                        _logger.Error($"An error occurred while duplicating the workspace: {ex}");
                        _manageWorkspacesWindowProvider.ShowWorkspaceErrorDialog(
                            _localization.Get("LOCALWORKSPACE_DUPLICATE_WORKSPACE_ERROR_title"),
                            _localization.Get("LOCALWORKSPACE_DUPLICATE_WORKSPACE_ERROR_message"));
                    }
                }
                finally
                {
                    // Every staged export copy must leave no trace of itself, whether the
                    // export, the validation or the import produced it.
                    if (_fileSystem.Directory.Exists(stagingParent))
                    {
                        _fileService.DeleteDirectory(stagingParent);
                    }
                }
            }

            // importDiagnostics is non-null only after a successful import, so a failed or
            // cancelled copy reports neither list.
            if (importDiagnostics != null)
            {
                ReportLegacyWorkspaceImportDiagnostics(importDiagnostics);
                ReportLegacyWorkspaceExportShortfall(exportShortfall);
            }
        }

        /// <summary>
        /// Imports a user-chosen folder as a new managed workspace and activates it. Each check
        /// below ends with a message instead of importing: a folder already registered, a cloud
        /// choice without seat rights, a taken name, or a target path already in use.
        /// </summary>
        private async Task ImportFolderToWorkspaceAsync()
        {
            var selectedFolder = _fileSelectorService.SelectFolderPath(out var folderPath);
            if (!selectedFolder)
            {
                return;
            }

            // The chosen source folder itself must not already be a registered workspace.
            if (_workspaceService.DoesWorkspacePathExist(folderPath))
            {
                _manageWorkspacesWindowProvider.ShowWorkspaceAlreadyExistsMessage();
                return;
            }

            var heading = _localization.Get("LOCALWORKSPACE_IMPORT_LEGACY_FOLDER_DIALOG_title");
            var folderName = _fileSystem.Path.GetFileName(folderPath);
            var workspaceId = Guid.NewGuid();
            var newWorkspace = _workspaceService.Workspaces.Create(folderName, ManagedWorkspacePath(workspaceId));

            var dialogResult = _manageWorkspacesWindowProvider.ShowImportWorkspaceDialog(
                heading, newWorkspace, out var isCloudWorkspace, DoesWorkspaceNameExists, folderName);

            if (!dialogResult)
            {
                return;
            }

            if (isCloudWorkspace && !EnsureSeatAllowsCloudWorkspace())
            {
                RecordNewCloudWorkspaceSeatRefusal();
                return;
            }

            // The name is checked again through the service after the dialog closes.
            if (_workspaceService.DoesWorkspaceNameExist(newWorkspace.Name))
            {
                _manageWorkspacesWindowProvider.ShowWorkspaceAlreadyExistsMessage();
                return;
            }

            var targetPath = newWorkspace.Path;
            // The target is a fresh managed path, so a registered or existing folder there stops
            // the import with the already-exists message. ImportLegacyWorkspaceWithProgressAsync
            // would otherwise reject it with an exception.
            if (_workspaceService.DoesWorkspacePathExist(targetPath) || _fileSystem.Directory.Exists(targetPath))
            {
                _manageWorkspacesWindowProvider.ShowWorkspaceAlreadyExistsMessage();
                return;
            }

            // Set at the start of the after-import step, so a failure during activation shows the
            // imported-but-not-opened dialog instead of the import error.
            var importCompleted = false;
            LegacyWorkspaceImport imported;
            try
            {
                imported = await ImportLegacyWorkspaceWithProgressAsync(
                        folderPath,
                        targetPath,
                        workspaceId,
                        newWorkspace.Name,
                        async (result, progress) =>
                        {
                            importCompleted = true;
                            // Adopt the canonical target only after the whole import has
                            // succeeded. Failures before that point keep the original
                            // managed path, so cleanup can never target the user's source.
                            newWorkspace.Path = result.TargetPath;
                            // The cloud choice becomes the publish-after-change flag for the
                            // activation.
                            await ActivateImportedWorkspaceAsync(newWorkspace, workspaceId, isCloudWorkspace, progress);
                        });
            }
            catch (InsufficientDiskSpaceException shortfall)
            {
                _logger.Error($"Cannot import workspace '{newWorkspace.Name}': {shortfall.Message}");
                ShowInsufficientDiskSpaceDialog(newWorkspace.Name, shortfall);
                return;
            }
            catch (Exception ex)
            {
                _logger.Error($"Failed to import legacy workspace: {ex}");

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

            // Diagnostics are reported only after both the import and the activation succeeded.
            ReportLegacyWorkspaceImportDiagnostics(imported.Diagnostics);
        }

        /// <summary>
        /// Reports the opening and activation phases around the handler's switch in this order:
        /// Opening 0/1, start the switch, Opening 1/1, Activation 0/1, await, Activation 1/1, then
        /// WaitingForCoreReady 1/1. A false result throws InvalidOperationException, which callers
        /// show as imported but not opened.
        /// </summary>
        private async Task ActivateImportedWorkspaceAsync(
            IWorkspace newWorkspace,
            Guid workspaceId,
            bool publishAfterChange,
            IProgress<LegacyWorkspaceImportProgress> progress)
        {
            // Core has built and cataloged the workspace. Report the opening and
            // activation phases around the handler's activation.
            progress.Report(new LegacyWorkspaceImportProgress(
                workspaceId,
                LegacyWorkspaceImportPhase.OpeningWorkspace,
                0, 1, 0, 0));
            // The activation task is started before OpeningWorkspace is reported as 1/1. Opening
            // counts as done once the handler has accepted the request, and the
            // Activation phase then covers the wait.
            var activation = _changeWorkspaceHandler.ChangeWorkspaceAsync(
                newWorkspace,
                publishAfterChange);
            progress.Report(new LegacyWorkspaceImportProgress(
                workspaceId,
                LegacyWorkspaceImportPhase.OpeningWorkspace,
                1, 1, 0, 0));
            progress.Report(new LegacyWorkspaceImportProgress(
                workspaceId,
                LegacyWorkspaceImportPhase.Activation,
                0, 1, 0, 0));

            // Awaited only after both start reports, so the window shows the activation phase
            // while the switch runs.
            if (!await activation)
            {
                throw new InvalidOperationException("The imported workspace could not be activated.");
            }

            progress.Report(new LegacyWorkspaceImportProgress(
                workspaceId,
                LegacyWorkspaceImportPhase.Activation,
                1, 1, 0, 0));
            // Reported here because callers with an after-import step drop Core's own
            // WaitingForCoreReady events.
            progress.Report(new LegacyWorkspaceImportProgress(
                workspaceId,
                LegacyWorkspaceImportPhase.WaitingForCoreReady,
                1, 1, 0, 0));
        }

        /// <summary>
        /// Imports a changed legacy source again as a new workspace that supersedes
        /// the stale registry row.
        /// </summary>
        public async Task MigrateLegacySourceAgainAsync(Guid staleLocalId, string sourcePath, string previousName)
        {
            // The stale row is found by LocalId and must have a CloudId. Otherwise the
            // source-unavailable message shows the source path and nothing changes.
            var stale = _workspaceService.Workspaces.FirstOrDefault(workspace => workspace.LocalId == staleLocalId);
            if (stale?.CloudId is null)
            {
                _manageWorkspacesWindowProvider.ShowWorkspaceErrorDialog(
                    _localization.Get("LEGACY_SOURCE_CHANGED_UNAVAILABLE_title"),
                    _localization.Get("LEGACY_SOURCE_CHANGED_UNAVAILABLE_message", sourcePath));
                return;
            }

            var name = stale.Name;
            var workspaceId = Guid.NewGuid();
            // The new row keeps the stale row's name and gets a fresh managed path.
            var newWorkspace = _workspaceService.Workspaces.Create(name, ManagedWorkspacePath(workspaceId));

            LegacyWorkspaceImport imported = null;
            var registered = false;
            try
            {
                // Three callbacks and both names go to UpgradeAgainSequence.RunAsync. One renames
                // the stale registered row. One imports with supersedes set to the stale LocalId
                // and reports registration. One reports a name that could not be restored.
                await UpgradeAgainSequence.RunAsync(
                    async newName =>
                    {
                        // stale is replaced with the renamed row that is returned, so a later
                        // rename acts on the current registry object.
                        stale = await RegisteredWorkspaceRename.RenameRegisteredAsync(
                            _cloudWorkspaceService,
                            _workspaceService.Workspaces,
                            stale,
                            newName);
                    },
                    async onRegistered =>
                    {
                        imported = await ImportLegacyWorkspaceWithProgressAsync(
                            sourcePath,
                            newWorkspace.Path,
                            workspaceId,
                            name,
                            async (result, progress) =>
                            {
                                // onRegistered runs as soon as Core's import has returned, before
                                // activation. The registered flag then selects the not-opened
                                // dialog if activation fails.
                                onRegistered();
                                registered = true;
                                newWorkspace.Path = result.TargetPath;
                                await ActivateImportedWorkspaceAsync(newWorkspace, workspaceId, false, progress);
                            },
                            supersedes: staleLocalId);
                    },
                    cause =>
                    {
                        _logger.Error($"Could not restore the name of '{name}': {cause}");
                        _manageWorkspacesWindowProvider.ShowWorkspaceErrorDialog(
                            _localization.Get("LEGACY_SOURCE_CHANGED_NAME_NOT_RESTORED_title"),
                            _localization.Get("LEGACY_SOURCE_CHANGED_NAME_NOT_RESTORED_message", previousName, name));
                    },
                    name,
                    previousName);
            }
            catch (Exception ex)
            {
                _logger.Error($"Failed to upgrade the 21.x workspace at '{sourcePath}' again: {ex}");

                // Picks the dialog in priority order: a disk shortfall first, then
                // imported-but-not-opened once registered, otherwise the generic import error.
                if (ex is InsufficientDiskSpaceException shortfall)
                {
                    ShowInsufficientDiskSpaceDialog(name, shortfall);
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
            // imported stays null if the sequence never ran the import step, in which case there
            // is nothing to report.
            if (imported != null)
            {
                ReportLegacyWorkspaceImportDiagnostics(imported.Diagnostics);
            }
        }

        /// <summary>
        /// Logs every skipped item and a count, then shows one warning dialog; an empty list does
        /// nothing. The list must not be null. A failure to show the dialog is only logged, so
        /// callers' success paths don't become errors.
        /// </summary>
        private void ReportLegacyWorkspaceImportDiagnostics(IReadOnlyList<LegacyWorkspaceImportDiagnostic> diagnostics)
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
                _logger.Error(
                    "Failed to show legacy workspace import completion warning: {0}",
                    exception);
            }
        }

        /// <summary>
        /// Logs the counts of missing documents and media and shows one warning. An empty shortfall
        /// does nothing, and a dialog failure is only logged.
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
                _logger.Error(
                    "Failed to show legacy workspace export shortfall warning: {0}",
                    exception);
            }
        }

        /// <summary>
        /// An empty name is replaced by the default workspace name in the title. The message gives
        /// the shortfall rounded up to a readable size.
        /// </summary>
        private void ShowInsufficientDiskSpaceDialog(string workspaceName, InsufficientDiskSpaceException exception)
        {
            _manageWorkspacesWindowProvider.ShowWorkspaceErrorDialog(
                _localization.Get(
                    "WORKSPACE_INSUFFICIENT_DISK_ERROR_title",
                    string.IsNullOrEmpty(workspaceName)
                        ? _localization.Get("CLOUDWORKSPACE_DEFAULT_WORKSPACE_name")
                        : workspaceName),
                _localization.Get(
                    "WORKSPACE_INSUFFICIENT_DISK_ERROR_description",
                    ShortfallDescription(exception)));
        }

        /// <summary>
        /// Capped at long.MaxValue before the cast. The ceiling formatter rounds up, so the amount
        /// shown is never less than what is missing.
        /// </summary>
        private static string ShortfallDescription(InsufficientDiskSpaceException exception) =>
            FormatByteHelper.BytesToCeilingReadableSizeFormat((long)Math.Min(exception.ShortfallBytes, long.MaxValue));

        /// <summary>
        /// Every new workspace target comes from here, and the import helper refuses any target
        /// that differs from this path for the same Guid.
        /// </summary>
        private string ManagedWorkspacePath(Guid workspaceId) => _commonPathsWrapper.ManagedWorkspacePath(workspaceId);

        /// <summary>
        /// Imports a source into a new managed path through Core, with progress reporting and
        /// cleanup of the target if the import fails. An optional after-import step runs inside the
        /// same window and subscription.
        /// </summary>
        private async Task<LegacyWorkspaceImport> ImportLegacyWorkspaceWithProgressAsync(
            string sourcePath,
            string targetPath,
            Guid workspaceId,
            string workspaceName,
            Func<LegacyWorkspaceImport, IProgress<LegacyWorkspaceImportProgress>, Task> afterImport = null,
            IProgress<LegacyWorkspaceImportProgress> progress = null,
            Guid? supersedes = null,
            CancellationToken cancellationToken = default)
        {
            var managedPath = ManagedWorkspacePath(workspaceId);
            // Example: a target built from Guid A while workspaceId is B fails IsPathEqual and
            // throws before anything is touched. The same happens for a matching path that is
            // already registered or already exists on disk.
            if (!targetPath.IsPathEqual(managedPath) ||
                _workspaceService.DoesWorkspacePathExist(targetPath) ||
                _fileSystem.Directory.Exists(targetPath))
            {
                throw new WorkspaceApplicationException("Workspace import target is not a new managed workspace path.");
            }

            IDisposable closeWindow = null;
            // With a caller-supplied progress no window is opened and closeWindow stays null,
            // which the using statement accepts.
            if (progress == null)
            {
                closeWindow = _manageWorkspacesWindowProvider.ShowImportProgressWindow(workspaceName, out progress);
            }

            // Only events for this workspace id are forwarded. With an after-import step, Core's
            // WaitingForCoreReady events are dropped, because ActivateImportedWorkspaceAsync
            // reports that phase itself.
            using (closeWindow)
            using (_cloudWorkspaceService.WhenImportProgressChanged
                       .Where(update => update.LocalId == workspaceId)
                       .Where(update => afterImport == null || update.Phase != LegacyWorkspaceImportPhase.WaitingForCoreReady)
                       .Subscribe(progress.Report))
            {
                LegacyWorkspaceImport imported;
                try
                {
                    // A supersedes id selects Core's import-again call for the stale row;
                    // otherwise the plain import runs with the caller's cancellation token.
                    imported = supersedes is { } staleId
                        ? await _cloudWorkspaceService.ImportLegacyWorkspaceAgainAsync(
                            sourcePath, targetPath, workspaceId, workspaceName, staleId)
                        : await _cloudWorkspaceService.ImportLegacyWorkspaceAsync(
                            sourcePath, targetPath, workspaceId, workspaceName, cancellationToken);
                }
                catch
                {
                    // Any import failure, cancellation included, removes the target through Core
                    // and rethrows the import exception. A cleanup failure is only logged, so it
                    // never replaces that exception.
                    try
                    {
                        await _cloudWorkspaceService.DeleteLocalWorkspaceAsync(targetPath);
                    }
                    catch (Exception cleanupFailure)
                    {
                        _logger.Error($"Failed to clean imported workspace target {targetPath}: {cleanupFailure}");
                    }

                    throw;
                }

                // The after-import step is outside the catch above, so an activation failure
                // leaves the imported workspace in place and propagates to the caller.
                if (afterImport != null)
                {
                    await afterImport(imported, progress);
                }

                return imported;
            }
        }

        /// <summary>
        /// Outcome of EnsureWorkspaceAccessAsync. Confirmed means the check passed or did not
        /// apply, Unverified means it could not be run, and Refused means Core refused and the
        /// prompt was handled. Only Refused stops a switch.
        /// </summary>
        private enum WorkspaceAccessOutcome
        {
            Confirmed = 0,
            Unverified = 1,
            Refused = 2,
        }
    }
}
