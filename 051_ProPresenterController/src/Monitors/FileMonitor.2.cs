/*
 * Watches one file and turns each change the watcher reports into a ResourceChanged event that
 * carries the monitor itself, so a subscriber can tell which monitor fired. StopMonitoring shuts
 * the watcher down.
 */
using Pro.Common.Components;
using Pro.Common.Dispatcher;
using Pro.Common.FileSystem;
using Pro.Common.Nullability;
using Pro.Common.SourceGenerator.Attributes;
using Pro.DO.Storage;
using System.IO;

namespace ProPresenter.Controller.Monitors
{
    [Disposable(nameof(_watcher))]
    public partial class FileMonitor : MonitorBase
    {
        public RelativePath Filepath { get; }
        private readonly FileWatcher _watcher;

        public FileMonitor(IUiDispatcher dispatcher, RelativePath path)
        {
            // Path.GetDirectoryName gives null for a root or null path, so the check below stops
            // construction before any watcher exists.
            var directory = Path.GetDirectoryName(path);
            directory.ThrowWhenNull(nameof(directory));

            _watcher = new FileWatcher(directory, path.Filename, dispatcher.Dispatcher);
            Filepath = path;
            // The watcher's arguments are dropped, so subscribers learn which monitor changed but
            // not what kind of change it was.
            _watcher.Changed += (s, e) => OnResourceChanged();
            // Events are switched on only after the handler is attached, so no change is raised
            // before someone listens.
            _watcher.EnableRaisingEvents = true;
        }

        public override void StopMonitoring()
        {
            // Raising is switched off before Dispose so that no further Changed callback reaches
            // subscribers during teardown.
            _watcher.EnableRaisingEvents = false;
            _watcher.Dispose();
        }
    }

    public abstract class MonitorBase
    {
        public event System.Action<MonitorBase>? ResourceChanged;

        public abstract void StopMonitoring();

        protected void OnResourceChanged()
        {
            // With no subscribers the null-conditional call does nothing.
            ResourceChanged?.Invoke(this);
        }
    }
}
