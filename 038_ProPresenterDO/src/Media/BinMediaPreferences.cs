using ProPresenter.DO.Playlists;
using ProPresenter.DO.Settings;

namespace ProPresenter.DO.Media;

/// <summary>
/// Gives media added to a playlist collection the playback and scaling the preferences set for it.
/// </summary>
public static class BinMediaPreferences
{
    public static void Apply(MediaBase media, PlaylistCollectionType collection, IImport preferences)
    {
        if (collection == PlaylistCollectionType.BinMedia)
        {
            media.ApplyImportSetingsForSlideMediaAction(preferences);
        }
    }
}
