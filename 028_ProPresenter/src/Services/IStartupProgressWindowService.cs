/*
 * Enums naming which startup progress window is shown and which change to apply to it.
 */
namespace ProPresenter.Services;

public enum StartupProgressWindow
{
    None,
    Loading,
    Migration,
}

public enum StartupProgressWindowChange
{
    None,
    OpenLoading,
    OpenMigration,
    ReplaceLoadingWithMigration,
}
