using ProPresenter.DO.Updates;
using ProPresenter.DO.Workspaces;
using ProPresenter.UI.ViewModels.Workspaces;
using Pro.Localization.Services;
using Pro.UI.DialogService;

namespace ProPresenter.ViewModels.Workspaces;

/// <summary>
/// Checks a workspace's minimum required app version before it is opened. A false result means the
/// caller must not open the workspace.
/// </summary>
public class WorkspaceSwitchValidator(
    IMessageDialogService messageDialogService,
    IAppUpdateService appUpdateService,
    ILocalization localization) : IWorkspaceSwitchValidator
{
    private readonly IMessageDialogService _messageDialogService = messageDialogService;
    private readonly IAppUpdateService _appUpdateService = appUpdateService;
    private readonly ILocalization _localization = localization;

    public bool Validate(IWorkspace workspace, bool isOnLaunch = false)
    {
        if (!ValidateVersion(workspace, isOnLaunch))
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Validates the version of the workspace. If the minimum required app version is above
    /// the app data model version, the user will be prompted to download the new update.
    /// </summary>
    /// <param name="workspace">The workspace to validate against the current version.</param>
    /// <returns>True if validation passes; otherwise false</returns>
    public bool ValidateVersion(IWorkspace workspace, bool isOnLaunch = false)
    {
        // Delegate to launch-specific validation when called during application startup.
        if (isOnLaunch)
        {
            var launchResult = ValidateForLaunch(workspace);
            // At launch, only Continue returns true. Update starts the update and returns false,
            // and NewWorkspace and Quit also return false.
            if (launchResult == WorkspaceLaunchValidationResult.Update)
            {
                UpdateToLatestVersion();
                return false;
            }
            return launchResult == WorkspaceLaunchValidationResult.Continue;
        }

        // A source that supplies no version yields the fallback value, so that workspace is always
        // accepted.
        if (workspace.MinimumRequiredAppVersion == Workspace.FallbackDataModelVersion)
        {
            // If the source in which we are loading from does not pass the version, we just default back to current app version.
            return true;
        }

        if (Workspace.IsSupportedDataModelVersion(workspace.MinimumRequiredAppVersion))
        {
            // App data model version is above minimum required version, so we can continue with switching.
            return true;
        }

        return ShowAlertRequireNewVersion(workspace);
    }

    /// <summary>
    /// Validates the workspace during application launch and returns the appropriate result
    /// that the caller should act upon. Prompts the user when the version requirement is not met.
    /// </summary>
    /// <param name="workspace">The workspace to validate against the current version.</param>
    /// <returns>WorkspaceLaunchValidationResult indicating how the caller should proceed.</returns>
    public WorkspaceLaunchValidationResult ValidateForLaunch(IWorkspace workspace)
    {
        if (workspace.MinimumRequiredAppVersion == Workspace.FallbackDataModelVersion ||
            Workspace.IsSupportedDataModelVersion(workspace.MinimumRequiredAppVersion))
        {
            // Fallback to current version, or if app data model version is above minimum required version, we can continue with launch.
            return WorkspaceLaunchValidationResult.Continue;
        }

        return PromptForNewerApp();
    }

    public WorkspaceLaunchValidationResult PromptForNewerApp()
    {
        const WorkspaceDidNotMeetVersionRequirementOption options =
            WorkspaceDidNotMeetVersionRequirementOption.Update |
            WorkspaceDidNotMeetVersionRequirementOption.NewWorkspace |
            WorkspaceDidNotMeetVersionRequirementOption.Quit;

        var userSelection = _messageDialogService.ShowDialogNoClose(
            _localization.Get("CLOUDWORKSPACE_REQUIRES_NEWER_PROPRESENTER_title"),
            _localization.Get("CLOUDWORKSPACE_APP_LAUNCHED_BELOW_MIN_VERSION_info"),
            options,
            WorkspaceDidNotMeetVersionRequirementOption.Update);

        // Any selection other than Update or NewWorkspace maps to Quit, so an unexpected result
        // ends the launch instead of continuing it.
        return userSelection switch
        {
            WorkspaceDidNotMeetVersionRequirementOption.Update => WorkspaceLaunchValidationResult.Update,
            WorkspaceDidNotMeetVersionRequirementOption.NewWorkspace => WorkspaceLaunchValidationResult.NewWorkspace,
            _ => WorkspaceLaunchValidationResult.Quit
        };
    }

    /// <summary>
    /// Returns false whichever button is picked, so the switch never goes ahead from here. Update
    /// only starts the update.
    /// </summary>
    private bool ShowAlertRequireNewVersion(IWorkspace workspace)
    {
        // Local and cloud workspaces get different message text, and both texts are formatted with
        // the workspace name.
        var validationMessage = workspace.WorkspaceType == DO.Workspaces.WorkspaceType.Local
            ? _localization.Get("LOCALWORKSPACE_SWITCH_REQUIRES_NEWER_VERSION_info", workspace.Name)
            : _localization.Get("CLOUDWORKSPACE_SWITCH_REQUIRES_NEWER_VERSION_UPDATE_ONLY_info", workspace.Name);

        const WorkspaceDidNotMeetVersionRequirementOption options =
            WorkspaceDidNotMeetVersionRequirementOption.Update | WorkspaceDidNotMeetVersionRequirementOption.Cancel;

        var userSelection = _messageDialogService.ShowDialog(
            _localization.Get("CLOUDWORKSPACE_REQUIRES_NEWER_PROPRESENTER_title"),
            validationMessage,
            options,
            WorkspaceDidNotMeetVersionRequirementOption.Update);

        if (userSelection == WorkspaceDidNotMeetVersionRequirementOption.Update)
        {
            UpdateToLatestVersion();
            return false;
        }

        // User chose Cancel, don't proceed with workspace switch
        return false;
    }

    /// <summary>
    /// Initiates the update process to install the latest available version.
    /// </summary>
    private void UpdateToLatestVersion()
    {
        // If a build is already known, it is installed directly. Otherwise an upgrade check is
        // started.
        var buildAvailable = _appUpdateService.BuildAvailable;
        if (buildAvailable is not null)
        {
            _appUpdateService.InstallVersion(buildAvailable);
            return;
        }

        _appUpdateService.InitiateCheckForUpgrades();
    }
}
