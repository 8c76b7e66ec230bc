using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using Pro.Common.ErrorReporting;

namespace Pro.Serialization.DataManagement;

/// <summary>
/// Keeps every file with the target extension under the target directory in step with a model built
/// from it. A file's name is its path relative to the directory, without the extension and with '/'
/// separators. Changes made through this class are not reported back as changes on disk.
/// </summary>
public abstract class SyncedFileData<S, K, T> : ISyncedFileData<S, K, T> where S : SyncedFileData<S, K, T> where K : class where T : class
{
    private sealed class Entry(string filename, string fullPath, K data, T model)
    {
        public string Filename = filename;
        public string FullPath = fullPath;
        public K Data = data;
        public readonly T Model = model;
        // The write time of this class's own last write, so the watcher's echo of it is ignored.
        public DateTime Written;
        public bool Writing;
    }

    private readonly IErrorReporter _errorReporter;
    private readonly string _targetExtension;
    private readonly SyncedFileDeserializeDelegate<S, K, T> _deserializeFile;
    private readonly SyncedFileLoadedDelegate<S, T> _fileLoaded;
    private readonly SyncedFileDeletedDelegate<S, T> _fileDeleted;
    private readonly SyncedFileRenamedDelegate<S, T> _fileRenamed;
    private readonly SyncedFileUpdatedDelegate<S, K, T> _fileUpdated;
    private readonly SyncedFileValidateParseDelegate<S, K>? _validateParse;
    private readonly SyncedFilePrefixFileDelegate? _prefixFile;

    private readonly object _lock = new();
    // Keyed by full path, so watcher events find their entry directly.
    private readonly Dictionary<string, Entry> _files = new();
    // Writes that have not reached the disk yet; a failed write stays here until the next commit.
    private readonly HashSet<Entry> _writeQueue = new();
    private FileSystemWatcher? _watcher;

    protected SyncedFileData(IErrorReporter errorReporter, string targetExtension, string targetDirectory, SyncedFileDeserializeDelegate<S, K, T> deserializeFile, SyncedFileLoadedDelegate<S, T> fileLoaded, SyncedFileDeletedDelegate<S, T> fileDeleted, SyncedFileRenamedDelegate<S, T> fileRenamed, SyncedFileUpdatedDelegate<S, K, T> fileUpdated, SyncedFileValidateParseDelegate<S, K>? validateParse = null, SyncedFilePrefixFileDelegate? prefixFile = null)
    {
        _errorReporter = errorReporter;
        _targetExtension = targetExtension;
        TargetDirectory = targetDirectory;
        _deserializeFile = deserializeFile;
        _fileLoaded = fileLoaded;
        _fileDeleted = fileDeleted;
        _fileRenamed = fileRenamed;
        _fileUpdated = fileUpdated;
        _validateParse = validateParse;
        _prefixFile = prefixFile;
    }

    public string TargetDirectory { get; }

    private S Self => (S)this;

    protected abstract bool OnTryParseFile(string filename, string fullPath, out K data);

    protected abstract bool OnWriteFile(string filename, string fullPath, K data);

    /// <summary>
    /// Loads every file already there, then watches the directory. Derived classes call it once
    /// their own fields are set, since parsing calls back into them.
    /// </summary>
    protected void ParseAllFiles()
    {
        Directory.CreateDirectory(TargetDirectory);
        foreach (var fullPath in Directory.EnumerateFiles(TargetDirectory, "*" + _targetExtension, SearchOption.AllDirectories))
        {
            AddSyncedFile(fullPath);
        }

        _watcher = new FileSystemWatcher(TargetDirectory, "*" + _targetExtension) { IncludeSubdirectories = true };
        _watcher.Created += (_, e) => AddSyncedFile(e.FullPath);
        _watcher.Changed += (_, e) => File_Changed(e.FullPath);
        _watcher.Deleted += (_, e) => File_Deleted(e.FullPath);
        _watcher.Renamed += (_, e) => File_Renamed(e.OldFullPath, e.FullPath);
        _watcher.EnableRaisingEvents = true;
    }

    protected string GenerateFullPath(string name) => Path.Combine(TargetDirectory, (_prefixFile?.Invoke(name) ?? name) + _targetExtension);

    protected bool TryGetParsedData(T model, out K data)
    {
        data = Find(model)?.Data!;
        return data != null;
    }

    public void AddSyncedFile(string name, K data, T model)
    {
        var fullPath = GenerateFullPath(name);
        var entry = new Entry(FilenameOf(fullPath), fullPath, data, model);
        lock (_lock)
        {
            _files[fullPath] = entry;
        }
        Write(entry);
    }

    /// <summary>
    /// Loads a file found on disk; a file already known, or one that fails to parse or validate, or
    /// yields no model, is skipped.
    /// </summary>
    public void AddSyncedFile(string fullPath)
    {
        lock (_lock)
        {
            if (_files.ContainsKey(fullPath))
            {
                return;
            }
        }

        if (!TryParse(fullPath, out var filename, out var data) || _deserializeFile(Self, filename, data) is not { } model)
        {
            return;
        }

        lock (_lock)
        {
            _files[fullPath] = new Entry(filename, fullPath, data, model);
        }
        _fileLoaded(Self, model);
    }

    /// <summary>
    /// Renaming to the name the file already has does nothing.
    /// </summary>
    public void RenameSyncedFile(T model, string newFilename)
    {
        if (Find(model) is not { } entry)
        {
            return;
        }

        var oldPath = entry.FullPath;
        UpdateSyncedFile(newFilename, model);
        if (entry.FullPath != oldPath && File.Exists(oldPath))
        {
            File.Move(oldPath, entry.FullPath);
        }
    }

    public void UpdateSyncedFile(K data, T model)
    {
        if (Find(model) is not { } entry)
        {
            return;
        }

        entry.Data = data;
        Write(entry);
    }

    /// <summary>
    /// Moves the model to a new name without touching the disk.
    /// </summary>
    public void UpdateSyncedFile(string newKey, T model)
    {
        lock (_lock)
        {
            if (FindLocked(model) is not { } entry)
            {
                return;
            }

            _files.Remove(entry.FullPath);
            entry.FullPath = GenerateFullPath(newKey);
            entry.Filename = FilenameOf(entry.FullPath);
            _files[entry.FullPath] = entry;
        }
    }

    public void DeleteSyncedFile(T model)
    {
        Entry? entry;
        lock (_lock)
        {
            entry = FindLocked(model);
            if (entry == null)
            {
                return;
            }

            _files.Remove(entry.FullPath);
            _writeQueue.Remove(entry);
        }
        File.Delete(entry.FullPath);
    }

    protected void CommitAllInWriteQueue()
    {
        Entry[] pending;
        lock (_lock)
        {
            pending = _writeQueue.ToArray();
        }

        foreach (var entry in pending)
        {
            entry.Writing = true;
            try
            {
                if (!OnWriteFile(entry.Filename, entry.FullPath, entry.Data))
                {
                    continue;
                }
                entry.Written = File.GetLastWriteTimeUtc(entry.FullPath);
                lock (_lock)
                {
                    _writeQueue.Remove(entry);
                }
            }
            catch (IOException e)
            {
                _errorReporter.Error(e, "Failed to write synced file {0}", entry.FullPath);
            }
            finally
            {
                entry.Writing = false;
            }
        }
    }

    public void Dispose()
    {
        _watcher?.Dispose();
    }

    private void Write(Entry entry)
    {
        lock (_lock)
        {
            _writeQueue.Add(entry);
        }
        CommitAllInWriteQueue();
    }

    private bool TryParse(string fullPath, out string filename, out K data)
    {
        filename = FilenameOf(fullPath);
        try
        {
            if (!OnTryParseFile(filename, fullPath, out data))
            {
                return false;
            }
        }
        catch (Exception e)
        {
            _errorReporter.Error(e, "Failed to read synced file {0}", fullPath);
            data = null!;
            return false;
        }
        return _validateParse?.Invoke(Self, filename, data) ?? true;
    }

    private void File_Changed(string fullPath)
    {
        Entry? entry;
        lock (_lock)
        {
            _files.TryGetValue(fullPath, out entry);
        }

        if (entry == null)
        {
            AddSyncedFile(fullPath);
            return;
        }

        if (entry.Writing || File.GetLastWriteTimeUtc(fullPath) == entry.Written || !TryParse(fullPath, out var filename, out var data))
        {
            return;
        }

        entry.Data = data;
        _fileUpdated(Self, filename, data, entry.Model);
    }

    private void File_Deleted(string fullPath)
    {
        Entry? entry;
        lock (_lock)
        {
            if (!_files.Remove(fullPath, out entry))
            {
                return;
            }
            _writeQueue.Remove(entry);
        }
        _fileDeleted(Self, entry.Filename, entry.Model);
    }

    /// <summary>
    /// A file renamed away from the extension counts as deleted, and an unknown file renamed to it
    /// as added.
    /// </summary>
    private void File_Renamed(string oldPath, string newPath)
    {
        if (!newPath.EndsWith(_targetExtension, StringComparison.OrdinalIgnoreCase))
        {
            File_Deleted(oldPath);
            return;
        }

        Entry? entry;
        lock (_lock)
        {
            _files.Remove(oldPath, out entry);
        }

        if (entry == null)
        {
            AddSyncedFile(newPath);
            return;
        }

        var oldFilename = entry.Filename;
        lock (_lock)
        {
            entry.FullPath = newPath;
            entry.Filename = FilenameOf(newPath);
            _files[newPath] = entry;
        }
        _fileRenamed(Self, oldFilename, entry.Filename, entry.Model);
    }

    private string FilenameOf(string fullPath)
    {
        var relative = Path.GetRelativePath(TargetDirectory, fullPath);
        return relative[..^_targetExtension.Length].Replace(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
    }

    private Entry? Find(T model)
    {
        lock (_lock)
        {
            return FindLocked(model);
        }
    }

    private Entry? FindLocked(T model) => _files.Values.FirstOrDefault(e => e.Model == model);
}
