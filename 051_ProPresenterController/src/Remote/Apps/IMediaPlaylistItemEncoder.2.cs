/*
 * Encodes a media cue as a remote app playlist item.
 */
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;

namespace ProPresenter.Controller.Remote.Apps;

public interface IMediaPlaylistItemEncoder
{
    PlaylistItem Encode(IMediaCue cue);
}
