/*
 * Maps the domain playlist type to the remote one: Group stays Group, and every other value
 * becomes Playlist.
 */
using DOPlaylistType = ProPresenter.DO.Playlists.PlaylistType;

namespace ProPresenter.Controller.Remote.Apps;

public static class PlaylistTypeExtensions
{
    public static PlaylistType ToInteropType(this DOPlaylistType type)
    {
        if (type == DOPlaylistType.Group)
            return PlaylistType.Group;

        return PlaylistType.Playlist;
    }
}
