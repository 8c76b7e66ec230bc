namespace Pro.Common.FileSystem;

/// <summary>
/// Watches single files on request; each watch is held through the <see cref="WatcherReference"/> it returns.
/// </summary>
public interface IFileObservatory
{
    WatcherReference StartWatching(string path);
}
