/*
 * Gathers sync data under a relative folder for a file access mode. The second overload adds one
 * flag per content kind: library, playlists, media, themes and configuration.
 */
using System.Collections.Generic;

using Pro.DO.Storage;

using System.IO;

namespace ProPresenter.DO.Sync.Local;

public interface ISyncDataProvider
{
    IReadOnlyCollection<ISyncData> GetSyncData(RelativePath folder, FileAccess fileAccess);

    IReadOnlyCollection<ISyncData> GetSyncData(RelativePath folder, bool includeLibrary, bool includePlaylists, bool includeMedia, bool includeThemes, bool includeConfiguration, FileAccess fileAccess);
}
