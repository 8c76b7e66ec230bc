/*
 * Encodes a document cue as a remote app playlist item.
 */
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;

namespace ProPresenter.Controller.Remote.Apps;

public interface IDocumentPlaylistItemEncoder
{
    PlaylistItem Encode(IDocumentCue cue);
}
