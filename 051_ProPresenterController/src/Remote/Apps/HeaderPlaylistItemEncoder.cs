/*
 * Maps a header cue to a Header playlist item that carries only the cue's name.
 */
using ProPresenter.DO.Cues;

namespace ProPresenter.Controller.Remote.Apps;

public class HeaderPlaylistItemEncoder : IHeaderPlaylistItemEncoder
{
    public PlaylistItem Encode(IHeaderCue cue) =>
        new PlaylistItem
        {
            Name = cue.Name,
            Type = PlaylistItemType.Header
        };
}
