/*
 * After the base class links a document to a plan item, sets the document action's active
 * arrangement for a plan song. It picks the first arrangement whose labels match the song's
 * sequence, or builds one when none matches and the stored option allows it.
 */
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Settings;
using Pro.DO.Triggering;

namespace ProPresenter.DO.Actions.PCO;

public class PCOSongAction(IApp app, IStoredPcoOptions storedPcoOptions) : PCOActionBase(app)
{
    private readonly IStoredPcoOptions _storedPcoOptions = storedPcoOptions;

    public override ActionType ActionType => ActionType.Document;

    public override void LinkDocument(IPresentation document, ProPresenter.DO.PCO.PCOItem updatedPlanItem)
    {
        base.LinkDocument(document, updatedPlanItem);
        if (updatedPlanItem is not ProPresenter.DO.PCO.Items.PCOPlanSong song)
        {
            return;
        }

        var sequence = song.Arrangement?.Sequence;
        // A null or empty sequence leaves the arrangement unchanged.
        if (sequence?.Any() != true)
        {
            return;
        }

        var arrangement = document.Arrangements.FirstOrDefault(a => PCOHelper.SequenceFullyMatchesArrangement(a, sequence));
        if (_storedPcoOptions.ArrangementFromSequences && arrangement == null)
        {
            // Non-custom arrangement names get a " (PCO)" suffix, so "Default" becomes "Default
            // (PCO)". A null name becomes an empty string.
            var arrangementName = song.Arrangement!.IsCustom
                ? song.Arrangement.Name
                : song.Arrangement.Name + " (PCO)";
            arrangement = document.BuildArrangement(sequence, arrangementName ?? string.Empty);
        }

        // Nothing changes when no arrangement was found or built, or when there is no document
        // action.
        if (arrangement == null || DocumentAction == null)
        {
            return;
        }

        DocumentAction.ActiveArrangement = arrangement;
    }
}
