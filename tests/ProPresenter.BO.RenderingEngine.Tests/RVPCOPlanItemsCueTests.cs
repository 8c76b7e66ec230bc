/*
 * A new plan media cue with no plan item still writes a filePath attribute, and it is empty. The
 * ?. makes a missing attribute fail the assertion as null rather than throw.
 */
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.Common;

namespace ProPresenter.BO.RenderingEngine.Tests;

public class RVPCOPlanItemsCueTests
{
    [Fact]
    public void A_plan_media_cue_without_a_plan_item_is_written_with_an_empty_file_path()
    {
        var cue = new RVPCOPlanMediaItemCue();

        var element = cue.WriteXElement(RVSerializerMode.SaveToFile);

        Assert.Equal("", element.Attribute("filePath")?.Value);
    }
}
