/*
 * Builds the name shown to remote clients for a document cue. It is the action name, plus the
 * arrangement name in brackets when one applies.
 */
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;

namespace ProPresenter.Controller.Remote.Apps;

public static class EncoderHelper
{
    public static string GetEncodedName(this IDocumentCue documentCue, Arrangement? arrangement = null)
    {
        // A null cue yields an empty name, so callers never receive null.
        if (documentCue is null)
            return string.Empty;

        var action = documentCue.DocumentAction;

        var name = action?.Name ?? string.Empty;

        // An explicit arrangement overrides the active one. For example, action "Song" with
        // arrangement "Verse" gives "Song - [Verse]", while a blank arrangement name gives just
        // "Song".
        var activeArrangement = arrangement ?? action?.ActiveArrangement;

        if (!string.IsNullOrWhiteSpace(activeArrangement?.Name))
            name += $" - [{activeArrangement.Name}]";

        return name;
    }
}
