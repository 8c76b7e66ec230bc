using System;
using System.Threading.Tasks;

namespace Pro.DO;

/// <summary>
/// The folder of one kind of data inside the current workspace, and notice when the workspace
/// folder changes.
/// </summary>
public interface IWorkspacePathProvider
{
    string Current { get; }

    /// <summary>
    /// prepareSwitchAsync runs before the switch, setupNewFolder after it with the new folder.
    /// Disposing the result stops the notices.
    /// </summary>
    IDisposable RegisterChange(Func<Task> prepareSwitchAsync, Action<string> setupNewFolder);
}
