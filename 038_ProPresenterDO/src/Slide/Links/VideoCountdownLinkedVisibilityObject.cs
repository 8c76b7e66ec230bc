using Rve = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types;

namespace ProPresenter.DO.Slide.Links;

/// <summary>
/// A visibility condition on the video countdown: time left, playing or looping.
/// </summary>
public class VideoCountdownLinkedVisibilityObject() : CriteriaLinkedVisibilityObject<VideoCountdownLinkedVisibilityObject, VideoCountdownVisibilityCriteria>(UndoActionTypes.VisibilityLinkChangeCondition)
{
    public override VisibilityLinkType Type => VisibilityLinkType.VideoCountdown;

    // The stored criterion lists the members in the same order as VideoCountdownVisibilityCriteria.
    public override void Serialize(Rve.VisibilityLink.Types.Condition protoVisibilityLinkCondition)
    {
        protoVisibilityLinkCondition.VideoCountdownVisibility = new Rve.VisibilityLink.Types.Condition.Types.VideoCountdownVisibility
        {
            VisibilityCriterion = (Rve.VisibilityLink.Types.Condition.Types.VideoCountdownVisibility.Types.VideoCountdownVisibilityCriterion)Criteria,
        };
    }

    public static VideoCountdownLinkedVisibilityObject Deserialize(Rve.VisibilityLink.Types.Condition.Types.VideoCountdownVisibility proto)
        => WithCriteria((VideoCountdownVisibilityCriteria)proto.VisibilityCriterion);
}
