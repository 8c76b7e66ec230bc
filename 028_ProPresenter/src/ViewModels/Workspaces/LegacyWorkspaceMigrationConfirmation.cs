/*
 * Decides whether a legacy workspace is migrated, replaced by a new workspace, or the app quits.
 * With the WORKSPACES_AUTO_MIGRATION flag on, it answers Migrate without measuring or asking.
 * Otherwise it awaits measureDownloadSize, and a non-null size switches the message, the
 * recommended button and the button order to the download variant. The option the user selects is
 * then mapped onto a LegacyWorkspaceMigrationChoice.
 */
using System;
using System.Threading.Tasks;
using Pro.Common.FeatureFlag;
using Pro.Common.Logging;
using Pro.Localization.Services;
using Pro.UI.DialogService;

namespace ProPresenter.ViewModels.Workspaces;

public class LegacyWorkspaceMigrationConfirmation : ILegacyWorkspaceMigrationConfirmation
{
    private readonly IMessageDialogService _messageDialogService;
    private readonly ILocalization _localization;
    private readonly IFlagService _flagService;

    /// <summary>
    /// Used when no download size is known. DownloadButtonOrder differs only in its last entry.
    /// </summary>
    private static readonly LegacyWorkspaceMigrationOption[] ButtonOrder =
    [
        LegacyWorkspaceMigrationOption.Quit,
        LegacyWorkspaceMigrationOption.CreateNewWorkspace,
        LegacyWorkspaceMigrationOption.Upgrade
    ];

    private static readonly LegacyWorkspaceMigrationOption[] DownloadButtonOrder =
    [
        LegacyWorkspaceMigrationOption.Quit,
        LegacyWorkspaceMigrationOption.CreateNewWorkspace,
        LegacyWorkspaceMigrationOption.DownloadAndUpgrade
    ];

    public LegacyWorkspaceMigrationConfirmation(
        IMessageDialogService messageDialogService,
        ILocalization localization,
        IFlagService flagService)
    {
        _messageDialogService = messageDialogService;
        _localization = localization;
        _flagService = flagService;
    }

    public async Task<LegacyWorkspaceMigrationChoice> ConfirmMigratingLegacyWorkspaceAsync(
        string workspaceName,
        string workspacePath,
        Func<Task<string?>> measureDownloadSize)
    {
        // measureDownloadSize is never called on this path.
        if (_flagService.IsFlagEnabled(Flag.WORKSPACES_AUTO_MIGRATION)) {
            Log.Info("Skipping the legacy workspace migration dialog for '{0}': answering it with Migrate.", workspaceName);
            return LegacyWorkspaceMigrationChoice.Migrate;
        }
        var downloadSize = await measureDownloadSize();
        var recommended = downloadSize is null
            ? LegacyWorkspaceMigrationOption.Upgrade
            : LegacyWorkspaceMigrationOption.DownloadAndUpgrade;
        var message = downloadSize is null
            ? _localization.Get("WORKSPACE_MIGRATION_UPGRADE_REQUIRED_message", workspaceName)
            : _localization.Get("WORKSPACE_MIGRATION_UPGRADE_REQUIRED_DOWNLOAD_message", workspaceName, downloadSize);
        var selected = _messageDialogService.ShowDialogNoClose(
            _localization.Get("WORKSPACE_MIGRATION_UPGRADE_REQUIRED_title"),
            message,
            LegacyWorkspaceMigrationOption.Quit | LegacyWorkspaceMigrationOption.CreateNewWorkspace | recommended,
            recommended,
            downloadSize is null ? ButtonOrder : DownloadButtonOrder);
        // Both upgrade options mean Migrate. Anything else not matched, Quit included, becomes
        // Quit.
        return selected switch {
            LegacyWorkspaceMigrationOption.Upgrade or LegacyWorkspaceMigrationOption.DownloadAndUpgrade => LegacyWorkspaceMigrationChoice.Migrate,
            LegacyWorkspaceMigrationOption.CreateNewWorkspace => LegacyWorkspaceMigrationChoice.CreateNewWorkspace,
            _ => LegacyWorkspaceMigrationChoice.Quit
        };
    }
}
