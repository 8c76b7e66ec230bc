namespace ProPresenter.DO.Playlists;

/// <summary>
/// Represents element containing a <see cref="VisualPlaylistCollection"/>.
/// </summary>
public interface IVisualPlaylistRepo
{
    /// <summary>
    /// Visual playlist collection.
    /// </summary>
    public VisualPlaylistCollection Playlists { get; }
}
