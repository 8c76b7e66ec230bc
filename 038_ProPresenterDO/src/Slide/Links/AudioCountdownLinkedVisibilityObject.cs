using Rve = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types;

namespace ProPresenter.DO.Slide.Links;

/// <summary>
/// A visibility condition on the audio countdown: time left, playing or looping.
/// </summary>
public class AudioCountdownLinkedVisibilityObject() : CriteriaLinkedVisibilityObject<AudioCountdownLinkedVisibilityObject, AudioCountdownVisibilityCriteria>(UndoActionTypes.VisibilityLinkChangeCondition)
{
    public override VisibilityLinkType Type => VisibilityLinkType.AudioCountdown;

    // The stored criterion lists the members in the same order as AudioCountdownVisibilityCriteria.
    public override void Serialize(Rve.VisibilityLink.Types.Condition protoVisibilityLinkCondition)
    {
        protoVisibilityLinkCondition.AudioCountdownVisibility = new Rve.VisibilityLink.Types.Condition.Types.AudioCountdownVisibility
        {
            VisibilityCriterion = (Rve.VisibilityLink.Types.Condition.Types.AudioCountdownVisibility.Types.AudioCountdownVisibilityCriterion)Criteria,
        };
    }

    public static AudioCountdownLinkedVisibilityObject Deserialize(Rve.VisibilityLink.Types.Condition.Types.AudioCountdownVisibility proto)
        => WithCriteria((AudioCountdownVisibilityCriteria)proto.VisibilityCriterion);
}
