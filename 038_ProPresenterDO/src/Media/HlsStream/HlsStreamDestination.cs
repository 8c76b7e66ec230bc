/*
 * Lists where a created or edited HLS stream is placed.
 */
namespace ProPresenter.DO.Media.HlsStream;

public enum HlsStreamDestination
{
    Action,
    Playlist,
    MediaBin,
    AudioBin
}
