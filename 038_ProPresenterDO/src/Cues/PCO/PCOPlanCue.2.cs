/*
 * Builds a plan item into a cue that reports the Plan item type and runs a PCOPlanAction made with
 * the app. Everything else is handled by PCOCueBase.
 */
using Pro.DO.Transitions;
using ProPresenter.DO.Actions.PCO;
using ProPresenter.DO.Media;
using ProPresenter.DO.PCO;
using ProPresenter.DO.PCO.Items;
using ProPresenter.DO.Settings;

namespace ProPresenter.DO.Cues.PCO;

public class PCOPlanCue : PCOCueBase
{
    #region Public properties

    public override PCOItemType PCOItemType => PCOItemType.Plan;

    #endregion

    /// <summary>
    /// A new PCOPlanAction is created for each cue.
    /// </summary>
    public PCOPlanCue(
      PCOPlanItem planItem,
      string planID,
      string serviceID,
      IApp app,
      IMediaFactory mediaFactory,
      ITransitionDescriptionCollection transitionDescriptions) : base(mediaFactory, new PCOPlanAction(app), planItem, planID, serviceID, transitionDescriptions)
    {
    }
}
