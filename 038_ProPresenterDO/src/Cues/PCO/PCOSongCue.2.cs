/*
 * Builds a plan song into a cue that reports the Song item type and runs a PCOSongAction.
 * PCOCueBase handles the rest, and the libraries are passed on to it.
 */
using Pro.DO.Transitions;
using ProPresenter.DO.Actions.PCO;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Media;
using ProPresenter.DO.PCO;
using ProPresenter.DO.PCO.Items;
using ProPresenter.DO.Settings;


namespace ProPresenter.DO.Cues.PCO;

public class PCOSongCue : PCOCueBase
{
    #region Public properties

    public override PCOItemType PCOItemType => PCOItemType.Song;

    #endregion

    /// <summary>
    /// The action reads StoredPcoOptions.Settings when the cue is built, and libraries stays null
    /// unless the caller supplies it.
    /// </summary>
    public PCOSongCue(
      PCOPlanSong planSong,
      string planID,
      string serviceID,
      IApp app,
      IMediaFactory mediaFactory,
      ITransitionDescriptionCollection transitionDescriptions,
      LibraryCollection libraries = null) : base(mediaFactory, new PCOSongAction(app, StoredPcoOptions.Settings), planSong, planID, serviceID, transitionDescriptions, libraries)
    {
    }
}
