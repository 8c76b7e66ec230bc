/*
 * Raises creation, deletion and rename events both for the top-level Themes folder and for the
 * individual theme folders inside it. Every event uses EventHandler with
 * ThemeFolderWatcherEventArgs.
 */
using System;

namespace ProPresenter.DO.Themes;

public interface IThemeFolderWatcher
{
    event EventHandler<ThemeFolderWatcherEventArgs> ThemesFolderCreated; //main Themes folder
    event EventHandler<ThemeFolderWatcherEventArgs> ThemesFolderDeleted;
    event EventHandler<ThemeFolderWatcherEventArgs> ThemesFolderRenamed;

    event EventHandler<ThemeFolderWatcherEventArgs> ThemeFolderCreated; //theme folders
    event EventHandler<ThemeFolderWatcherEventArgs> ThemeFolderDeleted;
    event EventHandler<ThemeFolderWatcherEventArgs> ThemeFolderRenamed;
}
