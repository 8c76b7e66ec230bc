/*
 * Watches one file and raises the base class's ResourceChanged whenever the watcher reports a
 * change. The constructor splits the path into a directory and a file name, wires the handler, and
 * only then turns events on. StopMonitoring turns events off before disposing the watcher.
 */
using System.IO;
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

	public override MonitorType MonitorType => MonitorType.FileFeed;
	public RelativePath         Filepath     { get; }

	public FileMonitor(IUiDispatcher dispatcher, RelativePath path)
	{
		string? directory = Path.GetDirectoryName(path);

		// Construction stops here when GetDirectoryName returns null, as it does for a root path.
		directory.ThrowWhenNull(nameof(directory));
			
		_watcher = new FileWatcher(directory, path.Filename, dispatcher.Dispatcher);
		Filepath = path;

		_watcher.Changed += (_, _) => OnResourceChanged();
		_watcher.EnableRaisingEvents = true;
	}

	public override void StopMonitoring()
	{
		_watcher.EnableRaisingEvents = false;
		_watcher.Dispose();
	}
}
