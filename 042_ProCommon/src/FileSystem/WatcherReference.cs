using System;
using System.Threading;

namespace Pro.Common.FileSystem;

/// <summary>
/// A held watch on one file. Disposing it releases the watch once; later disposals do nothing.
/// </summary>
public sealed class WatcherReference : IDisposable
{
    private Action? _release;

    public WatcherReference(string path, Action release)
    {
        Path = path;
        _release = release;
    }

    public string Path { get; }

    public void Dispose() => Interlocked.Exchange(ref _release, null)?.Invoke();
}
