/*
 * Keeps one instance per full path in a static, case-insensitive table. An instance is created on
 * first request, under a lock, and never removed. Each instance watches the file's folder,
 * filtered to the file's name. If the folder is missing when the path is first asked for, nothing
 * is watched and the event never fires for that path.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace ProPresenter.UI.Common
{
    /// <summary>
    /// Tells whether one file is there: AccessibilityChanged fires with false when the file is
    /// deleted or renamed away and with true when it appears again. One watcher per path, shared.
    /// </summary>
    public class RVFileSystemWatcher
    {
        private static readonly Dictionary<string, RVFileSystemWatcher> _watchers = new Dictionary<string, RVFileSystemWatcher>(StringComparer.OrdinalIgnoreCase);
        private readonly FileSystemWatcher _watcher;
        private readonly string _path;

        public event Action<bool> AccessibilityChanged;

        private RVFileSystemWatcher(string path)
        {
            _path = Path.GetFullPath(path);
            string directory = Path.GetDirectoryName(_path);
            if (Directory.Exists(directory))
            {
                _watcher = new FileSystemWatcher(directory, Path.GetFileName(_path));
                _watcher.Created += (s, e) => Raise(true);
                _watcher.Deleted += (s, e) => Raise(false);
                // True only if the new name is this file. Renaming the file to another name gives
                // false; renaming another file to this name gives true, with case ignored in the
                // comparison.
                _watcher.Renamed += (s, e) => Raise(string.Equals(e.FullPath, _path, StringComparison.OrdinalIgnoreCase));
                _watcher.EnableRaisingEvents = true;
            }
        }

        public static RVFileSystemWatcher GetFileWatcher(string path)
        {
            lock (_watchers)
            {
                string key = Path.GetFullPath(path);
                RVFileSystemWatcher watcher;
                if (!_watchers.TryGetValue(key, out watcher))
                {
                    watcher = new RVFileSystemWatcher(key);
                    _watchers.Add(key, watcher);
                }
                return watcher;
            }
        }

        private void Raise(bool accessible)
        {
            Action<bool> handler = AccessibilityChanged;
            if (handler != null)
                handler(accessible);
        }
    }
}
