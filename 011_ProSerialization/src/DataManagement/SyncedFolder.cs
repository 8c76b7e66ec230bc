/*
 * Watches one target folder for being created, deleted, renamed or changed, and reports the same
 * events for paths inside it. Each event goes to an optional callback and then to a virtual hook
 * that subclasses can override. The watcher sits on the folder's parent, so it also sees siblings.
 * Path filtering keeps only the target and what lies under it. Create, delete and change events
 * pass through FilterFolderOperation. Renames are matched on both the old and the new path.
 */
using System;
using System.IO;

using Pro.Common.FileSystem;
using Pro.Common.Nullability;
using Pro.Common.Strings;

namespace Pro.Serialization.DataManagement;

public class SyncedFolder
{
    /// <summary>
    /// Supplies the watcher. If it returns null, no events are wired and the instance stays silent.
    /// </summary>
    private readonly IFileWatcherFactory _fileWatcherFactory;

    /// <summary>
    /// Every callback below may be null; handlers invoke it with ?. before calling the matching
    /// virtual hook.
    /// </summary>
    private readonly SyncedFolderCreatedDelegate<SyncedFolder> _folderCreated;
    private readonly SyncedSubFolderCreatedDelegate<SyncedFolder> _subFolderCreated;

    private readonly SyncedFolderDeletedDelegate<SyncedFolder> _folderDeleted;
    private readonly SyncedSubFolderDeletedDelegate<SyncedFolder> _subFolderDeleted;

    private readonly SyncedFolderRenamedDelegate<SyncedFolder> _folderRenamed;
    private readonly SyncedSubFolderRenamedDelegate<SyncedFolder> _subFolderRenamed;

    private readonly SyncedFolderChangedDelegate<SyncedFolder> _folderChanged;
    private readonly SyncedSubFolderChangedDelegate<SyncedFolder> _subFolderChanged;
    
    /// <summary>
    /// Watcher on the target's parent directory, replaced each time InitializeWatcher runs.
    /// </summary>
    private IFileWatcher? _watcher;
    /// <summary>
    /// Full path that every event path is compared against; it is set before the new watcher starts
    /// raising events.
    /// </summary>
    private string _targetFolder = string.Empty;

    /// <summary>
    /// Stores all callbacks first, so none is missing when the watcher starts inside
    /// InitializeWatcher at the end.
    /// </summary>
    public SyncedFolder(string folderPath, IFileWatcherFactory fileWatcherFactory, SyncedFolderCreatedDelegate<SyncedFolder>? folderCreated = null, SyncedSubFolderCreatedDelegate<SyncedFolder>? subFolderCreated = null, SyncedFolderDeletedDelegate<SyncedFolder>? folderDeleted = null, SyncedSubFolderDeletedDelegate<SyncedFolder>? subFolderDeleted = null, SyncedFolderRenamedDelegate<SyncedFolder>? folderRenamed = null, SyncedSubFolderRenamedDelegate<SyncedFolder>? subFolderRenamed = null, SyncedFolderChangedDelegate<SyncedFolder>? folderChanged = null, SyncedSubFolderChangedDelegate<SyncedFolder>? subFolderChanged = null, bool includeSubdirectories = true)
    {
        _fileWatcherFactory = fileWatcherFactory;
        
        _folderCreated = folderCreated;
        _subFolderCreated = subFolderCreated;
        
        _folderDeleted = folderDeleted;
        _subFolderDeleted = subFolderDeleted;
        
        _folderRenamed = folderRenamed;
        _subFolderRenamed = subFolderRenamed;
        
        _folderChanged = folderChanged;
        _subFolderChanged = subFolderChanged;
        
        InitializeWatcher(folderPath, includeSubdirectories);
    }
    
    /// <summary>
    /// Any earlier watcher is stopped and its four handlers removed before a new one is built, so
    /// events are not received twice after re-initialization.
    /// </summary>
    private void InitializeWatcher(string folderPath, bool includeSubdirectories)
    {
        if (_watcher != null)
        {
            _watcher.EnableRaisingEvents = false;
            _watcher.Created -= Folder_Created;
            _watcher.Deleted -= Folder_Deleted;
            _watcher.Renamed -= Folder_Renamed;
            _watcher.Changed -= Folder_Changed;
        }
        
        // Hack because FileSystemWatcher only watches from the parent to see subdirectory changes
        var directory = Path.GetDirectoryName(folderPath);
        // Path.GetDirectoryName gives null for a root path, so a root target such as C:\ has no
        // parent to watch and is rejected here. A target C:\data\items makes the watcher observe
        // C:\data.
        directory.ThrowWhenNull(nameof(directory));

        _targetFolder = folderPath;
        
        _watcher = _fileWatcherFactory.Create(directory, null);
        if (_watcher != null)
        {
            // Events are enabled only after all handlers are attached, so no early event is lost
            // to a missing handler.
            _watcher.IncludeSubdirectories = includeSubdirectories;

            _watcher.Created += Folder_Created;
            _watcher.Deleted += Folder_Deleted;
            _watcher.Renamed += Folder_Renamed;
            _watcher.Changed += Folder_Changed;
            _watcher.EnableRaisingEvents = true;
        }
    }

    private void Folder_Created(object sender, FileSystemEventArgs e)
    {
        // Hack to get around root directory watching
        FilterFolderOperation(e, TargetFolder_Created, SubFolder_Created);
    }

    /// <summary>
    /// Each Target/SubFolder pair below runs the constructor callback first and the virtual hook
    /// second, so an override always sees the event after the external callback.
    /// </summary>
    private void TargetFolder_Created(string fullPath)
    {
        _folderCreated?.Invoke(this, fullPath);
        
        OnTargetFolder_Created(fullPath);
    }
    
    /// <summary>
    /// Empty by default; overriding adds behaviour without replacing the callback passed to the
    /// constructor.
    /// </summary>
    protected virtual void OnTargetFolder_Created(string fullPath)
    {
    }

    private void SubFolder_Created(string fullPath)
    {
        _subFolderCreated?.Invoke(this, fullPath);
        
        OnSubFolder_Created(fullPath);
    }
    
    protected virtual void OnSubFolder_Created(string fullPath)
    {
    }

    private void Folder_Deleted(object sender, FileSystemEventArgs e)
    {
        // Hack to get around root directory watching
        FilterFolderOperation(e, TargetFolder_Deleted, SubFolder_Deleted);
    }

    private void TargetFolder_Deleted(string fullPath)
    {
        _folderDeleted?.Invoke(this, fullPath);
        
        OnTargetFolder_Deleted(fullPath);
    }
    
    protected virtual void OnTargetFolder_Deleted(string fullPath)
    {
    }

    private void SubFolder_Deleted(string fullPath)
    {
        _subFolderDeleted?.Invoke(this, fullPath);
        
        OnSubFolder_Deleted(fullPath);
    }
    
    protected virtual void OnSubFolder_Deleted(string fullPath)
    {
    }

    /// <summary>
    /// Checking both paths catches a folder renamed into or out of the target name. With target
    /// C:\data\items, renaming C:\data\old to C:\data\items fires the target rename. A rename
    /// inside the target goes to the subfolder handler. A rename between two unrelated siblings
    /// reaches neither.
    /// </summary>
    private void Folder_Renamed(object sender, RenamedEventArgs e)
    {
        // FolderRenamed is not a per item operation like the other Folder operations
        if (e.OldFullPath == _targetFolder || e.FullPath == _targetFolder)
        {
            TargetFolder_Renamed(e);
        }
        else if (e.OldFullPath.IsSubPath(_targetFolder) || e.FullPath.IsSubPath(_targetFolder))
        {
            SubFolder_Renamed(e);
        }
    }

    private void TargetFolder_Renamed(RenamedEventArgs e)
    {
        _folderRenamed?.Invoke(this, e.OldFullPath, e.FullPath);

        OnTargetFolder_Renamed(e);
    }
    
    protected virtual void OnTargetFolder_Renamed(RenamedEventArgs e)
    {
    }

    private void SubFolder_Renamed(RenamedEventArgs e)
    {
        _subFolderRenamed?.Invoke(this, e.OldFullPath, e.FullPath);
        
        OnSubFolder_Renamed(e);
    }
    
    protected virtual void OnSubFolder_Renamed(RenamedEventArgs e)
    {
    }

    private void Folder_Changed(object sender, FileSystemEventArgs e)
    {
        // Hack to get around root directory watching
        FilterFolderOperation(e, TargetFolder_Changed, SubFolder_Changed);
    }

    private void TargetFolder_Changed(string fullPath)
    {
        _folderChanged?.Invoke(this, fullPath);
        
        OnTargetFolder_Changed(fullPath);
    }
    
    protected virtual void OnTargetFolder_Changed(string fullPath)
    {
    }

    private void SubFolder_Changed(string fullPath)
    {
        _subFolderChanged?.Invoke(this, fullPath);
        
        OnSubFolder_Changed(fullPath);
    }
    
    protected virtual void OnSubFolder_Changed(string fullPath)
    {
    }

    /// <summary>
    /// Comparison with the target is exact string equality, so a path that differs only in letter
    /// case or a trailing separator is not routed to the target action. With target C:\data\items,
    /// the path C:\data\items goes to the target action, C:\data\items\sub goes to the subfolder
    /// action, and any path failing IsSubPath is ignored.
    /// </summary>
    private void FilterFolderOperation(FileSystemEventArgs e, Action<string> targetFolderAction, Action<string> subFolderAction)
    {
        if (e.FullPath.IsSubPath(_targetFolder))
        {
            if (e.FullPath == _targetFolder)
            {
                targetFolderAction(e.FullPath);
            }
            else
            {
                subFolderAction(e.FullPath);
            }
        }
    }
}
