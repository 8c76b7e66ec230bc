/*
 * Turns a document cue into a Presentation playlist item. The name includes its arrangement
 * suffix, and the destination is set only when the cue has a document action.
 */
using ProPresenter.DO.Cues;

namespace ProPresenter.Controller.Remote.Apps;

public class DocumentPlaylistItemEncoder : IDocumentPlaylistItemEncoder
{
    public PlaylistItem Encode(IDocumentCue documentCue) =>
        new PlaylistItem
        {
            Name = documentCue.GetEncodedName(),
            Type = PlaylistItemType.Presentation,
            Destination = documentCue.DocumentAction?.Destination.Encode()
        };
}
