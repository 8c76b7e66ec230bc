/*
 * Checks that a timeline's TimelineOffset survives WriteXElement in SaveToFile mode followed by
 * ReadXElement on a second timeline built with a null argument.
 */
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.Common;

namespace ProPresenter.BO.RenderingEngine.Tests;

public class RVTimelineTests
{
    [Fact]
    public void A_timeline_keeps_its_offset_when_written_and_read_back()
    {
        var written = new RVTimeline(null) { TimelineOffset = 12.5 };

        var read = new RVTimeline(null);
        read.ReadXElement(new RVSerializerInfo(), written.WriteXElement(RVSerializerMode.SaveToFile));

        Assert.Equal(12.5, read.TimelineOffset);
    }
}
