using System;
using System.Threading.Tasks;

namespace ProPresenter.ViewModels.Workspaces
{
    /// <summary>
    /// Ordered so that a failure never walks away from the previous converted copy and never
    /// leaves the preserved legacy data under a name it no longer has.
    /// </summary>
    public static class UpgradeAgainSequence
    {
        /// <summary>
        /// Names the preserved legacy data with <paramref name="previousName"/>, then runs the
        /// independent import under the app's own name. When the import cannot finish the
        /// preserved data keeps <paramref name="previousName"/>; the failure still propagates.
        /// </summary>
        /// <param name="rename">Renames the preserved legacy data.</param>
        /// <param name="importAgain">
        /// Opens an independent upgrade from the original source. The argument announces that the
        /// imported workspace has been captured, which is the last moment that copy can still be
        /// cleaned up.
        /// </param>
        /// <param name="nameNotRestored">Reports an original name that could not be put back.</param>
        public static async Task RunAsync(Func<string, Task> rename, Func<Action, Task> importAgain,
            Action<Exception> nameNotRestored, string workspaceName, string previousName)
        {
            // The name is taken first: there is no awaited gap for a background import to claim it.
            await rename(previousName);

            // Set by the import's callback once the imported workspace is captured. After that
            // point, the preserved data must keep previousName alongside the new copy.
            var registered = false;
            try
            {
                await importAgain(() => registered = true);
            }
            catch
            {
                // The original name is put back only when the import failed before capturing its
                // workspace.
                if (!registered)
                {
                    try
                    {
                        await rename(workspaceName);
                    }
                    catch (Exception restoreFailure)
                    {
                        // The import already failed and that is what propagates; the name the user
                        // still recognizes is what failed to come back. Reported next to it --
                        // dropping it would leave a workspace under the app's own name pointing at
                        // data under another.
                        nameNotRestored(restoreFailure);
                    }
                }

                // The import's failure always propagates, whether or not the name came back.
                throw;
            }
        }
    }
}
