/*
 * Enumerates the kinds of playlist, from custom lists to live video.
 */
namespace ProPresenter.DO.Playlists;

public enum PlaylistType
{
    Custom,
    Group,
    PCO,
    Smart,
    Download,
    LiveVideo
}
