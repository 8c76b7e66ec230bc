using System;
using System.Threading.Tasks;
using ProPresenter.DO.Workspaces;

namespace ProPresenter.ViewModels.Workspaces;

/// <summary>
/// Moves the current workspace to previousName, then imports the changed source again. If the
/// import fails before registration, the original name is put back.
/// </summary>
public static class UpgradeAgainSequence
{
    public static async Task RunAsync(
        Func<string, Task> rename,
        Func<Action, Task> importAgain,
        Action<Exception> nameNotRestored,
        string workspaceName,
        string previousName)
    {
        // If this rename fails, nothing has been imported and the exception propagates unchanged.
        await rename(previousName);
        var registered = false;
        try {
            // The import calls this callback once the new workspace is registered. From then on, a
            // failure keeps the rename.
            await importAgain(() => registered = true);
        }
        catch {
            // Leaving the clone on the old name would turn the next launch into another first migration of
            // the unchanged source, and a second clone. Once the new workspace is registered the clone is a
            // genuine workspace and keeps that name.
            if (!registered) {
                try {
                    await rename(workspaceName);
                }
                catch (Exception restoreFailure) {
                    // A failed restore is reported through the callback. The import's exception is
                    // still rethrown.
                    nameNotRestored(restoreFailure);
                }
            }
            throw;
        }
    }
}
