namespace Pro.Common.FileSystem {
    public interface IFileWatcherFactory {
        // A null filter watches every file.
        IFileWatcher Create(string directory, string? filter);
    }
}
