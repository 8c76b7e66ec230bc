using ProPresenter.DO.Settings;
using ProPresenter.DO.Documents;

using Pro.Common.Logging;

namespace ProPresenter.DO.Playlists;

/// <summary>
/// Repository for visual playlists
/// 
/// This wraps the VisualPlaylistCollection held by the DataVault
/// </summary>
public class VisualPlaylistRepo : IVisualPlaylistRepo
{
    /// <summary>
    /// Always reads the DataVault's current collection, so callers see a replacement rather than a
    /// copy held by this repository.
    /// </summary>
    public VisualPlaylistCollection Playlists => DataVault.VisualPlaylistCollection;
}
