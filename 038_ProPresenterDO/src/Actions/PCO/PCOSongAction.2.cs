/*
 * Links a presentation to a PCO plan item. When the item is a song whose arrangement has a
 * sequence, it selects a matching arrangement on the document action, building one from the
 * sequence if the stored option allows and none matches.
 */
using System.Linq;
using Pro.DO.Triggering;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.PCO;
using ProPresenter.DO.PCO.Items;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Settings;

namespace ProPresenter.DO.Actions.PCO;

public class PCOSongAction : PCOActionBase
{
    private readonly IStoredPcoOptions _storedPcoOptions;

    public override ActionType ActionType => ActionType.Document;

    public PCOSongAction(IApp app, IStoredPcoOptions storedPcoOptions) : base(app)
    {
        _storedPcoOptions = storedPcoOptions;
    }

    public override void LinkDocument(IPresentation document, PCOItem? updatedPlanItem)
    {
        base.LinkDocument(document, updatedPlanItem);

        // if a matching song, check for arrangement
        if (updatedPlanItem is not PCOPlanSong planSong)
        {
            return;
        }

        if (planSong.Arrangement?.Sequence is not { } sequences || !sequences.Any())
        {
            return;
        }

        // A group named X or X 1 matches sequence entry X, and only as many groups as the sequence
        // has entries are compared. So the sequence Verse, Chorus matches groups Verse 1, Chorus,
        // Bridge.
        var simpleMatch = document.Arrangements
            .FirstOrDefault(a => a.SequenceFullyMatchesArrangement(sequences));

        if (_storedPcoOptions.ArrangementFromSequences && simpleMatch == null)
        {
            // Custom arrangement names are used as they are, while others get a (PCO) suffix.
            // BuildArrangement may return an existing identical arrangement, or null when no
            // sequence entry resolves.
            var arrangementName = planSong.Arrangement.IsCustom
                ? planSong.Arrangement.Name
                : planSong.Arrangement.Name + " (PCO)";
            simpleMatch = document.BuildArrangement(sequences, arrangementName ?? string.Empty);
        }

        if (simpleMatch != null)
        {
            // The active arrangement is set only when the base class exposes a document action.
            if (DocumentAction is { } doc)
            {
                doc.ActiveArrangement = simpleMatch;
            }
        }
    }
}
