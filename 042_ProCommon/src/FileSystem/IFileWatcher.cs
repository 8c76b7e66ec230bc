/*
 * A disposable directory watcher, made by IFileWatcherFactory for one directory and filter,
 * reporting file changes, creations, deletions and renames as events.
 */
using System;
using System.IO;

namespace Pro.Common.FileSystem {
    public interface IFileWatcher : IDisposable {
        bool EnableRaisingEvents { get; set; }
        bool IncludeSubdirectories { get; set; }

        event FileSystemEventHandler Changed;
        event FileSystemEventHandler Created;
        event FileSystemEventHandler Deleted;
        /// <summary>
        /// Its RenamedEventArgs carry both the old and the new path.
        /// </summary>
        event RenamedEventHandler Renamed;
    }
}
