/*
 * Watches one file and raises the base class's ResourceChanged each time the watcher reports a
 * change to it. The constructor splits the relative path into its directory and file name for the
 * watcher. StopMonitoring turns off events and then disposes the watcher.
 */
using Pro.Common.Components;
using Pro.Common.Dispatcher;
using Pro.Common.FileSystem;
using Pro.Common.Nullability;
using Pro.Common.SourceGenerator.Attributes;
using Pro.DO.Storage;

namespace ProPresenter.Controller.Monitors;

[Disposable(nameof(_watcher))]
public partial class FileMonitor : MonitorBase
{
    private readonly FileWatcher _watcher;

    public RelativePath Filepath { get; }

    public FileMonitor(IUiDispatcher dispatcher, RelativePath path)
    {
        var directory = Path.GetDirectoryName((string)path);
        directory.ThrowWhenNull(nameof(directory));

        _watcher = new FileWatcher(directory!, path.Filename, dispatcher.Dispatcher);

        Filepath = path;

        _watcher.Changed += (s, e) =>
        {
            OnResourceChanged();
        };

        // Events are enabled only after the handler is attached, so the watcher starts with its
        // subscriber already in place.
        _watcher.EnableRaisingEvents = true;
    }

    public override void StopMonitoring()
    {
        _watcher.EnableRaisingEvents = false;
        _watcher.Dispose();
    }
}
