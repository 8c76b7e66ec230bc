using System.Collections.Generic;
using System.Linq;
using ProPresenter.DO.Slide.Custom.Elements;
using Condition = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.VisibilityLink.Types.Condition;

namespace ProPresenter.DO.Slide.Links;

/// <summary>
/// Reads the linked object of a stored visibility condition.
/// </summary>
public static class VisibilityConditionFactory
{
    /// <summary>
    /// An element condition is resolved against <paramref name="otherElements"/> by ID, then by
    /// name; timer, video input, countdown and capture session conditions are read too; a condition of no known type gives null.
    /// </summary>
    public static ILinkedVisibilityObject? GenerateLinkedVisibilityObject(Condition proto, IEnumerable<SlideElementBase> otherElements)
    {
        switch (proto.ConditionTypeCase)
        {
            case Condition.ConditionTypeOneofCase.ElementVisibility:
                var result = ElementLinkedVisibilityObject.Deserialize(proto.ElementVisibility);
                var elements = otherElements.ToArray();
                var element = elements.FirstOrDefault(e => e.ID == result.ElementID)
                              ?? elements.FirstOrDefault(e => !string.IsNullOrEmpty(result.ElementName) && e.Name == result.ElementName);
                if (element != null)
                    result.Element = element;
                return result;
            case Condition.ConditionTypeOneofCase.TimerVisibility:
                // The timer is found in the timer document's list when first read.
                return TimerLinkedVisibilityObject.Deserialize(proto.TimerVisibility, () => DataVault.TimerDocument?.Timers);
            case Condition.ConditionTypeOneofCase.VideoInputVisibility:
                return VideoInputLinkedVisibilityObject.Deserialize(proto.VideoInputVisibility);
            case Condition.ConditionTypeOneofCase.VideoCountdownVisibility:
                return VideoCountdownLinkedVisibilityObject.Deserialize(proto.VideoCountdownVisibility);
            case Condition.ConditionTypeOneofCase.AudioCountdownVisibility:
                return AudioCountdownLinkedVisibilityObject.Deserialize(proto.AudioCountdownVisibility);
            case Condition.ConditionTypeOneofCase.CaptureSessionVisibility:
                return CaptureSessionLinkedVisibilityObject.Deserialize(proto.CaptureSessionVisibility);
            default:
                return null;
        }
    }
}
