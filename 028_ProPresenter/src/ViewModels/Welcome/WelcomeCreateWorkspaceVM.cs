/*
 * Backs a Welcome screen that either keeps the active workspace local under a new name or converts
 * it to a cloud workspace. Initialize reseeds the proposed name and subscribes to onboarding
 * user-state changes, which only re-raise notifications for properties that read the service's
 * current state. Both commands are guarded by IsCreatingWorkspace and name validity, rename the
 * active workspace, and call the navigation callback only when they finish without error. The
 * cloud path also acquires a seat, passes the sync activation gate, converts the workspace and
 * reports its outcome through a CloudWorkspaceTransferAttempt. Every change to WorkspaceName is
 * sanitized through the generated change hook.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.HTTP;
using Pro.Common.Logging;
using Pro.Common.SourceGenerator.Attributes;
using Pro.CoreApplication.Workspace;
using Pro.Localization.Services;
using ProPresenter.DO.Analytics.Events.TrackedEvents.Workspace;
using ProPresenter.DO.CloudOnboarding;
using ProPresenter.DO.Web;
using ProPresenter.DO.Workspaces;
using ProPresenter.Registration.UserInteraction;
using ProPresenter.UI.ViewModels.Welcome;
using ProPresenter.ViewModels.Settings.Pages.General;
using ProPresenter.ViewModels.Workspaces;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace ProPresenter.ViewModels.Welcome
{
    /// <summary>
    /// State for the Welcome flow screen that asks whether the user wants to
    /// keep their workspace on device ("Stay Local") or move it to the cloud ("Go Cloud").
    /// </summary>
    [Disposable]
    public sealed partial class WelcomeCreateWorkspaceVM : ObservableObject, IWelcomeCreateWorkspaceVM
    {
        private readonly ICloudOnboardingService _cloudOnboardingService;
        private readonly IHyperlinkService _hyperlinkService;
        private readonly IWebSourceProvider _webSourceProvider;
        private readonly IWorkspaceService _workspaceService;
        private readonly ICloudWorkspaceService _cloudWorkspaceService;
        private readonly ILocalization _localization;
        /// <summary>
        /// Called only at the end of a command that completed; error, refusal and early-return
        /// paths leave the user on this screen.
        /// </summary>
        private readonly Action _navigateToScreenConfiguration;
        private readonly ILogger _logger;
        private readonly IWorkspaceDocumentOrchestrator _workspaceDocumentOrchestrator;

        /// <summary>
        /// Replaced on each Initialize call; the previous subscription is disposed first so
        /// repeated calls do not stack handlers.
        /// </summary>
        private IDisposable _userStateSubscription;
        /// <summary>
        /// Set in Initialize; it is null if Initialize runs on a thread without a context, and
        /// state callbacks then run on whatever thread the observable raises them.
        /// </summary>
        private SynchronizationContext _synchronizationContext;

        private readonly IManageWorkspacesWindowProvider _manageWorkspacesWindowProvider;
        private readonly ICloudSyncActivationGate _syncActivationGate;
        private readonly INoCloudEditorSeatsAlert _noCloudEditorSeatsAlert;
        private readonly IWorkspaceAnalyticsEventPublisher _workspaceAnalytics;

        /// <summary>
        /// Re-entry guard shared by both commands: set before the async work starts and cleared in
        /// each command's finally block, and it also drives the two CanCreate properties.
        /// </summary>
        [ObservableProperty]
        [NotifyPropertyChangedFor(nameof(CanCreateCloudWorkspace))]
        [NotifyPropertyChangedFor(nameof(CanCreateLocalWorkspace))]
        private bool _isCreatingWorkspace;


        public WelcomeCreateWorkspaceVM(
            ICloudOnboardingService cloudOnboardingService,
            IHyperlinkService hyperlinkService,
            IWebSourceProvider webSourceProvider,
            ILocalization localization,
            IWorkspaceService workspaceService,
            ICloudWorkspaceService cloudWorkspaceService,
            IWorkspaceDocumentOrchestrator workspaceDocumentOrchestrator,
            Action navigateToScreenConfiguration,
            IManageWorkspacesWindowProvider manageWorkspacesWindowProvider,
            ILogger logger,
            ICloudSyncActivationGate syncActivationGate,
            INoCloudEditorSeatsAlert noCloudEditorSeatsAlert,
            IWorkspaceAnalyticsEventPublisher workspaceAnalytics)
        {
            _cloudOnboardingService = cloudOnboardingService;
            _hyperlinkService = hyperlinkService;
            _webSourceProvider = webSourceProvider;
            _workspaceService = workspaceService;
            _cloudWorkspaceService = cloudWorkspaceService;
            _workspaceDocumentOrchestrator = workspaceDocumentOrchestrator;
            _navigateToScreenConfiguration = navigateToScreenConfiguration;
            _localization = localization;
            _manageWorkspacesWindowProvider = manageWorkspacesWindowProvider;
            _logger = logger;
            _syncActivationGate = syncActivationGate;
            _noCloudEditorSeatsAlert = noCloudEditorSeatsAlert;
            _workspaceAnalytics = workspaceAnalytics;

            // Initialize reseeds this same default, so returning to the screen discards an earlier
            // edit.
            WorkspaceName = _localization.Get("CLOUDWORKSPACE_DEFAULT_WORKSPACE_name");
        }

        /// <summary>
        /// Intended to run on the UI thread so the captured context can marshal state callbacks
        /// back to it; it is safe to call more than once.
        /// </summary>
        public void Initialize()
        {
            // Capture the current synchronization context
            _synchronizationContext = SynchronizationContext.Current;

            // Reseed the proposed name with the localized default.
            WorkspaceName = _localization.Get("CLOUDWORKSPACE_DEFAULT_WORKSPACE_name");
            IsCreatingWorkspace = false;

            _userStateSubscription?.Dispose();
            _userStateSubscription = _cloudOnboardingService.WhenUserStateChanges.Subscribe(newState =>
            {
                // Post queues the refresh asynchronously on the captured context instead of
                // raising PropertyChanged from the observable's thread.
                if (_synchronizationContext != null)
                {
                    _synchronizationContext.Post(_ => OnUserStateChanged(newState), null);
                }
                else
                {
                    OnUserStateChanged(newState);
                }
            });

            // These getters query the service live, so bindings are refreshed now to reflect any
            // state change that happened before this subscription existed.
            OnPropertyChanged(nameof(HasActiveSubscription));
            OnPropertyChanged(nameof(HasNetworkConnection));
            OnPropertyChanged(nameof(IsSignedIn));
            OnPropertyChanged(nameof(CanCreateCloudWorkspace));
            OnPropertyChanged(nameof(CanCreateLocalWorkspace));
        }

        /// <summary>
        /// Edits pass through OnWorkspaceNameChanged, which strips invalid file-name characters and
        /// trims before validity is evaluated.
        /// </summary>
        [ObservableProperty]
        [NotifyPropertyChangedFor(nameof(IsWorkspaceNameValid))]
        [NotifyPropertyChangedFor(nameof(CanCreateLocalWorkspace))]
        [NotifyPropertyChangedFor(nameof(CanCreateCloudWorkspace))]
        private string _workspaceName = string.Empty;

        [RelayCommand]
        public void OpenLearnMore()
        {
            _hyperlinkService.Open(_webSourceProvider.DiscoverCloud);
        }

        [RelayCommand]
        private async Task ContinueWithLocal()
        {
            // Silently ignored while another creation is running or the name is empty or
            // whitespace.
            if (IsWorkspaceNameValid == false || IsCreatingWorkspace)
                return;

            IsCreatingWorkspace = true;

            try
            {
                // Only the active workspace is renamed; with no active workspace nothing is
                // renamed and the flow still navigates on.
                var currentWorkspace = _workspaceService.Workspaces.FirstOrDefault(w => w.Active);
                if (currentWorkspace is not null)
                {
                    await RegisteredWorkspaceRename.RenameRegisteredAsync(_cloudWorkspaceService,
                        _workspaceService.Workspaces, currentWorkspace, SanitizeWorkspaceName(WorkspaceName));
                }
            }
            catch (Exception ex)
            {
                // A failed rename shows a generic local error and returns before navigation; the
                // finally block still clears the busy flag.
                _logger.Error("Error occurred with continuing with local: {0}", ex);
                _manageWorkspacesWindowProvider.ShowWorkspaceErrorDialog(
                    _localization.Get("LOCALWORKSPACE_GENERIC_ERROR_title"),
                    _localization.Get("LOCALWORKSPACE_GENERIC_ERROR_message"));
                return;
            }
            finally
            {
                // Runs before navigation on success and before leaving on failure, so the flag
                // never stays set.
                IsCreatingWorkspace = false;
            }

            // Proceed to screen configuration
            _navigateToScreenConfiguration();
        }

        [RelayCommand]
        public async Task ContinueWithCloud()
        {
            // CanCreateCloudWorkspace additionally requires the onboarding state to be None, so a
            // signed-out or offline user cannot start the cloud path.
            if (IsWorkspaceNameValid == false
                || CanCreateCloudWorkspace == false
                || IsCreatingWorkspace)
            {
                return;
            }

            IsCreatingWorkspace = true;
            // Starts empty so the catch-all dialog title can be formatted even when the failure
            // happens before the name is sanitized, for example during seat acquisition.
            var sanitizedName = string.Empty;

            // Records an upload attempt from the Welcome entry point; the code below reports it as
            // succeeded, failed with the exception, or refused by the sync gate.
            var transfer = new CloudWorkspaceTransferAttempt(
                _workspaceAnalytics,
                Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents.CloudWorkspaceTransfer.Types.Direction.Upload,
                Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents.CloudWorkspaceTransfer.Types.EntryPoint.WelcomeCreateWorkspace);

            using (transfer)
            {
                try
                {
                    // Seat problems from this call or the conversion are expected to surface as
                    // the typed exceptions handled below, each with its own message.
                    await _cloudOnboardingService.AcquireCloudWorkspaceSeatAsync();

                    // A refusal has already been reported and, when needed, shown by
                    // EnsureSyncActiveAsync; returning here still runs the finally block and skips
                    // navigation.
                    if (!await EnsureSyncActiveAsync(transfer))
                        return;

                    sanitizedName = SanitizeWorkspaceName(WorkspaceName);

                    var activeWorkspace = _workspaceService.Workspaces.FirstOrDefault(w => w.Active);
                    // Ordinal comparison is case-sensitive: an active "sunday" and an entered
                    // "Sunday" differ, so a rename happens.
                    if (activeWorkspace is not null &&
                        string.Equals(activeWorkspace.Name, sanitizedName, StringComparison.Ordinal) == false)
                    {
                        _logger.Info("Renaming workspace from '{0}' to '{1}' before cloud conversion",
                            activeWorkspace.Name, sanitizedName);

                        await RegisteredWorkspaceRename.RenameRegisteredAsync(_cloudWorkspaceService,
                            _workspaceService.Workspaces, activeWorkspace, sanitizedName);

                        // A failure to push documents after the rename is only logged, so
                        // conversion continues with the renamed workspace.
                        try
                        {
                            await _workspaceDocumentOrchestrator.SendWorkspaceDocumentsToCoreAsync(activeWorkspace);
                            _logger.Info("Sent workspace documents to core after rename");
                        }
                        catch (Exception ex)
                        {
                            _logger.Warning("Failed to send workspace documents to core after rename: {0}", ex);
                        }
                    }

                    // A null id is turned into an exception so it ends in the generic publish
                    // error dialog below.
                    var cloudId = await _cloudOnboardingService.ConvertToCloudAsync(
                        WorkspaceIssueFlags.None, transfer);
                    if (cloudId.HasValue is false)
                        throw new InvalidOperationException("Failed to convert workspace to cloud");

                    _logger.Info("Successfully published workspace to cloud with ID: {0}", cloudId.Value);

                    // The in-memory workspace is only relabelled after the server returned an id;
                    // with no active workspace, conversion still runs but nothing local is
                    // updated.
                    if (activeWorkspace is not null)
                    {
                        activeWorkspace.WorkspaceType = WorkspaceType.Cloud;
                        activeWorkspace.CloudId = cloudId.Value;
                        _logger.Info("Converted local workspace '{0}' to synced cloud workspace", activeWorkspace.Name);
                    }
                    transfer.Succeed();
                }
                catch (NoCloudEditorSeatsAvailableException ex)
                {
                    // Each refusal or failure first records the exception on the transfer, then
                    // logs it and shows a message specific to that exception type.
                    transfer.Fail(ex);
                    _logger.Error("Cloud workspace creation was refused because no Cloud Editor seat is available: {0}", ex);
                    _noCloudEditorSeatsAlert.Show();
                    return;
                }
                catch (SeatDoesNotAllowCloudWorkspaceException ex)
                {
                    transfer.Fail(ex);
                    _logger.Error("Cloud workspace creation was refused because of the device's seat: {0}", ex);
                    _manageWorkspacesWindowProvider.ShowSeatDoesNotAllowCloudWorkspaceMessage();
                    return;
                }
                catch (CloudTerminatedException ex)
                {
                    transfer.Fail(ex);
                    _logger.Error(
                        "Cloud workspace creation was refused because the server terminated cloud sync: {0}",
                        ex);
                    _manageWorkspacesWindowProvider.ShowCloudSyncTerminatedMessage();
                    return;
                }
                catch (MediaProjectionSuspendedException ex)
                {
                    transfer.Fail(ex);
                    _logger.Error("Failed to publish cloud workspace: {0}", ex);
                    _manageWorkspacesWindowProvider.ShowWorkspaceErrorDialog(
                        CloudConversionMediaNotReadyAlert.Title(_localization),
                        CloudConversionMediaNotReadyAlert.Message(_localization, ex));
                    return;
                }
                catch (UnmanagedMediaRemainsException ex)
                {
                    transfer.Fail(ex);
                    _logger.Error("Failed to publish cloud workspace: {0}", ex);
                    _manageWorkspacesWindowProvider.ShowWorkspaceErrorDialog(
                        CloudConversionUnmanagedMediaAlert.Title(_localization),
                        CloudConversionUnmanagedMediaAlert.Message(_localization, ex));
                    return;
                }
                catch (SmartPlaylistsNotRestoredException ex)
                {
                    transfer.Fail(ex);
                    _logger.Error("Failed to publish cloud workspace: {0}", ex);
                    _manageWorkspacesWindowProvider.ShowWorkspaceErrorDialog(
                        _localization.Get("CLOUDWORKSPACE_CONVERT_TO_CLOUD_ERROR_title"),
                        _localization.Get("CLOUDWORKSPACE_CONVERT_TO_CLOUD_SMART_PLAYLISTS_NOT_RESTORED_description"));
                    return;
                }
                catch (Exception ex)
                {
                    transfer.Fail(ex);
                    _logger.Error("Failed to publish cloud workspace: {0}", ex);
                    // The title includes the sanitized name, which is still empty if the failure
                    // happened before it was computed.
                    var errorTitle = _localization.Get("CLOUDWORKSPACE_PUBLISH_WORKSPACE_ERROR_title", sanitizedName);
                    _manageWorkspacesWindowProvider.ShowWorkspaceErrorDialog(
                        errorTitle,
                        _localization.Get("CLOUDWORKSPACE_PUBLISH_WORKSPACE_ERROR_description"));
                    return;
                }
                finally
                {
                    // Clears the busy flag on success and on every catch that returns.
                    IsCreatingWorkspace = false;
                }

                // Reached only on success, because every catch block returns.
                _navigateToScreenConfiguration();
            }
        }

        /// <summary>
        /// Translates the sync gate's result into continue or stop; both stop cases mark the
        /// transfer as refused with their own reason before returning false.
        /// </summary>
        private async Task<bool> EnsureSyncActiveAsync(CloudWorkspaceTransferAttempt transfer)
        {
            var result = await _syncActivationGate.EnsureSyncActiveAsync();

            switch (result)
            {
                case SyncActivationResult.PhysicalLicenseUseShrinkRequired:
                    // No dialog is shown for this result here; the attempt is only recorded as
                    // refused.
                    transfer.Refuse(Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents
                        .CloudWorkspaceTransfer.Types.ClientReason.RefusedPhysicalLicenseUseLimitReached);
                    return false;
                case SyncActivationResult.ResumeFailed:
                    // Uses the WorkspaceName property directly because the sanitized local in
                    // ContinueWithCloud has not been computed yet at this point.
                    var errorTitle = _localization.Get("CLOUDWORKSPACE_PUBLISH_WORKSPACE_ERROR_title", WorkspaceName);
                    _manageWorkspacesWindowProvider.ShowWorkspaceErrorDialog(
                        errorTitle,
                        _localization.Get("CLOUDWORKSPACE_PUBLISH_WORKSPACE_ERROR_description"));
                    transfer.Refuse(Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents
                        .CloudWorkspaceTransfer.Types.ClientReason.RefusedSyncActivationFailed);
                    return false;
                default:
                    // Any other gate result lets the conversion proceed.
                    return true;
            }
        }

        private void OnUserStateChanged(OnboardingUserState newState)
        {
            // The derived properties read the service's current state on every get, so raising
            // these notifications is enough for bindings to pick up the change.
            OnPropertyChanged(nameof(HasActiveSubscription));
            OnPropertyChanged(nameof(HasNetworkConnection));
            OnPropertyChanged(nameof(IsSignedIn));
            OnPropertyChanged(nameof(CanCreateCloudWorkspace));
            OnPropertyChanged(nameof(CanCreateLocalWorkspace));
        }

        /// <summary>
        /// Whitespace-only names such as "   " are invalid, as is any name still containing a
        /// character from InvalidFileNameChars.
        /// </summary>
        public bool IsWorkspaceNameValid =>
            !string.IsNullOrWhiteSpace(WorkspaceName) && !ContainsInvalidCharacters(WorkspaceName);

        /// <summary>
        /// Cloud creation requires the onboarding state to be exactly None. NoNetwork,
        /// SignedOut or any other state disables it, while local creation still only needs a
        /// valid name and no operation in progress.
        /// </summary>
        public bool CanCreateCloudWorkspace =>
            IsWorkspaceNameValid && !IsCreatingWorkspace &&
            _cloudOnboardingService.GetUserState() == OnboardingUserState.None;

        public bool CanCreateLocalWorkspace =>
            IsWorkspaceNameValid && !IsCreatingWorkspace;

        /// <summary>
        /// Only the None state counts here, so SignedOut and NoNetwork both read as false.
        /// </summary>
        public bool HasActiveSubscription =>
            _cloudOnboardingService.GetUserState() == OnboardingUserState.None;

        /// <summary>
        /// False only for NoNetwork; a SignedOut state still reports a connection while IsSignedIn
        /// becomes false.
        /// </summary>
        public bool HasNetworkConnection =>
            _cloudOnboardingService.GetUserState() != OnboardingUserState.NoNetwork;

        public bool IsSignedIn =>
            _cloudOnboardingService.GetUserState() != OnboardingUserState.SignedOut;

        /// <summary>
        /// The character set comes from the running platform, so the accepted names can differ
        /// between operating systems; it is read once per process.
        /// </summary>
        private static readonly char[] InvalidFileNameChars = System.IO.Path.GetInvalidFileNameChars();

        private static bool ContainsInvalidCharacters(string text)
        {
            // Empty input reports no invalid characters; IsWorkspaceNameValid rejects it
            // separately.
            if (string.IsNullOrEmpty(text)) return false;
            return text.Any(c => InvalidFileNameChars.Contains(c));
        }

        public static string SanitizeWorkspaceName(string name)
        {
            // Null or empty input is returned unchanged rather than converted.
            if (string.IsNullOrEmpty(name)) return name;
            System.Text.StringBuilder sb = new System.Text.StringBuilder(name.Length);
            foreach (char c in name)
            {
                if (!InvalidFileNameChars.Contains(c))
                    sb.Append(c);
            }
            // Trimming happens after removal, so " Team/Room " becomes " TeamRoom " and then
            // "TeamRoom", since '/' is in the invalid set.
            return sb.ToString().Trim();
        }

        /// <summary>
        /// Assigning the sanitized value re-enters this hook once, and because sanitizing that
        /// value changes nothing, the recursion stops; a typed trailing space is therefore trimmed
        /// immediately.
        /// </summary>
        partial void OnWorkspaceNameChanged(string value)
        {
            var sanitized = SanitizeWorkspaceName(value);
            if (sanitized != value)
                WorkspaceName = sanitized;
        }
    }
}
