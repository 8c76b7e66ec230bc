/*
 * Builds a plan media item into a cue that reports the Media item type and runs a PCOMediaAction
 * made with the app. Everything else is handled by PCOCueBase.
 */
using Pro.DO.Transitions;
using ProPresenter.DO.Actions.PCO;
using ProPresenter.DO.Media;
using ProPresenter.DO.PCO;
using ProPresenter.DO.PCO.Items;
using ProPresenter.DO.Settings;

namespace ProPresenter.DO.Cues.PCO;

public class PCOMediaCue : PCOCueBase
{
    #region Public properties

    public override PCOItemType PCOItemType => PCOItemType.Media;

    #endregion

    /// <summary>
    /// Each cue gets its own new PCOMediaAction.
    /// </summary>
    public PCOMediaCue(
      PCOPlanMedia planMedia,
      string planID,
      string serviceID,
      IApp app,
      IMediaFactory mediaFactory,
      ITransitionDescriptionCollection transitionDescriptions) : base(mediaFactory, new PCOMediaAction(app), planMedia, planID, serviceID, transitionDescriptions)
    {
    }
}
