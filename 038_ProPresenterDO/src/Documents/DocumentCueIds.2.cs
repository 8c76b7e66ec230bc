/*
 * Collects the descriptor IDs of the document actions found on a sequence of cues, so a caller
 * gets every document that a cue list points at.
 */
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;

namespace ProPresenter.DO.Documents;

public static class DocumentCueIds
{
    public static IReadOnlyList<Guid> DocumentIds(this IEnumerable<ProPresenterCue>? cues)
    {
        var ids = new List<Guid>();

        // A null cue sequence gives an empty list, and cues whose action is null or not an
        // IDocumentAction are skipped; duplicate IDs are kept in cue order.
        ids.AddRange(cues?.OfType<IDocumentCue>()
                         .Select(cue => cue.DocumentAction)
                         .OfType<IDocumentAction>()
                         .Select(action => action.Descriptor.ID) ?? []);

        return ids.AsReadOnly();
    }
}
