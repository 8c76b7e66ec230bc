/*
 * Encodes a header cue as a remote app playlist item.
 */
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;

namespace ProPresenter.Controller.Remote.Apps;

public interface IHeaderPlaylistItemEncoder
{
    PlaylistItem Encode(IHeaderCue cue);
}
