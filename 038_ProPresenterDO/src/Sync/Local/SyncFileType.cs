/*
 * Categories of synced files; Unknown comes first and so is the default value.
 */
namespace ProPresenter.DO.Sync.Local;

public enum SyncFileType
{
    Unknown,
    Library,
    Configuration,
    Media,
    Playlist,
    Theme
}
