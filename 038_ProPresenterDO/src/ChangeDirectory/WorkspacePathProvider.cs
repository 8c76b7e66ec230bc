/*
 * Resolves the workspace folder under CommonPaths.Base and registers change-directory listeners
 * whose setup callback receives the path as recomputed when the callback runs.
 */
using System.IO;
using Pro.DO;

namespace ProPresenter.DO.ChangeDirectory;

public class WorkspacePathProvider(string relativePath, IChangeDirectoryPrompt changeDirectoryPrompt) : IWorkspacePathProvider
{
    public string Current => Path.Combine(CommonPaths.Base, relativePath);

    public IDisposable RegisterChange(Func<Task> prepareSwitchAsync, Action<string> setupNewFolder)
    {
        return changeDirectoryPrompt.RegisterDelegate(new ChangeDirectoryListener(
            prepareSwitchAsync,
            () => setupNewFolder(Current)));
    }
}
