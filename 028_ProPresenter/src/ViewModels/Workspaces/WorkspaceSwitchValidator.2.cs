/*
 * Checks whether this app supports a workspace's minimum required app version before a switch or
 * launch, and offers an update when it does not. At launch, a dialog without a close option asks
 * Update or Quit, and its answer becomes a launch result. On a switch, a cancellable alert is
 * shown instead, and the switch is refused whatever the user picks. An update installs the build
 * the update service already knows of, or else starts a check for upgrades.
 */
using Pro.Localization.Services;
using Pro.UI.DialogService;
using ProPresenter.DO.Updates;
using ProPresenter.DO.Workspaces;

namespace ProPresenter.ViewModels.Workspaces;

public class WorkspaceSwitchValidator : IWorkspaceSwitchValidator
{
    private readonly IMessageDialogService _messageDialogService;
    private readonly IAppUpdateService _appUpdateService;
    private readonly ILocalization _localization;

    public WorkspaceSwitchValidator(
        IMessageDialogService messageDialogService,
        IAppUpdateService appUpdateService,
        ILocalization localization)
    {
        _messageDialogService = messageDialogService;
        _appUpdateService = appUpdateService;
        _localization = localization;
    }

    public bool Validate(IWorkspace workspace, bool isOnLaunch = false)
    {
        // At present the version check is the only check.
        if (!ValidateVersion(workspace, isOnLaunch))
        {
            return false;
        }

        return true;
    }

    public bool ValidateVersion(IWorkspace workspace, bool isOnLaunch = false)
    {
        // On the launch path only Continue lets the workspace open. Update starts the update and
        // still returns false, the same as Quit.
        if (isOnLaunch)
        {
            var result = ValidateForLaunch(workspace);

            if (result == WorkspaceLaunchValidationResult.Update)
            {
                UpdateToLatestVersion();
            }

            return result == WorkspaceLaunchValidationResult.Continue;
        }

        // The fallback version counts as "no requirement" and is accepted without the support
        // check.
        if (workspace.MinimumRequiredAppVersion == Workspace.FallbackDataModelVersion)
        {
            return true;
        }

        // The alert appears only when the version is unsupported. It always returns false, so an
        // unsupported workspace is refused even when the user picks Update.
        return Workspace.IsSupportedDataModelVersion(workspace.MinimumRequiredAppVersion) || ShowAlertRequireNewVersion(workspace);
    }

    /// <summary>
    /// Determines whether the selected workspace can be launched on the user's machine.
    /// Returns whether the launch should continue, go to update, or quit.
    /// </summary>
    public WorkspaceLaunchValidationResult ValidateForLaunch(IWorkspace workspace)
    {
        // Uses the same acceptance rule as the switch path in ValidateVersion.
        if (workspace.MinimumRequiredAppVersion == Workspace.FallbackDataModelVersion ||
            Workspace.IsSupportedDataModelVersion(workspace.MinimumRequiredAppVersion))
        {
            return WorkspaceLaunchValidationResult.Continue;
        }

        return PromptForNewerApp();
    }

    public WorkspaceLaunchValidationResult PromptForNewerApp()
    {
        var result = _messageDialogService.ShowDialogNoClose(
            title: _localization.Get("CLOUDWORKSPACE_REQUIRES_NEWER_PROPRESENTER_title"),
            message: _localization.Get("CLOUDWORKSPACE_APP_LAUNCHED_BELOW_MIN_VERSION_info"),
            options: WorkspaceDidNotMeetVersionRequirementOption.Update | WorkspaceDidNotMeetVersionRequirementOption.Quit);

        // Any answer other than Update is treated as Quit.
        return result == WorkspaceDidNotMeetVersionRequirementOption.Update
            ? WorkspaceLaunchValidationResult.Update
            : WorkspaceLaunchValidationResult.Quit;
    }

    private bool ShowAlertRequireNewVersion(IWorkspace workspace)
    {
        // Workspaces of any type other than Local get the cloud wording.
        var message = workspace.WorkspaceType == WorkspaceType.Local
            ? _localization.Get("LOCALWORKSPACE_SWITCH_REQUIRES_NEWER_VERSION_info", workspace.Name)
            : _localization.Get("CLOUDWORKSPACE_SWITCH_REQUIRES_NEWER_VERSION_UPDATE_ONLY_info", workspace.Name);

        var result = _messageDialogService.ShowDialog(
            title: _localization.Get("CLOUDWORKSPACE_REQUIRES_NEWER_PROPRESENTER_title"),
            message: message,
            options: WorkspaceDidNotMeetVersionRequirementOption.Update | WorkspaceDidNotMeetVersionRequirementOption.Cancel);

        // A null result or Cancel leaves the app as it is.
        if (result.HasValue && result.Value == WorkspaceDidNotMeetVersionRequirementOption.Update)
        {
            UpdateToLatestVersion();
        }

        return false;
    }

    private void UpdateToLatestVersion()
    {
        var availableVersion = _appUpdateService.BuildAvailable;

        if (availableVersion is not null)
        {
            _appUpdateService.InstallVersion(availableVersion);
            return;
        }

        // With no build known yet, an upgrade check is started instead of an install.
        _appUpdateService.InitiateCheckForUpgrades();
    }
}
