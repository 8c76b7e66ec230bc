/*
 * Tests that a plan media cue with no plan item is written with an empty filePath attribute. Also
 * tests that cloning a plan cue copies its plan items instead of sharing them.
 */
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.Common;

namespace ProPresenter.BO.RenderingEngine.Tests;

public class RVPCOPlanItemsCueTests
{
    [Fact]
    public void A_plan_media_cue_without_a_plan_item_is_written_with_an_empty_file_path()
    {
        var cue = new RVPCOPlanMediaItemCue();

        var element = cue.WriteXElement(RVSerializerMode.SaveToFile);

        // A missing attribute would give null here, not "", so the attribute must be written and
        // be empty.
        Assert.Equal("", element.Attribute("filePath")?.Value);
    }

    [Fact]
    public void A_cloned_plan_cue_has_its_own_copies_of_the_plan_items()
    {
        var item = new RVPCOPlanMediaPlaylistItem { Title = "Welcome", ItemType = RVPlaylistItemType.PlanMedia };
        var cue = new RVPCOPlanCue();
        cue.PlanItemCues.Add(new RVPCOPlanMediaItemCue { PcoPlanItem = item });

        var clone = (RVPCOPlanCue)cue.Clone();

        var clonedItem = Assert.Single(clone.PlanItemCues).PcoPlanItem;
        // NotSame shows that the clone holds a new item, and the Title check shows that the item's
        // content was copied.
        Assert.NotSame(item, clonedItem);
        Assert.Equal("Welcome", clonedItem.Title);
    }
}
