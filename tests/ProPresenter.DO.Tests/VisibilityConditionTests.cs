/*
 * Round-trips visibility settings of slide elements: a visibility condition through its serialized
 * form, and a visibility link through the data links of an element entity that a ValuesFactory
 * creates.
 */
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Links;

namespace ProPresenter.DO.Tests;

public class VisibilityConditionTests
{
    [Fact]
    public void ACountdownConditionIsReadBackWithItsCriterion()
    {
        var condition = new VisibilityCondition { LinkedObject = new VideoCountdownLinkedVisibilityObject { Criteria = VideoCountdownVisibilityCriteria.IsLooping } };

        // Deserialize gets an empty element list, so the countdown link and its criterion must
        // come back from the serialized data alone.
        var read = VisibilityCondition.Deserialize(condition.Serialize(), Array.Empty<SlideElementBase>());

        var link = Assert.IsType<VideoCountdownLinkedVisibilityObject>(read.LinkedObject);
        Assert.Equal(VideoCountdownVisibilityCriteria.IsLooping, link.Criteria);
    }

    [Fact]
    public void AnEnabledVisibilityLinkIsStoredInTheElementsDataLinksAndReadBack()
    {
        // The factory is built with the error reporter and scheduler defined in
        // CalendarActionBindingTests.
        var values = new Pro.Entity.ValuesFactory(new CalendarActionBindingTests.SilentErrorReporter(), new CalendarActionBindingTests.InlineScheduler());
        var element = values.Create<Pro.Entity.ISlide.Types.IElement>();
        var link = new VisibilityLink(true) { IsEnabled = true };

        // HandleModelChanges writes the link onto the entity's data links, and HandleEntityChanges
        // reads them back into a fresh link. Disabling the link and writing it again removes its
        // entry, which leaves the collection empty.
        VisibilityLink.HandleModelChanges(values, link, element.DataLinks);
        var read = new VisibilityLink(true);
        VisibilityLink.HandleEntityChanges(read, element.DataLinks);

        Assert.True(read.IsEnabled);
        link.IsEnabled = false;
        VisibilityLink.HandleModelChanges(values, link, element.DataLinks);
        Assert.Empty(element.DataLinks.Items);
    }
}
