using System;
using System.Collections.Generic;
using System.Linq;

namespace ProPresenter.DO.Documents;

/// <summary>
/// Extensions on cues to get information about the document identifiers.
/// </summary>
public static class DocumentCueIds
{
    /// <summary>
    /// Gets the document identifiers that should be resolved for these cues. Duplicates are included in the result.
    /// </summary>
    public static IReadOnlyList<Guid> DocumentIds(this IEnumerable<Cues.ProPresenterCue>? cues)
    {
        List<Guid> ids = [];
        // Null cues give an empty list. Cues whose action is null or not a document action are
        // skipped.
        ids.AddRange(cues?
            .OfType<Cues.IDocumentCue>()
            .Select(cue => cue.DocumentAction)
            .OfType<Actions.IDocumentAction>()
            .Select(action => action.Descriptor.ID)
            ?? []);

        return [.. ids];
    }
}
