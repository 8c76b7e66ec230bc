/*
 * Builds a cue for a plan song on the shared plan-cue base, with a PCOSongAction that also takes
 * the stored PCO option settings, and passes the optional libraries to the base. Clone rebuilds
 * the cue from the same arguments, libraries included, and copies the properties onto it.
 */
using Pro.DO.Transitions;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Actions.PCO;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Media;
using ProPresenter.DO.PCO;
using ProPresenter.DO.PCO.Items;
using ProPresenter.DO.Settings;

// ReSharper disable once CheckNamespace
namespace ProPresenter.DO.Cues.PCO
{
    public class PCOSongCue(PCOPlanSong planSong, string planID, string serviceID, IApp app, IMediaFactory mediaFactory, ITransitionDescriptionCollection transitionDescriptions, LibraryCollection? libraries = null)
        : PCOCueBase(mediaFactory, new PCOSongAction(app, StoredPcoOptions.Settings), planSong, planID, serviceID, transitionDescriptions, libraries)
    {
        public override PCOItemType PCOItemType => PCOItemType.Song;

        public override Pro.DO.Triggering.Cue Clone() => CopyProperties(new PCOSongCue(planSong, planID, serviceID, app, mediaFactory, transitionDescriptions, libraries));
    }
}
