namespace ProPresenter.DO.Playlists;

/// <summary>
/// Visualization state of a <see cref="VisualSmartPlaylist"/>.
/// </summary>
public enum SmartPlaylistBinState
{
    /// <summary>
    /// The bound folder has content to show.
    /// </summary>
    Items,
    /// <summary>
    /// The folder was read and holds nothing.
    /// </summary>
    Empty,
    /// <summary>
    /// The folder has not been read yet.
    /// </summary>
    NotLoaded,
    /// <summary>
    /// A read of the folder is in progress.
    /// </summary>
    Loading,
    /// <summary>
    /// No target folder is set.
    /// </summary>
    NotConfigured,
    /// <summary>
    /// A target folder is set but does not exist on disk.
    /// </summary>
    FolderNotFound,
}
