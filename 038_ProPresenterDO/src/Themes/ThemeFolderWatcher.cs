using Pro.Common.Collections;
using Pro.Common.FileSystem;
using Pro.Common.Logging;
using Pro.Common.Strings;
using Pro.Serialization.DataManagement;
using System;
using System.IO;
using System.IO.Abstractions;
using System.Linq;
using RenamedEventArgs = System.IO.RenamedEventArgs;

namespace ProPresenter.DO.Themes;

/// <summary>
/// Manages file system watching for the Themes folder, monitoring changes to both the main Themes folder and its subfolders.
/// </summary>
/// <remarks>This class monitors the Themes folder, and each of it's sub folders, for changes to their file contents.  It is responsible for ensuring the contents of the
/// themes folder and it's contents are kept in sync with the contents in memory managed by the ThemeRepo and Themes ProData.</remarks>
public class ThemeFolderWatcher : SyncedFolder, IThemeFolderWatcher
{
    private readonly IThemeRepo _themeRepo;
    private readonly IFileSystem _fileSystem;

    /// <summary>
    /// Null until the repo has loaded themes, so every handler checks it first.
    /// </summary>
    private ThemeCollection? Themes => _themeRepo.Themes;

    /// <summary>
    /// Raised when a change to the themes folder occurs.
    /// </summary>
    public event EventHandler<ThemeFolderWatcherEventArgs>? ThemesFolderCreated;
    /// <summary>
    /// Raised when a change to the themes folder occurs.
    /// </summary>
    public event EventHandler<ThemeFolderWatcherEventArgs>? ThemesFolderDeleted;
    /// <summary>
    /// Raised when a change to the themes folder occurs.
    /// </summary>
    public event EventHandler<ThemeFolderWatcherEventArgs>? ThemesFolderRenamed;
    /// <summary>
    /// Raised when a change occurs within any a theme folder. 
    /// </summary>
    public event EventHandler<ThemeFolderWatcherEventArgs>? ThemeFolderCreated;
    /// <summary>
    /// Raised when a change occurs within any a theme folder. 
    /// </summary>
    public event EventHandler<ThemeFolderWatcherEventArgs>? ThemeFolderDeleted;
    /// <summary>
    /// Raised when a change occurs within any a theme folder. 
    /// </summary>
    public event EventHandler<ThemeFolderWatcherEventArgs>? ThemeFolderRenamed;

    #region Construction

    /// <summary>
    /// Initializes a new instance of the <see cref="ThemeFolderWatcher"/> class that monitors the Themes folder for
    /// file system changes.
    /// </summary>
    /// <param name="fileWatcherFactory">The factory used to create file system watchers for monitoring the Themes folder.</param>
    /// <param name="themeRepo">The repository that manages theme metadata and updates in response to file system changes.</param>
    /// <param name="fileSystem">The file system abstraction used for folder and file operations.</param>
    public ThemeFolderWatcher(IFileWatcherFactory fileWatcherFactory, IThemeRepo themeRepo, IFileSystem fileSystem) :
        base(Path.Combine(CommonPaths.Base, "Themes"), fileWatcherFactory)
    {
        _themeRepo = themeRepo;
        _fileSystem = fileSystem;
    }

    #endregion

    #region SyncedThemeFolder Implementation

    /// <summary>
    /// Called when the themes folder is created on disk.  If the created folder is the themes folder, the themes are
    /// refreshed.  This will generally only occur when the watcher is first started to ensure theme information is
    /// loaded correctly.
    /// </summary>
    protected override void OnTargetFolder_Created(string fullPath)
    {
        // The name check is an exact, case-sensitive match, and the event below is raised whether
        // or not a refresh happened.
        if (Path.GetFileName(fullPath) == "Themes")
            _ = Themes?.RefreshAsync();
        ThemesFolderCreated?.Invoke(this, new ThemeFolderWatcherEventArgs(fullPath));
    }

    /// <summary>
    /// The themes folder was deleted or removed from disk.  This should only ever occur if the computer is accessing
    /// it remotely, or user changes the directory location between loads.  Clears all loaded themes.
    /// </summary>
    protected override void OnTargetFolder_Deleted(string fullPath)
    {
        // Themes are cleared before the event so handlers already see an empty collection.
        ClearAllThemes();
        ThemesFolderDeleted?.Invoke(this, new ThemeFolderWatcherEventArgs(fullPath));
    }

    /// <summary>
    /// The themes folder was renamed.  If it was renamed to the target folder name, we force a refresh to ensure
    /// the system is in sync with themes loaded.  Otherwise, we clear any themes and wait for a change in the
    /// "correct" folder.  This should only ever occur if the computer is accessing it remotely, or user changes the
    /// directory location between loads.
    /// </summary>
    protected override void OnTargetFolder_Renamed(RenamedEventArgs e)
    {
        // Only a rename back to "Themes" reloads; any other name empties the list until the right
        // folder reappears.
        if (Path.GetFileName(e.FullPath) == "Themes")
            _ = Themes?.RefreshAsync();
        else
            ClearAllThemes();
        ThemesFolderRenamed?.Invoke(this, new ThemeFolderWatcherEventArgs(e.FullPath));
    }

    /// <summary>
    /// A new theme directory was added inside the root theme folder.  Add the theme files it contains.
    /// </summary>
    protected override void OnSubFolder_Created(string fullPath)
    {
        // Returns without raising ThemeFolderCreated when there is nothing to add to.
        if (Themes is null || fullPath is null || _fileSystem is null)
            return;

        // Any failure, such as the folder vanishing before it is read, is logged and swallowed so
        // the watcher keeps running.
        try
        {
            if (_fileSystem.DirectoryInfo.New(fullPath).Attributes.HasFlag(FileAttributes.Directory))
            {
                // Only files named exactly "Theme" are picked up, at any depth below the new
                // folder.
                foreach (var file in _fileSystem.Directory
                    .GetFiles(fullPath, "Theme", SearchOption.AllDirectories)
                    .ToArray())
                {
                    Themes.AddFile(file);
                    // Raised once per theme file found, so a folder with no "Theme" files raises
                    // no event and one with several raises several.
                    ThemeFolderCreated?.Invoke(this, new ThemeFolderWatcherEventArgs(fullPath));
                }
            }
        }
        catch (Exception ex)
        {
            Log.Error($"Unable to add theme folder path - {fullPath} with error - {ex}");
        }
    }

    /// <summary>
    /// A theme folder was deleted from disk.  Remove the theme from the collections.
    /// </summary>
    protected override void OnSubFolder_Deleted(string fullPath)
    {
        if (Themes is null)
            return;

        // Themes hold paths relative to the themes root, so the root is stripped before matching;
        // a null path becomes an empty string.
        var oldPath = fullPath?.Replace(CommonPaths.Themes, string.Empty);
        // Copy the matches to an array before removing, so the collection is not changed while it
        // is being enumerated.
        Themes
            .Where(t => t.Path.IsSubPath(oldPath ?? string.Empty))
            .ToArray()
            .ForEach(Themes.Remove);

        ThemeFolderDeleted?.Invoke(this, new ThemeFolderWatcherEventArgs(fullPath ?? string.Empty));
    }

    /// <summary>
    /// A theme folder was renamed on disk.  This will update the directory and contained themes to the new name.
    /// </summary>
    protected override void OnSubFolder_Renamed(RenamedEventArgs e)
    {
        if (Themes is null || string.IsNullOrEmpty(e.OldFullPath) || string.IsNullOrEmpty(e.FullPath))
            return;

        // Only store relative themes paths
        var oldPath = e.OldFullPath.Replace(CommonPaths.Themes, string.Empty);
        var newPath = e.FullPath.Replace(CommonPaths.Themes, string.Empty);

        // A path equal to the themes root leaves an empty relative path, which names no subfolder,
        // so it is ignored.
        if (string.IsNullOrEmpty(oldPath) || string.IsNullOrEmpty(newPath))
            return;

        foreach (var theme in Themes.Where(t => t.Path.IsSubPath(oldPath)))
        {
            // Swaps the old relative folder for the new one inside the theme's path, e.g.
            // "Old\Blue" with "Old" renamed to "New" gives "New\Blue", and the name passed on is
            // "Blue".
            var oldMemberPath = theme.Path.Replace(oldPath, newPath);   // use old full path to [ Full Path - Old path + new = Updated path]
            var name = Path.GetFileName(oldMemberPath);

            Themes.RenameTheme(theme, name, oldMemberPath);
        }

        // Rename the matching container in the theme tree to the new folder name.
        Themes.ThemeTree?.RenameContainer(oldPath, Path.GetFileName(newPath));

        // Re-sort the themes based on the folder change
        Themes.Sort();

        ThemeFolderRenamed?.Invoke(this, new ThemeFolderWatcherEventArgs(e.FullPath));
    }

    private void ClearAllThemes()
    {
        // Snapshot with ToArray first, because removing from the collection while enumerating it
        // would fail.
        if (Themes is not null)
            Themes
                .ToArray()
                .ForEach(Themes.Remove);
    }

    #endregion
}
