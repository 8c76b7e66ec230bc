using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.Common;

namespace ProPresenter.BO.RenderingEngine.Tests;

// The slides holding the cues, and their display elements (a live video among them), hold WPF
// colours, which don't load here: the clear cue is written and read as the slide does it.
public class RVActionControlCueTests
{
    [Fact]
    public void A_clear_cue_keeps_its_action_when_written_and_read_back()
    {
        var written = new RVActionControlCue(RVCueAction.RVClearAudioCue);

        var read = new RVActionControlCue(RVCueAction.RVClearAllCue);
        read.ReadXElement(new RVSerializerInfo(), written.WriteXElement(RVSerializerMode.SaveToFile));

        Assert.Equal(RVCueAction.RVClearAudioCue, read.ActionType);
        Assert.Equal("Clear Audio", read.DisplayName);
    }
}
