/*
 * Only configuration and playlist sync file types may be modified. Every other type yields false.
 */
using Pro.Common.Collections;

namespace ProPresenter.DO.Sync.Local {
    public static class SyncFileTypeExtensions {
        public static bool CanModify(this SyncFileType fileType) {
            return fileType.IsAnyOf(SyncFileType.Configuration, SyncFileType.Playlist);
        }
    }
}
