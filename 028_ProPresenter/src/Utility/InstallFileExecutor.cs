using System.IO;
using System.Threading.Tasks;

using Pro.Common.Utility;
using Pro.Interprocess;

using ProPresenter.DO;

namespace ProPresenter.Utility;

public class InstallFileExecutor : IInstallFileExecutor
{
    private readonly string _installPath;
    private TaskCompletionSource<bool>? _installCompletion;

    public InstallFileExecutor(string installPath, IMessages<AppMessages> messages)
    {
        _installPath = installPath;
        messages.RegisterHandler(AppMessages.InstallFinished, OnInstallFinished);
    }

    /// <summary>
    /// Waits until the InstallFinished message arrives. When the helper exe is absent or fails to
    /// start, nothing would send that message, so it returns early.
    /// </summary>
    public async Task DoInstallAsync(string sourceFile, string destination)
    {
        _installCompletion = new TaskCompletionSource<bool>();
        var installHelperPath = Path.Combine(_installPath, "InstallHelper.exe");
        if (File.Exists(installHelperPath))
        {
            // Both paths are quoted so that spaces in them do not split the arguments.
            if (!ProcessHelper.StartProcess(installHelperPath, $"\"{sourceFile}\" \"{destination}\""))
            {
                return;
            }
        }
        else
        {
            return;
        }

        await _installCompletion.Task;
        _installCompletion = null;
    }

    /// <summary>
    /// SetResult throws if this is called twice for the same pending install.
    /// </summary>
    private void OnInstallFinished()
        => _installCompletion?.SetResult(true);
}
