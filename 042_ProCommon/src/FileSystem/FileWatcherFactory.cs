/*
 * Creates FileWatchers with no dispatcher; a null filter watches all files via "*.*".
 */
namespace Pro.Common.FileSystem {
    public sealed class FileWatcherFactory : IFileWatcherFactory {
        public IFileWatcher Create(string directory, string? filter) => new FileWatcher(directory, filter ?? "*.*");
    }
}
