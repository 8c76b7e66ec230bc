/*
 * Localized button choices for a legacy migration prompt: upgrade, create a new workspace, quit,
 * or download and upgrade.
 */
using Pro.Localization;
using System;

namespace ProPresenter.ViewModels.Workspaces;

/// <summary>
/// What the legacy-migration prompt is offering.
/// </summary>
[Flags]
public enum LegacyWorkspaceMigrationOption
{
    /// <summary>
    /// The members are bits 1, 2, 4 and 8, so values combine, e.g. Upgrade | Quit = 5.
    /// </summary>
    [LocalizedString("WORKSPACE_MIGRATION_UPGRADE_REQUIRED_UPGRADE_button")]
    Upgrade             = 1 << 0,

    [LocalizedString("WORKSPACE_MIGRATION_UPGRADE_REQUIRED_NEW_WORKSPACE_button")]
    CreateNewWorkspace   = 1 << 1,

    [LocalizedString("GLOBAL_QUIT")]
    Quit                 = 1 << 2,

    [LocalizedString("WORKSPACE_MIGRATION_UPGRADE_REQUIRED_DOWNLOAD_UPGRADE_button")]
    DownloadAndUpgrade   = 1 << 3,
}
