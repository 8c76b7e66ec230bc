namespace ProPresenter.DO.Playlists;

/// <summary>The playlist collection a piece of media is added to.</summary>
public enum PlaylistCollectionType
{
    BinMedia,
}
