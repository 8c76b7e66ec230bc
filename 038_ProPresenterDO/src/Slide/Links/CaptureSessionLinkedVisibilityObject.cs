using Rve = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types;

namespace ProPresenter.DO.Slide.Links;

/// <summary>
/// A visibility condition on the capture session: whether one is active.
/// </summary>
public class CaptureSessionLinkedVisibilityObject() : CriteriaLinkedVisibilityObject<CaptureSessionLinkedVisibilityObject, CaptureSessionVisibilityCriteria>(UndoActionTypes.VisibilityLinkChangeCaptureSessionCriterion)
{
    public override VisibilityLinkType Type => VisibilityLinkType.CaptureSession;

    // The stored criterion lists the members in the same order as CaptureSessionVisibilityCriteria.
    public override void Serialize(Rve.VisibilityLink.Types.Condition protoVisibilityLinkCondition)
    {
        protoVisibilityLinkCondition.CaptureSessionVisibility = new Rve.VisibilityLink.Types.Condition.Types.CaptureSessionVisibility
        {
            VisibilityCriterion = (Rve.VisibilityLink.Types.Condition.Types.CaptureSessionVisibility.Types.CaptureSessionVisibilityCriterion)Criteria,
        };
    }

    public static CaptureSessionLinkedVisibilityObject Deserialize(Rve.VisibilityLink.Types.Condition.Types.CaptureSessionVisibility proto)
        => WithCriteria((CaptureSessionVisibilityCriteria)proto.VisibilityCriterion);
}
