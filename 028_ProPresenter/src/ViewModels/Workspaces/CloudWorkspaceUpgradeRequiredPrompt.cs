using System.Reactive.Concurrency;
using System.Reactive.Linq;
using Pro.CoreApplication.Workspace;
using Pro.Localization.Services;
using Pro.UI.DialogService;
using ProPresenter.DO.Updates;
using ProPresenter.DO.Workspaces;

namespace ProPresenter.ViewModels.Workspaces;

/// <summary>
/// Tells the operator why the active cloud workspace is not syncing: its membership requires a newer
/// ProPresenter. The alert offers to update; choosing it installs an available build or checks for one.
/// </summary>
public sealed class CloudWorkspaceUpgradeRequiredPrompt
{
    private readonly IMessageDialogService _messageDialogService;
    private readonly ILocalization _localization;
    private readonly IAppUpdateService _appUpdateService;

    /// <summary>
    /// Creates the prompt that tells the user why the active workspace is not syncing.
    /// </summary>
    public CloudWorkspaceUpgradeRequiredPrompt(
        IMessageDialogService messageDialogService,
        ILocalization localization,
        IAppUpdateService appUpdateService)
    {
        _messageDialogService = messageDialogService;
        _localization = localization;
        _appUpdateService = appUpdateService;
    }

    /// <summary>
    /// Prompts for every hold that pauses the workspace currently on screen, once per distinct hold:
    /// a hold that lapses and returns prompts again.
    /// </summary>
    public IDisposable Watch(
        IObservable<UpgradeRequiredSync?> holds,
        IObservable<IWorkspace?> activeWorkspace,
        IScheduler uiScheduler)
    {
        // Remembers the last hold prompted for; reset to null when the hold clears so the same
        // hold returning prompts again.
        UpgradeRequiredSync? prompted = null;
        // CombineLatest re-evaluates on either a hold change or a workspace switch, so switching
        // onto an already held workspace still prompts.
        return holds.CombineLatest(activeWorkspace, (hold, workspace) => (hold, workspace))
            .ObserveOn(uiScheduler)
            .Subscribe(state =>
            {
                // A null hold only clears the memory; it never shows or closes a dialog.
                if (state.hold is null)
                {
                    prompted = null;
                    return;
                }

                // Equality against the remembered hold stops repeated emissions of an equal hold,
                // including workspace switches away and back, from prompting twice.
                if (state.workspace is not { } workspace || !IsOn(state.hold, workspace) || state.hold == prompted)
                {
                    return;
                }

                prompted = state.hold;
                Show(workspace.Name);
            });
    }

    /// <summary>
    /// A hold is on the workspace when it names the workspace's cloud id.
    /// </summary>
    private static bool IsOn(UpgradeRequiredSync hold, IWorkspace workspace)
    {
        return hold.CloudId is { } cloudId && workspace.CloudId == cloudId;
    }

    /// <summary>
    /// Shows the alert that tells the operator why syncing has stopped and offers to update.
    /// </summary>
    public void Show(string workspaceName)
    {
        // Set only by the update button's action, and read after ShowDialog returns.
        var userChoseUpdate = false;
        _messageDialogService.ShowDialog(
            header: string.Empty,
            heading: _localization.Get("CLOUDWORKSPACE_REQUIRES_NEWER_PROPRESENTER_title"),
            message: _localization.Get("CLOUDWORKSPACE_CLOUD_EDIT_REQUIRES_NEWER_VERSION_info", workspaceName),
            buttons:
            [
                new ButtonDescriptor(
                    _localization.Get("APP_OUTDATED_UPDATE_button"),
                    true,
                    false,
                    () => userChoseUpdate = true,
                    null,
                    true),
                new ButtonDescriptor(
                    _localization.Get("CLOUDWORKSPACE_UPDATE_LATER_button"),
                    false,
                    false,
                    null,
                    null,
                    true)
            ],
            dialogIcon: DialogIcon.Default);

        // Any close other than the update button, including Later, leaves the app untouched.
        if (!userChoseUpdate)
        {
            return;
        }

        // An already known build installs directly; otherwise only a check is started, and no
        // version is installed here.
        if (_appUpdateService.BuildAvailable is { } build)
        {
            _appUpdateService.InstallVersion(build);
        }
        else
        {
            _appUpdateService.InitiateCheckForUpgrades();
        }
    }
}
