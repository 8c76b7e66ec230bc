/*
 * Asks what to do with a legacy workspace before migration and maps the answer onto a
 * LegacyWorkspaceMigrationChoice. With the DebugSkipMigrationDialog flag on, no dialog appears and
 * Migrate is returned without calling measureDownloadSize. Otherwise the measured size chooses the
 * layout. A null size gives the Upgrade button and the plain message. Any size gives Download and
 * Upgrade, with the size shown in the message. Both upgrade options answer Migrate, Create New
 * Workspace answers CreateNewWorkspace, and everything else answers Quit.
 */
using System;
using System.Threading.Tasks;
using Pro.CoreApplication.Workspace;
using Pro.Common.FeatureFlag;
using Pro.Common.Logging;
using Pro.Localization.Services;
using Pro.UI.DialogService;

namespace ProPresenter.ViewModels.Workspaces
{
    /// <summary>
    /// Asks whether a legacy workspace should be migrated automatically.
    /// </summary>
    public class LegacyWorkspaceMigrationConfirmation : ILegacyWorkspaceMigrationConfirmation
    {
        /// <summary>
        /// Button order passed to the dialog when no size was measured; DownloadButtonOrder is the
        /// same except that its last option is DownloadAndUpgrade.
        /// </summary>
        private static readonly LegacyWorkspaceMigrationOption[] ButtonOrder =
        [
            LegacyWorkspaceMigrationOption.Quit,
            LegacyWorkspaceMigrationOption.CreateNewWorkspace,
            LegacyWorkspaceMigrationOption.Upgrade,
        ];
        private static readonly LegacyWorkspaceMigrationOption[] DownloadButtonOrder =
        [
            LegacyWorkspaceMigrationOption.Quit,
            LegacyWorkspaceMigrationOption.CreateNewWorkspace,
            LegacyWorkspaceMigrationOption.DownloadAndUpgrade,
        ];

        private readonly IMessageDialogService _messageDialogService;
        private readonly ILocalization _localization;
        private readonly IFlagService _flagService;

        public LegacyWorkspaceMigrationConfirmation(
            IMessageDialogService messageDialogService,
            ILocalization localization,
            IFlagService flagService)
        {
            _messageDialogService = messageDialogService;
            _localization = localization;
            _flagService = flagService;
        }

        public async Task<LegacyWorkspaceMigrationChoice> ConfirmMigratingLegacyWorkspaceAsync(string workspaceName, string workspacePath, Func<Task<string?>> measureDownloadSize)
        {
            if (_flagService.IsFlagEnabled(Flag.DebugSkipMigrationDialog))
            {
                Log.Info("Skipping the legacy workspace migration dialog for '{0}': answering it with Migrate.",
                    workspaceName);
                return LegacyWorkspaceMigrationChoice.Migrate;
            }

            // Awaited before anything is shown, so the dialog opens only after the size has been
            // measured.
            var approximateSize = await measureDownloadSize();
            var locationKnown = approximateSize is null;
            var defaultOption = locationKnown ? LegacyWorkspaceMigrationOption.Upgrade : LegacyWorkspaceMigrationOption.DownloadAndUpgrade;
            // Combined with | as flags, the set always holds three options: the chosen upgrade
            // option plus Quit and CreateNewWorkspace, matching the order array passed below.
            var buttons = defaultOption | LegacyWorkspaceMigrationOption.Quit | LegacyWorkspaceMigrationOption.CreateNewWorkspace;
            var message = locationKnown
                ? _localization.Get(LocalizationGroup.WORKSPACE_MIGRATION_UPGRADE_REQUIRED_message, workspaceName)
                : _localization.Get(LocalizationGroup.WORKSPACE_MIGRATION_UPGRADE_REQUIRED_DOWNLOAD_message,
                    workspaceName, approximateSize!);

            // The default option is the upgrade variant chosen above, so the highlighted button
            // always leads to Migrate.
            var choice = _messageDialogService.ShowDialogNoClose(_localization.Get(LocalizationGroup.WORKSPACE_MIGRATION_UPGRADE_REQUIRED_title), message, buttons, defaultOption, locationKnown ? ButtonOrder : DownloadButtonOrder);

            // A null result and any option not listed both fall to Quit, so only an explicit
            // upgrade button or Create New Workspace avoids quitting.
            return choice switch
            {
                null => LegacyWorkspaceMigrationChoice.Quit,
                LegacyWorkspaceMigrationOption.Upgrade or LegacyWorkspaceMigrationOption.DownloadAndUpgrade => LegacyWorkspaceMigrationChoice.Migrate,
                LegacyWorkspaceMigrationOption.CreateNewWorkspace => LegacyWorkspaceMigrationChoice.CreateNewWorkspace,
                _ => LegacyWorkspaceMigrationChoice.Quit,
            };
        }
    }
}
