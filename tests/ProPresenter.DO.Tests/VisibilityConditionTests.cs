using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Links;

namespace ProPresenter.DO.Tests;

public class VisibilityConditionTests
{
    [Fact]
    public void ACountdownConditionIsReadBackWithItsCriterion()
    {
        var condition = new VisibilityCondition { LinkedObject = new VideoCountdownLinkedVisibilityObject { Criteria = VideoCountdownVisibilityCriteria.IsLooping } };

        var read = VisibilityCondition.Deserialize(condition.Serialize(), Array.Empty<SlideElementBase>());

        var link = Assert.IsType<VideoCountdownLinkedVisibilityObject>(read.LinkedObject);
        Assert.Equal(VideoCountdownVisibilityCriteria.IsLooping, link.Criteria);
    }
}
