/*
 * Builds a cue for a plan item on the shared plan-cue base, with a PCOPlanAction created from the
 * app. Clone makes a new cue from the same constructor arguments and copies the properties onto
 * it.
 */
using Pro.DO.Transitions;
using ProPresenter.DO.Actions.PCO;
using ProPresenter.DO.Media;
using ProPresenter.DO.PCO;
using ProPresenter.DO.PCO.Items;
using ProPresenter.DO.Settings;

// ReSharper disable once CheckNamespace
namespace ProPresenter.DO.Cues.PCO
{
    public class PCOPlanCue(PCOPlanItem planItem, string planID, string serviceID, IApp app, IMediaFactory mediaFactory, ITransitionDescriptionCollection transitionDescriptions)
        : PCOCueBase(mediaFactory, new PCOPlanAction(app), planItem, planID, serviceID, transitionDescriptions, null)
    {
        public override PCOItemType PCOItemType => PCOItemType.Plan;

        public override Pro.DO.Triggering.Cue Clone() => CopyProperties(new PCOPlanCue(planItem, planID, serviceID, app, mediaFactory, transitionDescriptions));
    }
}
