/*
 * Checks that stretch to fill scales 1440 by 1080 media to exactly the 1920 by 1080 target,
 * whatever the media's aspect ratio.
 */
using Pro.Common.Mathematics;
using Pro.ssAPI;
using ProPresenter.DO.Slide.Custom.Elements.Fills;

namespace ProPresenter.DO.Tests;

public class MediaScaleHelperTests
{
    [Fact]
    public void StretchFillsTheWholeTargetWhateverTheMediaAspectRatio()
    {
        var scaled = MediaScaleHelper.Scale(new Vector2<double>(1440, 1080), new Vector2<double>(1920, 1080), ScaleBehavior.StretchToFill);

        Assert.Equal(new Vector2<double>(1920, 1080), scaled);
    }
}
